/*
 * Defines the request that carries a lineup recommendation id and an award step as a fixed-size
 * struct with protobuf-style encoding. CalculateSize, WriteTo and ReadFrom agree on the field
 * layout: LineupId is field 1 and AwardStep is field 2, and both are varint int32. A zero value is
 * never written. A decoded struct therefore only receives the non-zero fields, and Clear returns
 * both fields to that empty state.
 */
using Welritra;

namespace ProtoCSStruct
{
    //  穿戴推荐
    //  Code: Common.CsLineupRecommendAwardReq
    public struct CsLineupRecommendAwardReq : IStructMessage<CsLineupRecommendAwardReq>
    {
        public int StructSizeof() 
        {
            return CsLineupRecommendAwardReq.SizeOf;
        }
        //  穿戴推荐套id
        public int LineupId;
        //  穿戴推荐阶段id
        public int AwardStep;

        public string GetName()
        {
            return "CsLineupRecommendAwardReq";
        }
    
        public int CalculateSize()
        {
            int size = 0;
            // Each present field costs one tag byte plus its varint. For example, LineupId 5 and
            // AwardStep 300 give (1 + 1) + (1 + 2) = 5 bytes.
            if (LineupId != 0)
                size += 1 + WireFormat.ComputeInt32Size(LineupId);
            if (AwardStep != 0)
                size += 1 + WireFormat.ComputeInt32Size(AwardStep);
            return size;
        }
        
        public void Clear()
        {
            if (LineupId != 0)
                LineupId = 0;
            if (AwardStep != 0)
                AwardStep = 0;  
        }
        
        public void CopyFrom(ref CsLineupRecommendAwardReq other)
        {
            LineupId = other.LineupId;
            AwardStep = other.AwardStep;
        }

        public void WriteTo(CodedOutputStream output)
        {
            if (LineupId != 0)
            {
                // Tag 8 is field 1 shifted left three bits with wire type 0 (varint); the tag 16
                // below is field 2.
                output.WriteTag(8U);
                output.WriteInt32(LineupId);
            }
            
            if (AwardStep != 0)
            {
                output.WriteTag(16U);
                output.WriteInt32(AwardStep);
            }
        }

        public void ReadFrom(CodedInputStream input)
        {
            uint tag;
            // Fields are not reset before reading, so a field missing from the input keeps its
            // previous value; call Clear first when reusing a struct. The loop ends when ReadTag
            // returns 0 at the end of input.
            while ((tag = input.ReadTag()) != 0U)
            {
                switch (tag)
                {
                case 8:
                    LineupId = input.ReadInt32();
                    continue;
                case 16:
                    AwardStep = input.ReadInt32();
                    continue;
                default:
                    // Unrecognised tags are skipped instead of rejected, so input carrying extra
                    // fields still decodes.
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
            str.WriteLine($"LineupId : {LineupId},");
            str.WriteLine($"AwardStep : {AwardStep} }}");
            str.Outdent();
            return str.ToString();
        }

        public static StructMessageParser<CsLineupRecommendAwardReq> Parser = new StructMessageParser<CsLineupRecommendAwardReq>();
        /// <summary>
        /// Two 4-byte int fields give 8 bytes.
        /// </summary>
        public const int SizeOf = 8;
    };
}
