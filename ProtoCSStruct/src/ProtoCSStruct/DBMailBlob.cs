/*
 * Holds a stored mail record, converted to and from protobuf wire format: a sequence counter, a
 * repeated container of mail entries and several counters. MailList handles its own tags, sizes
 * and parsing, and receives tag 18 from CalculateSize, WriteTo and ReadFrom. The scalar fields
 * follow the same skip-if-zero rule in sizing and in writing. ReadFrom handles tags until ReadTag
 * returns 0.
 */
namespace ProtoCSStruct
{
	public struct DBMailBlob : IStructMessage<DBMailBlob>
	{
    public const int SizeOf = 518440;
		public uint LastSeq;		// id 1
		/// <summary>
		/// Field 2 with wire type 2 gives tag (2 &lt;&lt; 3) | 2 = 18, the value passed to every
		/// MailList call below.
		/// </summary>
		public RepeatedDBMail_100 MailList;		// id 2
		public long TodayResetTime;		// id 3
		public int FriendDailyChipMailCount;		// id 4
		public int InviteeSuccessMailCount;		// id 5
		public int SysMailId;		// id 6

    public int StructSizeof()
    {
      return SizeOf;
    }

    public string GetName()
		{
			return "DBMailBlob";
		}

    public int CalculateSize()
    {
			int __ret__ = 0;
			if (LastSeq != 0) {
				__ret__ += 1 + WireFormat.ComputeUInt32Size(LastSeq);
			}
			// An empty list adds nothing. Otherwise the container's CalculateSize, given the tag,
			// returns the list's whole contribution, so no tag byte is added here.
			if (MailList.GetCount() != 0) {
				__ret__ += MailList.CalculateSize(18);
			}
			if (TodayResetTime != 0) {
				__ret__ += 1 + WireFormat.ComputeInt64Size(TodayResetTime);
			}
			if (FriendDailyChipMailCount != 0) {
				__ret__ += 1 + WireFormat.ComputeInt32Size(FriendDailyChipMailCount);
			}
			if (InviteeSuccessMailCount != 0) {
				__ret__ += 1 + WireFormat.ComputeInt32Size(InviteeSuccessMailCount);
			}
			if (SysMailId != 0) {
				__ret__ += 1 + WireFormat.ComputeInt32Size(SysMailId);
			}
			return __ret__;
    }

    /// <summary>
    /// Zeroes the counters and empties MailList through its own Clear, so the blob serializes to
    /// nothing.
    /// </summary>
    public void Clear()
    {
			if (LastSeq != 0) {
				LastSeq = 0;
			}
			MailList.Clear();
			if (TodayResetTime != 0) {
				TodayResetTime = 0;
			}
			if (FriendDailyChipMailCount != 0) {
				FriendDailyChipMailCount = 0;
			}
			if (InviteeSuccessMailCount != 0) {
				InviteeSuccessMailCount = 0;
			}
			if (SysMailId != 0) {
				SysMailId = 0;
			}
    }

    public void CopyFrom(ref DBMailBlob other)
    {
    	LastSeq = other.LastSeq;
    	MailList.CopyFrom(ref other.MailList);
    	TodayResetTime = other.TodayResetTime;
    	FriendDailyChipMailCount = other.FriendDailyChipMailCount;
    	InviteeSuccessMailCount = other.InviteeSuccessMailCount;
    	SysMailId = other.SysMailId;
    }

    public void WriteTo(CodedOutputStream output)
    {
			if (LastSeq != 0) {
				output.WriteTag(8);
				output.WriteUInt32(LastSeq);
			}
			if (MailList.GetCount() != 0) {
				// The container writes its own tags from the 18 passed in; no tag is written here,
				// unlike the scalar fields.
				MailList.WriteTo(output, 18);
			}
			if (TodayResetTime != 0) {
				output.WriteTag(24);
				output.WriteInt64(TodayResetTime);
			}
			if (FriendDailyChipMailCount != 0) {
				output.WriteTag(32);
				output.WriteInt32(FriendDailyChipMailCount);
			}
			if (InviteeSuccessMailCount != 0) {
				output.WriteTag(40);
				output.WriteInt32(InviteeSuccessMailCount);
			}
			if (SysMailId != 0) {
				output.WriteTag(48);
				output.WriteInt32(SysMailId);
			}
    }

    /// <summary>
    /// Nothing is cleared before reading, so counters absent from the input keep their prior
    /// values; clear the blob before reading into a reused instance.
    /// </summary>
    public void ReadFrom(CodedInputStream input)
    {
			uint tag;
			while ((tag = input.ReadTag()) != 0) {
				switch (tag) {
					default:
						input.SkipLastField();
						break;
					case 8: {
						LastSeq = input.ReadUInt32();
						break;
					}
					case 18: {
						// In protobuf each element of a repeated message field arrives as its own
						// tag-18 entry, so this case can run many times in one read, once per
						// entry.
						MailList.ReadFrom(input, 18);
						break;
					}
					case 24: {
						TodayResetTime = input.ReadInt64();
						break;
					}
					case 32: {
						FriendDailyChipMailCount = input.ReadInt32();
						break;
					}
					case 40: {
						InviteeSuccessMailCount = input.ReadInt32();
						break;
					}
					case 48: {
						SysMailId = input.ReadInt32();
						break;
					}
				}
			}
    }

		/// <summary>
		/// MailList's text comes from the container's own ToString, and the SysMailId line closes
		/// the brace.
		/// </summary>
		public override string ToString()
		{
			MessageFormat __messageformat__ = new MessageFormat();
			__messageformat__.WriteLine("{");
			__messageformat__.Indent();
			__messageformat__.WriteLine("LastSeq : " + LastSeq.ToString() + ",");
			__messageformat__.WriteLine("MailList : " + MailList.ToString() + ",");
			__messageformat__.WriteLine("TodayResetTime : " + TodayResetTime.ToString() + ",");
			__messageformat__.WriteLine("FriendDailyChipMailCount : " + FriendDailyChipMailCount.ToString() + ",");
			__messageformat__.WriteLine("InviteeSuccessMailCount : " + InviteeSuccessMailCount.ToString() + ",");
			__messageformat__.WriteLine("SysMailId : " + SysMailId.ToString() + " }");
			__messageformat__.Outdent();
			return __messageformat__.ToString();
		}


		public static StructMessageParser<DBMailBlob> Parser = new StructMessageParser<DBMailBlob>();
	}

}
