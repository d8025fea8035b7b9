/*
 * Notification carrying a nested DBAbyssData (length-delimited field 1, tag 10), a repeated Drops
 * list (field 2, tag 18) and a DailySkipCount varint (field 3, tag 24). The nested message is
 * written as tag, length prefix and body, but only when its own CalculateSize is non-zero. Reading
 * pushes a limit of that length, so AbyssData.ReadFrom stops before the fields that follow.
 */
namespace ProtoCSStruct
{
	#region Messages
	public struct CsMainlandAbyssChangeNotify : IStructMessage<CsMainlandAbyssChangeNotify>{

		public const int SizeOf = 592;
		public int StructSizeof(){
			return SizeOf;
		}

		public DBAbyssData AbyssData;
		public RepeatedDropDataOne_16 Drops;
		public int DailySkipCount;
		public int CalculateSize()
		{
			int size = 0;
			// For AbyssData of 200 bytes: 1 tag byte + 200 + 2 length bytes (200 is at least 128)
			// = 203.
			if (AbyssData.CalculateSize()!=0) {
				int tmpSize = AbyssData.CalculateSize();
				size += 1 + tmpSize + WireFormat.ComputeLengthSize(tmpSize);
			}
			if (Drops.GetCount() != 0) {
				size += Drops.CalculateSize(18);
			}
			if (DailySkipCount != 0) {
				size += 1 + WireFormat.ComputeInt32Size(DailySkipCount);
			}
			return size;
		}
		public string GetName()
		{
			return "CsMainlandAbyssChangeNotify";
		}
		public void Clear()
		{
			AbyssData.Clear ();
			Drops.Clear();
			if (DailySkipCount != 0) {
				DailySkipCount = 0;
			}
		}
		public void CopyFrom(ref CsMainlandAbyssChangeNotify other)
		{
			AbyssData.CopyFrom (ref other.AbyssData);
			Drops.CopyFrom (ref other.Drops);
			DailySkipCount = other.DailySkipCount;
		}

		public void WriteTo(CodedOutputStream output)
		{
			// The length written here must equal what AbyssData.WriteTo then emits, since the
			// reader uses it as the nested limit.
			if (AbyssData.CalculateSize()!=0) {
				output.WriteTag(10);
				int tmpSize = AbyssData.CalculateSize();
				output.WriteLength(tmpSize);
				AbyssData.WriteTo(output);
			}
			if (Drops.GetCount() != 0) {
				Drops.WriteTo(output, 18);
			}
			if (DailySkipCount != 0) {
				output.WriteTag(24);
				output.WriteInt32(DailySkipCount);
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
						int oldLimit = input.PushLimit (length);
							AbyssData.ReadFrom (input);
							input.CheckReadEndOfStreamTag ();
						// If the nested parse stops before the pushed limit is reached, a
						// truncated-message exception is thrown and the outer limit is not
						// restored.
						if (!input.ReachedLimit) {
							throw InvalidProtocolBufferException.TruncatedMessage ();
						}
							input.PopLimit (oldLimit);
						break;
					}
				case 18:
					Drops.ReadFrom (input, 18);
					break;
				case 24:
					{
						DailySkipCount = input.ReadInt32();
						break;
					}
				default:
					input.SkipLastField();
					break;
				}
			}
		}

		public static StructMessageParser<CsMainlandAbyssChangeNotify> Parser = new StructMessageParser<CsMainlandAbyssChangeNotify>();
		public override string ToString() {
			MessageFormat f = new MessageFormat ();
			f.WriteLine ("{");
			f.Indent ();
			f.WriteLine("AbyssData : " + AbyssData.ToString ());
			f.WriteLine("Drops : " + Drops.ToString () + ",");
			f.WriteLine("DailySkipCount : " + DailySkipCount.ToString () + " }");
			f.Outdent ();
			return f.ToString ();

		}
	}
	#endregion
	#region EndMessages

		#endregion
}
