/*
 * Pairs an int32 table index with one nested battle record and encodes them as protocol buffers
 * field 1 (tag 8, varint) and field 2 (tag 18, length-delimited). The record is written behind a
 * length prefix taken from its own CalculateSize. ReadFrom limits the nested parse to that length
 * before returning to the outer tags.
 */
namespace ProtoCSStruct
{
public struct SSSaveBattleRecordDBReq : IStructMessage<SSSaveBattleRecordDBReq>, IStructMessage
{
		public const int SizeOf = 4664;
		
		public int TableIndex;
		public OneMainlandBattleRecord Record;
		
		public int StructSizeof()
		{
			return SizeOf;
		}
		
		public string GetName()
		{
			return "SSSaveBattleRecordDBReq";
		}
		
		public int CalculateSize()
		{
			int size = 0;
			if (TableIndex != 0) {
				size += 1 + WireFormat.ComputeInt32Size(TableIndex);
			}
			// An all-default Record has encoded size 0 and is omitted. Record.CalculateSize runs
			// again in WriteTo, so both calls must see the same contents for the prefix to match.
			if (Record.CalculateSize() != 0) {
				int strsize = Record.CalculateSize();
				size += 1 + strsize + WireFormat.ComputeLengthSize(strsize);
			}
			return size;
		}
		
		public void Clear()
		{
			if (TableIndex != 0) {
				TableIndex = 0;
			}
			Record.Clear();
		}
		
		public void CopyFrom(ref SSSaveBattleRecordDBReq other)
		{
			TableIndex = other.TableIndex;
			Record.CopyFrom(ref other.Record);
		}
		
		public void WriteTo(CodedOutputStream output)
		{
			if (TableIndex != 0) {
				output.WriteTag(8);
				output.WriteInt32(TableIndex);
			}
			if (Record.CalculateSize() != 0) {
				output.WriteTag(18);
				int strsize = Record.CalculateSize();
				output.WriteLength(strsize);
				Record.WriteTo(output);
			}
		}
		
		public void ReadFrom(CodedInputStream input)
		{
			uint tag;
			while ((tag = input.ReadTag()) != 0)
			{
				switch (tag)
				{
					case 8://TableIndex:
					{
						TableIndex = input.ReadInt32();
						break;
					}
					case 18://Record:
					{
						// Reading stops at the pushed limit. A record that returns before reaching
						// it throws TruncatedMessage, so the outer loop never reads the record's
						// leftover bytes as its own fields.
						int limit = input.ReadLength();
						int oldLimit = input.PushLimit(limit);
						Record.ReadFrom(input);
						input.CheckReadEndOfStreamTag();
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

			mf.WriteLine("TableIndex : " + TableIndex.ToString() + ",");
			mf.WriteLine("Record : " + Record.ToString());
			mf.Outdent();
			return mf.ToString();
		}
		
		public static StructMessageParser<SSSaveBattleRecordDBReq> Parser = new StructMessageParser<SSSaveBattleRecordDBReq>();
}
}
