/*
 * Serializes a result code as varint field 1 and one BattleBriefStatistics as length-delimited
 * field 2, omitting a zero code or empty Data.
 */
namespace ProtoCSStruct {
    public struct CSArenaQueryVideoRes : IStructMessage<CSArenaQueryVideoRes>, IStructMessage {
        public const int SizeOf = 1168;
        public int Ret;
        public BattleBriefStatistics Data;
        public int StructSizeof() {
            return CSArenaQueryVideoRes.SizeOf;
        }
        public string GetName() {
            return "CSArenaQueryVideoRes";
        }
        /// <summary>
        /// Ret = 3 with a 150-byte Data gives (1 + 1) + (1 + 2 + 150) = 155, and a zero Ret with
        /// empty Data gives 0.
        /// </summary>
        public int CalculateSize() {
            int size = 0;
            if (this.Ret != 0) {
                size += 1 + WireFormat.ComputeInt32Size(this.Ret);
            }
            if (this.Data.CalculateSize() != 0) {
                int dataSize = this.Data.CalculateSize();
                size += 1 + dataSize + WireFormat.ComputeLengthSize(dataSize);
            }

            return size;
        }
        public void Clear() {
            if (this.Ret != 0) {
                this.Ret = 0;
            }
            this.Data.Clear();

        }
        public void CopyFrom(ref CSArenaQueryVideoRes other) {
            this.Ret = other.Ret;
            this.Data.CopyFrom(ref other.Data);

        }
        /// <summary>
        /// Tag 8 is field 1 as a varint and tag 18 is field 2, length-delimited; the length written
        /// before Data must equal what Data.WriteTo emits.
        /// </summary>
        public void WriteTo(CodedOutputStream output) {
            if (this.Ret != 0) {
                output.WriteTag(8u);
                output.WriteInt32(this.Ret);
            }
            if (this.Data.CalculateSize() != 0) {
                output.WriteTag(18u);
                int dataSize = this.Data.CalculateSize();
                output.WriteLength(dataSize);
                this.Data.WriteTo(output);
            }


        }
        /// <summary>
        /// Reads into the current values without clearing. The Data body is parsed within a pushed
        /// limit and must be consumed exactly, or a truncation error is thrown.
        /// </summary>
        public void ReadFrom(CodedInputStream input) {
            uint tag;
            while ((tag = input.ReadTag()) != 0u) {
                switch (tag) {
                    case 8u:
                        this.Ret = input.ReadInt32();
                        break;
                    case 18u: {
                        int length = input.ReadLength();
                        int oldLimit = input.PushLimit(length);
                        this.Data.ReadFrom(input);
                        input.CheckReadEndOfStreamTag();
                        if (!input.ReachedLimit) {
                            throw InvalidProtocolBufferException.TruncatedMessage();
                        }
                        input.PopLimit(oldLimit);
                        break;
                    }
                    default:
                        // Unknown tags are skipped by wire type, leaving Ret and Data as read.
                        input.SkipLastField();
                        break;
                }
            }
        }
        /// <summary>
        /// Text dump of Ret and Data, with Data rendered by its own ToString.
        /// </summary>
        public override string ToString() {
            MessageFormat msgFormat = new MessageFormat();
            msgFormat.WriteLine("{");
            msgFormat.Indent();
            msgFormat.WriteLine("Ret : " + this.Ret.ToString() + ",");
            msgFormat.WriteLine("Data : " + this.Data.ToString());
            msgFormat.Outdent();
            return msgFormat.ToString();
        }
        public static StructMessageParser<CSArenaQueryVideoRes> Parser = new StructMessageParser<CSArenaQueryVideoRes>();
    }
}
