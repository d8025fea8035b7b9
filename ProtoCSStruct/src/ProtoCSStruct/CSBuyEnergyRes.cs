/*
 * Holds a two-field response: an int32 at field 1 and a CSErrCode enum at field 2, both
 * varint-encoded. Each field is sized and written only when it is nonzero. CalculateSize must
 * agree byte for byte with what WriteTo emits, because callers use it to size buffers or length
 * prefixes. ReadFrom overwrites only the fields it finds, so a reused struct should be cleared
 * first.
 */
namespace ProtoCSStruct
{
    public struct CSBuyEnergyRes : IStructMessage<CSBuyEnergyRes>
    {
    public const int SizeOf = 8;
    public int PlayerCurEnergy;
    public CSErrCode Ret;

    public override string ToString()
    {
        MessageFormat mf = new MessageFormat();
        mf.WriteLine("{");
        mf.Indent();
        mf.WriteLine($"PlayerCurEnergy : {this.PlayerCurEnergy},");
        // The doubled brace escapes to a literal closing brace, so the enum prints as name(number)
        // followed by the block end on the same line.
        mf.WriteLine($"Ret : {this.Ret}({(int)this.Ret}) }}");
        mf.Outdent();
        return mf.ToString();
    }

    public int StructSizeof()
    {
        return CSBuyEnergyRes.SizeOf;
    }

    public string GetName()
    {
        return "CSBuyEnergyRes";
    }
    
    public int CalculateSize()
    {
        int ret = 0;
        {
            if (this.PlayerCurEnergy != 0)
            {
                // The leading 1 is the one-byte tag. For example, PlayerCurEnergy = 300 needs a
                // 2-byte varint, giving 3, and Ret = 1 adds 1 + 1 = 2, for a total of 5.
                ret += 1 + WireFormat.ComputeInt32Size(this.PlayerCurEnergy);
            }
        }

        {
            if (this.Ret != 0)
            {
                ret += 1 + WireFormat.ComputeEnumSize((int)this.Ret);
            }
        }

        return ret;
    }
    
    public void Clear()
    {
        {
            // Zero is the default, so a cleared struct encodes to zero bytes.
            if (this.PlayerCurEnergy != 0)
            this.PlayerCurEnergy = 0;
        }

        {
            if (this.Ret != 0)
            this.Ret = CSErrCode.None;
        }
    }
    
    public void CopyFrom(ref CSBuyEnergyRes other)
    {
        {
            this.PlayerCurEnergy = other.PlayerCurEnergy;
        }
        {
            this.Ret = other.Ret;
        }
    }
    
    public void WriteTo(CodedOutputStream output)
    {
        {
            if (this.PlayerCurEnergy != 0)
        {
                // 8 is field 1 with varint wire type, and 16 is field 2 with varint wire type.
                // Zero fields are skipped, which matches the zero check in CalculateSize.
                output.WriteTag(8U);
                output.WriteInt32(this.PlayerCurEnergy);
        }
        }
        {
            if (this.Ret != 0)
        {
                output.WriteTag(16U);
                output.WriteEnum((int)this.Ret);
        }
        }
    }
    
    public void ReadFrom(CodedInputStream input)
    {
        uint tagNumber;
        // Fields absent from the input keep their previous values. If a tag repeats, the last
        // value read wins.
        while ((tagNumber = input.ReadTag()) != 0)
        {
            switch (tagNumber)
            {
                case 8:
                {
                    this.PlayerCurEnergy = input.ReadInt32();
                    break;
                }
                case 16:
                {
                    // The cast accepts any integer, including values that CSErrCode does not name.
                    this.Ret = (CSErrCode)input.ReadEnum();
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
    
    public static StructMessageParser<CSBuyEnergyRes> Parser = new StructMessageParser<CSBuyEnergyRes>();
}
}
