/*
 * Serializes one int32 count as a protobuf-style message on field 1 with varint tag 8.
 * CalculateSize, WriteTo and ReadFrom all key on that tag, and a zero count is left off the wire,
 * so its size is 0 and nothing is written.
 */
using Welritra;
using Newtonsoft.Json;
namespace ProtoCSStruct
{
	public struct CSGmGetOnlinePlayerNotify : IStructMessage<CSGmGetOnlinePlayerNotify>
	{
		public const int SizeOf = 8;
		public int OnlinePlayer;
		public int StructSizeof()
		{
			return SizeOf;
		}
		public string GetName()
		{
			return "CSGmGetOnlinePlayerNotify";
		}
		public int CalculateSize()
		{
			int size = 0;
			if (this.OnlinePlayer != 0)
			{
				size += 1 + WireFormat.ComputeInt32Size(this.OnlinePlayer);
			}
			return size;
		}
		public void Clear()
		{
			if (this.OnlinePlayer != 0)
			{
				this.OnlinePlayer = 0;
			}
		}
		public void CopyFrom(ref CSGmGetOnlinePlayerNotify other)
		{
			this.OnlinePlayer = other.OnlinePlayer;
		}
		public void WriteTo(CodedOutputStream output)
		{
			if (this.OnlinePlayer != 0)
			{
				output.WriteTag(8u);
				output.WriteInt32(this.OnlinePlayer);
			}
		}
		public void ReadFrom(CodedInputStream input)
		{
			uint tag;
			// Loops until ReadTag returns 0 and skips any other tag. Nothing is reset first, so a
			// count missing from the input keeps its old value.
			while ((tag = input.ReadTag()) != 0u)
			{
				if (tag != 8u)
				{
					input.SkipLastField();
				}
				else
				{
					this.OnlinePlayer = input.ReadInt32();
				}
			}
		}
		public override string ToString()
		{
			MessageFormat messageFormat = new MessageFormat();
			messageFormat.WriteLine("{");
			messageFormat.Indent();
			messageFormat.WriteLine("OnlinePlayer" + " : " + this.OnlinePlayer + " }");
			messageFormat.Outdent();
			return messageFormat.ToString();
		}
		public static StructMessageParser<CSGmGetOnlinePlayerNotify> Parser = new StructMessageParser<CSGmGetOnlinePlayerNotify>();
	}
}
