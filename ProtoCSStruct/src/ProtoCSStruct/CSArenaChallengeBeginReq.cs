/*
 * Carries an arena challenge start request, made of seven scalar fields and one repeated lineup
 * field, and serializes it in protobuf wire format. The repeated Lineups field is handled by its
 * own struct. This code only checks GetCount and hands that struct the tag 18 for sizing, writing
 * and reading, while scalars are sized and written inline. CalculateSize, WriteTo and ReadFrom all
 * use the same field order and tags, so a change to one field's tag or condition must be made in
 * all three.
 */
using System;

namespace ProtoCSStruct
{
    public struct CSArenaChallengeBeginReq : IStructMessage<CSArenaChallengeBeginReq>, IStructMessage
    {
        /// <summary>
        /// Constant returned by StructSizeof; it is not derived from the fields at run time.
        /// </summary>
        public const int SizeOf = 544;
        public int AttackHeroNum; // 0x1                序号:0
        /// <summary>
        /// Field 2 uses wire type 2 (length-delimited), which gives tag 2 &lt;&lt; 3 | 2 = 18
        /// rather than 16. That is why the tag passed to its helpers breaks the multiple-of-8
        /// pattern of the other fields.
        /// </summary>
        public RepeatedDBArenaLineupInfo_4 Lineups; // 0x2                序号:1
        public Int64 Uid; // 0x3                序号:2
        public Int64 RankId; // 0x4                序号:3
        public Int64 SelfRank; // 0x5                序号:4
        public ArenaDetailInfoType Type; // 0x6                序号:5
        public UInt64 RecordBattleId; // 0x7                序号:6
        public ArenaType ArenaType; // 0x8                序号:7

        public int StructSizeof()
        {
            return SizeOf;
        }

        public string GetName()
        {
            return "CSArenaChallengeBeginReq";
        }

        /// <summary>
        /// An empty Lineups adds nothing; otherwise the repeated struct computes its own byte count
        /// for tag 18. Example: AttackHeroNum = 5 and Uid = 1, with everything else zero, gives (1
        /// + 1) + (1 + 1) = 4.
        /// </summary>
        public int CalculateSize()
        {
            int size = 0;
            if (AttackHeroNum != 0) {
                size += 1 + WireFormat.ComputeInt32Size(AttackHeroNum);
            }
            if (Lineups.GetCount() > 0) {
                size += Lineups.CalculateSize(18);
            }
            if (Uid != 0) {
                size += 1 + WireFormat.ComputeInt64Size(Uid);
            }
            if (RankId != 0) {
                size += 1 + WireFormat.ComputeInt64Size(RankId);
            }
            if (SelfRank != 0) {
                size += 1 + WireFormat.ComputeInt64Size(SelfRank);
            }
            if ((int)Type != 0) {
                size += 1 + WireFormat.ComputeEnumSize((int)Type);
            }
            // RecordBattleId is an unsigned varint, so its size depends only on magnitude: one
            // byte up to 127, two bytes up to 16383.
            if (RecordBattleId != 0) {
                size += 1 + WireFormat.ComputeUInt64Size(RecordBattleId);
            }
            if ((int)ArenaType != 0) {
                size += 1 + WireFormat.ComputeEnumSize((int)ArenaType);
            }
            return size;
        }

        /// <summary>
        /// Lineups.Clear runs without the count test used in the other methods. Scalars end at
        /// zero, and both enums end at None.
        /// </summary>
        public void Clear()
        {
            if (AttackHeroNum != 0) {
                AttackHeroNum = 0;
            }
            Lineups.Clear();
            if (Uid != 0) {
                Uid = 0;
            }
            if (RankId != 0) {
                RankId = 0;
            }
            if (SelfRank != 0) {
                SelfRank = 0;
            }
            if ((int)Type != 0) {
                Type = ArenaDetailInfoType.None;
            }
            if (RecordBattleId != 0) {
                RecordBattleId = 0;
            }
            if ((int)ArenaType != 0) {
                ArenaType = ArenaType.None;
            }
        }

        /// <summary>
        /// Lineups goes through its own CopyFrom by ref instead of plain assignment, so the
        /// repeated struct decides how its contents are copied.
        /// </summary>
        public void CopyFrom(ref CSArenaChallengeBeginReq other)
        {
            AttackHeroNum = other.AttackHeroNum;
            Lineups.CopyFrom(ref other.Lineups);
            Uid = other.Uid;
            RankId = other.RankId;
            SelfRank = other.SelfRank;
            Type = other.Type;
            RecordBattleId = other.RecordBattleId;
            ArenaType = other.ArenaType;
        }

        /// <summary>
        /// Writes fields 1 through 8 in ascending order. Varint fields use tags equal to field
        /// number × 8 (8, 24, 32 … 64), and Lineups is written by its own WriteTo with tag 18.
        /// </summary>
        public void WriteTo(CodedOutputStream output)
        {
            if (AttackHeroNum != 0) {
                output.WriteTag(8);
                output.WriteInt32(AttackHeroNum);
            }
            if (Lineups.GetCount() > 0) {
                Lineups.WriteTo(output, 18);
            }
            if (Uid != 0) {
                output.WriteTag(24);
                output.WriteInt64(Uid);
            }
            if (RankId != 0) {
                output.WriteTag(32);
                output.WriteInt64(RankId);
            }
            if (SelfRank != 0) {
                output.WriteTag(40);
                output.WriteInt64(SelfRank);
            }
            if ((int)Type != 0) {
                output.WriteTag(48);
                output.WriteEnum((int)Type);
            }
            if (RecordBattleId != 0) {
                output.WriteTag(56);
                output.WriteUInt64(RecordBattleId);
            }
            if ((int)ArenaType != 0) {
                output.WriteTag(64);
                output.WriteEnum((int)ArenaType);
            }
        }

        /// <summary>
        /// Each tag 18 passes the stream to Lineups.ReadFrom with that same tag. Tags 8 to 64 set
        /// scalars, and a later occurrence replaces an earlier one. Fields not present keep their
        /// prior values, so a struct that is being reused should be cleared first.
        /// </summary>
        public void ReadFrom(CodedInputStream input)
        {
            uint tag;
            while ((tag = input.ReadTag()) != 0) {
                switch (tag) {
                case 8: {
                    AttackHeroNum = input.ReadInt32();
                    break;
                }
                case 18: {
                    Lineups.ReadFrom(input, 18);
                    break;
                }
                case 24: {
                    Uid = input.ReadInt64();
                    break;
                }
                case 32: {
                    RankId = input.ReadInt64();
                    break;
                }
                case 40: {
                    SelfRank = input.ReadInt64();
                    break;
                }
                case 48: {
                    Type = (ArenaDetailInfoType)input.ReadEnum();
                    break;
                }
                case 56: {
                    RecordBattleId = input.ReadUInt64();
                    break;
                }
                case 64: {
                    ArenaType = (ArenaType)input.ReadEnum();
                    break;
                }
                default: {
                    // Any other tag, including a field number above 8, is skipped rather than
                    // treated as an error.
                    input.SkipLastField();
                    break;
                }
                }
            }
        }

        /// <summary>
        /// Lineups is embedded through its own ToString. The closing brace goes on the ArenaType
        /// line, and both enums show name and number.
        /// </summary>
        public override string ToString()
        {
            MessageFormat sb = new MessageFormat();
            sb.WriteLine("{");
            sb.Indent();
            sb.WriteLine("AttackHeroNum : " + AttackHeroNum.ToString() + ",");
            sb.WriteLine("Lineups : " + Lineups.ToString() + ",");
            sb.WriteLine("Uid : " + Uid.ToString() + ",");
            sb.WriteLine("RankId : " + RankId.ToString() + ",");
            sb.WriteLine("SelfRank : " + SelfRank.ToString() + ",");
            sb.WriteLine("Type : " + Type.ToString() + "(" + ((int)Type).ToString() + "),");
            sb.WriteLine("RecordBattleId : " + RecordBattleId.ToString() + ",");
            sb.WriteLine("ArenaType : " + ArenaType.ToString() + "(" + ((int)ArenaType).ToString() + ") }");
            sb.Outdent();
            return sb.ToString();
        }

        /// <summary>
        /// One parser instance is shared per message type.
        /// </summary>
        public static StructMessageParser<CSArenaChallengeBeginReq> Parser = new StructMessageParser<CSArenaChallengeBeginReq>();
    }
}
