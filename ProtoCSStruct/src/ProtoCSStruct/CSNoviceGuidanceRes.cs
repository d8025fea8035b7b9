/*
 * Response with the same shape as the request: Index as varint field 1 (tag 8) and Type as varint
 * field 2 (tag 16). Each field is sized, written and printed on its own, and left out of the
 * encoding when zero.
 */
using System;
namespace ProtoCSStruct
{
	#region Messages
	public struct CSNoviceGuidanceRes : IStructMessage<CSNoviceGuidanceRes>{

		public const int SizeOf = 8;
		public int StructSizeof(){
			return SizeOf;
		}

		public int Index;
		public int Type;
		/// <summary>
		/// Each non-zero field adds one tag byte and its varint length. Index 150 needs two varint
		/// bytes, so Index 150 with Type 1 totals 3 + 2 = 5.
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
			return "CSNoviceGuidanceRes";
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
		public void CopyFrom(ref CSNoviceGuidanceRes other)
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
		/// Repeated tags overwrite, so the last Index or Type on the wire wins. Unknown tags are
		/// skipped.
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

		public static StructMessageParser<CSNoviceGuidanceRes> Parser = new StructMessageParser<CSNoviceGuidanceRes>();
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
