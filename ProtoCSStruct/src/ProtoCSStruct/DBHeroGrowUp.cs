/*
 * Three structs mirror protobuf messages as value types, and each one sizes, writes, reads,
 * clears, copies and prints itself. DBHeroGrowUp holds scalar fields plus a repeated reward field
 * of type RepeatedDBHeroGrowUpRewardOne_20. CSActivityHeroGrowUpChangeNotify wraps one
 * DBHeroGrowUp as a length-delimited submessage. Writing the wrapper calls the inner CalculateSize
 * to emit a length prefix before the inner WriteTo, so every struct's CalculateSize must match the
 * bytes its WriteTo emits. ReadFrom assigns only the fields present in the input, so a struct must
 * be cleared first when no earlier values may survive.
 */
namespace ProtoCSStruct
{
	public struct DBHeroGrowUp : IStructMessage<DBHeroGrowUp>, IStructMessage
	{
		/// <summary>
		/// StructSizeof returns this stored constant; no code here derives it from the fields.
		/// </summary>
		public const int SizeOf = 192;
		public int Id;
		public int HeroId;
		public int StartTime;
		public int EndTime;
		public bool IsOpen;
		/// <summary>
		/// Encoded under tag 50, which is field 6 with the length-delimited wire type (6 &lt;&lt; 3
		/// | 2).
		/// </summary>
		public RepeatedDBHeroGrowUpRewardOne_20 RewardList;

		public int StructSizeof()
		{
			return SizeOf;
		}

		public string GetName()
		{
			return "DBHeroGrowUp";
		}

		/// <summary>
		/// Sums the encoded size of every non-default field, under the same conditions WriteTo
		/// uses. Each scalar costs one tag byte, because all of its tags are below 128, plus its
		/// varint. For example, Id = 300 adds 1 + 2 = 3 bytes, while a negative int32 such as -1 is
		/// sign-extended to ten varint bytes and adds 11.
		/// </summary>
		public int CalculateSize()
		{
			int size = 0;
			if (Id != 0) {
				size += 1 + WireFormat.ComputeInt32Size(Id);
			}
			if (HeroId != 0) {
				size += 1 + WireFormat.ComputeInt32Size(HeroId);
			}
			if (StartTime != 0) {
				size += 1 + WireFormat.ComputeInt32Size(StartTime);
			}
			if (EndTime != 0) {
				size += 1 + WireFormat.ComputeInt32Size(EndTime);
			}
			if (IsOpen) {
				size += 1 + WireFormat.ComputeBoolSize(IsOpen);
			}
			// No tag byte is added here because the list receives tag 50 and writes that tag
			// itself in WriteTo, so its CalculateSize result must already count it.
			if (RewardList.GetCount() != 0) {
				size += RewardList.CalculateSize(50);
			}
			return size;
		}

		/// <summary>
		/// Returns every scalar to zero or false, and clears the reward list unconditionally
		/// through its own Clear.
		/// </summary>
		public void Clear()
		{
			if (Id != 0) {
				Id = 0;
			}
			if (HeroId != 0) {
				HeroId = 0;
			}
			if (StartTime != 0) {
				StartTime = 0;
			}
			if (EndTime != 0) {
				EndTime = 0;
			}
			if (IsOpen) {
				IsOpen = false;
			}
			RewardList.Clear();
		}

		/// <summary>
		/// Copies field by field; the list goes through its own CopyFrom rather than by assignment,
		/// and passing other by ref avoids copying the whole struct for the call.
		/// </summary>
		public void CopyFrom(ref DBHeroGrowUp other)
		{
			Id = other.Id;
			HeroId = other.HeroId;
			StartTime = other.StartTime;
			EndTime = other.EndTime;
			IsOpen = other.IsOpen;
			RewardList.CopyFrom(ref other.RewardList);
		}

		/// <summary>
		/// Emits the fields in ascending tag order, under exactly the conditions CalculateSize
		/// checks. If one changes without the other, an enclosing message's length prefix no longer
		/// matches its body.
		/// </summary>
		public void WriteTo(CodedOutputStream output)
		{
			if (Id != 0) {
				output.WriteTag(8);
				output.WriteInt32(Id);
			}
			if (HeroId != 0) {
				output.WriteTag(16);
				output.WriteInt32(HeroId);
			}
			if (StartTime != 0) {
				output.WriteTag(24);
				output.WriteInt32(StartTime);
			}
			if (EndTime != 0) {
				output.WriteTag(32);
				output.WriteInt32(EndTime);
			}
			if (IsOpen) {
				output.WriteTag(40);
				output.WriteBool(IsOpen);
			}
			if (RewardList.GetCount() != 0) {
				RewardList.WriteTo(output, 50);
			}
		}
		/// <summary>
		/// Reads tag by tag until ReadTag returns 0, which happens at the end of the input or of a
		/// pushed limit. Unknown tags are skipped. A scalar tag seen twice keeps the last value,
		/// and fields absent from the input keep what the struct held before.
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
							Id = input.ReadInt32();
							break;
						}
					case 16:
						{
							HeroId = input.ReadInt32();
							break;
						}
					case 24:
						{
							StartTime = input.ReadInt32();
							break;
						}
					case 32:
						{
							EndTime = input.ReadInt32();
							break;
						}
					case 40:
						{
							IsOpen = input.ReadBool();
							break;
						}
					case 50:
						{
							RewardList.ReadFrom(input, 50);
							break;
						}
				}
			}
		}

		/// <summary>
		/// Builds an indented text dump through MessageFormat; the last field's line carries the
		/// closing brace, and the list prints through its own ToString.
		/// </summary>
		public override string ToString()
		{
			MessageFormat format = new MessageFormat();
			format.WriteLine("{");
			format.Indent();

			format.WriteLine("Id : " + Id.ToString() + ",");
			format.WriteLine("HeroId : " + HeroId.ToString() + ",");
			format.WriteLine("StartTime : " + StartTime.ToString() + ",");
			format.WriteLine("EndTime : " + EndTime.ToString() + ",");
			format.WriteLine("IsOpen : " + IsOpen.ToString() + ",");
			format.WriteLine("RewardList : " + RewardList.ToString() + " }");

			format.Outdent();
			return format.ToString();
		}

		public static StructMessageParser<DBHeroGrowUp> Parser = new StructMessageParser<DBHeroGrowUp>();
	}

	/// <summary>
	/// Two-field message using tags 8 and 16 (fields 1 and 2, varint); SizeOf 8 equals its two
	/// 4-byte ints.
	/// </summary>
	public struct DBHeroGrowUpRewardOne : IStructMessage<DBHeroGrowUpRewardOne>, IStructMessage
	{
		public const int SizeOf = 8;
		public int Id;
		public int Stat;

		public int StructSizeof()
		{
			return SizeOf;
		}

		public string GetName()
		{
			return "DBHeroGrowUpRewardOne";
		}

		public int CalculateSize()
		{
			int size = 0;
			if (Id != 0) {
				size += 1 + WireFormat.ComputeInt32Size(Id);
			}
			if (Stat != 0) {
				size += 1 + WireFormat.ComputeInt32Size(Stat);
			}
			return size;
		}

		public void Clear()
		{
			if (Id != 0) {
				Id = 0;
			}
			if (Stat != 0) {
				Stat = 0;
			}
		}

		public void CopyFrom(ref DBHeroGrowUpRewardOne other)
		{
			Id = other.Id;
			Stat = other.Stat;
		}

		public void WriteTo(CodedOutputStream output)
		{
			if (Id != 0) {
				output.WriteTag(8);
				output.WriteInt32(Id);
			}
			if (Stat != 0) {
				output.WriteTag(16);
				output.WriteInt32(Stat);
			}
		}
		/// <summary>
		/// Uses the same tag loop as DBHeroGrowUp.ReadFrom: unknown tags are skipped and absent
		/// fields keep their prior values.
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
							Id = input.ReadInt32();
							break;
						}
					case 16:
						{
							Stat = input.ReadInt32();
							break;
						}
				}
			}
		}

		public override string ToString()
		{
			MessageFormat format = new MessageFormat();
			format.WriteLine("{");
			format.Indent();

			format.WriteLine("Id : " + Id.ToString() + ",");
			format.WriteLine("Stat : " + Stat.ToString() + " }");

			format.Outdent();
			return format.ToString();
		}

		public static StructMessageParser<DBHeroGrowUpRewardOne> Parser = new StructMessageParser<DBHeroGrowUpRewardOne>();
	}

	/// <summary>
	/// Its only field is a DBHeroGrowUp, and its SizeOf equals DBHeroGrowUp.SizeOf, both 192.
	/// </summary>
	public struct CSActivityHeroGrowUpChangeNotify : IStructMessage<CSActivityHeroGrowUpChangeNotify>, IStructMessage
	{
		public const int SizeOf = 192;
		public DBHeroGrowUp ActivityHeroGrowUp;

		public int StructSizeof()
		{
			return SizeOf;
		}

		public string GetName()
		{
			return "CSActivityHeroGrowUpChangeNotify";
		}

		/// <summary>
		/// An all-default inner message sizes to 0 and is left out entirely. Otherwise the cost is
		/// one tag byte plus the varint of the body length plus the body. For example, a body
		/// holding only Id = 5 is 1 + 1 = 2 bytes, so the field costs 1 + 1 + 2 = 4.
		/// </summary>
		public int CalculateSize()
		{
			int size = 0;
			if (ActivityHeroGrowUp.CalculateSize() != 0) {
				int subBuffrSize0 = ActivityHeroGrowUp.CalculateSize();
				size += 1 + subBuffrSize0 + WireFormat.ComputeLengthSize(subBuffrSize0);
			}
			return size;
		}

		public void Clear()
		{
			ActivityHeroGrowUp.Clear();
		}

		public void CopyFrom(ref CSActivityHeroGrowUpChangeNotify other)
		{
			ActivityHeroGrowUp.CopyFrom(ref other.ActivityHeroGrowUp);
		}

		public void WriteTo(CodedOutputStream output)
		{
			// The inner size is computed twice, once for the skip check and once for the length
			// prefix, and both must equal what ActivityHeroGrowUp.WriteTo then emits.
			if (ActivityHeroGrowUp.CalculateSize() != 0) {
				output.WriteTag(10);
				int subbuffroutput0 = ActivityHeroGrowUp.CalculateSize();
				output.WriteLength(subbuffroutput0);
				ActivityHeroGrowUp.WriteTo(output);
			}
		}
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
					// Tag 10 is field 1, length-delimited. PushLimit bounds reading to the
					// declared length and returns the outer limit for PopLimit. If the inner loop
					// stops before consuming those bytes, ReachedLimit is false and the data is
					// rejected as truncated.
					case 10:
						{
							int subbufferlitsize0 = input.ReadLength();
							int oldlimits0 = input.PushLimit(subbufferlitsize0);
							ActivityHeroGrowUp.ReadFrom(input);
							input.CheckReadEndOfStreamTag();
							if (!input.ReachedLimit) {
								throw InvalidProtocolBufferException.TruncatedMessage();
							}
							input.PopLimit(oldlimits0);
							break;
						}
				}
			}
		}

		public override string ToString()
		{
			MessageFormat format = new MessageFormat();
			format.WriteLine("{");
			format.Indent();

			format.WriteLine("ActivityHeroGrowUp : " + ActivityHeroGrowUp.ToString());

			format.Outdent();
			return format.ToString();
		}

		public static StructMessageParser<CSActivityHeroGrowUpChangeNotify> Parser = new StructMessageParser<CSActivityHeroGrowUpChangeNotify>();
	}

}
