/*
 * Carries two unsigned server ids and converts them to and from the protobuf wire format as varint
 * fields 1 and 2 (tags 8 and 16), omitting either one when it is zero.
 */
using System;

namespace ProtoCSStruct{ 
	public struct SSRealmBriefReq : IStructMessage<SSRealmBriefReq>
	{
		public const int SizeOf = 8;

		#region Members
		public uint GameSvrId;
		public uint WorldSvrId;
		#endregion
		public int StructSizeof()
		{
			return SizeOf;
		}
		public string GetName()
		{
			return "SSRealmBriefReq";
		}

		#region Methods
		public int CalculateSize()
		{
			var tSize = 0;
			// The uint is widened for the compare with 0UL, so this is the same test as != 0. Each
			// nonzero id costs one tag byte plus its varint size; an id of 5 costs 1 + 1 = 2
			// bytes.
			if(GameSvrId != 0UL)
			{
				tSize += 1 + WireFormat.ComputeUInt32Size(GameSvrId);
			}
			if(WorldSvrId != 0UL)
			{
				tSize += 1 + WireFormat.ComputeUInt32Size(WorldSvrId);
			}
			return tSize;
		}
		public void Clear()
		{
			if(GameSvrId != 0UL )
			{
				GameSvrId = 0u;
			}
			if(WorldSvrId != 0UL )
			{
				WorldSvrId = 0u;
			}
		}
		public void CopyFrom(ref SSRealmBriefReq other)
		{
			GameSvrId = other.GameSvrId;
			WorldSvrId = other.WorldSvrId;
		}
		public void WriteTo(CodedOutputStream output)
		{
			if(GameSvrId != 0UL)
			{
				output.WriteTag(8u);
				output.WriteUInt32(GameSvrId);
			}
			if(WorldSvrId != 0UL)
			{
				output.WriteTag(16u);
				output.WriteUInt32(WorldSvrId);
			}
		}
		public void ReadFrom(CodedInputStream input)
		{
			uint tag;
			// Unknown tags are skipped, and a repeated id tag overwrites, so the last value wins.
			while ((tag = input.ReadTag()) != 0)
			{
				switch (tag)
				{
					default:
						input.SkipLastField();
						break;
					case 8:
					{
						GameSvrId = input.ReadUInt32();
						break;
					}
					case 16:
					{
						WorldSvrId = input.ReadUInt32();
						break;
					}
				}
			}
		}
		public override String ToString()
		{
			var stream = new MessageFormat();
			stream.WriteLine("{");
			stream.Indent();
			stream.WriteLine("GameSvrId : " + GameSvrId.ToString() + ",");
			stream.WriteLine("WorldSvrId : " + WorldSvrId.ToString() + " }");
			stream.Outdent();
			return stream.ToString();
		}

		#endregion

		public static StructMessageParser<SSRealmBriefReq> Parser = new StructMessageParser<SSRealmBriefReq>();
	}
}
