/*
 * Carries a blacklist query reply: a result code, the queried Uid and a repeated collection of
 * DBFriendOne records, converted to and from protobuf wire format. Ret and Uid are varints at tags
 * 8 and 16 and are skipped when zero. Blacklist uses tag 26 and is handled entirely by its
 * collection type, which receives that tag for sizing, writing and reading.
 */
using Google.Protobuf.Collections;
using Google.Protobuf;
using ProtoCSStruct;
namespace ProtoCSStruct
{
    public struct SSQueryBlacklistRes : IStructMessage<SSQueryBlacklistRes>
    {
        /// <summary>
        /// StructSizeof returns this declared constant; nothing here derives it.
        /// </summary>
        public const int SizeOf = 39960;

        public int StructSizeof() { return SizeOf; }

        public int Ret;
        public long Uid;
        public RepeatedDBFriendOne_128 Blacklist;

        public string GetName() { return "SSQueryBlacklistRes"; }

        public int CalculateSize()
        {
            int size = 0;
			if (Ret != 0) {
                size += 1 + WireFormat.ComputeInt32Size(Ret);
            }
			if (Uid != 0L) {
                size += 1 + WireFormat.ComputeInt64Size(Uid);
            }
			// An empty collection contributes nothing; otherwise the value returned for tag 26 is
			// added as is, with no tag byte added here.
			if (this.Blacklist.GetCount() != 0) {
                size += this.Blacklist.CalculateSize(26); 
            }
			return size;
        }

        public void Clear()
        {
			if (Ret != 0) {
                this.Ret = 0;
            }
			if (Uid != 0L) {
                this.Uid = 0L;
            }
			// Blacklist is reset through its own Clear, while Ret and Uid are zeroed directly.
			this.Blacklist.Clear();
        }

        public void CopyFrom(ref SSQueryBlacklistRes other)
        {
            this.Ret = other.Ret;
			this.Uid = other.Uid;
			this.Blacklist.CopyFrom(ref other.Blacklist);
		
        }

        public void WriteTo(CodedOutputStream output)
        {
			if (this.Ret != 0) {
                output.WriteTag(8);
                output.WriteInt32(this.Ret);
            }
			if (this.Uid != 0L) {
                output.WriteTag(16);
                output.WriteInt64(this.Uid);
            }
			// Writing is skipped for an empty list, which keeps WriteTo in step with
			// CalculateSize.
			if (this.Blacklist.GetCount() != 0) {
                this.Blacklist.WriteTo(output, 26);
            }
        }

		public void ReadFrom(CodedInputStream input) {
			uint tag;
			while((tag = input.ReadTag()) != 0)
			{
				switch (tag) {
				default: 
					input.SkipLastField();
					break;
				case 8:
					{
						this.Ret = input.ReadInt32();
						break;
					}
				case 16:
					{
						this.Uid = input.ReadInt64();
						break;
					}
				case 26:
					{
						// Each tag 26 occurrence is passed to the collection with the tag.
						this.Blacklist.ReadFrom(input, 26);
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
            sb.WriteLine("Ret : " + this.Ret + ",");
            sb.WriteLine("Uid : " + this.Uid + ",");
            sb.WriteLine("Blacklist : " + this.Blacklist + " }");
            sb.Outdent();
            return sb.ToString();
        }

        public static StructMessageParser<SSQueryBlacklistRes> Parser = new StructMessageParser<SSQueryBlacklistRes>();
    }
}
