/*
 * Request with no fields. CalculateSize returns 0, WriteTo writes nothing, Clear and CopyFrom do
 * nothing, and ToString yields "{ }". ReadFrom still walks the input so that any fields present
 * are consumed.
 */
namespace ProtoCSStruct {
    public struct CsDrawUpPoolInfoReq
    :IStructMessage<CsDrawUpPoolInfoReq>
    {
        public const int SizeOf = 8;
        public int StructSizeof() {
            return SizeOf;
        }
        public string GetName() {
            return "CsDrawUpPoolInfoReq";
        }
        public int CalculateSize() {
            int size = 0;
            return size;
        }
        
        public void Clear() {
        }
        public void CopyFrom(ref CsDrawUpPoolInfoReq other) {
        }
        public void WriteTo(CodedOutputStream output) {
        }
        /// <summary>
        /// Every tag falls to the default case, so all incoming fields are read past and discarded
        /// until ReadTag returns 0.
        /// </summary>
        public void ReadFrom(CodedInputStream input) {
            uint tag;
            while((tag = input.ReadTag())!=0) {
                switch(tag) {
                    default:
                    input.SkipLastField();
                    break;
                }
            }
        }
        public override string ToString()
        {
            MessageFormat ss = new MessageFormat();
            ss.WriteLine("{ }");
            return ss.ToString();
        }
        public static StructMessageParser<CsDrawUpPoolInfoReq> Parser = new StructMessageParser<CsDrawUpPoolInfoReq>();
    }
}
