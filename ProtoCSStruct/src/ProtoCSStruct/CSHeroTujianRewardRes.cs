/*
 * A reward response with two int32 scalars, a repeated drop list at field 3 and an int32 result at
 * field 4. Scalars are varint-encoded and omitted when zero. The list delegates to
 * RepeatedDropDataOne_4 with tag 26 for sizing, writing and reading. CalculateSize must match
 * WriteTo exactly, field by field.
 */
namespace ProtoCSStruct
{
    public struct CSHeroTujianRewardRes : IStructMessage<CSHeroTujianRewardRes>
    {
    public const int SizeOf = 120;
    public int DescID;
    public int Star;
    public RepeatedDropDataOne_4 Drops;
    /// <summary>
    /// Here the result is a plain int, so ToString prints only the number, with no enum name.
    /// </summary>
    public int Ret;

    public override string ToString()
    {
        MessageFormat mf = new MessageFormat();
        mf.WriteLine("{");
        mf.Indent();
        mf.WriteLine($"DescID : {this.DescID},");
        mf.WriteLine($"Star : {this.Star},");
        mf.WriteLine($"Drops : {this.Drops.ToString()},");
        mf.WriteLine($"Ret : {this.Ret} }}");
        mf.Outdent();
        return mf.ToString();
    }

    public int StructSizeof()
    {
        return CSHeroTujianRewardRes.SizeOf;
    }

    public string GetName()
    {
        return "CSHeroTujianRewardRes";
    }
    
    public int CalculateSize()
    {
        int ret = 0;
        {
            if (this.DescID != 0)
            {
                ret += 1 + WireFormat.ComputeInt32Size(this.DescID);
            }
        }

        {
            if (this.Star != 0)
            {
                ret += 1 + WireFormat.ComputeInt32Size(this.Star);
            }
        }

        {
            if (this.Drops.GetCount() != 0)
            {
                // 26 is field 3 with wire type 2. The container returns its full size, including
                // tags and length prefixes.
                ret += this.Drops.CalculateSize(26U);
            }
        }

        {
            if (this.Ret != 0)
            {
                // A negative Ret is sign-extended to a 10-byte varint, so it costs 11 bytes in
                // total.
                ret += 1 + WireFormat.ComputeInt32Size(this.Ret);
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

        {
            // The list is cleared without a count check, leaving its count at zero.
            this.Drops.Clear();
        }

        {
            if (this.Ret != 0)
            this.Ret = 0;
        }
    }
    
    public void CopyFrom(ref CSHeroTujianRewardRes other)
    {
        {
            this.DescID = other.DescID;
        }
        {
            this.Star = other.Star;
        }
        {
            this.Drops.CopyFrom(ref other.Drops);
        }
        {
            this.Ret = other.Ret;
        }
    }
    
    public void WriteTo(CodedOutputStream output)
    {
        {
            if (this.DescID != 0)
        {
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
        {
            if (this.Drops.GetCount() != 0)
            this.Drops.WriteTo(output, 26U);
        }
        {
            if (this.Ret != 0)
        {
                // Tag 32 is field 4 with varint wire type. Because it comes after the list's
                // tag-26 entries, the written order follows field order.
                output.WriteTag(32U);
                output.WriteInt32(this.Ret);
        }
        }
    }
    
    public void ReadFrom(CodedInputStream input)
    {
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
                case 26:
                {
                    // Each tag-26 occurrence is handed to the container. The list is not reset
                    // first, so clear a reused struct.
                    this.Drops.ReadFrom(input, 26);
                    break;
                }
                case 32:
                {
                    this.Ret = input.ReadInt32();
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
    
    public static StructMessageParser<CSHeroTujianRewardRes> Parser = new StructMessageParser<CSHeroTujianRewardRes>();
}
}
