/*
 * Holds a single boolean flag as a protobuf-style message. CalculateSize, WriteTo and ReadFrom all
 * treat it as field 1, a varint. A false flag is neither counted nor written, so a default value
 * encodes to zero bytes, and a message that embeds this one can use that zero size to leave the
 * field out altogether.
 */
namespace ProtoCSStruct
{
    public struct ExtNotice : IStructMessage<ExtNotice>
    {
        public const int SizeOf = 8;

        public int StructSizeof() { return SizeOf; }
        public string GetName() { return "ExtNotice"; }
        public bool Havedata;

        /// <summary>
        /// A true flag costs 2 bytes: one for tag 8 (field 1 times 8, wire type 0) and one for the
        /// bool itself. False returns 0.
        /// </summary>
        public int CalculateSize() {
            int size = 0;
            if(Havedata != false) {
                size += 1 + WireFormat.ComputeBoolSize(Havedata);
            }
            return size;
        }

        public void Clear() {
            if(Havedata != false) {
                Havedata = false;
            }
        }

        public void CopyFrom(ref ExtNotice other) {
            this.Havedata = other.Havedata;
        }
        public void WriteTo(CodedOutputStream output) {
            if(Havedata != false) {
                output.WriteTag(1, WireFormat.WireType.Varint);
                output.WriteBool(Havedata);
            }
        }

        public void ReadFrom(CodedInputStream input) {
            uint tag;
            // Any tag other than 8 is skipped. If the flag is absent from the input, it keeps
            // whatever value the struct already held.
            while((tag = input.ReadTag()) != 0) {
                switch(tag) {
                    default:
                        input.SkipLastField();
                        break;
                    case 8: {   // Havedata
                        Havedata = input.ReadBool();
                        break;
                    }
                }
            }
        }

        public override string ToString()
        {
            MessageFormat fmtMsg = new MessageFormat();

            fmtMsg.WriteLine("{");
            fmtMsg.Indent();
            fmtMsg.WriteLine("Havedata : " + Havedata + " }");
            fmtMsg.Outdent();

            return fmtMsg.ToString();
        }

        public static StructMessageParser<ExtNotice> Parser = new StructMessageParser<ExtNotice>();
    }
}
