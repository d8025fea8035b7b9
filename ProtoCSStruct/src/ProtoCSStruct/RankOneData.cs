/*
 * RankOneData mirrors a protobuf message with one int32 field and three int64 fields, all
 * varint-encoded under tags 8 to 32. CalculateSize and WriteTo include a field only when it is
 * non-zero, so the size they agree on is the one an enclosing length prefix must carry.
 */
namespace ProtoCSStruct
{
	public struct RankOneData : IStructMessage<RankOneData>, IStructMessage
	{
		public const int SizeOf = 32;
		public int RankID;
		public long RankScore;
		public long UpdateTime;
		public long SuccessScore;

		public int StructSizeof()
		{
			return SizeOf;
		}

		public string GetName()
		{
			return "RankOneData";
		}

		/// <summary>
		/// RankID is sized as an int32 and the rest as int64. For example, RankScore = 1000 costs 1
		/// + 2 = 3 bytes, and UpdateTime = 1700000000 needs a 5-byte varint, so it costs 6.
		/// </summary>
		public int CalculateSize()
		{
			int size = 0;
			if (RankID != 0) {
				size += 1 + WireFormat.ComputeInt32Size(RankID);
			}
			if (RankScore != 0) {
				size += 1 + WireFormat.ComputeInt64Size(RankScore);
			}
			if (UpdateTime != 0) {
				size += 1 + WireFormat.ComputeInt64Size(UpdateTime);
			}
			if (SuccessScore != 0) {
				size += 1 + WireFormat.ComputeInt64Size(SuccessScore);
			}
			return size;
		}

		/// <summary>
		/// Resets all four fields to zero, after which none of them is written.
		/// </summary>
		public void Clear()
		{
			if (RankID != 0) {
				RankID = 0;
			}
			if (RankScore != 0) {
				RankScore = 0;
			}
			if (UpdateTime != 0) {
				UpdateTime = 0;
			}
			if (SuccessScore != 0) {
				SuccessScore = 0;
			}
		}

		public void CopyFrom(ref RankOneData other)
		{
			RankID = other.RankID;
			RankScore = other.RankScore;
			UpdateTime = other.UpdateTime;
			SuccessScore = other.SuccessScore;
		}

		/// <summary>
		/// The write conditions must stay identical to CalculateSize, or a parent's length prefix
		/// will not match these bytes.
		/// </summary>
		public void WriteTo(CodedOutputStream output)
		{
			if (RankID != 0) {
				output.WriteTag(8);
				output.WriteInt32(RankID);
			}
			if (RankScore != 0) {
				output.WriteTag(16);
				output.WriteInt64(RankScore);
			}
			if (UpdateTime != 0) {
				output.WriteTag(24);
				output.WriteInt64(UpdateTime);
			}
			if (SuccessScore != 0) {
				output.WriteTag(32);
				output.WriteInt64(SuccessScore);
			}
		}
		/// <summary>
		/// Tags 8, 16, 24 and 32 are fields 1 to 4 with the varint wire type. A repeated tag
		/// overwrites the earlier value, and unknown tags are skipped.
		/// </summary>
		public void ReadFrom(CodedInputStream input)
		{
			uint last_tag;
			while ((last_tag = input.ReadTag()) != 0) {
				switch (last_tag) {
					default:
						{
							input.SkipLastField();
							break;
						}
					case 8:
						{
							RankID = input.ReadInt32();
							break;
						}
					case 16:
						{
							RankScore = input.ReadInt64();
							break;
						}
					case 24:
						{
							UpdateTime = input.ReadInt64();
							break;
						}
					case 32:
						{
							SuccessScore = input.ReadInt64();
							break;
						}
				}
			}
		}

		/// <summary>
		/// Dumps all four fields in declaration order, with the last line closing the brace.
		/// </summary>
		public override string ToString()
		{
			MessageFormat format = new MessageFormat();
			format.WriteLine("{");
			format.Indent();

			format.WriteLine("RankID : " + RankID.ToString() + ",");
			format.WriteLine("RankScore : " + RankScore.ToString() + ",");
			format.WriteLine("UpdateTime : " + UpdateTime.ToString() + ",");
			format.WriteLine("SuccessScore : " + SuccessScore.ToString() + " }");

			format.Outdent();
			return format.ToString();
		}

		public static StructMessageParser<RankOneData> Parser = new StructMessageParser<RankOneData>();
	}

}
