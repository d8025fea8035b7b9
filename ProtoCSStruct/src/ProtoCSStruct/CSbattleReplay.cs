/*
 * Holds a battle replay: two int64 stamps, two nested messages and a bounded repeated list of
 * inputs, all encoded in protobuf wire format. Scalars and nested messages are written only when
 * they are nonzero or encode to at least one byte, in field-number order. The repeated list is
 * handed to its own container, which receives the full tag and does its own sizing, writing and
 * reading for that tag. ReadFrom dispatches on tags until the input ends and skips tags it does
 * not know.
 */
namespace ProtoCSStruct
{
    #region GeneralMessages

    //message CSBattleReplay
    //{
    //    optional int64 RecordTime = 1;
    //    optional int64 BattleVersion = 2;
    //    optional BattleInfoAll battleInfoAll = 3;
    //    optional BattleBriefStatistics briefStats = 4;
    //    optional RepeatedCSBattleJsonInput_256 BattleInput = 5; 
    //}
    public struct CSBattleReplay : IStructMessage<CSBattleReplay>
    {
        public const int SizeOf = 37448;

        public long RecordTime;
        public long BattleVersion;
        public BattleInfoAll BattleInfoAll;
        public BattleBriefStatistics BriefStats;
        public RepeatedCSBattleJsonInput_256 BattleInput;

        public int StructSizeof() { return SizeOf; }

        public string GetName()
        {
            return "CSBattleReplay";
        }

        public int CalculateSize()
        {
            int __size = 0;
            if (RecordTime != 0)
            {
                // Each int64 costs one tag byte plus its varint. A RecordTime of 1,000,000 lies
                // between 2^14 and 2^21, so it needs 3 varint bytes and 4 bytes in all.
                __size += 1 + WireFormat.ComputeInt64Size(RecordTime);
            }

            if (BattleVersion != 0)
            {
                __size += 1 + WireFormat.ComputeInt64Size(BattleVersion);
            }

            // A nested message is included only when it encodes to at least one byte, so a cleared
            // BattleInfoAll or BriefStats is dropped from the output entirely.
            if (BattleInfoAll.CalculateSize() != 0)
            {
                int subSize = BattleInfoAll.CalculateSize();
                __size += 1 + subSize + WireFormat.ComputeLengthSize(subSize);
            }

            if (BriefStats.CalculateSize() != 0)
            {
                int subSize = BriefStats.CalculateSize();
                __size += 1 + subSize + WireFormat.ComputeLengthSize(subSize);
            }

            if (BattleInput.GetCount() != 0)
            {
                // The list receives tag 42 (field 5, length-delimited) and returns the whole total
                // for its entries; no tag or length byte is added for it here.
                __size += this.BattleInput.CalculateSize(42);
            }

            return __size;
        }

        public void Clear()
        {
            if (RecordTime != 0)
                RecordTime = 0;
            if (BattleVersion != 0)
                BattleVersion = 0;
            BattleInfoAll.Clear();
            BriefStats.Clear();
            // The list is emptied through its own Clear, so a replay reused after Clear carries no
            // inputs from before.
            BattleInput.Clear();
        }
        public void CopyFrom(ref CSBattleReplay other)
        {
            RecordTime = other.RecordTime;
            BattleVersion = other.BattleVersion;
            BattleInfoAll.CopyFrom(ref other.BattleInfoAll);
            BriefStats.CopyFrom(ref other.BriefStats);
            // Nested messages and the list copy through their own CopyFrom, taking other by ref so
            // the large struct is not copied for the call.
            BattleInput.CopyFrom(ref other.BattleInput);
        }
        public void WriteTo(CodedOutputStream output)
        {
            if (RecordTime != 0)
            {
                output.WriteTag(8);
                output.WriteInt64(RecordTime);
            }

            if (BattleVersion != 0)
            {
                output.WriteTag(16);
                output.WriteInt64(BattleVersion);
            }

            if (BattleInfoAll.CalculateSize() != 0)
            {
                // Tags 26 and 34 mark fields 3 and 4 as length-delimited. The length written must
                // match what the nested WriteTo emits, or the reader's ReachedLimit check will
                // fail.
                output.WriteTag(26);
                int size = BattleInfoAll.CalculateSize();
                output.WriteLength(size);
                BattleInfoAll.WriteTo(output);
            }

            if (BriefStats.CalculateSize() != 0)
            {
                output.WriteTag(34);
                int size = BriefStats.CalculateSize();
                output.WriteLength(size);
                BriefStats.WriteTo(output);
            }

            if (BattleInput.GetCount() != 0)
            {
                this.BattleInput.WriteTo(output, 42);
            }
        }

        public void ReadFrom(CodedInputStream input)
        {
            uint tag;
            // Fields may arrive in any order, since each tag is matched on its own. A scalar seen
            // twice keeps the later value.
            while ((tag = input.ReadTag()) != 0)
            {
                switch (tag)
                {
                    case 8:
                        {
                            RecordTime = input.ReadInt64();
                            break;
                        }
                    case 16:
                        {
                            BattleVersion = input.ReadInt64();
                            break;
                        }
                    case 26:
                        {
                            int length = input.ReadLength();
                            // The limit stops BattleInfoAll's reader at its own end. Without the
                            // PopLimit that follows, the outer loop would end there too, and the
                            // fields after it would be lost.
                            int oldLimit = input.PushLimit(length);
                            BattleInfoAll.ReadFrom(input);
                            input.CheckReadEndOfStreamTag();
                            if (!input.ReachedLimit)
                            {
                                throw InvalidProtocolBufferException.TruncatedMessage();
                            }
                            input.PopLimit(oldLimit);
                            break;
                        }
                    case 34:
                        {
                            int length = input.ReadLength();
                            int oldLimit = input.PushLimit(length);
                            BriefStats.ReadFrom(input);
                            input.CheckReadEndOfStreamTag();
                            if (!input.ReachedLimit)
                            {
                                throw InvalidProtocolBufferException.TruncatedMessage();
                            }
                            input.PopLimit(oldLimit);
                            break;
                        }
                    case 42:
                        {
                            // The container reads the entries for this tag itself, and no limit is
                            // pushed here.
                            BattleInput.ReadFrom(input, 42);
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
            MessageFormat formatWriter = new MessageFormat();
            formatWriter.WriteLine("{");
            formatWriter.Indent();
            formatWriter.WriteLine("RecordTime : " + RecordTime + ",");
            formatWriter.WriteLine("BattleVersion : " + BattleVersion + ",");
            formatWriter.WriteLine("BattleInfoAll : " + BattleInfoAll.ToString());
            formatWriter.WriteLine("BriefStats : " + BriefStats.ToString());
            // Only the last field line closes the brace.
            formatWriter.WriteLine("BattleInput : " + BattleInput.ToString() + " }");
            formatWriter.Outdent();
            return formatWriter.ToString();
        }

        public static StructMessageParser<CSBattleReplay> Parser = new StructMessageParser<CSBattleReplay>();
    }
    #endregion
}
