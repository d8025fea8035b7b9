/*
 * Wraps one repeated field of HeroTujianOne entries at field 1 with wire type 2. Sizing, writing
 * and reading are all delegated to the RepeatedHeroTujianOne_10 container, which receives tag 10.
 * When the list is empty, the message encodes to zero bytes.
 */
namespace ProtoCSStruct
{
    public struct CSHeroTujianChangeNotify : IStructMessage<CSHeroTujianChangeNotify>
    {
    public const int SizeOf = 168;
    public RepeatedHeroTujianOne_10 Tujian;

    public override string ToString()
    {
        MessageFormat mf = new MessageFormat();
        mf.WriteLine("{");
        mf.Indent();
        mf.WriteLine($"Tujian : {this.Tujian.ToString()} }}");
        mf.Outdent();
        return mf.ToString();
    }

    public int StructSizeof()
    {
        return CSHeroTujianChangeNotify.SizeOf;
    }

    public string GetName()
    {
        return "CSHeroTujianChangeNotify";
    }
    
    public int CalculateSize()
    {
        int ret = 0;
        {
            if (this.Tujian.GetCount() != 0)
            {
                // The container's size already includes the per-entry tags and length prefixes, so
                // nothing extra is added here.
                ret += this.Tujian.CalculateSize(10U);
            }
        }

        return ret;
    }
    
    public void Clear()
    {
        {
            this.Tujian.Clear();
        }
    }
    
    public void CopyFrom(ref CSHeroTujianChangeNotify other)
    {
        this.Tujian.CopyFrom(ref other.Tujian);
    }
    
    public void WriteTo(CodedOutputStream output)
    {
        {
            if (this.Tujian.GetCount() != 0)
            this.Tujian.WriteTo(output, 10U);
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
                    // Each tag-10 occurrence is read by the container, and the shown code does not
                    // clear the list beforehand.
                    this.Tujian.ReadFrom(input, 10);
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
    
    public static StructMessageParser<CSHeroTujianChangeNotify> Parser = new StructMessageParser<CSHeroTujianChangeNotify>();
}
}
