/*
 * Stores one time-limited activity as six numeric fields mapped to consecutive protobuf varint
 * fields 1–6 (tags 8 to 48). CalculateSize, WriteTo and ReadFrom share that tag table and skip
 * zero values, so a zeroed entry has size 0. ItemStatus is the only unsigned field and uses the
 * UInt32 routines; the rest use Int32.
 */
using Welritra;

namespace ProtoCSStruct
{
    public struct DBTimeLimitActivityOne : IStructMessage<DBTimeLimitActivityOne>, IStructMessage
    {

        /// <summary>
        /// Equals six 4-byte fields (6 × 4 = 24). StructSizeof returns it as it is.
        /// </summary>
        public const int SizeOf = 24;
        public int Id;
        public int StartTime;
        public int EndTime;
        public uint ItemStatus;
        public int LastGetDailyGiftTime;
        public int MaxPassedMainlandId;


        public int StructSizeof()
        {
            return SizeOf;
        }


        public string GetName()
        {
            return "DBTimeLimitActivityOne";
        }


        /// <summary>
        /// Example: Id = 10 and ItemStatus = 3, with all other fields zero, give (1 + 1) + (1 + 1)
        /// = 4 bytes. The zero fields add nothing.
        /// </summary>
        public int CalculateSize()
        {
            int size = 0;
            if (Id != 0)
            {
                size += 1 + WireFormat.ComputeInt32Size(Id);
            }
            if (StartTime != 0)
            {
                size += 1 + WireFormat.ComputeInt32Size(StartTime);
            }
            if (EndTime != 0)
            {
                size += 1 + WireFormat.ComputeInt32Size(EndTime);
            }
            if (ItemStatus != 0u)
            {
                size += 1 + WireFormat.ComputeUInt32Size(ItemStatus);
            }
            if (LastGetDailyGiftTime != 0)
            {
                size += 1 + WireFormat.ComputeInt32Size(LastGetDailyGiftTime);
            }
            if (MaxPassedMainlandId != 0)
            {
                size += 1 + WireFormat.ComputeInt32Size(MaxPassedMainlandId);
            }
            return size;
        }


        /// <summary>
        /// Sets every field to zero, after which CalculateSize returns 0 and WriteTo writes
        /// nothing.
        /// </summary>
        public void Clear()
        {
            if (Id != 0)
            {
                Id = 0;
            }
            if (StartTime != 0)
            {
                StartTime = 0;
            }
            if (EndTime != 0)
            {
                EndTime = 0;
            }
            if (ItemStatus != 0u)
            {
                ItemStatus = 0u;
            }
            if (LastGetDailyGiftTime != 0)
            {
                LastGetDailyGiftTime = 0;
            }
            if (MaxPassedMainlandId != 0)
            {
                MaxPassedMainlandId = 0;
            }
        }


        /// <summary>
        /// Copies all six value-type fields, so the result shares no state with other.
        /// </summary>
        public void CopyFrom(ref DBTimeLimitActivityOne other)
        {
            Id = other.Id;
            StartTime = other.StartTime;
            EndTime = other.EndTime;
            ItemStatus = other.ItemStatus;
            LastGetDailyGiftTime = other.LastGetDailyGiftTime;
            MaxPassedMainlandId = other.MaxPassedMainlandId;
        }


        /// <summary>
        /// Writes in ascending field order, each tag being the field number × 8. For example,
        /// MaxPassedMainlandId is field 6, so its tag is 6 × 8 = 48.
        /// </summary>
        public void WriteTo(CodedOutputStream output)
        {
            if (Id != 0)
            {
                output.WriteTag(8u);
                output.WriteInt32(Id);
            }
            if (StartTime != 0)
            {
                output.WriteTag(16u);
                output.WriteInt32(StartTime);
            }
            if (EndTime != 0)
            {
                output.WriteTag(24u);
                output.WriteInt32(EndTime);
            }
            if (ItemStatus != 0u)
            {
                output.WriteTag(32u);
                output.WriteUInt32(ItemStatus);
            }
            if (LastGetDailyGiftTime != 0)
            {
                output.WriteTag(40u);
                output.WriteInt32(LastGetDailyGiftTime);
            }
            if (MaxPassedMainlandId != 0)
            {
                output.WriteTag(48u);
                output.WriteInt32(MaxPassedMainlandId);
            }
        }


        /// <summary>
        /// Splits at 24: tags 8, 16 and 24 are matched first, then 32, 40 and 48. Other tags are
        /// skipped, and absent fields keep their current values.
        /// </summary>
        public void ReadFrom(CodedInputStream input)
        {
            uint tag;
            while ((tag = input.ReadTag()) != 0u)
            {
                if (tag <= 24u)
                {
                    if (tag != 8u)
                    {
                        if (tag != 16u)
                        {
                            if (tag == 24u)
                            {
                                EndTime = input.ReadInt32();
                            }
                            else
                            {
                                // Any tag at or below 24 other than 8, 16 and 24 lands here.
                                input.SkipLastField();
                            }
                        }
                        else
                        {
                            StartTime = input.ReadInt32();
                        }
                    }
                    else
                    {
                        Id = input.ReadInt32();
                    }
                }
                else if (tag != 32u)
                {
                    if (tag != 40u)
                    {
                        if (tag != 48u)
                        {
                            // Tags above 24 other than 32, 40 and 48 land here.
                            input.SkipLastField();
                        }
                        else
                        {
                            MaxPassedMainlandId = input.ReadInt32();
                        }
                    }
                    else
                    {
                        LastGetDailyGiftTime = input.ReadInt32();
                    }
                }
                else
                {
                    ItemStatus = input.ReadUInt32();
                }
            }
        }


        /// <summary>
        /// One "Name : value" line per field, the last closing with " }".
        /// </summary>
        public override string ToString()
        {
            MessageFormat messageFormat = new MessageFormat();
            messageFormat.WriteLine("{");
            messageFormat.Indent();
            messageFormat.WriteLine("Id : " + Id.ToString() + ",");
            messageFormat.WriteLine("StartTime : " + StartTime.ToString() + ",");
            messageFormat.WriteLine("EndTime : " + EndTime.ToString() + ",");
            messageFormat.WriteLine("ItemStatus : " + ItemStatus.ToString() + ",");
            messageFormat.WriteLine("LastGetDailyGiftTime : " + LastGetDailyGiftTime.ToString() + ",");
            messageFormat.WriteLine("MaxPassedMainlandId : " + MaxPassedMainlandId.ToString() + " }");
            messageFormat.Outdent();
            return messageFormat.ToString();
        }


        public static StructMessageParser<DBTimeLimitActivityOne> Parser = new StructMessageParser<DBTimeLimitActivityOne>();
    }
}
