
/*
 * Statistics record combining a timestamp, two repeated ID/value lists and a nested weekly
 * message, serialized as protobuf. The scalar is handled inline, while the lists and the nested
 * message delegate to their own size, write, read, clear and copy methods. The lists receive their
 * field tag (18 or 26) and return or emit the whole field themselves, whereas the nested message
 * is framed here with tag 34 and a length prefix.
 */
namespace ProtoCSStruct
{
//message[DBStatisticsData]
public struct DBStatisticsData : IStructMessage<DBStatisticsData>
{
	public static StructMessageParser<DBStatisticsData> Parser = new StructMessageParser<DBStatisticsData>();
	public const int	SizeOf = 1072;
	public int	StructSizeof()
	{
		return SizeOf;
	}
	//message_name[DBStatisticsData]
	public string GetName() { return "DBStatisticsData"; }
	//message_field[()]
	public long	LastDailyTime;
	//message_field[(repeat)]
	public RepeatedDBIDValue_32	Daily;
	//message_field[(repeat)]
	public RepeatedDBIDValue_32	Total;
	//message_field[()]
	public DBStatWeekly	Weekly;
	public int CalculateSize()
	{
		int size = 0;
		if (LastDailyTime != 0)
		{
			size += 1 + WireFormat.ComputeInt64Size(LastDailyTime);
		}
		// An empty list contributes no bytes; otherwise no tag byte is added here because the
		// list's own size for tag 18 already covers it.
		if (Daily.GetCount() > 0)
		{
			size += Daily.CalculateSize(18);
		}
		if (Total.GetCount() > 0)
		{
			size += Total.CalculateSize(26);
		}
		{
			// Weekly counts only when its encoded size is nonzero; its cost is the tag byte, a
			// length prefix and the body, e.g. a 10-byte body costs 1 + 1 + 10 = 12.
			int subSize = Weekly.CalculateSize();
			if (subSize != 0)
			{
				size += 1 + subSize + WireFormat.ComputeLengthSize(subSize);
			}
		}
		return size;
	}
	public void Clear()
	{
		if (LastDailyTime != 0)
		{
			LastDailyTime = 0;
		}
		// The lists and Weekly are always cleared; only the scalar reset is guarded.
		Daily.Clear();
		Total.Clear();
		Weekly.Clear();
	}
	public void CopyFrom(ref DBStatisticsData other)
	{
		LastDailyTime = other.LastDailyTime;
		Daily.CopyFrom(ref other.Daily);
		Total.CopyFrom(ref other.Total);
		Weekly.CopyFrom(ref other.Weekly);
	}
	public void WriteTo(CodedOutputStream output)
	{
		if (LastDailyTime != 0)
		{
			output.WriteTag(8);
			output.WriteInt64(LastDailyTime);
		}
		if (Daily.GetCount() > 0)
		{
			Daily.WriteTo(output, 18);
		}
		if (Total.GetCount() > 0)
		{
			Total.WriteTo(output, 26);
		}
		{
			// CalculateSize runs twice, once as the presence test and once for the length prefix,
			// which must equal the bytes Weekly.WriteTo then emits.
			if (Weekly.CalculateSize() != 0)
			{
				output.WriteTag(34);
				int msgSize = Weekly.CalculateSize();
				output.WriteLength(msgSize);
				Weekly.WriteTo(output);
			}
		}
	}
	public void ReadFrom(CodedInputStream input)
	{
		uint tag;
		while ((tag = input.ReadTag()) != 0)
		{
			switch (tag)
			{
				case 8: //LastDailyTime
					{
						LastDailyTime = input.ReadInt64();
						break;
					}
				case 18: //Daily
					{
						Daily.ReadFrom(input, 18);
						break;
					}
				case 26: //Total
					{
						Total.ReadFrom(input, 26);
						break;
					}
				case 34: //Weekly
					{
						// The length prefix bounds the nested read: PushLimit makes ReadTag inside
						// Weekly.ReadFrom return 0 at the end of those bytes, and PopLimit
						// restores the outer bound afterwards.
						int length = input.ReadLength();
						int oldLimit = input.PushLimit(length);
						Weekly.ReadFrom(input);
						input.CheckReadEndOfStreamTag();
						// Check that we've read exactly as much data as expected.
						if (!input.ReachedLimit)
						{
							throw InvalidProtocolBufferException.TruncatedMessage();
						}
						input.PopLimit(oldLimit);
						break;
					}
				default:
					{
						// Tags this struct does not know are skipped, so extra fields in the input
						// do not stop parsing.
						input.SkipLastField();
						break;
					}
			}
		}
	}
	public override string ToString()
	{	//message_tostring[()],1
		MessageFormat ret = new MessageFormat();
		ret.WriteLine("{");
		ret.Indent();
		ret.WriteLine("LastDailyTime : " + LastDailyTime.ToString() + ",");
		ret.WriteLine("Daily : " + Daily.ToString() + ",");
		ret.WriteLine("Total : " + Total.ToString() + ",");
		ret.WriteLine("Weekly : " + Weekly.ToString());
		ret.Outdent();
		return ret.ToString();
	}
}
}
