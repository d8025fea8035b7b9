/*
 * Wraps one repeated list of lineup recommendation records, sent as field 1, for the notice that
 * recommendation data changed. Every method delegates to the list container with tag 10 (field 1,
 * wire type 2). An empty list produces zero bytes on the wire, and ReadFrom ignores any other
 * field.
 */
using System.Collections.Generic;
using Welritra;

namespace ProtoCSStruct
{
    //  通知穿戴推荐变化
    //  Code: Common.CsLineupRecommendChangeNotify
    public struct CsLineupRecommendChangeNotify : IStructMessage<CsLineupRecommendChangeNotify>
    {
        public int StructSizeof() 
        {
            return CsLineupRecommendChangeNotify.SizeOf;
        }
        //  穿戴推荐信息
        public RepeatedDBLineupRecommendOne_12 List;

        public string GetName()
        {
            return "CsLineupRecommendChangeNotify";
        }
    
        public int CalculateSize()
        {
            int size = 0;
            // An empty list contributes nothing here, matching WriteTo, which also skips it.
            if (List.GetCount() != 0)
                size += List.CalculateSize(10);
            return size;
        }
        
        public void Clear()
        {
            List.Clear();
        }
        
        public void CopyFrom(ref CsLineupRecommendChangeNotify other)
        {
            // Copying goes through the container's own CopyFrom rather than plain field
            // assignment.
            List.CopyFrom(ref other.List);
        }

        public void WriteTo(CodedOutputStream output)
        {
            if (List.GetCount() != 0)
            {
                List.WriteTo(output, 10);
            }
        }

        public void ReadFrom(CodedInputStream input)
        {
            uint tag;
            while ((tag = input.ReadTag()) != 0U)
            {
                switch (tag)
                {
                case 10:
                    List.ReadFrom(input, 10);
                    continue;
                default:
                    // Any other field number is skipped rather than rejected.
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
            str.WriteLine($"List : {List} }}");
            str.Outdent();
            return str.ToString();
        }

        public static StructMessageParser<CsLineupRecommendChangeNotify> Parser = new StructMessageParser<CsLineupRecommendChangeNotify>();
        public const int SizeOf = 1544;
    };
}
