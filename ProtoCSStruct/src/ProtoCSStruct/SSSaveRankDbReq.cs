/*
 * Encodes rank identifiers, a uint32 sequence number, a signed 64-bit time and a nested DBRankData
 * as protocol buffers fields 1 to 6. Scalars are sent as varints only when nonzero. Data is sent
 * under tag 50 with a length prefix, and only when its encoded size is nonzero. Its numbering
 * differs from the rank query response in this namespace: here DataSeq is field 4 and BeginTime is
 * field 5.
 */
namespace ProtoCSStruct
{
public struct SSSaveRankDbReq : IStructMessage<SSSaveRankDbReq>, IStructMessage
{
		public const int SizeOf = 38456;
		
		public int RankId;
		public int RealmId;
		public int GroupId;
		public uint DataSeq;
		public long BeginTime;
		public DBRankData Data;
		
		public int StructSizeof()
		{
			return SizeOf;
		}
		
		public string GetName()
		{
			return "SSSaveRankDbReq";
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
			if (DataSeq != 0) {
				// DataSeq is unsigned, so it never takes the 10-byte form; its varint is 1 to 5
				// bytes. For example, 300 takes 2 bytes, giving 3 with the tag.
				size += 1 + WireFormat.ComputeUInt32Size(DataSeq);
			}
			if (BeginTime != 0) {
				size += 1 + WireFormat.ComputeInt64Size(BeginTime);
			}
			// Data.CalculateSize is computed once for the test and again for the length. The
			// written prefix must equal the bytes Data.WriteTo produces, or the reader's limit
			// check fails.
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
			if (DataSeq != 0) {
				DataSeq = 0;
			}
			if (BeginTime != 0) {
				BeginTime = 0;
			}
			Data.Clear();
		}
		
		public void CopyFrom(ref SSSaveRankDbReq other)
		{
			RankId = other.RankId;
			RealmId = other.RealmId;
			GroupId = other.GroupId;
			DataSeq = other.DataSeq;
			BeginTime = other.BeginTime;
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
			if (DataSeq != 0) {
				output.WriteTag(32);
				output.WriteUInt32(DataSeq);
			}
			if (BeginTime != 0) {
				output.WriteTag(40);
				output.WriteInt64(BeginTime);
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
			// Nothing is cleared before reading, so fields missing from the input keep the values
			// the struct already held.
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
					case 50://Data:
					{
						// The nested read is fenced by PushLimit. After Data.ReadFrom the stream
						// must sit exactly at the limit or TruncatedMessage is thrown, and then
						// PopLimit restores the outer bound.
						int limit = input.ReadLength();
						int oldLimit = input.PushLimit(limit);
						Data.ReadFrom(input);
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

			mf.WriteLine("RankId : " + RankId.ToString() + ",");
			mf.WriteLine("RealmId : " + RealmId.ToString() + ",");
			mf.WriteLine("GroupId : " + GroupId.ToString() + ",");
			mf.WriteLine("DataSeq : " + DataSeq.ToString() + ",");
			mf.WriteLine("BeginTime : " + BeginTime.ToString() + ",");
			mf.WriteLine("Data : " + Data.ToString());
			mf.Outdent();
			return mf.ToString();
		}
		
		public static StructMessageParser<SSSaveRankDbReq> Parser = new StructMessageParser<SSSaveRankDbReq>();
}
}
