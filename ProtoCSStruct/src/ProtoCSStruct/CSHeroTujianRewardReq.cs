/*
 * Holds a two-int32 request at fields 1 and 2, each written as a varint only when nonzero. An
 * all-zero struct encodes to nothing, and decoding it leaves both fields at whatever values they
 * held. Unknown tags are skipped so that parsing continues past them.
 */
namespace ProtoCSStruct
{
    public struct CSHeroTujianRewardReq : IStructMessage<CSHeroTujianRewardReq>
    {
    public const int SizeOf = 8;
    public int DescID;
    public int Star;

    public override string ToString()
    {
        MessageFormat mf = new MessageFormat();
        mf.WriteLine("{");
        mf.Indent();
        mf.WriteLine($"DescID : {this.DescID},");
        mf.WriteLine($"Star : {this.Star} }}");
        mf.Outdent();
        return mf.ToString();
    }

    public int StructSizeof()
    {
        return CSHeroTujianRewardReq.SizeOf;
    }

    public string GetName()
    {
        return "CSHeroTujianRewardReq";
    }
    
    public int CalculateSize()
    {
        int ret = 0;
        {
            if (this.DescID != 0)
            {
                // For example, DescID = 1000 needs a 2-byte varint, so 3 bytes with the tag. Star
                // = 3 costs 2, for a total of 5. A negative value would cost 11.
                ret += 1 + WireFormat.ComputeInt32Size(this.DescID);
            }
        }

        {
            if (this.Star != 0)
            {
                ret += 1 + WireFormat.ComputeInt32Size(this.Star);
            }
        }

        return ret;
    }
    
    public void Clear()
    {
        {
            if (this.DescID != 0)
            this.DescID = 0;
        }

        {
            if (this.Star != 0)
            this.Star = 0;
        }
    }
    
    public void CopyFrom(ref CSHeroTujianRewardReq other)
    {
        {
            this.DescID = other.DescID;
        }
        {
            this.Star = other.Star;
        }
    }
    
    public void WriteTo(CodedOutputStream output)
    {
        {
            if (this.DescID != 0)
        {
                // Fields go out in ascending field order. The reader does not depend on this,
                // since it switches on each tag as it arrives.
                output.WriteTag(8U);
                output.WriteInt32(this.DescID);
        }
        }
        {
            if (this.Star != 0)
        {
                output.WriteTag(16U);
                output.WriteInt32(this.Star);
        }
        }
    }
    
    public void ReadFrom(CodedInputStream input)
    {
        // The loop ends when ReadTag returns 0, and the last value read wins if a tag repeats.
        uint tagNumber;
        while ((tagNumber = input.ReadTag()) != 0)
        {
            switch (tagNumber)
            {
                case 8:
                {
                    this.DescID = input.ReadInt32();
                    break;
                }
                case 16:
                {
                    this.Star = input.ReadInt32();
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
    
    public static StructMessageParser<CSHeroTujianRewardReq> Parser = new StructMessageParser<CSHeroTujianRewardReq>();
}
}
