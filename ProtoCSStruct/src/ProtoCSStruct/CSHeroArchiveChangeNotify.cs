/*
 * Wraps a single embedded HeroArchiveOne message as field 1, encoded with length delimiting.
 * Writing happens only when the nested message has a nonzero encoded size, so an all-default
 * Archive sends nothing. Reading also leaves Archive untouched in that case. Nested reads are
 * bounded by PushLimit and PopLimit so that the inner ReadFrom stops at the declared length.
 */
namespace ProtoCSStruct
{
    public struct CSHeroArchiveChangeNotify : IStructMessage<CSHeroArchiveChangeNotify>
    {
    public const int SizeOf = 16;
    public HeroArchiveOne Archive;

    public override string ToString()
    {
        MessageFormat mf = new MessageFormat();
        mf.WriteLine("{");
        mf.Indent();
        mf.WriteLine($"Archive : {this.Archive.ToString()}");
        mf.Outdent();
        return mf.ToString();
    }

    public int StructSizeof()
    {
        return CSHeroArchiveChangeNotify.SizeOf;
    }

    public string GetName()
    {
        return "CSHeroArchiveChangeNotify";
    }
    
    public int CalculateSize()
    {
        int ret = 0;
        {
            if (this.Archive.CalculateSize() != 0)
            {
                int msgSize = this.Archive.CalculateSize();
                // Tag byte plus length prefix plus body. For example, a 5-byte body costs 1 + 5 +
                // 1 = 7, and a 200-byte body costs 1 + 200 + 2 = 203 because the length varint
                // grows to 2 bytes.
                ret += 1 + msgSize + WireFormat.ComputeLengthSize(msgSize);
            }
        }

        return ret;
    }
    
    public void Clear()
    {
        this.Archive.Clear();
    }
    
    public void CopyFrom(ref CSHeroArchiveChangeNotify other)
    { 
        // This delegates to the nested struct's own CopyFrom rather than assigning the struct, so
        // any deeper copying rules of HeroArchiveOne apply.
        this.Archive.CopyFrom(ref other.Archive);
    }
    
    public void WriteTo(CodedOutputStream output)
    {
        {
            if (this.Archive.CalculateSize() != 0)
        {
                // 10 is field 1 with wire type 2 (length-delimited). The length written next must
                // equal the bytes that the nested WriteTo emits, or readers will misalign.
                output.WriteTag(10U);
                int length = this.Archive.CalculateSize();
                output.WriteLength(length);
                this.Archive.WriteTo(output);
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
                case 10:
                {
                int archiveMsgSize = input.ReadLength();
                // PushLimit caps reading at the nested length so the inner ReadFrom loop ends at
                // the message boundary. The previous limit it returns must be restored by PopLimit
                // afterwards.
                int limit = input.PushLimit(archiveMsgSize);
                this.Archive.ReadFrom(input);
                input.CheckReadEndOfStreamTag();
                // If the inner read stopped before consuming exactly the declared length, the
                // input is rejected as truncated instead of resuming mid-message.
                if (!input.ReachedLimit)
                {
                    throw InvalidProtocolBufferException.TruncatedMessage();
                }
                input.PopLimit(limit);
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
    
    public static StructMessageParser<CSHeroArchiveChangeNotify> Parser = new StructMessageParser<CSHeroArchiveChangeNotify>();
}
}
