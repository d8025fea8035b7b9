/*
 * Result of a reward draw: Type, Index, a list of drops and a return code, encoded as protobuf
 * fields 1 to 4, with Drops length-delimited as field 3. CalculateSize and WriteTo share the same
 * presence tests and field order. The Drops list sizes and writes itself once given its tag.
 * ReadFrom fills fields as their tags arrive, hands tag 3 to the list and skips everything else.
 */
using System;


namespace ProtoCSStruct {
    public struct CSDrawRewardRes
    :IStructMessage<CSDrawRewardRes>
    {
        /// <summary>
        /// Fixed constant for StructSizeof; it does not change with how many drops are held.
        /// </summary>
        public const int SizeOf = 792;
        public int StructSizeof() {
            return SizeOf;
        }
        public string GetName() {
            return "CSDrawRewardRes";
        }
        public int Type;
        public int Index;
        public RepeatedDropDataOne_32 Drops;
        public int Ret;
        public int CalculateSize() {
            int size = 0;
            if (Type != 0) {
                size += 1 + WireFormat.ComputeInt32Size(Type);
            }
            if (Index != 0) {
                size += 1 + WireFormat.ComputeInt32Size(Index);
            }
            // An empty list contributes nothing. 3<<3|2 is 26: field 3 with wire type 2, and the
            // list counts its own tag and length.
            if (Drops.GetCount()!=0) {
                size += Drops.CalculateSize(3<<3|2);
            }
            if (Ret != 0) {
                size += 1 + WireFormat.ComputeInt32Size(Ret);
            }
            return size;
        }
        
        public void Clear() {
            Type = 0;
            Index = 0;
            Drops.Clear();
            Ret = 0;
        }
        public void CopyFrom(ref CSDrawRewardRes other) {
            Type = other.Type;
            Index = other.Index;
            Drops.CopyFrom(ref other.Drops);
            Ret = other.Ret;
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
            if (Drops.GetCount()>0) {
                Drops.WriteTo(output,3<<3|2);
            }
            if (Ret != 0) {
                output.WriteTag(4<<3|0);
                output.WriteInt32(Ret);
            }
        }
        /// <summary>
        /// Absent tags leave fields untouched, so a reused instance needs Clear first. The switch
        /// does not depend on order, so Ret (tag 4&lt;&lt;3|0 = 32) is accepted whether it comes
        /// before or after Drops.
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
                    case 3<<3|2:
                    Drops.ReadFrom(input,3<<3|2);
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
            ss.WriteLine("Type : "+Type.ToString()+",");
            ss.WriteLine("Index : "+Index.ToString()+",");
            ss.WriteLine("Drops : "+Drops.ToString()+",");
            ss.WriteLine("Ret : "+Ret.ToString()+" }");
            ss.Outdent();
            return ss.ToString();
        }
        public static StructMessageParser<CSDrawRewardRes> Parser = new StructMessageParser<CSDrawRewardRes>();
    }
}
