/*
 * Holds an arena record made of eight scalar fields and two repeated fields, DefenceLineups and
 * Records, and moves it to and from protobuf wire format. Scalars are sized and written inline
 * with one-byte tags. The repeated fields hand their sizing, writing, reading, copying and
 * clearing to their own structs, which are called with tags 42 and 50. Every method visits the
 * fields in order 1 to 10 under the same non-zero or non-empty checks, so CalculateSize matches
 * what WriteTo emits.
 */
using System;

namespace ProtoCSStruct
{
    public struct SimpleArenaData : IStructMessage<SimpleArenaData>, IStructMessage
    {
        /// <summary>
        /// Constant returned by StructSizeof; it is not computed from the fields.
        /// </summary>
        public const int SizeOf = 76072;
        public ArenaType Type; // 0x1                序号:0
        public Int64 CurrRank; // 0x2                序号:1
        public int Integral; // 0x3                序号:2
        public int TodayChallengeCount; // 0x4                序号:3
        /// <summary>
        /// Field 5, length-delimited: 5 &lt;&lt; 3 | 2 = 42.
        /// </summary>
        public RepeatedDBArenaLineupInfo_4 DefenceLineups; // 0x5                序号:4
        /// <summary>
        /// Field 6, length-delimited: 6 &lt;&lt; 3 | 2 = 50.
        /// </summary>
        public RepeatedRecordBaseInfo_32 Records; // 0x6                序号:5
        public int StarCoinBox; // 0x7                序号:6
        public Int64 LastTakeStarCoinTime; // 0x8                序号:7
        /// <summary>
        /// Only zero versus non-zero decides whether this field is written; any non-zero value goes
        /// on the wire unchanged as an int32 varint.
        /// </summary>
        public int IsPeakRegister; // 0x9                序号:8
        public Int64 CurBenginTime; // 0xa                序号:9

        public int StructSizeof()
        {
            return SizeOf;
        }

        public string GetName()
        {
            return "SimpleArenaData";
        }

        /// <summary>
        /// Example: Type of value 1, CurrRank = 1000 and Integral = 20, with the rest zero or
        /// empty. Type adds 1 + 1, 1000 adds 1 + 2 because it needs two 7-bit groups, and 20 adds 1
        /// + 1, for a total of 7. Each non-empty repeated field adds whatever its own CalculateSize
        /// returns for its tag.
        /// </summary>
        public int CalculateSize()
        {
            int size = 0;
            if ((int)Type != 0) {
                size += 1 + WireFormat.ComputeEnumSize((int)Type);
            }
            if (CurrRank != 0) {
                size += 1 + WireFormat.ComputeInt64Size(CurrRank);
            }
            if (Integral != 0) {
                size += 1 + WireFormat.ComputeInt32Size(Integral);
            }
            if (TodayChallengeCount != 0) {
                size += 1 + WireFormat.ComputeInt32Size(TodayChallengeCount);
            }
            if (DefenceLineups.GetCount() > 0) {
                size += DefenceLineups.CalculateSize(42);
            }
            if (Records.GetCount() > 0) {
                size += Records.CalculateSize(50);
            }
            if (StarCoinBox != 0) {
                size += 1 + WireFormat.ComputeInt32Size(StarCoinBox);
            }
            if (LastTakeStarCoinTime != 0) {
                size += 1 + WireFormat.ComputeInt64Size(LastTakeStarCoinTime);
            }
            if (IsPeakRegister != 0) {
                size += 1 + WireFormat.ComputeInt32Size(IsPeakRegister);
            }
            if (CurBenginTime != 0) {
                size += 1 + WireFormat.ComputeInt64Size(CurBenginTime);
            }
            return size;
        }

        /// <summary>
        /// Both repeated fields are cleared unconditionally. The guards on scalars only skip
        /// writing defaults, so every scalar ends at zero and Type ends at None.
        /// </summary>
        public void Clear()
        {
            if ((int)Type != 0) {
                Type = ArenaType.None;
            }
            if (CurrRank != 0) {
                CurrRank = 0;
            }
            if (Integral != 0) {
                Integral = 0;
            }
            if (TodayChallengeCount != 0) {
                TodayChallengeCount = 0;
            }
            DefenceLineups.Clear();
            Records.Clear();
            if (StarCoinBox != 0) {
                StarCoinBox = 0;
            }
            if (LastTakeStarCoinTime != 0) {
                LastTakeStarCoinTime = 0;
            }
            if (IsPeakRegister != 0) {
                IsPeakRegister = 0;
            }
            if (CurBenginTime != 0) {
                CurBenginTime = 0;
            }
        }

        /// <summary>
        /// Both the source struct and its two repeated members are passed by ref, so none of them
        /// is copied as a whole value for the call.
        /// </summary>
        public void CopyFrom(ref SimpleArenaData other)
        {
            Type = other.Type;
            CurrRank = other.CurrRank;
            Integral = other.Integral;
            TodayChallengeCount = other.TodayChallengeCount;
            DefenceLineups.CopyFrom(ref other.DefenceLineups);
            Records.CopyFrom(ref other.Records);
            StarCoinBox = other.StarCoinBox;
            LastTakeStarCoinTime = other.LastTakeStarCoinTime;
            IsPeakRegister = other.IsPeakRegister;
            CurBenginTime = other.CurBenginTime;
        }

        /// <summary>
        /// Emits fields in ascending number. Varint tags are field number × 8, from 8 for Type to
        /// 80 for CurBenginTime, and the repeated fields receive 42 and 50 through their WriteTo.
        /// </summary>
        public void WriteTo(CodedOutputStream output)
        {
            if ((int)Type != 0) {
                output.WriteTag(8);
                output.WriteEnum((int)Type);
            }
            if (CurrRank != 0) {
                output.WriteTag(16);
                output.WriteInt64(CurrRank);
            }
            if (Integral != 0) {
                output.WriteTag(24);
                output.WriteInt32(Integral);
            }
            if (TodayChallengeCount != 0) {
                output.WriteTag(32);
                output.WriteInt32(TodayChallengeCount);
            }
            if (DefenceLineups.GetCount() > 0) {
                DefenceLineups.WriteTo(output, 42);
            }
            if (Records.GetCount() > 0) {
                Records.WriteTo(output, 50);
            }
            if (StarCoinBox != 0) {
                output.WriteTag(56);
                output.WriteInt32(StarCoinBox);
            }
            if (LastTakeStarCoinTime != 0) {
                output.WriteTag(64);
                output.WriteInt64(LastTakeStarCoinTime);
            }
            if (IsPeakRegister != 0) {
                output.WriteTag(72);
                output.WriteInt32(IsPeakRegister);
            }
            if (CurBenginTime != 0) {
                output.WriteTag(80);
                output.WriteInt64(CurBenginTime);
            }
        }

        /// <summary>
        /// Loops until ReadTag yields 0. A scalar seen twice keeps the last value, and fields
        /// missing from the input keep their previous contents. Tags 42 and 50 pass control to the
        /// repeated structs with the matching tag.
        /// </summary>
        public void ReadFrom(CodedInputStream input)
        {
            uint tag;
            while ((tag = input.ReadTag()) != 0) {
                switch (tag) {
                case 8: {
                    Type = (ArenaType)input.ReadEnum();
                    break;
                }
                case 16: {
                    CurrRank = input.ReadInt64();
                    break;
                }
                case 24: {
                    Integral = input.ReadInt32();
                    break;
                }
                case 32: {
                    TodayChallengeCount = input.ReadInt32();
                    break;
                }
                case 42: {
                    DefenceLineups.ReadFrom(input, 42);
                    break;
                }
                case 50: {
                    Records.ReadFrom(input, 50);
                    break;
                }
                case 56: {
                    StarCoinBox = input.ReadInt32();
                    break;
                }
                case 64: {
                    LastTakeStarCoinTime = input.ReadInt64();
                    break;
                }
                case 72: {
                    IsPeakRegister = input.ReadInt32();
                    break;
                }
                case 80: {
                    CurBenginTime = input.ReadInt64();
                    break;
                }
                default: {
                    // Unknown tags, and known fields sent with another wire type, land here and
                    // are skipped. For example, field 3 sent length-delimited arrives as tag 26.
                    input.SkipLastField();
                    break;
                }
                }
            }
        }

        /// <summary>
        /// Repeated fields print through their own ToString, and Type shows its name followed by
        /// its numeric value.
        /// </summary>
        public override string ToString()
        {
            MessageFormat sb = new MessageFormat();
            sb.WriteLine("{");
            sb.Indent();
            sb.WriteLine("Type : " + Type.ToString() + "(" + ((int)Type).ToString() + "),");
            sb.WriteLine("CurrRank : " + CurrRank.ToString() + ",");
            sb.WriteLine("Integral : " + Integral.ToString() + ",");
            sb.WriteLine("TodayChallengeCount : " + TodayChallengeCount.ToString() + ",");
            sb.WriteLine("DefenceLineups : " + DefenceLineups.ToString() + ",");
            sb.WriteLine("Records : " + Records.ToString() + ",");
            sb.WriteLine("StarCoinBox : " + StarCoinBox.ToString() + ",");
            sb.WriteLine("LastTakeStarCoinTime : " + LastTakeStarCoinTime.ToString() + ",");
            sb.WriteLine("IsPeakRegister : " + IsPeakRegister.ToString() + ",");
            sb.WriteLine("CurBenginTime : " + CurBenginTime.ToString() + " }");
            sb.Outdent();
            return sb.ToString();
        }

        /// <summary>
        /// One parser instance is shared per message type and can be reached without an instance of
        /// the struct.
        /// </summary>
        public static StructMessageParser<SimpleArenaData> Parser = new StructMessageParser<SimpleArenaData>();
    }
}
