/*
 * A response mixing scalars with an embedded OneHeroAtlasGroup at field 3, which is
 * length-delimited. The embedded message is written only when its own CalculateSize is nonzero,
 * with that size written as the length prefix before the body. On reading, the body is bounded
 * with PushLimit so that the nested ReadFrom stops at the declared length, and the limit is then
 * restored. Scalar fields follow the usual rule of being skipped when zero.
 */
namespace ProtoCSStruct
{
    public struct CSHeroAtlasOpRes : IStructMessage<CSHeroAtlasOpRes>
    {
    public const int SizeOf = 120;
    public int AtlasGroupId;
    public HeroAtlasOpType OpType;
    public OneHeroAtlasGroup OneGroup;
    public CSErrCode Ret;

    public override string ToString()
    {
        MessageFormat mf = new MessageFormat();
        mf.WriteLine("{");
        mf.Indent();
        mf.WriteLine($"AtlasGroupId : {this.AtlasGroupId},");
        mf.WriteLine($"OpType : {this.OpType}({(int)this.OpType}),");
        mf.WriteLine($"OneGroup : {this.OneGroup.ToString()}");
        mf.WriteLine($"Ret : {this.Ret}({(int)this.Ret}) }}");
        mf.Outdent();
        return mf.ToString();
    }

    public int StructSizeof()
    {
        return CSHeroAtlasOpRes.SizeOf;
    }

    public string GetName()
    {
        return "CSHeroAtlasOpRes";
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
            if (this.OpType != 0)
            {
                ret += 1 + WireFormat.ComputeEnumSize((int)this.OpType);
            }
        }

        {
            if (this.OneGroup.CalculateSize() != 0)
            {
                int msgSize = this.OneGroup.CalculateSize();
                // Tag byte plus length varint plus body. For example, if OneGroup encodes to 10
                // bytes, this adds 1 + 1 + 10 = 12.
                ret += 1 + msgSize + WireFormat.ComputeLengthSize(msgSize);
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
            if (this.AtlasGroupId != 0)
            this.AtlasGroupId = 0;
        }

        {
            if (this.OpType != 0)
            this.OpType = HeroAtlasOpType.None;
        }

        // The nested struct is cleared without a size check, resetting it to its own empty state.
        this.OneGroup.Clear();

        
        {
            if (this.Ret != 0)
            this.Ret = CSErrCode.None;
        }
    }
    
    public void CopyFrom(ref CSHeroAtlasOpRes other)
    {
        {
            this.AtlasGroupId = other.AtlasGroupId;
        }
        {
            this.OpType = other.OpType;
        }
        { 
            // Copying is delegated to the nested struct's CopyFrom rather than done by struct
            // assignment.
            this.OneGroup.CopyFrom(ref other.OneGroup);
        }
        {
            this.Ret = other.Ret;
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
            if (this.OpType != 0)
        {
                output.WriteTag(16U);
                output.WriteEnum((int)this.OpType);
        }
        }
        {
            if (this.OneGroup.CalculateSize() != 0)
        {
                // 26 is field 3 with wire type 2. The length is computed again and must match what
                // the nested WriteTo writes.
                output.WriteTag(26U);
                int length = this.OneGroup.CalculateSize();
                output.WriteLength(length);
                this.OneGroup.WriteTo(output);
        }
        }
        {
            if (this.Ret != 0)
        {
                output.WriteTag(32U);
                output.WriteEnum((int)this.Ret);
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
                    this.AtlasGroupId = input.ReadInt32();
                    break;
                }
                case 16:
                {
                    this.OpType = (HeroAtlasOpType)input.ReadEnum();
                    break;
                }
                case 26:
                {
                int oneGroupMsgSize = input.ReadLength();
                // This bounds the nested read so that the inner tag loop ends at the message
                // boundary instead of consuming following fields.
                int limit = input.PushLimit(oneGroupMsgSize);
                this.OneGroup.ReadFrom(input);
                input.CheckReadEndOfStreamTag();
                // The read must have consumed exactly the declared length. If it fell short, the
                // input is rejected as truncated.
                if (!input.ReachedLimit)
                {
                    throw InvalidProtocolBufferException.TruncatedMessage();
                }
                // Restores the outer limit saved by PushLimit. This must happen before the outer
                // loop reads its next tag.
                input.PopLimit(limit);
                    break;
                }
                case 32:
                {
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
    
    public static StructMessageParser<CSHeroAtlasOpRes> Parser = new StructMessageParser<CSHeroAtlasOpRes>();
}
}
