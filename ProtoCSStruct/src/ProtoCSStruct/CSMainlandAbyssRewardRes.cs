/*
 * Response message with a result code Ret (field 1, varint, tag 8), a repeated MainlandId list
 * (field 2, tag 18) and a repeated Drops list (field 3, tag 26). A zero Ret and empty lists are
 * neither sized nor written. CalculateSize, WriteTo and ReadFrom use the same tags, so the
 * computed size matches the bytes written.
 */
namespace ProtoCSStruct
{
	#region Messages
	public struct CSMainlandAbyssRewardRes : IStructMessage<CSMainlandAbyssRewardRes>{

		public const int SizeOf = 536;
		public int StructSizeof(){
			return SizeOf;
		}

		public int Ret;
		public RepeatedInt_32 MainlandId;
		public RepeatedDropDataOne_16 Drops;
		public int CalculateSize()
		{
			int size = 0;
			// Ret 1 costs 2 bytes. A negative Ret costs 11: one byte for the tag and ten for the
			// sign-extended varint.
			if (Ret != 0) {
				size += 1 + WireFormat.ComputeInt32Size(Ret);
			}
			if (MainlandId.GetCount() != 0) {
				size += MainlandId.CalculateSize(18);
			}
			if (Drops.GetCount() != 0) {
				size += Drops.CalculateSize(26);
			}
			return size;
		}
		public string GetName()
		{
			return "CSMainlandAbyssRewardRes";
		}
		public void Clear()
		{
			if (Ret != 0) {
				Ret = 0;
			}
			MainlandId.Clear();
			Drops.Clear();
		}
		public void CopyFrom(ref CSMainlandAbyssRewardRes other)
		{
			Ret = other.Ret;
			MainlandId.CopyFrom (ref other.MainlandId);
			Drops.CopyFrom (ref other.Drops);
		}

		public void WriteTo(CodedOutputStream output)
		{
			if (Ret != 0) {
				output.WriteTag(8);
				output.WriteInt32(Ret);
			}
			if (MainlandId.GetCount() != 0) {
				MainlandId.WriteTo(output, 18);
			}
			if (Drops.GetCount() != 0) {
				Drops.WriteTo(output, 26);
			}
		}

		/// <summary>
		/// Ret takes the last value seen. Ret and both lists keep their earlier contents when their
		/// tag does not appear.
		/// </summary>
		public void ReadFrom(CodedInputStream input)
		{
			uint tag;
			while ((tag = input.ReadTag()) != 0) {
				switch (tag) {
				case 8:
					Ret = input.ReadInt32();
					break;
				case 18:
					MainlandId.ReadFrom (input, 18);
					break;
				case 26:
					Drops.ReadFrom (input, 26);
					break;
				default:
					input.SkipLastField();
					break;
				}
			}
		}

		public static StructMessageParser<CSMainlandAbyssRewardRes> Parser = new StructMessageParser<CSMainlandAbyssRewardRes>();
		public override string ToString() {
			MessageFormat f = new MessageFormat ();
			f.WriteLine ("{");
			f.Indent ();
			f.WriteLine("Ret : " + Ret.ToString () + ",");
			f.WriteLine("MainlandId : " + MainlandId.ToString () + ",");
			f.WriteLine("Drops : " + Drops.ToString () + " }");
			f.Outdent ();
			return f.ToString ();

		}
	}
	#endregion
	#region EndMessages

		#endregion
}
