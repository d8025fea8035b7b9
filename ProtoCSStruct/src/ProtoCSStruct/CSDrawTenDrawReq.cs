/*
 * Carries two int fields, Type and Cost, and converts them to and from the protobuf wire format as
 * varint fields 1 and 2. CalculateSize and WriteTo both leave out a zero field, so a default
 * instance encodes to nothing. ReadFrom fills whichever known tags appear and skips the rest.
 */
using System;


namespace ProtoCSStruct {
    public struct CSDrawTenDrawReq
    :IStructMessage<CSDrawTenDrawReq>
    {
        public const int SizeOf = 8;
        public int StructSizeof() {
            return SizeOf;
        }
        public string GetName() {
            return "CSDrawTenDrawReq";
        }
        public int Type;
        public int Cost;
        /// <summary>
        /// One tag byte plus a varint per non-zero field. With Type = 1 and Cost = 300, 300 needs
        /// nine bits and so two varint bytes, giving (1 + 1) + (1 + 2) = 5.
        /// </summary>
        public int CalculateSize() {
            int size = 0;
            if (Type != 0) {
                size += 1 + WireFormat.ComputeInt32Size(Type);
            }
            if (Cost != 0) {
                size += 1 + WireFormat.ComputeInt32Size(Cost);
            }
            return size;
        }
        
        public void Clear() {
            Type = 0;
            Cost = 0;
        }
        public void CopyFrom(ref CSDrawTenDrawReq other) {
            Type = other.Type;
            Cost = other.Cost;
        }
        public void WriteTo(CodedOutputStream output) {
            if (Type != 0) {
                output.WriteTag(1<<3|0);
                output.WriteInt32(Type);
            }
            if (Cost != 0) {
                output.WriteTag(2<<3|0);
                output.WriteInt32(Cost);
            }
        }
        /// <summary>
        /// Only tags 8 and 16 are recognised, and other tags are skipped. Fields not present keep
        /// their old values, so Clear a reused instance first.
        /// </summary>
        public void ReadFrom(CodedInputStream input) {
            uint tag;
            while((tag = input.ReadTag())!=0) {
                switch(tag) {
                    case 1<<3|0:
                    Type = input.ReadInt32();
                    break;
                    case 2<<3|0:
                    Cost = input.ReadInt32();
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
            ss.WriteLine("Type : "+Type.ToString()+",");
            ss.WriteLine("Cost : "+Cost.ToString()+" }");
            ss.Outdent();
            return ss.ToString();
        }
        public static StructMessageParser<CSDrawTenDrawReq> Parser = new StructMessageParser<CSDrawTenDrawReq>();
    }
}
