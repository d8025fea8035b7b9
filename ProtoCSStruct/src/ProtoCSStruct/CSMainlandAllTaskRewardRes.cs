/*
 * Response holding the rewarded TaskId list (field 1, tag 10), the Drops list (field 2, tag 18)
 * and a varint result code Ret (field 3, tag 24). Ret comes last in field order, and WriteTo emits
 * the fields in that same order.
 */
namespace ProtoCSStruct
{
	#region Messages
	public struct CSMainlandAllTaskRewardRes : IStructMessage<CSMainlandAllTaskRewardRes>{

		public const int SizeOf = 3608;
		public int StructSizeof(){
			return SizeOf;
		}

		public RepeatedInt_128 TaskId;
		public RepeatedDropDataOne_128 Drops;
		public int Ret;
		public int CalculateSize()
		{
			int size = 0;
			if (TaskId.GetCount() != 0) {
				size += TaskId.CalculateSize(10);
			}
			if (Drops.GetCount() != 0) {
				size += Drops.CalculateSize(18);
			}
			// A zero Ret is omitted, so a receiver cannot tell a zero code from an absent one. Ret
			// 200 takes two varint bytes plus the tag, 3 in total.
			if (Ret != 0) {
				size += 1 + WireFormat.ComputeInt32Size(Ret);
			}
			return size;
		}
		public string GetName()
		{
			return "CSMainlandAllTaskRewardRes";
		}
		public void Clear()
		{
			TaskId.Clear();
			Drops.Clear();
			if (Ret != 0) {
				Ret = 0;
			}
		}
		public void CopyFrom(ref CSMainlandAllTaskRewardRes other)
		{
			TaskId.CopyFrom (ref other.TaskId);
			Drops.CopyFrom (ref other.Drops);
			Ret = other.Ret;
		}

		public void WriteTo(CodedOutputStream output)
		{
			if (TaskId.GetCount() != 0) {
				TaskId.WriteTo(output, 10);
			}
			if (Drops.GetCount() != 0) {
				Drops.WriteTo(output, 18);
			}
			if (Ret != 0) {
				output.WriteTag(24);
				output.WriteInt32(Ret);
			}
		}

		/// <summary>
		/// Tags may arrive in any order. Each case writes only its own member, and unmatched tags
		/// are skipped.
		/// </summary>
		public void ReadFrom(CodedInputStream input)
		{
			uint tag;
			while ((tag = input.ReadTag()) != 0) {
				switch (tag) {
				case 10:
					TaskId.ReadFrom (input, 10);
					break;
				case 18:
					Drops.ReadFrom (input, 18);
					break;
				case 24:
					{
						Ret = input.ReadInt32();
						break;
					}
				default:
					input.SkipLastField();
					break;
				}
			}
		}

		public static StructMessageParser<CSMainlandAllTaskRewardRes> Parser = new StructMessageParser<CSMainlandAllTaskRewardRes>();
		public override string ToString() {
			MessageFormat f = new MessageFormat ();
			f.WriteLine ("{");
			f.Indent ();
			f.WriteLine("TaskId : " + TaskId.ToString () + ",");
			f.WriteLine("Drops : " + Drops.ToString () + ",");
			f.WriteLine("Ret : " + Ret.ToString () + " }");
			f.Outdent ();
			return f.ToString ();

		}
	}
	#endregion
	#region EndMessages

		#endregion
}
