/*
 * Serializes one battle record to and from the protobuf wire format as a mutable struct.
 * CalculateSize and WriteTo walk the fields in the same order and use the same skip rule: zero
 * scalars and nested messages that encode to zero bytes are left out. Because of this, the count
 * from CalculateSize matches what WriteTo emits. ReadFrom loops over tags until the input returns
 * 0, sends each tag to its field and skips unknown ones. The nested BattleStats and BriefStats and
 * the repeated BattleInput handle their own sizing, writing, reading, clearing and copying.
 */
namespace ProtoCSStruct {
    public struct ArenaBattleInfo : IStructMessage<ArenaBattleInfo>, IStructMessage {
        /// <summary>
        /// Fixed value returned by StructSizeof; it is a constant and is not derived from
        /// CalculateSize, which measures the encoded form.
        /// </summary>
        public const int SizeOf = 29720;
        public ulong BattleID;
        public int RandomSeed;
        public int TotalTime;
        public BattleStatistics BattleStats;
        public RepeatedCSBattleJsonInput_256 BattleInput;
        public int BattleCheckRet;
        public int MainlandID;
        public int BattleType;
        public BattleBriefStatistics BriefStats;
        public int StructSizeof() {
            return ArenaBattleInfo.SizeOf;
        }
        public string GetName() {
            return "ArenaBattleInfo";
        }
        /// <summary>
        /// Adds a tag byte plus the payload for each non-default field; every tag here fits in one
        /// byte because the field numbers stay at 10 or below. For example, RandomSeed = 300 is a
        /// 2-byte varint and adds 1 + 2 = 3, and an all-default struct returns 0.
        /// </summary>
        public int CalculateSize() {
            int size = 0;
            if (this.BattleID != 0UL) {
                size += 1 + WireFormat.ComputeUInt64Size(this.BattleID);
            }
            if (this.RandomSeed != 0) {
                size += 1 + WireFormat.ComputeInt32Size(this.RandomSeed);
            }
            if (this.TotalTime != 0) {
                size += 1 + WireFormat.ComputeInt32Size(this.TotalTime);
            }
            // A nested message adds its tag, its length prefix and its body, so a 200-byte
            // BattleStats needs a 2-byte length varint and adds 1 + 200 + 2 = 203. A nested
            // message that encodes to zero bytes is omitted entirely.
            if (this.BattleStats.CalculateSize() != 0) {
                int battleStatsSize = this.BattleStats.CalculateSize();
                size += 1 + battleStatsSize + WireFormat.ComputeLengthSize(battleStatsSize);
            }
            // The repeated field is sized by its container, which receives tag 50 (field 6,
            // length-delimited) to include in its count; an empty container adds nothing.
            if (this.BattleInput.GetCount() != 0) {
                size += this.BattleInput.CalculateSize(50u);
            }
            if (this.BattleCheckRet != 0) {
                size += 1 + WireFormat.ComputeInt32Size(this.BattleCheckRet);
            }
            if (this.MainlandID != 0) {
                size += 1 + WireFormat.ComputeInt32Size(this.MainlandID);
            }
            if (this.BattleType != 0) {
                size += 1 + WireFormat.ComputeInt32Size(this.BattleType);
            }
            if (this.BriefStats.CalculateSize() != 0) {
                int briefStatsSize = this.BriefStats.CalculateSize();
                size += 1 + briefStatsSize + WireFormat.ComputeLengthSize(briefStatsSize);
            }

            return size;
        }
        /// <summary>
        /// Resets every scalar to zero and hands the nested and repeated fields to their own Clear;
        /// afterwards the scalars are all omitted from CalculateSize and WriteTo.
        /// </summary>
        public void Clear() {
            if (this.BattleID != 0UL) {
                this.BattleID = 0UL;
            }
            if (this.RandomSeed != 0) {
                this.RandomSeed = 0;
            }
            if (this.TotalTime != 0) {
                this.TotalTime = 0;
            }
            this.BattleStats.Clear();
            this.BattleInput.Clear();
            if (this.BattleCheckRet != 0) {
                this.BattleCheckRet = 0;
            }
            if (this.MainlandID != 0) {
                this.MainlandID = 0;
            }
            if (this.BattleType != 0) {
                this.BattleType = 0;
            }
            this.BriefStats.Clear();

        }
        /// <summary>
        /// Copies field by field; the nested fields are passed by ref to their own CopyFrom rather
        /// than assigned, so how they are copied is up to those methods.
        /// </summary>
        public void CopyFrom(ref ArenaBattleInfo other) {
            this.BattleID = other.BattleID;
            this.RandomSeed = other.RandomSeed;
            this.TotalTime = other.TotalTime;
            this.BattleStats.CopyFrom(ref other.BattleStats);
            this.BattleInput.CopyFrom(ref other.BattleInput);
            this.BattleCheckRet = other.BattleCheckRet;
            this.MainlandID = other.MainlandID;
            this.BattleType = other.BattleType;
            this.BriefStats.CopyFrom(ref other.BriefStats);

        }
        /// <summary>
        /// Each tag is (field number &lt;&lt; 3) | wire type. Tags 8, 16, 24, 56, 64 and 72 are
        /// varint fields 1–3 and 7–9, and tags 34 and 82 are the length-delimited fields 4 and 10.
        /// Order and skip tests must stay in step with CalculateSize, or a parent's length prefix
        /// for this struct will disagree with the bytes written.
        /// </summary>
        public void WriteTo(CodedOutputStream output) {
            if (this.BattleID != 0UL) {
                output.WriteTag(8u);
                output.WriteUInt64(this.BattleID);
            }
            if (this.RandomSeed != 0) {
                output.WriteTag(16u);
                output.WriteInt32(this.RandomSeed);
            }
            if (this.TotalTime != 0) {
                output.WriteTag(24u);
                output.WriteInt32(this.TotalTime);
            }
            if (this.BattleStats.CalculateSize() != 0) {
                output.WriteTag(34u);
                // The length goes before the body so a reader can bound the nested parse; it must
                // equal what BattleStats.WriteTo then emits.
                int battleStatsSize = this.BattleStats.CalculateSize();
                output.WriteLength(battleStatsSize);
                this.BattleStats.WriteTo(output);
            }
            if (this.BattleInput.GetCount() != 0) {
                this.BattleInput.WriteTo(output, 50u);
            }
            if (this.BattleCheckRet != 0) {
                output.WriteTag(56u);
                output.WriteInt32(this.BattleCheckRet);
            }
            if (this.MainlandID != 0) {
                output.WriteTag(64u);
                output.WriteInt32(this.MainlandID);
            }
            if (this.BattleType != 0) {
                output.WriteTag(72u);
                output.WriteInt32(this.BattleType);
            }
            if (this.BriefStats.CalculateSize() != 0) {
                output.WriteTag(82u);
                int briefStatsSize = this.BriefStats.CalculateSize();
                output.WriteLength(briefStatsSize);
                this.BriefStats.WriteTo(output);
            }


        }
        /// <summary>
        /// Reads into the current values without clearing first, so scalars absent from the input
        /// keep what they held, and a scalar tag seen twice keeps the last value read. The loop
        /// ends when ReadTag returns 0, at end of input or at a limit pushed by a parent.
        /// </summary>
        public void ReadFrom(CodedInputStream input) {
            uint tag;
            while ((tag = input.ReadTag()) != 0u) {
                switch (tag) {
                    case 8u:
                        this.BattleID = input.ReadUInt64();
                        break;
                    case 16u:
                        this.RandomSeed = input.ReadInt32();
                        break;
                    case 24u:
                        this.TotalTime = input.ReadInt32();
                        break;
                    case 34u: {
                        // PushLimit fences the nested body so BattleStats.ReadFrom stops at its
                        // end; if the parse stops short of the limit, the message is reported
                        // truncated. PopLimit restores the enclosing limit and must run before the
                        // next outer tag is read.
                        int length = input.ReadLength();
                        int oldLimit = input.PushLimit(length);
                        this.BattleStats.ReadFrom(input);
                        input.CheckReadEndOfStreamTag();
                        if (!input.ReachedLimit) {
                            throw InvalidProtocolBufferException.TruncatedMessage();
                        }
                        input.PopLimit(oldLimit);
                        break;
                    }
                    case 50u:
                        // The repeated container reads this occurrence of tag 50 from the current
                        // position.
                        this.BattleInput.ReadFrom(input, 50u);
                        break;
                    case 56u:
                        this.BattleCheckRet = input.ReadInt32();
                        break;
                    case 64u:
                        this.MainlandID = input.ReadInt32();
                        break;
                    case 72u:
                        this.BattleType = input.ReadInt32();
                        break;
                    case 82u: {
                        int length = input.ReadLength();
                        int oldLimit = input.PushLimit(length);
                        this.BriefStats.ReadFrom(input);
                        input.CheckReadEndOfStreamTag();
                        if (!input.ReachedLimit) {
                            throw InvalidProtocolBufferException.TruncatedMessage();
                        }
                        input.PopLimit(oldLimit);
                        break;
                    }
                    default:
                        // Unrecognized tags are skipped by their wire type, so input carrying
                        // extra fields still parses.
                        input.SkipLastField();
                        break;
                }
            }
        }
        /// <summary>
        /// Builds an indented text dump; the nested fields are appended through their own ToString.
        /// </summary>
        public override string ToString() {
            MessageFormat msgFormat = new MessageFormat();
            msgFormat.WriteLine("{");
            msgFormat.Indent();
            msgFormat.WriteLine("BattleID : " + this.BattleID.ToString() + ",");
            msgFormat.WriteLine("RandomSeed : " + this.RandomSeed.ToString() + ",");
            msgFormat.WriteLine("TotalTime : " + this.TotalTime.ToString() + ",");
            msgFormat.WriteLine("BattleStats : " + this.BattleStats.ToString());
            msgFormat.WriteLine("BattleInput : " + this.BattleInput.ToString() + ",");
            msgFormat.WriteLine("BattleCheckRet : " + this.BattleCheckRet.ToString() + ",");
            msgFormat.WriteLine("MainlandID : " + this.MainlandID.ToString() + ",");
            msgFormat.WriteLine("BattleType : " + this.BattleType.ToString() + ",");
            msgFormat.WriteLine("BriefStats : " + this.BriefStats.ToString());
            msgFormat.Outdent();
            return msgFormat.ToString();
        }
        /// <summary>
        /// Shared static parser instance for this struct type.
        /// </summary>
        public static StructMessageParser<ArenaBattleInfo> Parser = new StructMessageParser<ArenaBattleInfo>();
    }
}
