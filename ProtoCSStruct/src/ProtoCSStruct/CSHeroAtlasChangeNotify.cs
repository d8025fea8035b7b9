/*
 * Carries one repeated field of OneHeroAtlasGroup entries at field 1, length-delimited. All
 * encoding work is delegated to the RepeatedOneHeroAtlasGroup_10 container, which is given tag 10
 * for sizing, writing and reading. An empty list contributes no bytes, and Clear empties the list.
 */
namespace ProtoCSStruct
{
    public struct CSHeroAtlasChangeNotify : IStructMessage<CSHeroAtlasChangeNotify>
    {
    public const int SizeOf = 1048;
    public RepeatedOneHeroAtlasGroup_10 ChgGroupList;

    public override string ToString()
    {
        MessageFormat mf = new MessageFormat();
        mf.WriteLine("{");
        mf.Indent();
        mf.WriteLine($"ChgGroupList : {this.ChgGroupList.ToString()} }}");
        mf.Outdent();
        return mf.ToString();
    }

    public int StructSizeof()
    {
        return CSHeroAtlasChangeNotify.SizeOf;
    }

    public string GetName()
    {
        return "CSHeroAtlasChangeNotify";
    }
    
    public int CalculateSize()
    {
        int ret = 0;
        {
            if (this.ChgGroupList.GetCount() != 0)
            {
                // The container's result already includes the per-entry tags and length prefixes,
                // so nothing is added on top.
                ret += this.ChgGroupList.CalculateSize(10U);
            }
        }

        return ret;
    }
    
    public void Clear()
    {
        {
            this.ChgGroupList.Clear();
        }
    }
    
    public void CopyFrom(ref CSHeroAtlasChangeNotify other)
    {
        // Copying is delegated to the container rather than assigning the struct, so its own copy
        // rules apply.
        this.ChgGroupList.CopyFrom(ref other.ChgGroupList);
    }
    
    public void WriteTo(CodedOutputStream output)
    {
        {
            if (this.ChgGroupList.GetCount() != 0)
            this.ChgGroupList.WriteTo(output, 10U);
        }
    }
    
    public void ReadFrom(CodedInputStream input)
    {
        uint tagNumber;
        while ((tagNumber = input.ReadTag()) != 0)
        {
            switch (tagNumber)
            {
                case 10:
                {
                    // The container is handed each tag-10 occurrence and reads one entry at a time
                    // from the stream.
                    this.ChgGroupList.ReadFrom(input, 10);
                    break;
                }
                default:
                {
                    input.SkipLastField();
                    break;
                }
            }
        }
    }
    
    public static StructMessageParser<CSHeroAtlasChangeNotify> Parser = new StructMessageParser<CSHeroAtlasChangeNotify>();
}
}
