/*
 * Holds a single 64-bit Uid as protobuf field 1 (tag 8) and converts it to and from the wire
 * format. A zero Uid is treated as absent: it adds no bytes and is not written. Reading an empty
 * input leaves Uid unchanged.
 */
using Google.Protobuf.Collections;
using Google.Protobuf;
using ProtoCSStruct;
namespace ProtoCSStruct
{
    public struct SSQueryBlacklistReq : IStructMessage<SSQueryBlacklistReq>
    {
        public const int SizeOf = 8;

        public int StructSizeof() { return SizeOf; }

        public long Uid;

        public string GetName() { return "SSQueryBlacklistReq"; }

        public int CalculateSize()
        {
            int size = 0;
			// One tag byte plus the varint: Uid = 1 gives 2 bytes, while a negative Uid takes ten
			// value bytes, 11 in all.
			if (Uid != 0L) {
                size += 1 + WireFormat.ComputeInt64Size(Uid);
            }
			return size;
        }

        public void Clear()
        {
			if (Uid != 0L) {
                this.Uid = 0L;
            }
        }

        public void CopyFrom(ref SSQueryBlacklistReq other)
        {
            this.Uid = other.Uid;
        }

        public void WriteTo(CodedOutputStream output)
        {
			if (this.Uid != 0L) {
                output.WriteTag(8);
                output.WriteInt64(this.Uid);
            }
        }

		public void ReadFrom(CodedInputStream input) {
			uint tag;
			while((tag = input.ReadTag()) != 0)
			{
				switch (tag) {
				default: 
					// Other tags are skipped, so input that carries extra fields still parses.
					input.SkipLastField();
					break;
				case 8:
					{
						this.Uid = input.ReadInt64();
						break;
					}
				}
			}

        }

        public override string ToString()
        {
            MessageFormat sb = new MessageFormat();
            sb.WriteLine("{");
            sb.Indent();
            sb.WriteLine("Uid : " + this.Uid + " }");
            sb.Outdent();
            return sb.ToString();
        }

        public static StructMessageParser<SSQueryBlacklistReq> Parser = new StructMessageParser<SSQueryBlacklistReq>();
    }
}
