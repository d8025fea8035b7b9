/*
 * Holds the same five scalar fields, with the same field numbers, as the save rank request,
 * without its nested data. Each nonzero field is a varint under tags 8 to 40: RankId, RealmId and
 * GroupId as int32, DataSeq as uint32 and BeginTime as int64. ReadFrom fills only the fields whose
 * tags appear and skips the rest.
 */
namespace ProtoCSStruct
{
public struct SSSaveRankDbRes : IStructMessage<SSSaveRankDbRes>, IStructMessage
{
		public const int SizeOf = 24;
		
		public int RankId;
		public int RealmId;
		public int GroupId;
		public uint DataSeq;
		public long BeginTime;
		
		public int StructSizeof()
		{
			return SizeOf;
		}
		
		public string GetName()
		{
			return "SSSaveRankDbRes";
		}
		
		public int CalculateSize()
		{
			// With every field 0 the size is 0. For RankId = 1 and BeginTime = -1 the size is (1 +
			// 1) + (1 + 10) = 13.
			int size = 0;
			if (RankId != 0) {
				size += 1 + WireFormat.ComputeInt32Size(RankId);
			}
			if (RealmId != 0) {
				size += 1 + WireFormat.ComputeInt32Size(RealmId);
			}
			if (GroupId != 0) {
				size += 1 + WireFormat.ComputeInt32Size(GroupId);
			}
			if (DataSeq != 0) {
				size += 1 + WireFormat.ComputeUInt32Size(DataSeq);
			}
			if (BeginTime != 0) {
				size += 1 + WireFormat.ComputeInt64Size(BeginTime);
			}
			return size;
		}
		
		public void Clear()
		{
			// After Clear all five fields are 0, so WriteTo emits nothing and CalculateSize
			// returns 0.
			if (RankId != 0) {
				RankId = 0;
			}
			if (RealmId != 0) {
				RealmId = 0;
			}
			if (GroupId != 0) {
				GroupId = 0;
			}
			if (DataSeq != 0) {
				DataSeq = 0;
			}
			if (BeginTime != 0) {
				BeginTime = 0;
			}
		}
		
		public void CopyFrom(ref SSSaveRankDbRes other)
		{
			RankId = other.RankId;
			RealmId = other.RealmId;
			GroupId = other.GroupId;
			DataSeq = other.DataSeq;
			BeginTime = other.BeginTime;
		}
		
		public void WriteTo(CodedOutputStream output)
		{
			if (RankId != 0) {
				output.WriteTag(8);
				output.WriteInt32(RankId);
			}
			if (RealmId != 0) {
				output.WriteTag(16);
				output.WriteInt32(RealmId);
			}
			if (GroupId != 0) {
				output.WriteTag(24);
				output.WriteInt32(GroupId);
			}
			if (DataSeq != 0) {
				output.WriteTag(32);
				output.WriteUInt32(DataSeq);
			}
			if (BeginTime != 0) {
				output.WriteTag(40);
				output.WriteInt64(BeginTime);
			}
		}
		
		public void ReadFrom(CodedInputStream input)
		{
			uint tag;
			while ((tag = input.ReadTag()) != 0)
			{
				switch (tag)
				{
					case 8://RankId:
					{
						RankId = input.ReadInt32();
						break;
					}
					case 16://RealmId:
					{
						RealmId = input.ReadInt32();
						break;
					}
					case 24://GroupId:
					{
						GroupId = input.ReadInt32();
						break;
					}
					case 32://DataSeq:
					{
						DataSeq = input.ReadUInt32();
						break;
					}
					case 40://BeginTime:
					{
						BeginTime = input.ReadInt64();
						break;
					}
					// SkipLastField skips unknown tags whole, including length-delimited ones, so
					// later known fields still parse.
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

			mf.WriteLine("RankId : " + RankId.ToString() + ",");
			mf.WriteLine("RealmId : " + RealmId.ToString() + ",");
			mf.WriteLine("GroupId : " + GroupId.ToString() + ",");
			mf.WriteLine("DataSeq : " + DataSeq.ToString() + ",");
			// The closing brace is appended to the last field's line rather than written on its
			// own line.
			mf.WriteLine("BeginTime : " + BeginTime.ToString() + " }");
			mf.Outdent();
			return mf.ToString();
		}
		
		public static StructMessageParser<SSSaveRankDbRes> Parser = new StructMessageParser<SSSaveRankDbRes>();
}
}
