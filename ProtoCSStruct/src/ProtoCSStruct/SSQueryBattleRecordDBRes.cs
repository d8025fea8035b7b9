/*
 * Carries an int32 IndexId, an int32 IsEnd value and a repeated record container, and encodes them
 * as protocol buffers fields 1, 2 and 3. Zero scalars and an empty container are left out.
 * CalculateSize and WriteTo skip exactly the same fields, so the predicted length matches the
 * written bytes. ReadFrom dispatches on each tag and skips unknown ones.
 */
namespace ProtoCSStruct
{
public struct SSQueryBattleRecordDBRes : IStructMessage<SSQueryBattleRecordDBRes>, IStructMessage
{
		public const int SizeOf = 298000;
		
		public int IndexId;
		public int IsEnd;
		public RepeatedOneMainlandBattleRecord_64 Recods;
		
		public int StructSizeof()
		{
			return SizeOf;
		}
		
		public string GetName()
		{
			return "SSQueryBattleRecordDBRes";
		}
		
		public int CalculateSize()
		{
			int size = 0;
			if (IndexId != 0) {
				size += 1 + WireFormat.ComputeInt32Size(IndexId);
			}
			if (IsEnd != 0) {
				size += 1 + WireFormat.ComputeInt32Size(IsEnd);
			}
			// Tag 26 is field 3, length-delimited. The same tag is passed to sizing, writing and
			// reading so all three agree.
			if (Recods.GetCount() > 0) {
				size += Recods.CalculateSize(26);
			}
			return size;
		}
		
		public void Clear()
		{
			if (IndexId != 0) {
				IndexId = 0;
			}
			if (IsEnd != 0) {
				IsEnd = 0;
			}
			Recods.Clear();
		}
		
		public void CopyFrom(ref SSQueryBattleRecordDBRes other)
		{
			IndexId = other.IndexId;
			IsEnd = other.IsEnd;
			Recods.CopyFrom(ref other.Recods);
		}
		
		public void WriteTo(CodedOutputStream output)
		{
			if (IndexId != 0) {
				output.WriteTag(8);
				output.WriteInt32(IndexId);
			}
			if (IsEnd != 0) {
				output.WriteTag(16);
				output.WriteInt32(IsEnd);
			}
			if (Recods.GetCount() > 0) {
				Recods.WriteTo(output,26);
			}
		}
		
		public void ReadFrom(CodedInputStream input)
		{
			uint tag;
			// Nothing is reset before the loop, so fields whose tags are absent keep their current
			// values. The loop stops when ReadTag returns 0.
			while ((tag = input.ReadTag()) != 0)
			{
				switch (tag)
				{
					case 8://IndexId:
					{
						IndexId = input.ReadInt32();
						break;
					}
					case 16://IsEnd:
					{
						IsEnd = input.ReadInt32();
						break;
					}
					case 26://Recods:
					{
						Recods.ReadFrom(input, 26);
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

			mf.WriteLine("IndexId : " + IndexId.ToString() + ",");
			mf.WriteLine("IsEnd : " + IsEnd.ToString() + ",");
			mf.WriteLine("Recods : " + Recods.ToString() + " }");
			mf.Outdent();
			return mf.ToString();
		}
		
		public static StructMessageParser<SSQueryBattleRecordDBRes> Parser = new StructMessageParser<SSQueryBattleRecordDBRes>();
}
}
