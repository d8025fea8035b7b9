/*
 * Holds the result of a card draw as a fixed-layout struct and converts it to and from the
 * protobuf wire format. CalculateSize and WriteTo walk the nine fields in field-number order and
 * apply the same skip rules, so the size they compute matches the bytes written. ReadFrom
 * dispatches on each incoming tag and fills the matching field. Scalars equal to zero, and a Type
 * of DrawType.None, are left off the wire. The two drop lists handle their own encoding once given
 * their tag. Clear and CopyFrom touch every field, and ToString renders a readable dump.
 */
using System;


namespace ProtoCSStruct {
    public struct CSDrawCardDrawRes
    :IStructMessage<CSDrawCardDrawRes>
    {
        /// <summary>
        /// Fixed constant returned by StructSizeof; it stays the same however many entries Draw or
        /// Fragment hold.
        /// </summary>
        public const int SizeOf = 816;
        public int StructSizeof() {
            return SizeOf;
        }
        public string GetName() {
            return "CSDrawCardDrawRes";
        }
        public int Ret;
        public DrawType Type;
        public int SubType;
        public int DrawTimes;
        public RepeatedDropDataOne_16 Draw;
        public RepeatedDropDataOne_16 Fragment;
        public int FirstDescID;
        public int RealDrawTimes;
        public int IsAgain;
        /// <summary>
        /// Sums a tag plus a varint body for each non-default field. The leading 1 is the tag byte,
        /// which takes one byte because every tag here is below 128; for example Ret = 5 adds 1 + 1
        /// = 2 bytes.
        /// </summary>
        public int CalculateSize() {
            int size = 0;
            if (Ret != 0) {
                size += 1 + WireFormat.ComputeInt32Size(Ret);
            }
            if (Type != DrawType.None) {
                size += 1 + WireFormat.ComputeEnumSize((int)Type);
            }
            if (SubType != 0) {
                size += 1 + WireFormat.ComputeInt32Size(SubType);
            }
            if (DrawTimes != 0) {
                size += 1 + WireFormat.ComputeInt32Size(DrawTimes);
            }
            // An empty list adds nothing, and a non-empty one counts its own tag and length.
            // 5<<3|2 is 42: field 5 with wire type 2, length-delimited.
            if (Draw.GetCount()!=0) {
                size += Draw.CalculateSize(5<<3|2);
            }
            if (Fragment.GetCount()!=0) {
                size += Fragment.CalculateSize(6<<3|2);
            }
            if (FirstDescID != 0) {
                size += 1 + WireFormat.ComputeInt32Size(FirstDescID);
            }
            if (RealDrawTimes != 0) {
                size += 1 + WireFormat.ComputeInt32Size(RealDrawTimes);
            }
            if (IsAgain != 0) {
                size += 1 + WireFormat.ComputeInt32Size(IsAgain);
            }
            return size;
        }
        
        public void Clear() {
            Ret = 0;
            Type = DrawType.None;
            SubType = 0;
            DrawTimes = 0;
            Draw.Clear();
            Fragment.Clear();
            FirstDescID = 0;
            RealDrawTimes = 0;
            IsAgain = 0;
        }
        public void CopyFrom(ref CSDrawCardDrawRes other) {
            Ret = other.Ret;
            Type = other.Type;
            SubType = other.SubType;
            DrawTimes = other.DrawTimes;
            Draw.CopyFrom(ref other.Draw);
            Fragment.CopyFrom(ref other.Fragment);
            FirstDescID = other.FirstDescID;
            RealDrawTimes = other.RealDrawTimes;
            IsAgain = other.IsAgain;
        }
        /// <summary>
        /// Writes fields in field-number order and skips the same defaults CalculateSize skips. Any
        /// change to a condition or tag here must be mirrored there, or the precomputed size will
        /// not match the output.
        /// </summary>
        public void WriteTo(CodedOutputStream output) {
            if (Ret != 0) {
                output.WriteTag(1<<3|0);
                output.WriteInt32(Ret);
            }
            if (Type != DrawType.None) {
                output.WriteTag(2<<3|0);
                output.WriteEnum((int) Type);
            }
            if (SubType != 0) {
                output.WriteTag(3<<3|0);
                output.WriteInt32(SubType);
            }
            if (DrawTimes != 0) {
                output.WriteTag(4<<3|0);
                output.WriteInt32(DrawTimes);
            }
            if (Draw.GetCount()>0) {
                Draw.WriteTo(output,5<<3|2);
            }
            if (Fragment.GetCount()>0) {
                Fragment.WriteTo(output,6<<3|2);
            }
            if (FirstDescID != 0) {
                output.WriteTag(7<<3|0);
                output.WriteInt32(FirstDescID);
            }
            if (RealDrawTimes != 0) {
                output.WriteTag(8<<3|0);
                output.WriteInt32(RealDrawTimes);
            }
            if (IsAgain != 0) {
                output.WriteTag(9<<3|0);
                output.WriteInt32(IsAgain);
            }
        }
        /// <summary>
        /// Only fields whose tags appear are assigned, and anything absent keeps its earlier value,
        /// so call Clear first when reusing an instance. The loop stops when ReadTag returns 0.
        /// </summary>
        public void ReadFrom(CodedInputStream input) {
            uint tag;
            while((tag = input.ReadTag())!=0) {
                switch(tag) {
                    case 1<<3|0:
                    Ret = input.ReadInt32();
                    break;
                    case 2<<3|0:
                    // The cast does not check the value, so a number that DrawType does not define
                    // is kept as it is.
                    Type = (DrawType)input.ReadEnum();
                    break;
                    case 3<<3|0:
                    SubType = input.ReadInt32();
                    break;
                    case 4<<3|0:
                    DrawTimes = input.ReadInt32();
                    break;
                    case 5<<3|2:
                    Draw.ReadFrom(input,5<<3|2);
                    break;
                    case 6<<3|2:
                    Fragment.ReadFrom(input,6<<3|2);
                    break;
                    case 7<<3|0:
                    FirstDescID = input.ReadInt32();
                    break;
                    case 8<<3|0:
                    RealDrawTimes = input.ReadInt32();
                    break;
                    case 9<<3|0:
                    IsAgain = input.ReadInt32();
                    break;
                    // Unknown tags are skipped rather than misread. So is a known field number
                    // that arrives with another wire type, for example 1<<3|2 = 10 instead of 8.
                    default:
                    input.SkipLastField();
                    break;
                }
            }
        }
        /// <summary>
        /// Prints one field per line inside braces, with Type shown as its name followed by its
        /// number in parentheses. The closing brace sits on the IsAgain line rather than its own.
        /// </summary>
        public override string ToString()
        {
            MessageFormat ss = new MessageFormat();
            ss.WriteLine("{");
            ss.Indent();
            ss.WriteLine("Ret : "+Ret.ToString()+",");
            ss.WriteLine("Type : "+Type.ToString()+"("+((int)Type).ToString()+"),");
            ss.WriteLine("SubType : "+SubType.ToString()+",");
            ss.WriteLine("DrawTimes : "+DrawTimes.ToString()+",");
            ss.WriteLine("Draw : "+Draw.ToString()+",");
            ss.WriteLine("Fragment : "+Fragment.ToString()+",");
            ss.WriteLine("FirstDescID : "+FirstDescID.ToString()+",");
            ss.WriteLine("RealDrawTimes : "+RealDrawTimes.ToString()+",");
            ss.WriteLine("IsAgain : "+IsAgain.ToString()+" }");
            ss.Outdent();
            return ss.ToString();
        }
        public static StructMessageParser<CSDrawCardDrawRes> Parser = new StructMessageParser<CSDrawCardDrawRes>();
    }
}
