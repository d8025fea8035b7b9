/*
 * Holds a two-int32 response at fields 1 and 2, varint-encoded and omitted when zero.
 * CalculateSize mirrors WriteTo, and ReadFrom assigns only the tags present while skipping any
 * others. Because both fields are plain ints, ToString prints raw numbers.
 */
namespace ProtoCSStruct
{
    public struct CSIntensifyWeaponRes : IStructMessage<CSIntensifyWeaponRes>
    {
    public const int SizeOf = 8;
    public int HeroSerialNum;
    public int Ret;

    public override string ToString()
    {
        MessageFormat mf = new MessageFormat();
        mf.WriteLine("{");
        mf.Indent();
        mf.WriteLine($"HeroSerialNum : {this.HeroSerialNum},");
        mf.WriteLine($"Ret : {this.Ret} }}");
        mf.Outdent();
        return mf.ToString();
    }

    public int StructSizeof()
    {
        return CSIntensifyWeaponRes.SizeOf;
    }

    public string GetName()
    {
        return "CSIntensifyWeaponRes";
    }
    
    public int CalculateSize()
    {
        int ret = 0;
        {
            if (this.HeroSerialNum != 0)
            {
                // For example, HeroSerialNum = 130 needs 2 varint bytes, so 3 with the tag. Ret =
                // 0 adds nothing, for a total of 3.
                ret += 1 + WireFormat.ComputeInt32Size(this.HeroSerialNum);
            }
        }

        {
            if (this.Ret != 0)
            {
                ret += 1 + WireFormat.ComputeInt32Size(this.Ret);
            }
        }

        return ret;
    }
    
    public void Clear()
    {
        {
            if (this.HeroSerialNum != 0)
            this.HeroSerialNum = 0;
        }

        {
            // Clearing to zero means a cleared struct encodes to zero bytes.
            if (this.Ret != 0)
            this.Ret = 0;
        }
    }
    
    public void CopyFrom(ref CSIntensifyWeaponRes other)
    {
        {
            this.HeroSerialNum = other.HeroSerialNum;
        }
        {
            this.Ret = other.Ret;
        }
    }
    
    public void WriteTo(CodedOutputStream output)
    {
        {
            if (this.HeroSerialNum != 0)
        {
                // 8 is field 1 and 16 is field 2, both with varint wire type. Negative values are
                // written sign-extended as 10-byte varints.
                output.WriteTag(8U);
                output.WriteInt32(this.HeroSerialNum);
        }
        }
        {
            if (this.Ret != 0)
        {
                output.WriteTag(16U);
                output.WriteInt32(this.Ret);
        }
        }
    }
    
    public void ReadFrom(CodedInputStream input)
    {
        uint tagNumber;
        // The struct is not reset before reading, so fields absent from the input keep their
        // earlier values.
        while ((tagNumber = input.ReadTag()) != 0)
        {
            switch (tagNumber)
            {
                case 8:
                {
                    this.HeroSerialNum = input.ReadInt32();
                    break;
                }
                case 16:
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
    
    /// <summary>
    /// This shared static parser instance is used for all parses of this type.
    /// </summary>
    public static StructMessageParser<CSIntensifyWeaponRes> Parser = new StructMessageParser<CSIntensifyWeaponRes>();
}
}
