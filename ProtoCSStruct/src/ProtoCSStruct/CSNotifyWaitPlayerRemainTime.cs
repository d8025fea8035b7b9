/*
 * A notification with two int64 fields at fields 1 and 3 and one int32 at field 2, all
 * varint-encoded and skipped when zero. CalculateSize adds a one-byte tag plus the varint size for
 * each nonzero field, and WriteTo emits the same bytes in tag order. ReadFrom loops until ReadTag
 * returns 0, assigning the tags it knows and skipping the rest.
 */
namespace ProtoCSStruct
{
    public struct CSNotifyWaitPlayerRemainTime : IStructMessage<CSNotifyWaitPlayerRemainTime>
    {
    public const int SizeOf = 24;
    public long UserId;
    public int BeforeCount;
    public long PlayerSessionID;

    public override string ToString()
    {
        MessageFormat mf = new MessageFormat();
        mf.WriteLine("{");
        mf.Indent();
        mf.WriteLine($"UserId : {this.UserId},");
        mf.WriteLine($"BeforeCount : {this.BeforeCount},");
        mf.WriteLine($"PlayerSessionID : {this.PlayerSessionID} }}");
        mf.Outdent();
        return mf.ToString();
    }

    public int StructSizeof()
    {
        return CSNotifyWaitPlayerRemainTime.SizeOf;
    }

    public string GetName()
    {
        return "CSNotifyWaitPlayerRemainTime";
    }
    
    public int CalculateSize()
    {
        int ret = 0;
        {
            if (this.UserId != 0)
            {
                // For example, UserId = 10,000,000,000 needs 34 bits, so a 5-byte varint, for 6 in
                // total. BeforeCount = 3 adds 2, and PlayerSessionID = 0 adds nothing, giving 8.
                ret += 1 + WireFormat.ComputeInt64Size(this.UserId);
            }
        }

        {
            if (this.BeforeCount != 0)
            {
                ret += 1 + WireFormat.ComputeInt32Size(this.BeforeCount);
            }
        }

        {
            if (this.PlayerSessionID != 0)
            {
                ret += 1 + WireFormat.ComputeInt64Size(this.PlayerSessionID);
            }
        }

        return ret;
    }
    
    public void Clear()
    {
        {
            if (this.UserId != 0)
            this.UserId = 0;
        }

        {
            if (this.BeforeCount != 0)
            this.BeforeCount = 0;
        }

        {
            // Only nonzero fields are reset, which leaves the struct all-zero and encoding to zero
            // bytes.
            if (this.PlayerSessionID != 0)
            this.PlayerSessionID = 0;
        }
    }
    
    public void CopyFrom(ref CSNotifyWaitPlayerRemainTime other)
    {
        {
            this.UserId = other.UserId;
        }
        {
            this.BeforeCount = other.BeforeCount;
        }
        {
            this.PlayerSessionID = other.PlayerSessionID;
        }
    }
    
    public void WriteTo(CodedOutputStream output)
    {
        {
            if (this.UserId != 0)
        {
                // Tag 8 is field 1 with varint wire type. The int64 is written as a full varint,
                // so negative values take 10 bytes.
                output.WriteTag(8U);
                output.WriteInt64(this.UserId);
        }
        }
        {
            if (this.BeforeCount != 0)
        {
                output.WriteTag(16U);
                output.WriteInt32(this.BeforeCount);
        }
        }
        {
            if (this.PlayerSessionID != 0)
        {
                output.WriteTag(24U);
                output.WriteInt64(this.PlayerSessionID);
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
                    this.UserId = input.ReadInt64();
                    break;
                }
                case 16:
                {
                    this.BeforeCount = input.ReadInt32();
                    break;
                }
                case 24:
                {
                    // Tag 24 is field 3. It is read back as int64 to match the WriteInt64 used
                    // when writing.
                    this.PlayerSessionID = input.ReadInt64();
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
    
    public static StructMessageParser<CSNotifyWaitPlayerRemainTime> Parser = new StructMessageParser<CSNotifyWaitPlayerRemainTime>();
}
}
