/*
 * Serializes a request whose only content is a repeated int list, MainlandId, carried as
 * length-delimited field 1 (tag 10). An empty list produces an empty message.
 */
namespace ProtoCSStruct
{
	#region Messages
	public struct CSMainlandAbyssRewardReq : IStructMessage<CSMainlandAbyssRewardReq>{

		public const int SizeOf = 136;
		public int StructSizeof(){
			return SizeOf;
		}

		public RepeatedInt_32 MainlandId;
		public int CalculateSize()
		{
			int size = 0;
			if (MainlandId.GetCount() != 0) {
				size += MainlandId.CalculateSize(10);
			}
			return size;
		}
		public string GetName()
		{
			return "CSMainlandAbyssRewardReq";
		}
		public void Clear()
		{
			MainlandId.Clear();
		}
		public void CopyFrom(ref CSMainlandAbyssRewardReq other)
		{
			MainlandId.CopyFrom (ref other.MainlandId);
		}

		public void WriteTo(CodedOutputStream output)
		{
			if (MainlandId.GetCount() != 0) {
				MainlandId.WriteTo(output, 10);
			}
		}

		/// <summary>
		/// Every occurrence of tag 10 goes to MainlandId.ReadFrom along with the tag. Other tags
		/// are skipped. Reading ends when ReadTag returns 0, either at the end of input or at a
		/// pushed limit.
		/// </summary>
		public void ReadFrom(CodedInputStream input)
		{
			uint tag;
			while ((tag = input.ReadTag()) != 0) {
				switch (tag) {
				case 10:
					MainlandId.ReadFrom (input, 10);
					break;
				default:
					input.SkipLastField();
					break;
				}
			}
		}

		public static StructMessageParser<CSMainlandAbyssRewardReq> Parser = new StructMessageParser<CSMainlandAbyssRewardReq>();
		public override string ToString() {
			MessageFormat f = new MessageFormat ();
			f.WriteLine ("{");
			f.Indent ();
			f.WriteLine("MainlandId : " + MainlandId.ToString () + " }");
			f.Outdent ();
			return f.ToString ();

		}
	}
	#endregion
	#region EndMessages

		#endregion
}
