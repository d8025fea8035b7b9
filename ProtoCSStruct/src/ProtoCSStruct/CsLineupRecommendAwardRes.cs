/*
 * Encodes and decodes the response to an award claim for a lineup recommendation. It holds an
 * error code, the lineup id and award step as varints, and a repeated drop list as field 4. Each
 * scalar is written only when non-zero, and the drop list only when it has elements. CalculateSize
 * must skip exactly the fields WriteTo skips, or any length computed from it will disagree with
 * the bytes written. The repeated container handles its own tag: this struct passes it 34 for
 * sizing, writing and reading.
 */
using Welritra;

namespace ProtoCSStruct
{
    //  领取穿戴推荐返回
    //  Code: Common.CsLineupRecommendAwardRes
    public struct CsLineupRecommendAwardRes : IStructMessage<CsLineupRecommendAwardRes>
    {
        public int StructSizeof() 
        {
            return CsLineupRecommendAwardRes.SizeOf;
        }
        //  错误码
        public CSErrCode Ret;
        //  穿戴推荐套id
        public int LineupId;
        //  穿戴推荐阶段id
        public int AwardStep;
        //  物品数据
        public RepeatedDropDataOne_4 Drops;

        public string GetName()
        {
            return "CsLineupRecommendAwardRes";
        }
    
        public int CalculateSize()
        {
            int size = 0;
            // Ret is cast to int for sizing and is written as an enum varint; a zero code is left
            // off the wire entirely.
            if (Ret != 0)
                size += 1 + WireFormat.ComputeEnumSize((int)Ret);
            if (LineupId != 0)
                size += 1 + WireFormat.ComputeInt32Size(LineupId);
            if (AwardStep != 0)
                size += 1 + WireFormat.ComputeInt32Size(AwardStep);
            // Tag 34 is field 4 with wire type 2 (length-delimited), that is 4 << 3 | 2.
            if (Drops.GetCount() != 0)
                size += Drops.CalculateSize(34);
            return size;
        }
        
        public void Clear()
        {
            if (Ret != 0)
                Ret = CSErrCode.None;
            if (LineupId != 0)
                LineupId = 0;
            if (AwardStep != 0)
                AwardStep = 0;
            // Drops is cleared unconditionally because whether it is written depends on its count,
            // not on a zero value.
            Drops.Clear();
        }
        
        public void CopyFrom(ref CsLineupRecommendAwardRes other)
        {
            Ret = other.Ret;
            LineupId = other.LineupId;
            AwardStep = other.AwardStep;
            Drops.CopyFrom(ref other.Drops);
        }

        public void WriteTo(CodedOutputStream output)
        {
            if (Ret != 0)
            {
                output.WriteTag(8U);
                output.WriteEnum((int)Ret);
            }
            
            if (LineupId != 0)
            {
                output.WriteTag(16U);
                output.WriteInt32(LineupId);
            }
            
            if (AwardStep != 0)
            {
                output.WriteTag(24U);
                output.WriteInt32(AwardStep);
            }
            
            if (Drops.GetCount() != 0)
            {
                Drops.WriteTo(output, 34);
            }
        }

        public void ReadFrom(CodedInputStream input)
        {
            uint tag;
            while ((tag = input.ReadTag()) != 0U)
            {
                switch (tag)
                {
                case 8:
                    // The raw varint is cast straight to CSErrCode, so a number with no named
                    // member is still kept as its numeric value.
                    Ret = (CSErrCode)input.ReadEnum();
                    continue;
                case 16:
                    LineupId = input.ReadInt32();
                    continue;
                case 24:
                    AwardStep = input.ReadInt32();
                    continue;
                case 34:
                    // The container is handed the same tag it was written with.
                    Drops.ReadFrom(input, 34);
                    continue;
                default:
                    input.SkipLastField();
                    continue;
                }
            }
        }

        public override string ToString()
        {
            MessageFormat str = new MessageFormat();
            str.WriteLine("{");
            str.Indent();
            // Prints both the enum name and the number, so a code with no named member still shows
            // its value.
            str.WriteLine($"Ret : {Ret}({(int)Ret}),");
            str.WriteLine($"LineupId : {LineupId},");
            str.WriteLine($"AwardStep : {AwardStep},");
            str.WriteLine($"Drops : {Drops} }}");
            str.Outdent();
            return str.ToString();
        }

        public static StructMessageParser<CsLineupRecommendAwardRes> Parser = new StructMessageParser<CsLineupRecommendAwardRes>();
        public const int SizeOf = 120;
    };
}
