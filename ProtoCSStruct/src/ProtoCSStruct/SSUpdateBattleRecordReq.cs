/*
 * Wraps one nested BattleBriefStatistics and encodes it as protocol buffers field 1 under tag 10,
 * length-delimited. The size comes from the nested struct's CalculateSize and is written as a
 * length prefix. On reading, the nested parse is limited to that length before control returns to
 * the outer tag loop.
 */
namespace ProtoCSStruct
{
public struct SSUpdateBattleRecordReq : IStructMessage<SSUpdateBattleRecordReq>, IStructMessage
{
		public const int SizeOf = 1160;
		public BattleBriefStatistics BattleStats;
		public int StructSizeof()
		{
			return SizeOf;
		}
		
		public string GetName()
		{
			return "SSUpdateBattleRecordReq";
		}
		
		public int CalculateSize()
		{
			int size = 0;
			// An all-default BattleStats sizes to 0, so the whole message encodes to 0 bytes. A
			// 100-byte BattleStats gives 1 + 1 + 100 = 102.
			if (BattleStats.CalculateSize() != 0) {
				int strsize = BattleStats.CalculateSize();
				size += 1 + strsize + WireFormat.ComputeLengthSize(strsize);
			}
			return size;
		}
		
		public void Clear()
		{
			BattleStats.Clear();
		}
		
		public void CopyFrom(ref SSUpdateBattleRecordReq other)
		{
			BattleStats.CopyFrom(ref other.BattleStats);
		}
		
		public void WriteTo(CodedOutputStream output)
		{
			if (BattleStats.CalculateSize() != 0) {
				output.WriteTag(10);
				int strsize = BattleStats.CalculateSize();
				output.WriteLength(strsize);
				BattleStats.WriteTo(output);
			}
		}
		
		public void ReadFrom(CodedInputStream input)
		{
			uint tag;
			while ((tag = input.ReadTag()) != 0)
			{
				switch (tag)
				{
					case 10://BattleStats:
					{
						int limit = input.ReadLength();
						int oldLimit = input.PushLimit(limit);
						BattleStats.ReadFrom(input);
						input.CheckReadEndOfStreamTag();
						// Thrown when BattleStats.ReadFrom returns before the declared length is
						// consumed.
						if (!input.ReachedLimit) {
							throw InvalidProtocolBufferException.TruncatedMessage();
						}
						input.PopLimit(oldLimit);
						break;
					}
					default:
						input.SkipLastField();
						break;
				}
			}
		}
		
		public override string ToString()
		{
			MessageFormat mf = new MessageFormat();
			mf.WriteLine("{");
			mf.Indent();

			mf.WriteLine("BattleStats : " + BattleStats.ToString());
			mf.Outdent();
			return mf.ToString();
		}
		
		public static StructMessageParser<SSUpdateBattleRecordReq> Parser = new StructMessageParser<SSUpdateBattleRecordReq>();
}
}
