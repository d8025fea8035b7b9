/*
 * Holds three brief and three full battle-statistics records and serializes them as six
 * length-delimited nested messages numbered 1 to 6. Every method treats the six fields alike.
 * CalculateSize and WriteTo omit any field that encodes to zero bytes, ReadFrom fences each body
 * with a pushed limit and hands it to the nested type, and Clear and CopyFrom delegate to the
 * nested types. There are no scalar fields, so the encoded size is just the sum of the six nested
 * entries.
 */
namespace ProtoCSStruct {
    public struct ArenaBattleResultInfo : IStructMessage<ArenaBattleResultInfo>, IStructMessage {
        /// <summary>
        /// Fixed value returned by StructSizeof; it is not the encoded size, which CalculateSize
        /// computes.
        /// </summary>
        public const int SizeOf = 27600;
        public BattleBriefStatistics BriefStats;
        public BattleBriefStatistics BriefStats2;
        public BattleBriefStatistics BriefStats3;
        public BattleStatistics BattleStats;
        public BattleStatistics BattleStats2;
        public BattleStatistics BattleStats3;
        public int StructSizeof() {
            return ArenaBattleResultInfo.SizeOf;
        }
        public string GetName() {
            return "ArenaBattleResultInfo";
        }
        /// <summary>
        /// Each non-empty nested field adds a 1-byte tag, a varint length prefix and its body. If
        /// BriefStats encodes to 100 bytes and BattleStats to 300, the result is (1 + 1 + 100) + (1
        /// + 2 + 300) = 405, since 100 fits in a one-byte varint and 300 needs two. All-empty
        /// fields give 0.
        /// </summary>
        public int CalculateSize() {
            int size = 0;
            // CalculateSize runs again on the next line; both calls agree as long as nothing
            // changes the field in between.
            if (this.BriefStats.CalculateSize() != 0) {
                int briefStatsSize = this.BriefStats.CalculateSize();
                size += 1 + briefStatsSize + WireFormat.ComputeLengthSize(briefStatsSize);
            }
            if (this.BriefStats2.CalculateSize() != 0) {
                int briefStats2Size = this.BriefStats2.CalculateSize();
                size += 1 + briefStats2Size + WireFormat.ComputeLengthSize(briefStats2Size);
            }
            if (this.BriefStats3.CalculateSize() != 0) {
                int briefStats3Size = this.BriefStats3.CalculateSize();
                size += 1 + briefStats3Size + WireFormat.ComputeLengthSize(briefStats3Size);
            }
            if (this.BattleStats.CalculateSize() != 0) {
                int battleStatsSize = this.BattleStats.CalculateSize();
                size += 1 + battleStatsSize + WireFormat.ComputeLengthSize(battleStatsSize);
            }
            if (this.BattleStats2.CalculateSize() != 0) {
                int battleStats2Size = this.BattleStats2.CalculateSize();
                size += 1 + battleStats2Size + WireFormat.ComputeLengthSize(battleStats2Size);
            }
            if (this.BattleStats3.CalculateSize() != 0) {
                int battleStats3Size = this.BattleStats3.CalculateSize();
                size += 1 + battleStats3Size + WireFormat.ComputeLengthSize(battleStats3Size);
            }

            return size;
        }
        /// <summary>
        /// Clears all six nested records through their own Clear; no value is assigned directly
        /// here.
        /// </summary>
        public void Clear() {
            this.BriefStats.Clear();
            this.BriefStats2.Clear();
            this.BriefStats3.Clear();
            this.BattleStats.Clear();
            this.BattleStats2.Clear();
            this.BattleStats3.Clear();

        }
        /// <summary>
        /// Delegates to each nested CopyFrom in field order; other is taken by ref, so its nested
        /// fields are passed straight through without a struct copy.
        /// </summary>
        public void CopyFrom(ref ArenaBattleResultInfo other) {
            this.BriefStats.CopyFrom(ref other.BriefStats);
            this.BriefStats2.CopyFrom(ref other.BriefStats2);
            this.BriefStats3.CopyFrom(ref other.BriefStats3);
            this.BattleStats.CopyFrom(ref other.BattleStats);
            this.BattleStats2.CopyFrom(ref other.BattleStats2);
            this.BattleStats3.CopyFrom(ref other.BattleStats3);

        }
        /// <summary>
        /// Tags 10, 18, 26, 34, 42 and 50 are fields 1 to 6 with wire type 2, that is (n &lt;&lt;
        /// 3) | 2. Fields are written in ascending number under the same zero-size test as
        /// CalculateSize, so a parent's length prefix for this struct matches the bytes produced.
        /// </summary>
        public void WriteTo(CodedOutputStream output) {
            if (this.BriefStats.CalculateSize() != 0) {
                // Tag, then length, then body: the reader relies on the length to bound the nested
                // parse, so it must be written first.
                output.WriteTag(10u);
                int briefStatsSize = this.BriefStats.CalculateSize();
                output.WriteLength(briefStatsSize);
                this.BriefStats.WriteTo(output);
            }
            if (this.BriefStats2.CalculateSize() != 0) {
                output.WriteTag(18u);
                int briefStats2Size = this.BriefStats2.CalculateSize();
                output.WriteLength(briefStats2Size);
                this.BriefStats2.WriteTo(output);
            }
            if (this.BriefStats3.CalculateSize() != 0) {
                output.WriteTag(26u);
                int briefStats3Size = this.BriefStats3.CalculateSize();
                output.WriteLength(briefStats3Size);
                this.BriefStats3.WriteTo(output);
            }
            if (this.BattleStats.CalculateSize() != 0) {
                output.WriteTag(34u);
                int battleStatsSize = this.BattleStats.CalculateSize();
                output.WriteLength(battleStatsSize);
                this.BattleStats.WriteTo(output);
            }
            if (this.BattleStats2.CalculateSize() != 0) {
                output.WriteTag(42u);
                int battleStats2Size = this.BattleStats2.CalculateSize();
                output.WriteLength(battleStats2Size);
                this.BattleStats2.WriteTo(output);
            }
            if (this.BattleStats3.CalculateSize() != 0) {
                output.WriteTag(50u);
                int battleStats3Size = this.BattleStats3.CalculateSize();
                output.WriteLength(battleStats3Size);
                this.BattleStats3.WriteTo(output);
            }


        }
        /// <summary>
        /// Sends each tag to one of the six nested fields. The fields may arrive in any order. A
        /// repeated tag reads again into the same nested struct, and the nested ReadFrom decides
        /// what happens to its existing contents.
        /// </summary>
        public void ReadFrom(CodedInputStream input) {
            uint tag;
            while ((tag = input.ReadTag()) != 0u) {
                switch (tag) {
                    case 10u: {
                        // ReadLength gives the body size, and PushLimit narrows the input to it
                        // and returns the previous limit for restoring later.
                        int length = input.ReadLength();
                        int oldLimit = input.PushLimit(length);
                        this.BriefStats.ReadFrom(input);
                        // After the nested parse the stream must sit exactly at the pushed limit;
                        // stopping earlier means the body was not fully consumed, and this is
                        // treated as truncation.
                        input.CheckReadEndOfStreamTag();
                        if (!input.ReachedLimit) {
                            throw InvalidProtocolBufferException.TruncatedMessage();
                        }
                        // The outer limit must be restored before the loop reads the next tag, or
                        // later fields of this message would be cut off at the nested boundary.
                        input.PopLimit(oldLimit);
                        break;
                    }
                    case 18u: {
                        int length = input.ReadLength();
                        int oldLimit = input.PushLimit(length);
                        this.BriefStats2.ReadFrom(input);
                        input.CheckReadEndOfStreamTag();
                        if (!input.ReachedLimit) {
                            throw InvalidProtocolBufferException.TruncatedMessage();
                        }
                        input.PopLimit(oldLimit);
                        break;
                    }
                    case 26u: {
                        int length = input.ReadLength();
                        int oldLimit = input.PushLimit(length);
                        this.BriefStats3.ReadFrom(input);
                        input.CheckReadEndOfStreamTag();
                        if (!input.ReachedLimit) {
                            throw InvalidProtocolBufferException.TruncatedMessage();
                        }
                        input.PopLimit(oldLimit);
                        break;
                    }
                    case 34u: {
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
                    case 42u: {
                        int length = input.ReadLength();
                        int oldLimit = input.PushLimit(length);
                        this.BattleStats2.ReadFrom(input);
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
                        this.BattleStats3.ReadFrom(input);
                        input.CheckReadEndOfStreamTag();
                        if (!input.ReachedLimit) {
                            throw InvalidProtocolBufferException.TruncatedMessage();
                        }
                        input.PopLimit(oldLimit);
                        break;
                    }
                    // Unknown tags are skipped according to their wire type, leaving the known
                    // fields unaffected.
                    default:
                        input.SkipLastField();
                        break;
                }
            }
        }
        /// <summary>
        /// Text dump of the six records in field order, each rendered by its own ToString.
        /// </summary>
        public override string ToString() {
            MessageFormat msgFormat = new MessageFormat();
            msgFormat.WriteLine("{");
            msgFormat.Indent();
            msgFormat.WriteLine("BriefStats : " + this.BriefStats.ToString());
            msgFormat.WriteLine("BriefStats2 : " + this.BriefStats2.ToString());
            msgFormat.WriteLine("BriefStats3 : " + this.BriefStats3.ToString());
            msgFormat.WriteLine("BattleStats : " + this.BattleStats.ToString());
            msgFormat.WriteLine("BattleStats2 : " + this.BattleStats2.ToString());
            msgFormat.WriteLine("BattleStats3 : " + this.BattleStats3.ToString());
            msgFormat.Outdent();
            return msgFormat.ToString();
        }
        /// <summary>
        /// Shared static parser instance for this struct type.
        /// </summary>
        public static StructMessageParser<ArenaBattleResultInfo> Parser = new StructMessageParser<ArenaBattleResultInfo>();
    }
}
