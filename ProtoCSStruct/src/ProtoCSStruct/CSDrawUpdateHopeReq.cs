/*
 * Request carrying a draw type, a sub-type and a list of ints, encoded as protobuf field 1 (enum
 * varint), field 2 (int32 varint) and field 3 (length-delimited list). CalculateSize and WriteTo
 * skip a Type of DrawType.None, a zero SubType and an empty List under the same rules. ReadFrom
 * fills fields as their tags arrive and lets the list decode its own payload.
 */
using System;


namespace ProtoCSStruct {
    public struct CSDrawUpdateHopeReq
    :IStructMessage<CSDrawUpdateHopeReq>
    {
        public const int SizeOf = 48;
        public int StructSizeof() {
            return SizeOf;
        }
        public string GetName() {
            return "CSDrawUpdateHopeReq";
        }
        public DrawType Type;
        public int SubType;
        public RepeatedInt_8 List;
        public int CalculateSize() {
            int size = 0;
            // DrawType.None is the value left off the wire; any other value is sized as its int
            // value with a one-byte tag.
            if (Type != DrawType.None) {
                size += 1 + WireFormat.ComputeEnumSize((int)Type);
            }
            if (SubType != 0) {
                size += 1 + WireFormat.ComputeInt32Size(SubType);
            }
            if (List.GetCount()!=0) {
                size += List.CalculateSize(3<<3|2);
            }
            return size;
        }
        
        public void Clear() {
            Type = DrawType.None;
            SubType = 0;
            List.Clear();
        }
        public void CopyFrom(ref CSDrawUpdateHopeReq other) {
            Type = other.Type;
            SubType = other.SubType;
            List.CopyFrom(ref other.List);
        }
        public void WriteTo(CodedOutputStream output) {
            if (Type != DrawType.None) {
                output.WriteTag(1<<3|0);
                output.WriteEnum((int) Type);
            }
            if (SubType != 0) {
                output.WriteTag(2<<3|0);
                output.WriteInt32(SubType);
            }
            // The list writes its tag 3<<3|2 = 26 and its own payload. The tag must match the one
            // CalculateSize uses.
            if (List.GetCount()>0) {
                List.WriteTo(output,3<<3|2);
            }
        }
        public void ReadFrom(CodedInputStream input) {
            uint tag;
            while((tag = input.ReadTag())!=0) {
                switch(tag) {
                    case 1<<3|0:
                    // The cast accepts any number, including ones DrawType does not name.
                    Type = (DrawType)input.ReadEnum();
                    break;
                    case 2<<3|0:
                    SubType = input.ReadInt32();
                    break;
                    case 3<<3|2:
                    List.ReadFrom(input,3<<3|2);
                    break;
                    // Other tags, including field numbers 1 to 3 arriving with an unexpected wire
                    // type, are skipped. Fields not seen keep their previous values.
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
            ss.WriteLine("Type : "+Type.ToString()+"("+((int)Type).ToString()+"),");
            ss.WriteLine("SubType : "+SubType.ToString()+",");
            ss.WriteLine("List : "+List.ToString()+" }");
            ss.Outdent();
            return ss.ToString();
        }
        public static StructMessageParser<CSDrawUpdateHopeReq> Parser = new StructMessageParser<CSDrawUpdateHopeReq>();
    }
}
