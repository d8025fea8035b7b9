/*
 * Two struct messages encode and decode themselves in the protobuf wire format through
 * CodedOutputStream and CodedInputStream. DBPayinfoShowData nests other struct messages and
 * repeated containers, and hands each one to that member's own size, write, read, clear and copy
 * methods. TypeIDCount32 holds three plain int fields. WriteTo uses CalculateSize to produce the
 * length prefix of each nested message, so both must include and skip exactly the same fields.
 * ReadFrom fills fields in place and never resets them, so values absent from the input keep their
 * old contents unless Clear is called first.
 */
#region Designer generated code

namespace ProtoCSStruct
{

public struct DBPayinfoShowData : IStructMessage<DBPayinfoShowData>, IStructMessage
{
    

    /// <summary>
    /// Fixed figure that StructSizeof reports; nothing in this code derives it from the fields
    /// below.
    /// </summary>
    public const int SizeOf = 102864;

    /// <summary>
    /// Repeated container under field 1 (tag 10 is field 1, length-delimited). The tag is passed
    /// into its size, write and read calls, so those calls must use the same value.
    /// </summary>
    public RepeatedPayInfoOne_8 Diamond;

    /// <summary>
    /// Nested message under field 2 (tag 18). It is framed with a length prefix and left out
    /// entirely when its encoded size is zero.
    /// </summary>
    public DBSpecialGift SpecialGift;

    public DBNoviceGift NoviceGift;

    public MainlandFoud MainlandFoud;

    public RepeatedPassCardOne_2 PassCard;

    public RepeatedPayInfoOne_16 VipLvPack;

    public RepeatedMonthCardOne_2 MonthCard;

    public RepeatedPayInfoOne_16 VipGift;

    public int StructSizeof()
    {
        return SizeOf;
    }

    public string GetName()
    {
        return "DBPayinfoShowData";
    }

    /// <summary>
    /// Repeated fields count only when non-empty, and the container is handed its tag to compute
    /// its own share. A nested message costs one tag byte, a varint length prefix and its body. For
    /// example, a 200-byte body needs a two-byte prefix because it exceeds 127, giving 203 bytes.
    /// </summary>
    public int CalculateSize()
    {
        int size = 0;
        if (Diamond.GetCount() != 0)
        {
            size += this.Diamond.CalculateSize(10);
        }
        if (this.SpecialGift.CalculateSize() != 0)
        {
            int subSize = this.SpecialGift.CalculateSize();
            size += 1 + subSize + WireFormat.ComputeLengthSize(subSize);
        }
        if (this.NoviceGift.CalculateSize() != 0)
        {
            int subSize = this.NoviceGift.CalculateSize();
            size += 1 + subSize + WireFormat.ComputeLengthSize(subSize);
        }
        if (this.MainlandFoud.CalculateSize() != 0)
        {
            int subSize = this.MainlandFoud.CalculateSize();
            size += 1 + subSize + WireFormat.ComputeLengthSize(subSize);
        }
        if (PassCard.GetCount() != 0)
        {
            size += this.PassCard.CalculateSize(42);
        }
        if (VipLvPack.GetCount() != 0)
        {
            size += this.VipLvPack.CalculateSize(50);
        }
        if (MonthCard.GetCount() != 0)
        {
            size += this.MonthCard.CalculateSize(58);
        }
        if (VipGift.GetCount() != 0)
        {
            size += this.VipGift.CalculateSize(66);
        }
        return size;
    }

    /// <summary>
    /// Every member is reset through its own Clear. A nested message left at zero size is then
    /// omitted by CalculateSize and WriteTo.
    /// </summary>
    public void Clear()
    {
        Diamond.Clear();
        this.SpecialGift.Clear();
        this.NoviceGift.Clear();
        this.MainlandFoud.Clear();
        PassCard.Clear();
        VipLvPack.Clear();
        MonthCard.Clear();
        VipGift.Clear();
    }

    /// <summary>
    /// Each member copies from the member of the same name in other. Passing by ref avoids copying
    /// this large struct on the call.
    /// </summary>
    public void CopyFrom(ref DBPayinfoShowData other)
    {
        this.Diamond.CopyFrom(ref other.Diamond);
        this.SpecialGift.CopyFrom(ref other.SpecialGift);
        this.NoviceGift.CopyFrom(ref other.NoviceGift);
        this.MainlandFoud.CopyFrom(ref other.MainlandFoud);
        this.PassCard.CopyFrom(ref other.PassCard);
        this.VipLvPack.CopyFrom(ref other.VipLvPack);
        this.MonthCard.CopyFrom(ref other.MonthCard);
        this.VipGift.CopyFrom(ref other.VipGift);
    }

    /// <summary>
    /// Fields go out in ascending field number. A nested message is written as its tag, then the
    /// length from CalculateSize, then its body. If that size disagrees with what its WriteTo
    /// emits, readers mis-frame every field that follows.
    /// </summary>
    public void WriteTo(CodedOutputStream output)
    {
        if (Diamond.GetCount() != 0)
        {
            Diamond.WriteTo(output, 10);
        }
        if (this.SpecialGift.CalculateSize() != 0)
        {
            output.WriteTag(18);
            int length = this.SpecialGift.CalculateSize();
            output.WriteLength(length);
            this.SpecialGift.WriteTo(output);
        }
        if (this.NoviceGift.CalculateSize() != 0)
        {
            output.WriteTag(26);
            int length = this.NoviceGift.CalculateSize();
            output.WriteLength(length);
            this.NoviceGift.WriteTo(output);
        }
        if (this.MainlandFoud.CalculateSize() != 0)
        {
            output.WriteTag(34);
            int length = this.MainlandFoud.CalculateSize();
            output.WriteLength(length);
            this.MainlandFoud.WriteTo(output);
        }
        if (PassCard.GetCount() != 0)
        {
            PassCard.WriteTo(output, 42);
        }
        if (VipLvPack.GetCount() != 0)
        {
            VipLvPack.WriteTo(output, 50);
        }
        if (MonthCard.GetCount() != 0)
        {
            MonthCard.WriteTo(output, 58);
        }
        if (VipGift.GetCount() != 0)
        {
            VipGift.WriteTo(output, 66);
        }
    }

    public void ReadFrom(CodedInputStream input)
    {
        while (true)
        {
            uint tag;
            // ReadTag returns 0 once the input or the current pushed limit is used up, and that
            // ends the loop.
            if ((tag = input.ReadTag()) != 0)
            {
                switch (tag)
                {
                    case 10:
                        Diamond.ReadFrom(input, 10);
                        continue;
                    case 18:
                        {
                            // The length prefix bounds the nested read. PushLimit makes the stream
                            // report its end after that many bytes, so the nested ReadFrom stops
                            // at its own boundary.
                            int length = input.ReadLength();
                            int oldLimit = input.PushLimit(length);
                            this.SpecialGift.ReadFrom(input);
                            input.CheckReadEndOfStreamTag();
                            // The nested read must have consumed exactly the declared length. If
                            // it stopped early, TruncatedMessage is thrown instead of letting the
                            // rest be read as fields of this message.
                            if (!input.ReachedLimit)
                            {
                                throw InvalidProtocolBufferException.TruncatedMessage();
                            }
                            // PopLimit restores the outer limit. Without it, later fields of this
                            // message would stay capped at the nested length.
                            input.PopLimit(oldLimit);
                            continue;
                        }
                    case 26:
                        {
                            int length = input.ReadLength();
                            int oldLimit = input.PushLimit(length);
                            this.NoviceGift.ReadFrom(input);
                            input.CheckReadEndOfStreamTag();
                            if (!input.ReachedLimit)
                            {
                                throw InvalidProtocolBufferException.TruncatedMessage();
                            }
                            input.PopLimit(oldLimit);
                            continue;
                        }
                    case 34:
                        {
                            int length = input.ReadLength();
                            int oldLimit = input.PushLimit(length);
                            this.MainlandFoud.ReadFrom(input);
                            input.CheckReadEndOfStreamTag();
                            if (!input.ReachedLimit)
                            {
                                throw InvalidProtocolBufferException.TruncatedMessage();
                            }
                            input.PopLimit(oldLimit);
                            continue;
                        }
                    // Tag 42 is field 5, length-delimited; the same tag value goes to PassCard's
                    // size and write calls.
                    case 42:
                        PassCard.ReadFrom(input, 42);
                        continue;
                    case 50:
                        VipLvPack.ReadFrom(input, 50);
                        continue;
                    case 58:
                        MonthCard.ReadFrom(input, 58);
                        continue;
                    case 66:
                        VipGift.ReadFrom(input, 66);
                        continue;
                }
                // An unrecognized tag has its value skipped, so input carrying field numbers
                // unknown here still reads.
                input.SkipLastField();
                continue;
            }
            break;
        }
    }

    public override string ToString()
    {
        // Builds an indented, brace-wrapped text dump in which each member prints through its own
        // ToString.
        MessageFormat mf = new ProtoCSStruct.MessageFormat();
        mf.WriteLine("{");
        mf.Indent();
        mf.WriteLine("Diamond : " + Diamond.ToString() + ",");
        mf.WriteLine("SpecialGift : " + this.SpecialGift.ToString());
        mf.WriteLine("NoviceGift : " + this.NoviceGift.ToString());
        mf.WriteLine("MainlandFoud : " + this.MainlandFoud.ToString());
        mf.WriteLine("PassCard : " + PassCard.ToString() + ",");
        mf.WriteLine("VipLvPack : " + VipLvPack.ToString() + ",");
        mf.WriteLine("MonthCard : " + MonthCard.ToString() + ",");
        mf.WriteLine("VipGift : " + VipGift.ToString() + " }");
        mf.Outdent();
        return mf.ToString();
    }


    /// <summary>
    /// One shared parser instance per message type.
    /// </summary>
    public static StructMessageParser<DBPayinfoShowData> Parser = new StructMessageParser<DBPayinfoShowData>();

}


public struct TypeIDCount32 : IStructMessage<TypeIDCount32>, IStructMessage
{
    

    public const int SizeOf = 16;

    public int Type;

    public int Id;

    public int Count;

    public int StructSizeof()
    {
        return SizeOf;
    }

    public string GetName()
    {
        return "TypeIDCount32";
    }

    /// <summary>
    /// Zero-valued fields are omitted. Each present field costs one tag byte plus its varint. For
    /// example, Type = 5 gives 1 + 1 = 2 bytes, while Type = -1 gives 1 + 10 = 11 bytes because a
    /// negative int32 is sign-extended to a ten-byte varint.
    /// </summary>
    public int CalculateSize()
    {
        int size = 0;
        if (Type != 0)
        {
            size += 1 + WireFormat.ComputeInt32Size(Type);
        }
        if (Id != 0)
        {
            size += 1 + WireFormat.ComputeInt32Size(Id);
        }
        if (Count != 0)
        {
            size += 1 + WireFormat.ComputeInt32Size(Count);
        }
        return size;
    }

    /// <summary>
    /// Leaves all three fields at zero; the checks only skip writing a field that is already zero.
    /// </summary>
    public void Clear()
    {
        if (Type != 0)
        {
            Type = 0;
        }
        if (Id != 0)
        {
            Id = 0;
        }
        if (Count != 0)
        {
            Count = 0;
        }
    }

    public void CopyFrom(ref TypeIDCount32 other)
    {
        Type = other.Type;
        Id = other.Id;
        Count = other.Count;
    }

    /// <summary>
    /// Tags 8, 16 and 24 are fields 1, 2 and 3 with varint wire type. Zero values are not written,
    /// which matches CalculateSize.
    /// </summary>
    public void WriteTo(CodedOutputStream output)
    {
        if (Type != 0)
        {
            output.WriteTag(8);
            output.WriteInt32(Type);
        }
        if (Id != 0)
        {
            output.WriteTag(16);
            output.WriteInt32(Id);
        }
        if (Count != 0)
        {
            output.WriteTag(24);
            output.WriteInt32(Count);
        }
    }

    public void ReadFrom(CodedInputStream input)
    {
        while (true)
        {
            uint tag;
            if ((tag = input.ReadTag()) != 0)
            {
                switch (tag)
                {
                    // If a tag repeats in the input, each occurrence overwrites the field, so the
                    // last value wins.
                    case 8:
                        Type = input.ReadInt32();
                        continue;
                    case 16:
                        Id = input.ReadInt32();
                        continue;
                    case 24:
                        Count = input.ReadInt32();
                        continue;
                }
                input.SkipLastField();
                continue;
            }
            break;
        }
    }

    /// <summary>
    /// Prints all three fields, including zeros, even though zeros are not serialized.
    /// </summary>
    public override string ToString()
    {
        MessageFormat mf = new ProtoCSStruct.MessageFormat();
        mf.WriteLine("{");
        mf.Indent();
        mf.WriteLine("Type : " + Type.ToString() + ",");
        mf.WriteLine("Id : " + Id.ToString() + ",");
        mf.WriteLine("Count : " + Count.ToString() + " }");
        mf.Outdent();
        return mf.ToString();
    }


    public static StructMessageParser<TypeIDCount32> Parser = new StructMessageParser<TypeIDCount32>();

}

}

#endregion
