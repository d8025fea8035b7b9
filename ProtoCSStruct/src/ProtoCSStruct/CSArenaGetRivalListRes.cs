/*
 * Serializes a reply holding a result code, one nested ArenaGroupOne, a long and an ArenaType.
 * Field 2 is the only length-delimited field: it is sized and written only when
 * ArenaGroupOne.CalculateSize is nonzero, and it is parsed inside a pushed limit that must be
 * fully consumed. The scalar fields follow the same zero-omission rule in CalculateSize and
 * WriteTo.
 */
namespace ProtoCSStruct {
    public struct CSArenaGetRivalListRes : IStructMessage<CSArenaGetRivalListRes>, IStructMessage {
        public const int SizeOf = 9064;
        public int Ret;
        public ArenaGroupOne GroupOne;
        public long RankId;
        public ArenaType ArenaType;
        public int StructSizeof() {
            return CSArenaGetRivalListRes.SizeOf;
        }
        public string GetName() {
            return "CSArenaGetRivalListRes";
        }
        /// <summary>
        /// For Ret = 0, a 40-byte GroupOne, RankId = 7 and ArenaType None, the size is (1 + 1 + 40)
        /// + (1 + 1) = 44, since 40 needs a one-byte length prefix.
        /// </summary>
        public int CalculateSize() {
            int size = 0;
            if (this.Ret != 0) {
                size += 1 + WireFormat.ComputeInt32Size(this.Ret);
            }
            if (this.GroupOne.CalculateSize() != 0) {
                int groupOneSize = this.GroupOne.CalculateSize();
                size += 1 + groupOneSize + WireFormat.ComputeLengthSize(groupOneSize);
            }
            if (this.RankId != 0L) {
                size += 1 + WireFormat.ComputeInt64Size(this.RankId);
            }
            if (this.ArenaType != ArenaType.None) {
                size += 1 + WireFormat.ComputeEnumSize((int)this.ArenaType);
            }

            return size;
        }
        /// <summary>
        /// Resets the scalars and ArenaType and clears GroupOne through its own Clear.
        /// </summary>
        public void Clear() {
            if (this.Ret != 0) {
                this.Ret = 0;
            }
            this.GroupOne.Clear();
            if (this.RankId != 0L) {
                this.RankId = 0L;
            }
            if (this.ArenaType != ArenaType.None) {
                this.ArenaType = ArenaType.None;
            }

        }
        public void CopyFrom(ref CSArenaGetRivalListRes other) {
            this.Ret = other.Ret;
            this.GroupOne.CopyFrom(ref other.GroupOne);
            this.RankId = other.RankId;
            this.ArenaType = other.ArenaType;

        }
        /// <summary>
        /// Tags 8, 24 and 32 are the varint fields 1, 3 and 4, and tag 18 is field 2,
        /// length-delimited; order and conditions match CalculateSize.
        /// </summary>
        public void WriteTo(CodedOutputStream output) {
            if (this.Ret != 0) {
                output.WriteTag(8u);
                output.WriteInt32(this.Ret);
            }
            if (this.GroupOne.CalculateSize() != 0) {
                output.WriteTag(18u);
                int groupOneSize = this.GroupOne.CalculateSize();
                output.WriteLength(groupOneSize);
                this.GroupOne.WriteTo(output);
            }
            if (this.RankId != 0L) {
                output.WriteTag(24u);
                output.WriteInt64(this.RankId);
            }
            if (this.ArenaType != ArenaType.None) {
                output.WriteTag(32u);
                output.WriteEnum((int)this.ArenaType);
            }


        }
        /// <summary>
        /// Reads into the existing values without clearing first, and the fields may arrive in any
        /// order.
        /// </summary>
        public void ReadFrom(CodedInputStream input) {
            uint tag;
            while ((tag = input.ReadTag()) != 0u) {
                switch (tag) {
                    case 8u:
                        this.Ret = input.ReadInt32();
                        break;
                    case 18u: {
                        // The GroupOne body is bounded by PushLimit; stopping before the limit
                        // throws as truncated, and PopLimit restores the outer bound before the
                        // next tag.
                        int length = input.ReadLength();
                        int oldLimit = input.PushLimit(length);
                        this.GroupOne.ReadFrom(input);
                        input.CheckReadEndOfStreamTag();
                        if (!input.ReachedLimit) {
                            throw InvalidProtocolBufferException.TruncatedMessage();
                        }
                        input.PopLimit(oldLimit);
                        break;
                    }
                    case 24u:
                        this.RankId = input.ReadInt64();
                        break;
                    case 32u:
                        this.ArenaType = (ArenaType)input.ReadEnum();
                        break;
                    // Unknown tags are skipped by wire type.
                    default:
                        input.SkipLastField();
                        break;
                }
            }
        }
        /// <summary>
        /// Text dump with GroupOne rendered by its own ToString and ArenaType shown as name and
        /// number.
        /// </summary>
        public override string ToString() {
            MessageFormat msgFormat = new MessageFormat();
            msgFormat.WriteLine("{");
            msgFormat.Indent();
            msgFormat.WriteLine("Ret : " + this.Ret.ToString() + ",");
            msgFormat.WriteLine("GroupOne : " + this.GroupOne.ToString());
            msgFormat.WriteLine("RankId : " + this.RankId.ToString() + ",");
            msgFormat.WriteLine("ArenaType : " + this.ArenaType.ToString() + "(" + ((int)this.ArenaType).ToString() + ") }");
            msgFormat.Outdent();
            return msgFormat.ToString();
        }
        public static StructMessageParser<CSArenaGetRivalListRes> Parser = new StructMessageParser<CSArenaGetRivalListRes>();
    }
}
