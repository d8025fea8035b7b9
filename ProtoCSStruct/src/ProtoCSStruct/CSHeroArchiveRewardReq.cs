/*
 * Carries two int32 fields, field 1 and field 2, using the same zero-skipping varint encoding as
 * the other simple messages. CalculateSize, WriteTo and ReadFrom each walk the fields in tag
 * order. StructSizeof reports the fixed SizeOf constant, while CalculateSize reports the actual
 * encoded length. The static Parser is shared by every caller of this type.
 */
namespace ProtoCSStruct
{
    public struct CSHeroArchiveRewardReq : IStructMessage<CSHeroArchiveRewardReq>
    {
    public const int SizeOf = 8;
    public int DescID;
    public int RewardState;

    public override string ToString()
    {
        MessageFormat mf = new MessageFormat();
        mf.WriteLine("{");
        mf.Indent();
        mf.WriteLine($"DescID : {this.DescID},");
        mf.WriteLine($"RewardState : {this.RewardState} }}");
        mf.Outdent();
        return mf.ToString();
    }

    public int StructSizeof()
    {
        return CSHeroArchiveRewardReq.SizeOf;
    }

    public string GetName()
    {
        return "CSHeroArchiveRewardReq";
    }
    
    public int CalculateSize()
    {
        int ret = 0;
        {
            if (this.DescID != 0)
            {
                // A negative int32 is sign-extended and costs a 10-byte varint. For example,
                // DescID = -1 adds 1 + 10 = 11, while DescID = 5 adds only 2.
                ret += 1 + WireFormat.ComputeInt32Size(this.DescID);
            }
        }

        {
            if (this.RewardState != 0)
            {
                ret += 1 + WireFormat.ComputeInt32Size(this.RewardState);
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
            if (this.RewardState != 0)
            this.RewardState = 0;
        }
    }
    
    public void CopyFrom(ref CSHeroArchiveRewardReq other)
    {
        {
            this.DescID = other.DescID;
        }
        {
            this.RewardState = other.RewardState;
        }
    }
    
    public void WriteTo(CodedOutputStream output)
    {
        {
            if (this.DescID != 0)
        {
                // Both fields are written only when nonzero, so an all-zero struct produces no
                // bytes, and a reader sees zeros for both.
                output.WriteTag(8U);
                output.WriteInt32(this.DescID);
        }
        }
        {
            if (this.RewardState != 0)
        {
                output.WriteTag(16U);
                output.WriteInt32(this.RewardState);
        }
        }
    }
    
    public void ReadFrom(CodedInputStream input)
    {
        uint tagNumber;
        // Unknown tags are skipped. Missing tags leave the current field values in place, so Clear
        // before reusing a struct.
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
                    this.RewardState = input.ReadInt32();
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
    /// One parser instance per message type is held in this static field and reused for every
    /// parse.
    /// </summary>
    public static StructMessageParser<CSHeroArchiveRewardReq> Parser = new StructMessageParser<CSHeroArchiveRewardReq>();
}
}
