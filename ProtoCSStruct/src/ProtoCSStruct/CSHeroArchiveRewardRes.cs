/*
 * A reward response combining an enum result, three scalar fields and a repeated drop list at
 * field 5. The scalar fields use varint encoding and are omitted when zero. The repeated field
 * hands its own sizing, writing and reading to the RepeatedDropDataOne_4 container, passing it the
 * tag so it can emit or expect that tag per element. CalculateSize and WriteTo must stay in step,
 * since the byte count from one has to match the bytes from the other.
 */
namespace ProtoCSStruct
{
    public struct CSHeroArchiveRewardRes : IStructMessage<CSHeroArchiveRewardRes>
    {
    public const int SizeOf = 120;
    public CSErrCode Ret;
    public int DescID;
    public int RewardState;
    public uint RewardStatus;
    public RepeatedDropDataOne_4 Drops;

    public override string ToString()
    {
        MessageFormat mf = new MessageFormat();
        mf.WriteLine("{");
        mf.Indent();
        mf.WriteLine($"Ret : {this.Ret}({(int)this.Ret}),");
        mf.WriteLine($"DescID : {this.DescID},");
        mf.WriteLine($"RewardState : {this.RewardState},");
        mf.WriteLine($"RewardStatus : {this.RewardStatus},");
        mf.WriteLine($"Drops : {this.Drops.ToString()} }}");
        mf.Outdent();
        return mf.ToString();
    }

    public int StructSizeof()
    {
        return CSHeroArchiveRewardRes.SizeOf;
    }

    public string GetName()
    {
        return "CSHeroArchiveRewardRes";
    }
    
    public int CalculateSize()
    {
        int ret = 0;
        {
            if (this.Ret != 0)
            {
                ret += 1 + WireFormat.ComputeEnumSize((int)this.Ret);
            }
        }

        {
            if (this.DescID != 0)
            {
                ret += 1 + WireFormat.ComputeInt32Size(this.DescID);
            }
        }

        {
            if (this.RewardState != 0)
            {
                ret += 1 + WireFormat.ComputeInt32Size(this.RewardState);
            }
        }

        {
            if (this.RewardStatus != 0)
            {
                // Being unsigned, RewardStatus never hits the 10-byte negative case. Its size
                // ranges from 1 to 5 bytes, so this field costs 2 to 6 bytes.
                ret += 1 + WireFormat.ComputeUInt32Size(this.RewardStatus);
            }
        }

        {
            if (this.Drops.GetCount() != 0)
            {
                // The container is given the tag and returns its full contribution, tags and
                // length prefixes included, so no extra tag byte is added here.
                ret += this.Drops.CalculateSize(42U);
            }
        }

        return ret;
    }
    
    public void Clear()
    {
        {
            if (this.Ret != 0)
            this.Ret = CSErrCode.None;
        }

        {
            if (this.DescID != 0)
            this.DescID = 0;
        }

        {
            if (this.RewardState != 0)
            this.RewardState = 0;
        }

        {
            if (this.RewardStatus != 0)
            this.RewardStatus = 0;
        }

        {
            // The list is cleared unconditionally rather than behind a zero check, so its count
            // returns to zero.
            this.Drops.Clear();
        }
    }
    
    public void CopyFrom(ref CSHeroArchiveRewardRes other)
    {
        {
            this.Ret = other.Ret;
        }
        {
            this.DescID = other.DescID;
        }
        {
            this.RewardState = other.RewardState;
        }
        {
            this.RewardStatus = other.RewardStatus;
        }
        {
            // Copying goes through the container's CopyFrom so that the elements are copied
            // according to its own rules.
            this.Drops.CopyFrom(ref other.Drops);
        }
    }
    
    public void WriteTo(CodedOutputStream output)
    {
        {
            if (this.Ret != 0)
        {
                output.WriteTag(8U);
                output.WriteEnum((int)this.Ret);
        }
        }
        {
            if (this.DescID != 0)
        {
                output.WriteTag(16U);
                output.WriteInt32(this.DescID);
        }
        }
        {
            if (this.RewardState != 0)
        {
                output.WriteTag(24U);
                output.WriteInt32(this.RewardState);
        }
        }
        {
            if (this.RewardStatus != 0)
        {
                // Tag 32 is field 4 with varint wire type, written as unsigned, so large values
                // are not sign-extended.
                output.WriteTag(32U);
                output.WriteUInt32(this.RewardStatus);
        }
        }
        {
            if (this.Drops.GetCount() != 0)
            this.Drops.WriteTo(output, 42U);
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
                    this.Ret = (CSErrCode)input.ReadEnum();
                    break;
                }
                case 16:
                {
                    this.DescID = input.ReadInt32();
                    break;
                }
                case 24:
                {
                    this.RewardState = input.ReadInt32();
                    break;
                }
                case 32:
                {
                    this.RewardStatus = input.ReadUInt32();
                    break;
                }
                case 42:
                {
                    // Each occurrence of tag 42 is passed to the container along with the tag. The
                    // shown code does not reset the list first, so a struct reused without Clear
                    // may carry over old entries.
                    this.Drops.ReadFrom(input, 42);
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
    
    public static StructMessageParser<CSHeroArchiveRewardRes> Parser = new StructMessageParser<CSHeroArchiveRewardRes>();
}
}
