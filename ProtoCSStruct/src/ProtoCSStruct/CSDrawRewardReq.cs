/*
 * Carries two int fields, Type and Index, and converts them to and from the protobuf wire format
 * as varint fields 1 and 2. CalculateSize and WriteTo both omit a zero field, so a default
 * instance encodes to zero bytes. ReadFrom assigns whichever of the two tags it meets and skips
 * any other tag.
 */
using System;


namespace ProtoCSStruct {
    public struct CSDrawRewardReq
    :IStructMessage<CSDrawRewardReq>
    {
        public const int SizeOf = 8;
        public int StructSizeof() {
            return SizeOf;
        }
        public string GetName() {
            return "CSDrawRewardReq";
        }
        public int Type;
        public int Index;
        /// <summary>
        /// Each non-zero field costs a one-byte tag plus its varint. So Type = 3 with Index = 0
        /// gives 1 + 1 = 2 bytes, and both zero gives 0.
        /// </summary>
        public int CalculateSize() {
            int size = 0;
            if (Type != 0) {
                size += 1 + WireFormat.ComputeInt32Size(Type);
            }
            if (Index != 0) {
                size += 1 + WireFormat.ComputeInt32Size(Index);
            }
            return size;
        }
        
        public void Clear() {
            Type = 0;
            Index = 0;
        }
        public void CopyFrom(ref CSDrawRewardReq other) {
            Type = other.Type;
            Index = other.Index;
        }
        public void WriteTo(CodedOutputStream output) {
            if (Type != 0) {
                output.WriteTag(1<<3|0);
                output.WriteInt32(Type);
            }
            if (Index != 0) {
                output.WriteTag(2<<3|0);
                output.WriteInt32(Index);
            }
        }
        /// <summary>
        /// Fields missing from the input keep their previous values, so Clear beforehand if the
        /// instance is reused. A repeated tag overwrites, so the last value read wins.
        /// </summary>
        public void ReadFrom(CodedInputStream input) {
            uint tag;
            while((tag = input.ReadTag())!=0) {
                switch(tag) {
                    case 1<<3|0:
                    Type = input.ReadInt32();
                    break;
                    case 2<<3|0:
                    Index = input.ReadInt32();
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
            ss.WriteLine("Index : "+Index.ToString()+" }");
            ss.Outdent();
            return ss.ToString();
        }
        public static StructMessageParser<CSDrawRewardReq> Parser = new StructMessageParser<CSDrawRewardReq>();
    }
}
