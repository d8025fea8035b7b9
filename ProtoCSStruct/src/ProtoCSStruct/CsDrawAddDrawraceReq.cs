/*
 * Request with a single int field, RaceType, encoded as protobuf varint field 1 and left off the
 * wire when zero. ReadFrom takes tag 8 and skips any other tag.
 */
namespace ProtoCSStruct {
    public struct CsDrawAddDrawraceReq
    :IStructMessage<CsDrawAddDrawraceReq>
    {
        public const int SizeOf = 8;
        public int StructSizeof() {
            return SizeOf;
        }
        public string GetName() {
            return "CsDrawAddDrawraceReq";
        }
        public int RaceType;
        /// <summary>
        /// A zero RaceType encodes to nothing. Otherwise one tag byte plus the varint, so RaceType
        /// = 2 gives 2 bytes.
        /// </summary>
        public int CalculateSize() {
            int size = 0;
            if (RaceType != 0) {
                size += 1 + WireFormat.ComputeInt32Size(RaceType);
            }
            return size;
        }
        
        public void Clear() {
            RaceType = 0;
        }
        public void CopyFrom(ref CsDrawAddDrawraceReq other) {
            RaceType = other.RaceType;
        }
        public void WriteTo(CodedOutputStream output) {
            if (RaceType != 0) {
                output.WriteTag(1<<3|0);
                output.WriteInt32(RaceType);
            }
        }
        /// <summary>
        /// RaceType keeps its old value if tag 8 never appears, so Clear a reused instance first.
        /// </summary>
        public void ReadFrom(CodedInputStream input) {
            uint tag;
            while((tag = input.ReadTag())!=0) {
                switch(tag) {
                    case 1<<3|0:
                    RaceType = input.ReadInt32();
                    break;
                    default:
                    input.SkipLastField();
                    break;
                }
            }
        }
        public override string ToString()
        {
            MessageFormat ss = new MessageFormat();
            ss.WriteLine("{");
            ss.Indent();
            ss.WriteLine("RaceType : "+RaceType.ToString()+" }");
            ss.Outdent();
            return ss.ToString();
        }
        public static StructMessageParser<CsDrawAddDrawraceReq> Parser = new StructMessageParser<CsDrawAddDrawraceReq>();
    }
}
