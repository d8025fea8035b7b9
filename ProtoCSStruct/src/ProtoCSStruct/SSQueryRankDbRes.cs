/*
 * Encodes five scalar fields and a nested DBRankData as protocol buffers fields 1 to 6, with the
 * nested data sent as a length-prefixed field under tag 50. CalculateSize and WriteTo both ask
 * Data for its encoded size, so the length written before the nested bytes matches what
 * Data.WriteTo then emits. ReadFrom walks the tags, reads scalars directly, confines nested
 * parsing to the declared length, and skips unknown fields.
 */
namespace ProtoCSStruct
{
public struct SSQueryRankDbRes : IStructMessage<SSQueryRankDbRes>, IStructMessage
{
		public const int SizeOf = 38464;
		
		public int RankId;
		public int RealmId;
		public int GroupId;
		public long BeginTime;
		public int IsCurRank;
		public DBRankData Data;
		
		public int StructSizeof()
		{
			return SizeOf;
		}
		
		public string GetName()
		{
			return "SSQueryRankDbRes";
		}
		
		public int CalculateSize()
		{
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
			if (BeginTime != 0) {
				// BeginTime is a signed 64-bit varint: 1 tag byte plus 1 to 10 bytes, and any
				// negative value takes 10.
				size += 1 + WireFormat.ComputeInt64Size(BeginTime);
			}
			if (IsCurRank != 0) {
				size += 1 + WireFormat.ComputeInt32Size(IsCurRank);
			}
			// A Data whose encoded size is 0 is not written at all. With size 200 the field costs
			// 1 tag byte + 2 length bytes + 200 = 203.
			if (Data.CalculateSize() != 0) {
				int strsize = Data.CalculateSize();
				size += 1 + strsize + WireFormat.ComputeLengthSize(strsize);
			}
			return size;
		}
		
		public void Clear()
		{
			if (RankId != 0) {
				RankId = 0;
			}
			if (RealmId != 0) {
				RealmId = 0;
			}
			if (GroupId != 0) {
				GroupId = 0;
			}
			if (BeginTime != 0) {
				BeginTime = 0;
			}
			if (IsCurRank != 0) {
				IsCurRank = 0;
			}
			Data.Clear();
		}
		
		public void CopyFrom(ref SSQueryRankDbRes other)
		{
			RankId = other.RankId;
			RealmId = other.RealmId;
			GroupId = other.GroupId;
			BeginTime = other.BeginTime;
			IsCurRank = other.IsCurRank;
			Data.CopyFrom(ref other.Data);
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
			if (BeginTime != 0) {
				output.WriteTag(32);
				output.WriteInt64(BeginTime);
			}
			if (IsCurRank != 0) {
				output.WriteTag(40);
				output.WriteInt32(IsCurRank);
			}
			if (Data.CalculateSize() != 0) {
				output.WriteTag(50);
				int strsize = Data.CalculateSize();
				output.WriteLength(strsize);
				Data.WriteTo(output);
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
					case 32://BeginTime:
					{
						BeginTime = input.ReadInt64();
						break;
					}
					case 40://IsCurRank:
					{
						IsCurRank = input.ReadInt32();
						break;
					}
					case 50://Data:
					{
						// The length prefix bounds the nested read. PushLimit makes the stream
						// stop at the end of Data's bytes, so Data.ReadFrom cannot consume the
						// fields that follow.
						int limit = input.ReadLength();
						int oldLimit = input.PushLimit(limit);
						Data.ReadFrom(input);
						input.CheckReadEndOfStreamTag();
						// If Data stopped reading before the declared length was used up, the
						// input is rejected as truncated. PopLimit then restores the outer bound
						// so the loop continues with the next field.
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

			mf.WriteLine("RankId : " + RankId.ToString() + ",");
			mf.WriteLine("RealmId : " + RealmId.ToString() + ",");
			mf.WriteLine("GroupId : " + GroupId.ToString() + ",");
			mf.WriteLine("BeginTime : " + BeginTime.ToString() + ",");
			mf.WriteLine("IsCurRank : " + IsCurRank.ToString() + ",");
			mf.WriteLine("Data : " + Data.ToString());
			mf.Outdent();
			return mf.ToString();
		}
		
		public static StructMessageParser<SSQueryRankDbRes> Parser = new StructMessageParser<SSQueryRankDbRes>();
}
}
