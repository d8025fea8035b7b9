/*
 * Request carrying one repeated int list, TaskId, as length-delimited field 1 (tag 10).
 * CalculateSize and WriteTo skip the list when GetCount is 0, so an empty request is zero bytes
 * long.
 */
namespace ProtoCSStruct
{
	#region Messages
	public struct CSMainlandAllTaskRewardReq : IStructMessage<CSMainlandAllTaskRewardReq>{

		public const int SizeOf = 520;
		public int StructSizeof(){
			return SizeOf;
		}

		public RepeatedInt_128 TaskId;
		public int CalculateSize()
		{
			int size = 0;
			if (TaskId.GetCount() != 0) {
				size += TaskId.CalculateSize(10);
			}
			return size;
		}
		public string GetName()
		{
			return "CSMainlandAllTaskRewardReq";
		}
		public void Clear()
		{
			TaskId.Clear();
		}
		public void CopyFrom(ref CSMainlandAllTaskRewardReq other)
		{
			TaskId.CopyFrom (ref other.TaskId);
		}

		public void WriteTo(CodedOutputStream output)
		{
			if (TaskId.GetCount() != 0) {
				TaskId.WriteTo(output, 10);
			}
		}

		/// <summary>
		/// Parsing loops until ReadTag returns 0. Tag 10 is handed to TaskId.ReadFrom, and any
		/// other tag is passed over by SkipLastField, so unknown fields do not stop decoding.
		/// </summary>
		public void ReadFrom(CodedInputStream input)
		{
			uint tag;
			while ((tag = input.ReadTag()) != 0) {
				switch (tag) {
				case 10:
					TaskId.ReadFrom (input, 10);
					break;
				default:
					input.SkipLastField();
					break;
				}
			}
		}

		public static StructMessageParser<CSMainlandAllTaskRewardReq> Parser = new StructMessageParser<CSMainlandAllTaskRewardReq>();
		public override string ToString() {
			MessageFormat f = new MessageFormat ();
			f.WriteLine ("{");
			f.Indent ();
			f.WriteLine("TaskId : " + TaskId.ToString () + " }");
			f.Outdent ();
			return f.ToString ();

		}
	}
	#endregion
	#region EndMessages

		#endregion
}
