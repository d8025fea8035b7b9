/*
 * Response echoing a draw type, sub-type and int list along with a return code, encoded as
 * protobuf fields 1 to 4. Field 1 is an enum varint, field 3 is a length-delimited list, and
 * fields 2 and 4 are int32 varints. CalculateSize and WriteTo use the same skip rules and order,
 * so the size matches the output. ReadFrom fills fields by tag and skips the rest, and Clear
 * resets Type to DrawType.None rather than to a bare number.
 */
using System;


namespace ProtoCSStruct {
    public struct CSDrawUpdateHopeRes
    :IStructMessage<CSDrawUpdateHopeRes>
    {
        public const int SizeOf = 56;
        public int StructSizeof() {
            return SizeOf;
        }
        public string GetName() {
            return "CSDrawUpdateHopeRes";
        }
        public DrawType Type;
        public int SubType;
        public RepeatedInt_8 List;
        public int Ret;
        /// <summary>
        /// One tag byte plus the value's varint per present scalar, plus whatever the list reports.
        /// So Type set, SubType = 0, an empty List and Ret = 1 give 1 + enum size + 2.
        /// </summary>
        public int CalculateSize() {
            int size = 0;
            if (Type != DrawType.None) {
                size += 1 + WireFormat.ComputeEnumSize((int)Type);
            }
            if (SubType != 0) {
                size += 1 + WireFormat.ComputeInt32Size(SubType);
            }
            if (List.GetCount()!=0) {
                size += List.CalculateSize(3<<3|2);
            }
            if (Ret != 0) {
                size += 1 + WireFormat.ComputeInt32Size(Ret);
            }
            return size;
        }
        
        public void Clear() {
            Type = DrawType.None;
            SubType = 0;
            List.Clear();
            Ret = 0;
        }
        public void CopyFrom(ref CSDrawUpdateHopeRes other) {
            Type = other.Type;
            SubType = other.SubType;
            List.CopyFrom(ref other.List);
            Ret = other.Ret;
        }
        /// <summary>
        /// Fields are written in number order, with Ret last as 4&lt;&lt;3|0 = 32. Keep every
        /// condition and tag here in step with CalculateSize.
        /// </summary>
        public void WriteTo(CodedOutputStream output) {
            if (Type != DrawType.None) {
                output.WriteTag(1<<3|0);
                output.WriteEnum((int) Type);
            }
            if (SubType != 0) {
                output.WriteTag(2<<3|0);
                output.WriteInt32(SubType);
            }
            if (List.GetCount()>0) {
                List.WriteTo(output,3<<3|2);
            }
            if (Ret != 0) {
                output.WriteTag(4<<3|0);
                output.WriteInt32(Ret);
            }
        }
        public void ReadFrom(CodedInputStream input) {
            uint tag;
            while((tag = input.ReadTag())!=0) {
                switch(tag) {
                    case 1<<3|0:
                    Type = (DrawType)input.ReadEnum();
                    break;
                    case 2<<3|0:
                    SubType = input.ReadInt32();
                    break;
                    case 3<<3|2:
                    List.ReadFrom(input,3<<3|2);
                    break;
                    case 4<<3|0:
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
            // Prints Type as its name plus its numeric value in parentheses, which also shows
            // numbers that DrawType does not name.
            ss.WriteLine("Type : "+Type.ToString()+"("+((int)Type).ToString()+"),");
            ss.WriteLine("SubType : "+SubType.ToString()+",");
            ss.WriteLine("List : "+List.ToString()+",");
            ss.WriteLine("Ret : "+Ret.ToString()+" }");
            ss.Outdent();
            return ss.ToString();
        }
        public static StructMessageParser<CSDrawUpdateHopeRes> Parser = new StructMessageParser<CSDrawUpdateHopeRes>();
    }
}
