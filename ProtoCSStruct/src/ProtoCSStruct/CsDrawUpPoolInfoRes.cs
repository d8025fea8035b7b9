/*
 * Response holding a single list of up-pool shop entries, encoded as protobuf field 1 with wire
 * type 2. An empty list is left off the wire. The list itself computes its size, writes its
 * entries, reads them back, clears and copies, and this struct only supplies the tag.
 */
namespace ProtoCSStruct {
    public struct CsDrawUpPoolInfoRes
    :IStructMessage<CsDrawUpPoolInfoRes>
    {
        /// <summary>
        /// Fixed constant for StructSizeof, independent of how many shop entries are filled.
        /// </summary>
        public const int SizeOf = 18568;
        public int StructSizeof() {
            return SizeOf;
        }
        public string GetName() {
            return "CsDrawUpPoolInfoRes";
        }
        public RepeatedUpPoolShopOne_16 UpPoolShops;
        public int CalculateSize() {
            int size = 0;
            // 1<<3|2 is 10: field 1, length-delimited. The same tag must be passed to WriteTo and
            // ReadFrom.
            if (UpPoolShops.GetCount()!=0) {
                size += UpPoolShops.CalculateSize(1<<3|2);
            }
            return size;
        }
        
        public void Clear() {
            UpPoolShops.Clear();
        }
        public void CopyFrom(ref CsDrawUpPoolInfoRes other) {
            UpPoolShops.CopyFrom(ref other.UpPoolShops);
        }
        public void WriteTo(CodedOutputStream output) {
            if (UpPoolShops.GetCount()>0) {
                UpPoolShops.WriteTo(output,1<<3|2);
            }
        }
        public void ReadFrom(CodedInputStream input) {
            uint tag;
            while((tag = input.ReadTag())!=0) {
                switch(tag) {
                    case 1<<3|2:
                    UpPoolShops.ReadFrom(input,1<<3|2);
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
            ss.WriteLine("UpPoolShops : "+UpPoolShops.ToString()+" }");
            ss.Outdent();
            return ss.ToString();
        }
        public static StructMessageParser<CsDrawUpPoolInfoRes> Parser = new StructMessageParser<CsDrawUpPoolInfoRes>();
    }
}
