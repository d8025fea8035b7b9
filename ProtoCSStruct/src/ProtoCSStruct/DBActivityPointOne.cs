/*
 * Stores the point state of one activity as ten numeric fields mapped to protobuf varint fields
 * 1–4, 6, 7 and 9–12. Field numbers 5 and 8 are not used, so tags 40 and 64 are skipped on read.
 * CalculateSize, WriteTo and ReadFrom apply the same zero-omission rule and the same tag table, so
 * the three must change together. CurrPoint is the only 64-bit field, and ItemStatus and
 * PointStatus are the only unsigned ones. That decides which Compute, Write and Read variant each
 * field uses.
 */
using Welritra;

namespace ProtoCSStruct
{
    public struct DBActivityPointOne : IStructMessage<DBActivityPointOne>, IStructMessage
    {

        /// <summary>
        /// Fixed constant returned by StructSizeof, not recomputed from the fields.
        /// </summary>
        public const int SizeOf = 48;
        public int Id;
        /// <summary>
        /// This StartTime is a 32-bit int encoded with the Int32 routines, unlike the long
        /// StartTime in BaseActivityOne.
        /// </summary>
        public int StartTime;
        public int EndTime;
        /// <summary>
        /// The only 64-bit field. It is sized with ComputeInt64Size, written with WriteInt64 and
        /// read with ReadInt64 under tag 32.
        /// </summary>
        public long CurrPoint;
        /// <summary>
        /// Unsigned, so it uses the UInt32 variants throughout. Its tag is 48 (field 6).
        /// </summary>
        public uint ItemStatus;
        public uint PointStatus;
        public int DailyTaskPoint;
        public int LastResetDailyPointTime;
        public int RankId;
        public int HideRankTime;


        public int StructSizeof()
        {
            return SizeOf;
        }


        public string GetName()
        {
            return "DBActivityPointOne";
        }


        /// <summary>
        /// Each non-zero field adds one tag byte plus its encoded value. The largest tag, 96, is
        /// still below 128, so every tag fits in one byte. Example: Id = 2 and CurrPoint = 100 give
        /// (1 + 1) + (1 + 1) = 4 bytes.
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
            if (CurrPoint != 0L)
            {
                size += 1 + WireFormat.ComputeInt64Size(CurrPoint);
            }
            if (ItemStatus != 0u)
            {
                size += 1 + WireFormat.ComputeUInt32Size(ItemStatus);
            }
            if (PointStatus != 0u)
            {
                size += 1 + WireFormat.ComputeUInt32Size(PointStatus);
            }
            if (DailyTaskPoint != 0)
            {
                size += 1 + WireFormat.ComputeInt32Size(DailyTaskPoint);
            }
            if (LastResetDailyPointTime != 0)
            {
                size += 1 + WireFormat.ComputeInt32Size(LastResetDailyPointTime);
            }
            if (RankId != 0)
            {
                size += 1 + WireFormat.ComputeInt32Size(RankId);
            }
            if (HideRankTime != 0)
            {
                size += 1 + WireFormat.ComputeInt32Size(HideRankTime);
            }
            return size;
        }


        /// <summary>
        /// Leaves all ten fields at zero, after which CalculateSize returns 0.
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
            if (CurrPoint != 0L)
            {
                CurrPoint = 0L;
            }
            if (ItemStatus != 0u)
            {
                ItemStatus = 0u;
            }
            if (PointStatus != 0u)
            {
                PointStatus = 0u;
            }
            if (DailyTaskPoint != 0)
            {
                DailyTaskPoint = 0;
            }
            if (LastResetDailyPointTime != 0)
            {
                LastResetDailyPointTime = 0;
            }
            if (RankId != 0)
            {
                RankId = 0;
            }
            if (HideRankTime != 0)
            {
                HideRankTime = 0;
            }
        }


        /// <summary>
        /// A plain field-by-field copy. All ten fields are value types, so the result shares no
        /// state with other.
        /// </summary>
        public void CopyFrom(ref DBActivityPointOne other)
        {
            Id = other.Id;
            StartTime = other.StartTime;
            EndTime = other.EndTime;
            CurrPoint = other.CurrPoint;
            ItemStatus = other.ItemStatus;
            PointStatus = other.PointStatus;
            DailyTaskPoint = other.DailyTaskPoint;
            LastResetDailyPointTime = other.LastResetDailyPointTime;
            RankId = other.RankId;
            HideRankTime = other.HideRankTime;
        }


        /// <summary>
        /// Emits tags in ascending order: 8, 16, 24, 32, 48, 56, 72, 80, 88, 96. Each tag is the
        /// field number × 8 with wire type 0. For example, DailyTaskPoint is field 9, so its tag is
        /// 9 × 8 = 72.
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
            if (CurrPoint != 0L)
            {
                output.WriteTag(32u);
                output.WriteInt64(CurrPoint);
            }
            if (ItemStatus != 0u)
            {
                output.WriteTag(48u);
                output.WriteUInt32(ItemStatus);
            }
            if (PointStatus != 0u)
            {
                output.WriteTag(56u);
                output.WriteUInt32(PointStatus);
            }
            if (DailyTaskPoint != 0)
            {
                output.WriteTag(72u);
                output.WriteInt32(DailyTaskPoint);
            }
            if (LastResetDailyPointTime != 0)
            {
                output.WriteTag(80u);
                output.WriteInt32(LastResetDailyPointTime);
            }
            if (RankId != 0)
            {
                output.WriteTag(88u);
                output.WriteInt32(RankId);
            }
            if (HideRankTime != 0)
            {
                output.WriteTag(96u);
                output.WriteInt32(HideRankTime);
            }
        }


        /// <summary>
        /// Dispatches with a nested range split: tags up to 48 first, then 56 and 72, then 80, 88
        /// and 96. Any tag that reaches a SkipLastField branch is discarded, and fields whose tags
        /// never appear keep their current values.
        /// </summary>
        public void ReadFrom(CodedInputStream input)
        {
            uint tag;
            while ((tag = input.ReadTag()) != 0u)
            {
                // Handles tags 1 to 48. Tags of 49 and above fall through to the later branches.
                if (tag <= 48u)
                {
                    // Covers fields 1–3 (tags 8, 16, 24). Any other tag at or below 24 is skipped.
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
                        if (tag != 48u)
                        {
                            // Reached for tags 25–47 other than 32, which includes tag 40 for the
                            // unused field 5.
                            input.SkipLastField();
                        }
                        else
                        {
                            ItemStatus = input.ReadUInt32();
                        }
                    }
                    else
                    {
                        CurrPoint = input.ReadInt64();
                    }
                }
                else if (tag <= 72u)
                {
                    if (tag != 56u)
                    {
                        if (tag != 72u)
                        {
                            // Reached for tags 49–71 other than 56, including 64 for the unused
                            // field 8.
                            input.SkipLastField();
                        }
                        else
                        {
                            DailyTaskPoint = input.ReadInt32();
                        }
                    }
                    else
                    {
                        PointStatus = input.ReadUInt32();
                    }
                }
                else if (tag != 80u)
                {
                    if (tag != 88u)
                    {
                        if (tag != 96u)
                        {
                            // Tags above 72 other than 80, 88 and 96 end up here.
                            input.SkipLastField();
                        }
                        else
                        {
                            HideRankTime = input.ReadInt32();
                        }
                    }
                    else
                    {
                        RankId = input.ReadInt32();
                    }
                }
                else
                {
                    LastResetDailyPointTime = input.ReadInt32();
                }
            }
        }


        /// <summary>
        /// One "Name : value" line per field in declaration order, the last closing with " }".
        /// </summary>
        public override string ToString()
        {
            MessageFormat messageFormat = new MessageFormat();
            messageFormat.WriteLine("{");
            messageFormat.Indent();
            messageFormat.WriteLine("Id : " + Id.ToString() + ",");
            messageFormat.WriteLine("StartTime : " + StartTime.ToString() + ",");
            messageFormat.WriteLine("EndTime : " + EndTime.ToString() + ",");
            messageFormat.WriteLine("CurrPoint : " + CurrPoint.ToString() + ",");
            messageFormat.WriteLine("ItemStatus : " + ItemStatus.ToString() + ",");
            messageFormat.WriteLine("PointStatus : " + PointStatus.ToString() + ",");
            messageFormat.WriteLine("DailyTaskPoint : " + DailyTaskPoint.ToString() + ",");
            messageFormat.WriteLine("LastResetDailyPointTime : " + LastResetDailyPointTime.ToString() + ",");
            messageFormat.WriteLine("RankId : " + RankId.ToString() + ",");
            messageFormat.WriteLine("HideRankTime : " + HideRankTime.ToString() + " }");
            messageFormat.Outdent();
            return messageFormat.ToString();
        }


        /// <summary>
        /// Shared parser instance for this message type.
        /// </summary>
        public static StructMessageParser<DBActivityPointOne> Parser = new StructMessageParser<DBActivityPointOne>();
    }
}
