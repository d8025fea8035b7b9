/*
 * Wraps one nested OneMainlandBattleRecord as length-delimited field 1 (tag 10). Writing emits the
 * tag, a length prefix and then the nested bytes. Reading confines the nested parse to that length
 * with a pushed limit.
 */
namespace ProtoCSStruct
{
	#region Messages
	public struct CSBattleRecordQueryRes : IStructMessage<CSBattleRecordQueryRes>{

		public const int SizeOf = 4656;
		public int StructSizeof(){
			return SizeOf;
		}

		public OneMainlandBattleRecord Record;
		public int CalculateSize()
		{
			int size = 0;
			// An empty nested record is omitted. For a 5-byte record the size is 1 tag byte + 5 +
			// 1 length byte = 7.
			if (Record.CalculateSize()!=0) {
				int tmpSize = Record.CalculateSize();
				size += 1 + tmpSize + WireFormat.ComputeLengthSize(tmpSize);
			}
			return size;
		}
		public string GetName()
		{
			return "CSBattleRecordQueryRes";
		}
		public void Clear()
		{
			Record.Clear ();
		}
		public void CopyFrom(ref CSBattleRecordQueryRes other)
		{
			Record.CopyFrom (ref other.Record);
		}

		public void WriteTo(CodedOutputStream output)
		{
			if (Record.CalculateSize()!=0) {
				output.WriteTag(10);
				int tmpSize = Record.CalculateSize();
				output.WriteLength(tmpSize);
				Record.WriteTo(output);
			}
		}

		public void ReadFrom(CodedInputStream input)
		{
			uint tag;
			while ((tag = input.ReadTag()) != 0) {
				switch (tag) {
				case 10:
					{
						int length = input.ReadLength ();
						// The limit stops Record.ReadFrom at the end of the length prefix. If
						// ReachedLimit is still false afterwards, a truncated-message exception is
						// thrown before PopLimit would restore the outer limit.
						int oldLimit = input.PushLimit (length);
							Record.ReadFrom (input);
							input.CheckReadEndOfStreamTag ();
						if (!input.ReachedLimit) {
							throw InvalidProtocolBufferException.TruncatedMessage ();
						}
							input.PopLimit (oldLimit);
						break;
					}
				default:
					input.SkipLastField();
					break;
				}
			}
		}

		public static StructMessageParser<CSBattleRecordQueryRes> Parser = new StructMessageParser<CSBattleRecordQueryRes>();
		public override string ToString() {
			MessageFormat f = new MessageFormat ();
			f.WriteLine ("{");
			f.Indent ();
			f.WriteLine("Record : " + Record.ToString ());
			f.Outdent ();
			return f.ToString ();

		}
	}
	#endregion
	#region EndMessages

		#endregion
}
