/*
 * Serializes a small request of an int, a long and an ArenaType as varint fields 1 to 3, omitting
 * zero or None values.
 */
namespace ProtoCSStruct {
    public struct CSArenaGetRivalListReq : IStructMessage<CSArenaGetRivalListReq>, IStructMessage {
        public const int SizeOf = 24;
        public int Seq;
        public long RankId;
        public ArenaType ArenaType;
        public int StructSizeof() {
            return CSArenaGetRivalListReq.SizeOf;
        }
        public string GetName() {
            return "CSArenaGetRivalListReq";
        }
        /// <summary>
        /// Each present field costs a 1-byte tag plus its varint. For example, Seq = 5, RankId = 0
        /// and ArenaType None give 1 + 1 = 2, and all defaults give 0.
        /// </summary>
        public int CalculateSize() {
            int size = 0;
            if (this.Seq != 0) {
                size += 1 + WireFormat.ComputeInt32Size(this.Seq);
            }
            if (this.RankId != 0L) {
                size += 1 + WireFormat.ComputeInt64Size(this.RankId);
            }
            if (this.ArenaType != ArenaType.None) {
                size += 1 + WireFormat.ComputeEnumSize((int)this.ArenaType);
            }

            return size;
        }
        public void Clear() {
            if (this.Seq != 0) {
                this.Seq = 0;
            }
            if (this.RankId != 0L) {
                this.RankId = 0L;
            }
            if (this.ArenaType != ArenaType.None) {
                this.ArenaType = ArenaType.None;
            }

        }
        public void CopyFrom(ref CSArenaGetRivalListReq other) {
            this.Seq = other.Seq;
            this.RankId = other.RankId;
            this.ArenaType = other.ArenaType;

        }
        /// <summary>
        /// Tags 8, 16 and 24 are fields 1 to 3 with wire type 0, written in the same order and
        /// under the same conditions as CalculateSize.
        /// </summary>
        public void WriteTo(CodedOutputStream output) {
            if (this.Seq != 0) {
                output.WriteTag(8u);
                output.WriteInt32(this.Seq);
            }
            if (this.RankId != 0L) {
                output.WriteTag(16u);
                output.WriteInt64(this.RankId);
            }
            if (this.ArenaType != ArenaType.None) {
                output.WriteTag(24u);
                output.WriteEnum((int)this.ArenaType);
            }


        }
        /// <summary>
        /// Handled cases use continue to go straight to the next tag, while case 24 uses break to
        /// leave the switch and reach the ArenaType read below it. The result is the same as
        /// reading the enum inside the case. Any code added after the switch runs only for tag 24.
        /// </summary>
        public void ReadFrom(CodedInputStream input) {
            uint tag;
            while ((tag = input.ReadTag()) != 0u) {
                switch (tag) {
                    case 8u:
                        this.Seq = input.ReadInt32();
                        continue;
                    case 16u:
                        this.RankId = input.ReadInt64();
                        continue;
                    case 24u:
                        break;
                    default:
                        input.SkipLastField();
                        continue;
                }
                // Reached only for tag 24; the int is cast to ArenaType without validation.
                this.ArenaType = (ArenaType)input.ReadEnum();
            }
        }
        /// <summary>
        /// Text dump of the three fields, with ArenaType shown as name and number and the last line
        /// closing with " }".
        /// </summary>
        public override string ToString() {
            MessageFormat msgFormat = new MessageFormat();
            msgFormat.WriteLine("{");
            msgFormat.Indent();
            msgFormat.WriteLine("Seq : " + this.Seq.ToString() + ",");
            msgFormat.WriteLine("RankId : " + this.RankId.ToString() + ",");
            msgFormat.WriteLine("ArenaType : " + this.ArenaType.ToString() + "(" + ((int)this.ArenaType).ToString() + ") }");
            msgFormat.Outdent();
            return msgFormat.ToString();
        }
        public static StructMessageParser<CSArenaGetRivalListReq> Parser = new StructMessageParser<CSArenaGetRivalListReq>();
    }
}
