/*
 * Result of a ten-draw: a return code, a type and a list of drops, encoded as protobuf varint
 * fields 1 and 2 plus the length-delimited field 3. CalculateSize and WriteTo use the same
 * presence rules, zero for the ints and an empty count for the list, so the computed size matches
 * what is written. ReadFrom dispatches by tag and passes field 3 to the list.
 */
using System;


namespace ProtoCSStruct {
    public struct CSDrawTenDrawRes
    :IStructMessage<CSDrawTenDrawRes>
    {
        /// <summary>
        /// Fixed constant reported by StructSizeof, independent of the list's contents.
        /// </summary>
        public const int SizeOf = 400;
        public int StructSizeof() {
            return SizeOf;
        }
        public string GetName() {
            return "CSDrawTenDrawRes";
        }
        public int Ret;
        public int Type;
        public RepeatedDropDataOne_16 Draw;
        public int CalculateSize() {
            int size = 0;
            if (Ret != 0) {
                size += 1 + WireFormat.ComputeInt32Size(Ret);
            }
            if (Type != 0) {
                size += 1 + WireFormat.ComputeInt32Size(Type);
            }
            // 3<<3|2 is 26, marking field 3 as length-delimited. The list adds its own tag, length
            // and entries, and an empty list adds nothing.
            if (Draw.GetCount()!=0) {
                size += Draw.CalculateSize(3<<3|2);
            }
            return size;
        }
        
        public void Clear() {
            Ret = 0;
            Type = 0;
            Draw.Clear();
        }
        public void CopyFrom(ref CSDrawTenDrawRes other) {
            Ret = other.Ret;
            Type = other.Type;
            Draw.CopyFrom(ref other.Draw);
        }
        public void WriteTo(CodedOutputStream output) {
            if (Ret != 0) {
                output.WriteTag(1<<3|0);
                output.WriteInt32(Ret);
            }
            if (Type != 0) {
                output.WriteTag(2<<3|0);
                output.WriteInt32(Type);
            }
            if (Draw.GetCount()>0) {
                Draw.WriteTo(output,3<<3|2);
            }
        }
        /// <summary>
        /// Assigns only what the input contains and keeps earlier values otherwise, so Clear a
        /// reused instance first. Unrecognised tags are skipped.
        /// </summary>
        public void ReadFrom(CodedInputStream input) {
            uint tag;
            while((tag = input.ReadTag())!=0) {
                switch(tag) {
                    case 1<<3|0:
                    Ret = input.ReadInt32();
                    break;
                    case 2<<3|0:
                    Type = input.ReadInt32();
                    break;
                    case 3<<3|2:
                    Draw.ReadFrom(input,3<<3|2);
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
            ss.WriteLine("Ret : "+Ret.ToString()+",");
            ss.WriteLine("Type : "+Type.ToString()+",");
            ss.WriteLine("Draw : "+Draw.ToString()+" }");
            ss.Outdent();
            return ss.ToString();
        }
        public static StructMessageParser<CSDrawTenDrawRes> Parser = new StructMessageParser<CSDrawTenDrawRes>();
    }
}
