namespace ProtoCSStruct
{
    public struct CSHeroAtlasOpReq : IStructMessage<CSHeroAtlasOpReq>
    {
    public const int SizeOf = 24;
    public int AtlasGroupId;
    public long TargetUid;
    public HeroAtlasOpType OpType;

    public override string ToString()
    {
        MessageFormat mf = new MessageFormat();
        mf.WriteLine("{");
        mf.Indent();
        mf.WriteLine($"AtlasGroupId : {this.AtlasGroupId},");
        mf.WriteLine($"TargetUid : {this.TargetUid},");
        mf.WriteLine($"OpType : {this.OpType}({(int)this.OpType}) }}");
        mf.Outdent();
        return mf.ToString();
    }

    public int StructSizeof()
    {
        return CSHeroAtlasOpReq.SizeOf;
    }

    public string GetName()
    {
        return "CSHeroAtlasOpReq";
    }
    
    public int CalculateSize()
    {
        int ret = 0;
        {
            if (this.AtlasGroupId != 0)
            {
                ret += 1 + WireFormat.ComputeInt32Size(this.AtlasGroupId);
            }
        }

        {
            if (this.TargetUid != 0)
            {
                // An int64 varint takes 7 payload bits per byte. For example, TargetUid = 2^40
                // needs 41 bits, so 6 bytes, which with the tag totals 7. Negative values take 10
                // bytes.
                ret += 1 + WireFormat.ComputeInt64Size(this.TargetUid);
            }
        }

        {
            if (this.OpType != 0)
            {
                ret += 1 + WireFormat.ComputeEnumSize((int)this.OpType);
            }
        }

        return ret;
    }
    
    public void Clear()
    {
        {
            if (this.AtlasGroupId != 0)
            this.AtlasGroupId = 0;
        }

        {
            if (this.TargetUid != 0)
            this.TargetUid = 0;
        }

        {
            // The zero check compares against the raw enum value, so any nonzero OpType is reset
            // here.
            if (this.OpType != 0)
            this.OpType = HeroAtlasOpType.None;
        }
    }
    
    public void CopyFrom(ref CSHeroAtlasOpReq other)
    {
        {
            this.AtlasGroupId = other.AtlasGroupId;
        }
        {
            this.TargetUid = other.TargetUid;
        }
        {
            this.OpType = other.OpType;
        }
    }
    
    public void WriteTo(CodedOutputStream output)
    {
        {
            if (this.AtlasGroupId != 0)
        {
                output.WriteTag(8U);
                output.WriteInt32(this.AtlasGroupId);
        }
        }
        {
            if (this.TargetUid != 0)
        {
                output.WriteTag(16U);
                // Tag 16 is field 2 with varint wire type, and the value is written as a full
                // 64-bit varint.
                output.WriteInt64(this.TargetUid);
        }
        }
        {
            if (this.OpType != 0)
        {
                output.WriteTag(24U);
                output.WriteEnum((int)this.OpType);
        }
        }
    }
    
    /// <summary>
    /// There is no reset at the start of reading, so a reused struct should be cleared before
    /// ReadFrom.
    /// </summary>
    public void ReadFrom(CodedInputStream input)
    {
        uint tagNumber;
        while ((tagNumber = input.ReadTag()) != 0)
        {
            switch (tagNumber)
            {
                case 8:
                {
                    this.AtlasGroupId = input.ReadInt32();
                    break;
                }
                case 16:
                {
                    this.TargetUid = input.ReadInt64();
                    break;
                }
                case 24:
                {
                    // The cast keeps any integer received, including values that HeroAtlasOpType
                    // does not name.
                    this.OpType = (HeroAtlasOpType)input.ReadEnum();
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
    
    public static StructMessageParser<CSHeroAtlasOpReq> Parser = new StructMessageParser<CSHeroAtlasOpReq>();
}
}
