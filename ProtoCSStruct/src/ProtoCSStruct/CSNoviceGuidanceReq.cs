/*
 * Request with two int32 fields: Index (field 1, tag 8) and Type (field 2, tag 16). Both are
 * varint-encoded and dropped from the output when zero. CalculateSize counts one tag byte plus the
 * varint length of each non-zero field, and WriteTo writes the same pairs in the same order.
 */
using System;
namespace ProtoCSStruct
{
	#region Messages
	public struct CSNoviceGuidanceReq : IStructMessage<CSNoviceGuidanceReq>{

		public const int SizeOf = 8;
		public int StructSizeof(){
			return SizeOf;
		}

		public int Index;
		public int Type;
		/// <summary>
		/// Example: Index 3 with Type 0 gives 1 + 1 = 2 bytes, since Type is skipped. Index -1
		/// alone gives 11.
		/// </summary>
		public int CalculateSize()
		{
			int size = 0;
			if (Index != 0) {
				size += 1 + WireFormat.ComputeInt32Size(Index);
			}
			if (Type != 0) {
				size += 1 + WireFormat.ComputeInt32Size(Type);
			}
			return size;
		}
		public string GetName()
		{
			return "CSNoviceGuidanceReq";
		}
		public void Clear()
		{
			if (Index != 0) {
				Index = 0;
			}
			if (Type != 0) {
				Type = 0;
			}
		}
		public void CopyFrom(ref CSNoviceGuidanceReq other)
		{
			Index = other.Index;
			Type = other.Type;
		}

		public void WriteTo(CodedOutputStream output)
		{
			if (Index != 0) {
				output.WriteTag(8);
				output.WriteInt32(Index);
			}
			if (Type != 0) {
				output.WriteTag(16);
				output.WriteInt32(Type);
			}
		}

		/// <summary>
		/// Reading does not reset first, so a field missing from the input keeps its old value. A
		/// repeated tag overwrites the earlier value.
		/// </summary>
		public void ReadFrom(CodedInputStream input)
		{
			uint tag;
			while ((tag = input.ReadTag()) != 0) {
				switch (tag) {
				case 8:
					Index = input.ReadInt32();
					break;
				case 16:
					{
						Type = input.ReadInt32();
						break;
					}
				default:
					input.SkipLastField();
					break;
				}
			}
		}

		public static StructMessageParser<CSNoviceGuidanceReq> Parser = new StructMessageParser<CSNoviceGuidanceReq>();
		public override string ToString() {
			MessageFormat f = new MessageFormat ();
			f.WriteLine ("{");
			f.Indent ();
			f.WriteLine("Index : " + Index.ToString () + ",");
			f.WriteLine("Type : " + Type.ToString () + " }");
			f.Outdent ();
			return f.ToString ();

		}
	}
	#endregion
	#region EndMessages

		#endregion
}
