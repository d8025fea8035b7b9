/*
 * Response with RaceType and a return code, encoded as protobuf varint fields 1 and 2.
 * CalculateSize and WriteTo both omit a zero value, so a default instance encodes to zero bytes.
 * ReadFrom assigns each recognised tag and skips the others.
 */
namespace ProtoCSStruct {
    public struct CsDrawAddDrawraceRes
    :IStructMessage<CsDrawAddDrawraceRes>
    {
        public const int SizeOf = 8;
        public int StructSizeof() {
            return SizeOf;
        }
        public string GetName() {
            return "CsDrawAddDrawraceRes";
        }
        public int RaceType;
        public int Ret;
        /// <summary>
        /// Each non-zero field costs a tag byte plus its varint. With RaceType = 1 and Ret = 0 that
        /// is 2 bytes.
        /// </summary>
        public int CalculateSize() {
            int size = 0;
            if (RaceType != 0) {
                size += 1 + WireFormat.ComputeInt32Size(RaceType);
            }
            if (Ret != 0) {
                size += 1 + WireFormat.ComputeInt32Size(Ret);
            }
            return size;
        }
        
        public void Clear() {
            RaceType = 0;
            Ret = 0;
        }
        public void CopyFrom(ref CsDrawAddDrawraceRes other) {
            RaceType = other.RaceType;
            Ret = other.Ret;
        }
        public void WriteTo(CodedOutputStream output) {
            if (RaceType != 0) {
                output.WriteTag(1<<3|0);
                output.WriteInt32(RaceType);
            }
            if (Ret != 0) {
                output.WriteTag(2<<3|0);
                output.WriteInt32(Ret);
            }
        }
        /// <summary>
        /// Tag 8 sets RaceType and tag 16 sets Ret. Anything else is skipped, and missing fields
        /// keep earlier values.
        /// </summary>
        public void ReadFrom(CodedInputStream input) {
            uint tag;
            while((tag = input.ReadTag())!=0) {
                switch(tag) {
                    case 1<<3|0:
                    RaceType = input.ReadInt32();
                    break;
                    case 2<<3|0:
                    Ret = input.ReadInt32();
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
            ss.WriteLine("RaceType : "+RaceType.ToString()+",");
            ss.WriteLine("Ret : "+Ret.ToString()+" }");
            ss.Outdent();
            return ss.ToString();
        }
        public static StructMessageParser<CsDrawAddDrawraceRes> Parser = new StructMessageParser<CsDrawAddDrawraceRes>();
    }
}
