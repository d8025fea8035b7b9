/*
 * Serializes a request carrying two 64-bit ids, an ArenaType, a count, three ArenaBattleInfo
 * records and two trailing numbers. Scalar fields use varint tags, and the enum is written as its
 * int value. Each battle is a length-delimited nested message whose prefix comes from
 * ArenaBattleInfo.CalculateSize. CalculateSize and WriteTo share one field order and omission
 * rule, and ReadFrom reverses WriteTo tag by tag.
 */
namespace ProtoCSStruct {
    public struct CSArenaChallengeEndReq : IStructMessage<CSArenaChallengeEndReq>, IStructMessage {
        /// <summary>
        /// Fixed value returned by StructSizeof, separate from the encoded size.
        /// </summary>
        public const int SizeOf = 89200;
        public long DefenceUid;
        public long RankId;
        /// <summary>
        /// ArenaType.None is treated as the default: it is skipped by CalculateSize and WriteTo and
        /// is what Clear sets.
        /// </summary>
        public ArenaType ArenaType;
        /// <summary>
        /// Nothing in this struct ties BattleCount to how many of Battle, Battle2 and Battle3 are
        /// non-empty; each is sized and written on its own.
        /// </summary>
        public int BattleCount;
        public ArenaBattleInfo Battle;
        public ArenaBattleInfo Battle2;
        public ArenaBattleInfo Battle3;
        public int PlatformType;
        public long AppVersion;
        public int StructSizeof() {
            return CSArenaChallengeEndReq.SizeOf;
        }
        public string GetName() {
            return "CSArenaChallengeEndReq";
        }
        /// <summary>
        /// Adds a 1-byte tag plus the varint or nested size for each non-default field. An
        /// ArenaBattleInfo of 1000 bytes adds 1 + 2 + 1000 = 1003, and an empty battle adds
        /// nothing.
        /// </summary>
        public int CalculateSize() {
            int size = 0;
            if (this.DefenceUid != 0L) {
                size += 1 + WireFormat.ComputeInt64Size(this.DefenceUid);
            }
            if (this.RankId != 0L) {
                size += 1 + WireFormat.ComputeInt64Size(this.RankId);
            }
            // The enum is sized by its int value, so any value cast into the field is counted,
            // including numbers that have no named member.
            if (this.ArenaType != ArenaType.None) {
                size += 1 + WireFormat.ComputeEnumSize((int)this.ArenaType);
            }
            if (this.BattleCount != 0) {
                size += 1 + WireFormat.ComputeInt32Size(this.BattleCount);
            }
            if (this.Battle.CalculateSize() != 0) {
                int battleSize = this.Battle.CalculateSize();
                size += 1 + battleSize + WireFormat.ComputeLengthSize(battleSize);
            }
            if (this.Battle2.CalculateSize() != 0) {
                int battle2Size = this.Battle2.CalculateSize();
                size += 1 + battle2Size + WireFormat.ComputeLengthSize(battle2Size);
            }
            if (this.Battle3.CalculateSize() != 0) {
                int battle3Size = this.Battle3.CalculateSize();
                size += 1 + battle3Size + WireFormat.ComputeLengthSize(battle3Size);
            }
            if (this.PlatformType != 0) {
                size += 1 + WireFormat.ComputeInt32Size(this.PlatformType);
            }
            if (this.AppVersion != 0L) {
                size += 1 + WireFormat.ComputeInt64Size(this.AppVersion);
            }

            return size;
        }
        /// <summary>
        /// Resets the scalars to zero, ArenaType to None, and clears the three battles through
        /// ArenaBattleInfo.Clear.
        /// </summary>
        public void Clear() {
            if (this.DefenceUid != 0L) {
                this.DefenceUid = 0L;
            }
            if (this.RankId != 0L) {
                this.RankId = 0L;
            }
            if (this.ArenaType != ArenaType.None) {
                this.ArenaType = ArenaType.None;
            }
            if (this.BattleCount != 0) {
                this.BattleCount = 0;
            }
            this.Battle.Clear();
            this.Battle2.Clear();
            this.Battle3.Clear();
            if (this.PlatformType != 0) {
                this.PlatformType = 0;
            }
            if (this.AppVersion != 0L) {
                this.AppVersion = 0L;
            }

        }
        /// <summary>
        /// Plain assignment for the scalars and ref-passing CopyFrom for each battle, so the large
        /// nested structs are copied by their own method.
        /// </summary>
        public void CopyFrom(ref CSArenaChallengeEndReq other) {
            this.DefenceUid = other.DefenceUid;
            this.RankId = other.RankId;
            this.ArenaType = other.ArenaType;
            this.BattleCount = other.BattleCount;
            this.Battle.CopyFrom(ref other.Battle);
            this.Battle2.CopyFrom(ref other.Battle2);
            this.Battle3.CopyFrom(ref other.Battle3);
            this.PlatformType = other.PlatformType;
            this.AppVersion = other.AppVersion;

        }
        /// <summary>
        /// Tags 8, 16, 24 and 32 are varint fields 1 to 4; tags 42, 50 and 58 are length-delimited
        /// fields 5 to 7; tags 64 and 72 are varint fields 8 and 9. Each battle's prefix comes from
        /// the same ArenaBattleInfo.CalculateSize that must match its WriteTo output.
        /// </summary>
        public void WriteTo(CodedOutputStream output) {
            if (this.DefenceUid != 0L) {
                output.WriteTag(8u);
                output.WriteInt64(this.DefenceUid);
            }
            if (this.RankId != 0L) {
                output.WriteTag(16u);
                output.WriteInt64(this.RankId);
            }
            if (this.ArenaType != ArenaType.None) {
                output.WriteTag(24u);
                output.WriteEnum((int)this.ArenaType);
            }
            if (this.BattleCount != 0) {
                output.WriteTag(32u);
                output.WriteInt32(this.BattleCount);
            }
            if (this.Battle.CalculateSize() != 0) {
                output.WriteTag(42u);
                int battleSize = this.Battle.CalculateSize();
                output.WriteLength(battleSize);
                this.Battle.WriteTo(output);
            }
            if (this.Battle2.CalculateSize() != 0) {
                output.WriteTag(50u);
                int battle2Size = this.Battle2.CalculateSize();
                output.WriteLength(battle2Size);
                this.Battle2.WriteTo(output);
            }
            if (this.Battle3.CalculateSize() != 0) {
                output.WriteTag(58u);
                int battle3Size = this.Battle3.CalculateSize();
                output.WriteLength(battle3Size);
                this.Battle3.WriteTo(output);
            }
            if (this.PlatformType != 0) {
                output.WriteTag(64u);
                output.WriteInt32(this.PlatformType);
            }
            if (this.AppVersion != 0L) {
                output.WriteTag(72u);
                output.WriteInt64(this.AppVersion);
            }


        }
        /// <summary>
        /// Reads into the existing values without clearing first. The int from ReadEnum is cast to
        /// ArenaType with no range check, so unnamed numbers are kept as they are.
        /// </summary>
        public void ReadFrom(CodedInputStream input) {
            uint tag;
            while ((tag = input.ReadTag()) != 0u) {
                switch (tag) {
                    case 8u:
                        this.DefenceUid = input.ReadInt64();
                        break;
                    case 16u:
                        this.RankId = input.ReadInt64();
                        break;
                    case 24u:
                        this.ArenaType = (ArenaType)input.ReadEnum();
                        break;
                    case 32u:
                        this.BattleCount = input.ReadInt32();
                        break;
                    case 42u: {
                        // Bounds the battle body with PushLimit. The nested parse must end exactly
                        // at the limit or a truncation error is thrown, and PopLimit then restores
                        // the outer bound for the remaining fields.
                        int length = input.ReadLength();
                        int oldLimit = input.PushLimit(length);
                        this.Battle.ReadFrom(input);
                        input.CheckReadEndOfStreamTag();
                        if (!input.ReachedLimit) {
                            throw InvalidProtocolBufferException.TruncatedMessage();
                        }
                        input.PopLimit(oldLimit);
                        break;
                    }
                    case 50u: {
                        int length = input.ReadLength();
                        int oldLimit = input.PushLimit(length);
                        this.Battle2.ReadFrom(input);
                        input.CheckReadEndOfStreamTag();
                        if (!input.ReachedLimit) {
                            throw InvalidProtocolBufferException.TruncatedMessage();
                        }
                        input.PopLimit(oldLimit);
                        break;
                    }
                    case 58u: {
                        int length = input.ReadLength();
                        int oldLimit = input.PushLimit(length);
                        this.Battle3.ReadFrom(input);
                        input.CheckReadEndOfStreamTag();
                        if (!input.ReachedLimit) {
                            throw InvalidProtocolBufferException.TruncatedMessage();
                        }
                        input.PopLimit(oldLimit);
                        break;
                    }
                    case 64u:
                        this.PlatformType = input.ReadInt32();
                        break;
                    case 72u:
                        this.AppVersion = input.ReadInt64();
                        break;
                    // Unknown tags are skipped by wire type instead of failing the parse.
                    default:
                        input.SkipLastField();
                        break;
                }
            }
        }
        /// <summary>
        /// One field per line; ArenaType is shown as its name followed by its int in parentheses,
        /// and the last line closes with " }".
        /// </summary>
        public override string ToString() {
            MessageFormat msgFormat = new MessageFormat();
            msgFormat.WriteLine("{");
            msgFormat.Indent();
            msgFormat.WriteLine("DefenceUid : " + this.DefenceUid.ToString() + ",");
            msgFormat.WriteLine("RankId : " + this.RankId.ToString() + ",");
            msgFormat.WriteLine("ArenaType : " + this.ArenaType.ToString() + "(" + ((int)this.ArenaType).ToString() + "),");
            msgFormat.WriteLine("BattleCount : " + this.BattleCount.ToString() + ",");
            msgFormat.WriteLine("Battle : " + this.Battle.ToString());
            msgFormat.WriteLine("Battle2 : " + this.Battle2.ToString());
            msgFormat.WriteLine("Battle3 : " + this.Battle3.ToString());
            msgFormat.WriteLine("PlatformType : " + this.PlatformType.ToString() + ",");
            msgFormat.WriteLine("AppVersion : " + this.AppVersion.ToString() + " }");
            msgFormat.Outdent();
            return msgFormat.ToString();
        }
        /// <summary>
        /// Shared static parser instance for this struct type.
        /// </summary>
        public static StructMessageParser<CSArenaChallengeEndReq> Parser = new StructMessageParser<CSArenaChallengeEndReq>();
    }
}
