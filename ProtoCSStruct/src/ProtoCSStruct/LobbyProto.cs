/*
 * Defines value-type messages that encode and decode themselves in the protocol buffers wire
 * format through CodedOutputStream and CodedInputStream. Each struct follows one cycle:
 * CalculateSize counts the bytes that WriteTo then emits. WriteTo skips zero scalars and empty
 * nested or repeated fields. ReadFrom loops over tags and dispatches on the full tag value. Nested
 * messages are framed by a length prefix on write and by PushLimit/PopLimit on read, and repeated
 * containers are handed their tag so their size, write and read agree. Clear, CopyFrom and
 * ToString walk the same fields, and every type exposes a static Parser and a fixed SizeOf
 * constant.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

namespace ProtoCSStruct {
#region Messages
/// <summary>
/// Wraps one nested message as field 1, sent length-delimited under tag 10, which is (1 &lt;&lt; 3)
/// | 2.
/// </summary>
public struct CsMainCityChangeNotify :IStructMessage< CsMainCityChangeNotify>, IStructMessage
{
    /// <summary>
    /// Embedded by value, so the nested message lives inline in this struct; it is written only
    /// when its own CalculateSize is non-zero, so an all-default value is never sent.
    /// </summary>
    public DBMainCityOne One;

    /// <summary>
    /// Returns the fixed SizeOf constant without measuring anything; the encoded byte count comes
    /// from CalculateSize instead.
    /// </summary>
    public int StructSizeof() { return SizeOf; }
    public const int SizeOf = 16; 

    public string GetName() {return "CsMainCityChangeNotify";}

    /// <summary>
    /// Must agree byte for byte with WriteTo, because the same kind of result is what frames a
    /// message when it is nested, as One is framed here; a field added to WriteTo needs a matching
    /// term here.
    /// </summary>
    public int CalculateSize() {
        int size = 0;
        if (One.CalculateSize() != 0) {
            int size_one = One.CalculateSize();
            // Tag byte, length prefix and body: a 200-byte body needs a two-byte varint prefix,
            // since 200 is above 127, giving 1 + 2 + 200 = 203.
            size += 1 + size_one + WireFormat.ComputeLengthSize(size_one);
        }
        return size;
    }
    /// <summary>
    /// No scalars to reset here; the nested value clears itself.
    /// </summary>
    public void Clear() {
        One.Clear();
    }

    /// <summary>
    /// Taking other by ref avoids copying the whole source struct; the nested field copies from the
    /// source's field in place.
    /// </summary>
    public void CopyFrom(ref CsMainCityChangeNotify other) {
        One.CopyFrom(ref other.One);
    }

    /// <summary>
    /// When One is empty nothing is written at all, so this message encodes to zero bytes, which
    /// matches CalculateSize returning 0.
    /// </summary>
    public void WriteTo(CodedOutputStream output)  {
        if (One.CalculateSize() != 0) {
            // The length goes out before the body so the reader can bound the nested read to
            // exactly these bytes.
            output.WriteTag(10);
            int size = One.CalculateSize();
            output.WriteLength(size);
            One.WriteTo(output);
        }
    }

    /// <summary>
    /// The loop ends when ReadTag returns 0. Fields absent from the input are left untouched, so
    /// reading into a reused instance keeps its old values unless it was cleared first.
    /// </summary>
    public void ReadFrom(CodedInputStream input) {
        uint tag;
        while ((tag = input.ReadTag()) != 0) {
            switch(tag) {
                // Any other tag is skipped, including field 1 arriving with a different wire type,
                // since matching is on the whole tag. Extra fields are consumed and dropped rather
                // than failing the read, and WriteTo will not emit them again.
                default:
                    input.SkipLastField();
                    break;
                case 10: {
                    int length = input.ReadLength();
                    // PushLimit confines the nested ReadFrom to the declared length and returns
                    // the outer limit, which is kept for restoring later.
                    var oldLimit = input.PushLimit(length);
                    One.ReadFrom(input);
                    input.CheckReadEndOfStreamTag();
                    // After the nested loop ends, the stream must sit exactly at the pushed limit;
                    // if it does not, the nested bytes did not line up with the declared length
                    // and the read fails with TruncatedMessage.
                    if (!input.ReachedLimit) {
                        throw InvalidProtocolBufferException.TruncatedMessage();
                    }
                    // Restoring must come after the check; without it the outer loop would stop at
                    // the end of the nested body and miss any later fields.
                    input.PopLimit(oldLimit);
                    break;
                }
            }
        }
    }

    /// <summary>
    /// Builds an indented text form for logging, rendering One through its own ToString.
    /// </summary>
    public override string ToString() {
        MessageFormat str_builder  = new  MessageFormat();
        str_builder.WriteLine("{");
        str_builder.Indent();
        str_builder.WriteLine("One : " + One);
        str_builder.Outdent();
        return str_builder.ToString();
    }

    /// <summary>
    /// One parser instance per message type, held in a public static field and shared by every user
    /// of this type.
    /// </summary>
    public static StructMessageParser<CsMainCityChangeNotify> Parser = new StructMessageParser<CsMainCityChangeNotify>() ;
}
/// <summary>
/// Request with Id as field 1 (varint, tag 8) and a repeated Heros list as field 2
/// (length-delimited, tag 18).
/// </summary>
public struct CsMainCityHeroEnterReq :IStructMessage< CsMainCityHeroEnterReq>, IStructMessage
{
    /// <summary>
    /// Zero is never written, so a zero Id and a missing Id read back the same.
    /// </summary>
    public int Id;
    /// <summary>
    /// Container embedded by value; its count decides whether field 2 is emitted at all.
    /// </summary>
    public RepeatedIDValue32_4 Heros;

    public int StructSizeof() { return SizeOf; }
    public const int SizeOf = 48; 

    public string GetName() {return "CsMainCityHeroEnterReq";}

    public int CalculateSize() {
        int size = 0;
        if (Id != 0) {
            // The leading 1 is the tag byte: any field number below 16 fits its tag in one byte,
            // for example 8 = (1 << 3) | 0. ComputeInt32Size supplies the varint length of the
            // value.
            size += 1 + WireFormat.ComputeInt32Size(Id);
        }
        if (Heros.GetCount() != 0) {
            // The container is given tag 18 and reports its own byte count, so no separate tag
            // byte is added here; the same 18 goes to WriteTo and ReadFrom so all three stay in
            // step.
            size += Heros.CalculateSize(18);
        }
        return size;
    }
    /// <summary>
    /// Resets Id to 0 and hands Heros to its own Clear.
    /// </summary>
    public void Clear() {
        if (Id != 0) {
            Id = 0;
        }
        Heros.Clear();
    }

    /// <summary>
    /// Id is copied by assignment and Heros through its own CopyFrom, with the source passed by
    /// ref.
    /// </summary>
    public void CopyFrom(ref CsMainCityHeroEnterReq other) {
        Id = other.Id;
        Heros.CopyFrom(ref other.Heros);
    }

    /// <summary>
    /// Writes fields in ascending field-number order, the same order CalculateSize counts them.
    /// </summary>
    public void WriteTo(CodedOutputStream output)  {
        if (Id != 0) {
            output.WriteTag(8);
            output.WriteInt32(Id);
        }
        if (Heros.GetCount() != 0) {
            Heros.WriteTo(output, 18);
        }
    }

    public void ReadFrom(CodedInputStream input) {
        uint tag;
        while ((tag = input.ReadTag()) != 0) {
            switch(tag) {
                default:
                    input.SkipLastField();
                    break;
                case 8: {
                    // If tag 8 appears more than once, each read overwrites the last, so the final
                    // occurrence wins.
                    Id = input.ReadInt32();
                    break;
                }
                case 18: {
                    // Each occurrence of tag 18 in the input is passed to the container in turn,
                    // together with the tag it was read under.
                    Heros.ReadFrom(input, 18);
                    break;
                }
            }
        }
    }

    /// <summary>
    /// Heros is rendered through its own ToString, and the closing brace is appended to the last
    /// field line.
    /// </summary>
    public override string ToString() {
        MessageFormat str_builder  = new  MessageFormat();
        str_builder.WriteLine("{");
        str_builder.Indent();
        str_builder.WriteLine("Id : " + Id + ",");
        str_builder.WriteLine("Heros : " +Heros+ " }");
        str_builder.Outdent();
        return str_builder.ToString();
    }

    /// <summary>
    /// Shared parser for this request type.
    /// </summary>
    public static StructMessageParser<CsMainCityHeroEnterReq> Parser = new StructMessageParser<CsMainCityHeroEnterReq>() ;
}
/// <summary>
/// Response shaped like the enter request, adding Ret as field 3 (varint, tag 24).
/// </summary>
public struct CsMainCityHeroEnterRes :IStructMessage< CsMainCityHeroEnterRes>, IStructMessage
{
    public int Id;
    public RepeatedIDValue32_4 Heros;
    /// <summary>
    /// Sent only when non-zero, so a receiver sees 0 whenever Ret is absent.
    /// </summary>
    public int Ret;

    public int StructSizeof() { return SizeOf;}
    public const int SizeOf = 48; 
    public string GetName() {return "CsMainCityHeroEnterRes";}

    /// <summary>
    /// Sums Id, Heros and then Ret, in field-number order, mirroring WriteTo.
    /// </summary>
    public int CalculateSize() {
        int size = 0;
        if (Id != 0) {
            size += 1 + WireFormat.ComputeInt32Size(Id);
        }
        if (Heros.GetCount() != 0) {
            size += Heros.CalculateSize(18);
        }
        if (Ret != 0) {
            size += 1 + WireFormat.ComputeInt32Size(Ret);
        }
        return size;
    }
    /// <summary>
    /// Resets both scalars to 0 and empties Heros through its own Clear.
    /// </summary>
    public void Clear() {
        if (Id != 0) {
            Id = 0;
        }
        Heros.Clear();
        if (Ret != 0) {
            Ret = 0;
        }
    }

    /// <summary>
    /// Scalars are assigned directly; Heros copies itself from the source passed by ref.
    /// </summary>
    public void CopyFrom(ref CsMainCityHeroEnterRes other) {
        Id = other.Id;
        Heros.CopyFrom(ref other.Heros);
        Ret = other.Ret;
    }

    public void WriteTo(CodedOutputStream output)  {
        if (Id != 0) {
            output.WriteTag(8);
            output.WriteInt32(Id);
        }
        if (Heros.GetCount() != 0) {
            Heros.WriteTo(output, 18);
        }
        if (Ret != 0) {
            // Tag 24 is (3 << 3) | 0; a zero Ret produces no bytes.
            output.WriteTag(24);
            output.WriteInt32(Ret);
        }
    }

    public void ReadFrom(CodedInputStream input) {
        uint tag;
        while ((tag = input.ReadTag()) != 0) {
            switch(tag) {
                default:
                    input.SkipLastField();
                    break;
                case 8: {
                    Id = input.ReadInt32();
                    break;
                }
                case 18: {
                    Heros.ReadFrom(input,18);
                    break;
                }
                case 24: {
                    // This case must use the same tag value that WriteTo emits; changing only one
                    // side sends Ret into the default branch, where it is skipped.
                    Ret = input.ReadInt32();
                    break;
                }
            }
        }
    }

    /// <summary>
    /// Lists Id, Heros and Ret, one per line, with the closing brace on the last line.
    /// </summary>
    public override string ToString() {
        MessageFormat str_builder  = new  MessageFormat();
        str_builder.WriteLine("{");
        str_builder.Indent();
        str_builder.WriteLine("Id : " + Id + ",");
        str_builder.WriteLine("Heros : " +Heros+ ",");
        str_builder.WriteLine("Ret : " + Ret + " }");
        str_builder.Outdent();
        return str_builder.ToString();
    }

    /// <summary>
    /// Shared parser for this response type.
    /// </summary>
    public static StructMessageParser<CsMainCityHeroEnterRes> Parser = new StructMessageParser<CsMainCityHeroEnterRes>() ;
}
/// <summary>
/// Notify with the same Id and Heros fields and the same tags 8 and 18 as the enter request, so one
/// set of bytes decodes into either type.
/// </summary>
public struct CsMainCityHeroEnterChangeNotify :IStructMessage< CsMainCityHeroEnterChangeNotify>,IStructMessage
{
    public int Id;
    public RepeatedIDValue32_4 Heros;

    public int StructSizeof() { return SizeOf; }
    public const int SizeOf = 48; 

    public string GetName() {return "CsMainCityHeroEnterChangeNotify";}

    /// <summary>
    /// Same sizing as the enter request: tag byte plus varint for a non-zero Id, and the
    /// container's own count for Heros.
    /// </summary>
    public int CalculateSize() {
        int size = 0;
        if (Id != 0) {
            size += 1 + WireFormat.ComputeInt32Size(Id);
        }
        if (Heros.GetCount() != 0) {
            size += Heros.CalculateSize(18);
        }
      return size;
    }
    /// <summary>
    /// Resets Id and delegates Heros to its own Clear.
    /// </summary>
    public void Clear() {
        if (Id != 0) {
            Id = 0;
        }
        Heros.Clear();
    }

    public void CopyFrom(ref CsMainCityHeroEnterChangeNotify other) {
        Id = other.Id;
        Heros.CopyFrom(ref other.Heros);
    }

    /// <summary>
    /// Id is written under tag 8, then Heros under tag 18, only when each is set.
    /// </summary>
    public void WriteTo(CodedOutputStream output)  {
        if (Id != 0) {
            output.WriteTag(8);
            output.WriteInt32(Id);
        }
        if (Heros.GetCount() != 0) {
            Heros.WriteTo(output, 18);
        }
    }

    /// <summary>
    /// Reads Id and Heros until ReadTag returns 0; unknown tags are skipped.
    /// </summary>
    public void ReadFrom(CodedInputStream input) {
        uint tag;
        while ((tag = input.ReadTag()) != 0) {
            switch(tag) {
                default:
                    input.SkipLastField();
                    break;
                case 8: {
                    Id = input.ReadInt32();
                    break;
                }
                case 18: {
                    Heros.ReadFrom(input, 18);
                    break;
      }
            }
        }
    }

    /// <summary>
    /// Renders Id and Heros on separate indented lines.
    /// </summary>
    public override string ToString() {
        MessageFormat str_builder  = new  MessageFormat();
        str_builder.WriteLine("{");
        str_builder.Indent();
        str_builder.WriteLine("Id : " + Id + ",");
        str_builder.WriteLine("Heros : " +Heros+ " }");
        str_builder.Outdent();
        return str_builder.ToString();
    }

    /// <summary>
    /// Shared parser for this notify type.
    /// </summary>
    public static StructMessageParser<CsMainCityHeroEnterChangeNotify> Parser = new StructMessageParser<CsMainCityHeroEnterChangeNotify>() ;
}
/// <summary>
/// Request of three varint fields numbered 1 to 3, under tags 8, 16 and 24.
/// </summary>
public struct CsMainCityFactoryMakeReq :IStructMessage< CsMainCityFactoryMakeReq>, IStructMessage
{
    public int GoodsId;
    public int MainCityId;
    public int UseType;

    public int StructSizeof() { return SizeOf; }
    public const int SizeOf = 16; 

    public string GetName() {return "CsMainCityFactoryMakeReq";}

    /// <summary>
    /// Example: GoodsId = 0, MainCityId = 3, UseType = 1 counts only the last two. Under standard
    /// varints each value takes one byte, so the total is (1 + 1) + (1 + 1) = 4.
    /// </summary>
    public int CalculateSize() {
        int size = 0;
        if (GoodsId != 0) {
            size += 1 + WireFormat.ComputeInt32Size(GoodsId);
        }
        if (MainCityId != 0) {
            size += 1 + WireFormat.ComputeInt32Size(MainCityId);
        }
        if (UseType != 0) {
            size += 1 + WireFormat.ComputeInt32Size(UseType);
        }
        return size;
    }
    /// <summary>
    /// Resets all three scalars to 0, which makes CalculateSize return 0.
    /// </summary>
    public void Clear() {
        if (GoodsId != 0) {
            GoodsId = 0;
        }
        if (MainCityId != 0) {
            MainCityId = 0;
        }
        if (UseType != 0) {
            UseType = 0;
        }
    }

    /// <summary>
    /// Plain field-by-field assignment from the source passed by ref.
    /// </summary>
    public void CopyFrom(ref CsMainCityFactoryMakeReq other) {
        GoodsId = other.GoodsId;
        MainCityId = other.MainCityId;
        UseType = other.UseType;
    }

    /// <summary>
    /// Each value goes out as a tag followed by a varint; a field left at 0 looks the same on the
    /// wire as one that was never set.
    /// </summary>
    public void WriteTo(CodedOutputStream output)  {
        if (GoodsId != 0) {
            output.WriteTag(8);
            output.WriteInt32(GoodsId);
        }
        if (MainCityId != 0) {
            output.WriteTag(16);
            output.WriteInt32(MainCityId);
        }
        if (UseType != 0) {
            output.WriteTag(24);
            output.WriteInt32(UseType);
        }
    }

    /// <summary>
    /// Unknown tags, and fields 1 to 3 sent with a non-varint wire type, fall to SkipLastField.
    /// </summary>
    public void ReadFrom(CodedInputStream input) {
        uint tag;
        while ((tag = input.ReadTag()) != 0) {                      
            switch(tag) {
                default:
                    input.SkipLastField();
                    break;
                case 8: {
                    GoodsId = input.ReadInt32();
                    break;
                }
                case 16: {
                    MainCityId = input.ReadInt32();
                    break;
                }
                case 24: {
                    UseType = input.ReadInt32();
                    break;
                }
            }
        }
    }

    /// <summary>
    /// Renders the three fields, comma-separated, closing the brace on UseType's line.
    /// </summary>
    public override string ToString() {
        MessageFormat str_builder  = new  MessageFormat();
        str_builder.WriteLine("{");
        str_builder.Indent();
        str_builder.WriteLine("GoodsId : " + GoodsId + ",");
        str_builder.WriteLine("MainCityId : " + MainCityId + ",");
        str_builder.WriteLine("UseType : " + UseType + " }");
        str_builder.Outdent();
        return str_builder.ToString();
    }


    /// <summary>
    /// Shared parser for this request type.
    /// </summary>
    public static StructMessageParser<CsMainCityFactoryMakeReq> Parser = new StructMessageParser<CsMainCityFactoryMakeReq>() ;
}
/// <summary>
/// Response echoing the three request fields, adding a repeated Drops list as field 4 (tag 34 = (4
/// &lt;&lt; 3) | 2) and Ret as field 5 (tag 40).
/// </summary>
public struct CsMainCityFactoryMakeRes :IStructMessage< CsMainCityFactoryMakeRes>, IStructMessage
{
    public int GoodsId;
    public int MainCityId;
    public int UseType;
    /// <summary>
    /// Container used as is; tag 34 is passed to it for size, write and read.
    /// </summary>
    public RepeatedDropDataOne_4 Drops;
    public int Ret;

    public int StructSizeof() { return SizeOf; }
    public const int SizeOf = 120; 
    public string GetName() {return "CsMainCityFactoryMakeRes";}

    /// <summary>
    /// Fields 1 to 3 and field 5 each add a tag byte plus a varint; Drops adds whatever its
    /// container reports for tag 34.
    /// </summary>
    public int CalculateSize() {
        int size = 0;
        if (GoodsId != 0) {
            size += 1 + WireFormat.ComputeInt32Size(GoodsId);
        }
        if (MainCityId != 0) {
            size += 1 + WireFormat.ComputeInt32Size(MainCityId);
        }
        if (UseType != 0) {
            size += 1 + WireFormat.ComputeInt32Size(UseType);
        }
        if (Drops.GetCount() != 0) {
            size += Drops.CalculateSize(34);
        }
        if (Ret != 0) {
            size += 1 + WireFormat.ComputeInt32Size(Ret);
        }
        return size;
    }
    /// <summary>
    /// Resets the four scalars and empties Drops through its own Clear.
    /// </summary>
    public void Clear() {
        if (GoodsId != 0) {
            GoodsId = 0;
        }
        if (MainCityId != 0) {
            MainCityId = 0;
        }
        if (UseType != 0) {
            UseType = 0;
        }
        Drops.Clear();
        if (Ret != 0) {
            Ret = 0;
        }
    }
    /// <summary>
    /// Scalars are assigned; Drops copies itself from the source's list.
    /// </summary>
    public void CopyFrom(ref CsMainCityFactoryMakeRes other) {
        GoodsId = other.GoodsId;
        MainCityId = other.MainCityId;
        UseType = other.UseType;
        Drops.CopyFrom(ref other.Drops);
        Ret = other.Ret;
    }
    /// <summary>
    /// Write order is 8, 16, 24, 34, 40, matching the field numbers; ReadFrom switches per tag, so
    /// it accepts these fields in any order.
    /// </summary>
    public void WriteTo(CodedOutputStream output)  {
        if (GoodsId != 0) {
            output.WriteTag(8);
            output.WriteInt32(GoodsId);
        }
        if (MainCityId != 0) {
            output.WriteTag(16);
            output.WriteInt32(MainCityId);
        }
        if (UseType != 0) {
            output.WriteTag(24);
            output.WriteInt32(UseType);
        }
        if (Drops.GetCount() != 0) {
            Drops.WriteTo(output, 34);
        }
        if (Ret != 0) {
            output.WriteTag(40);
            output.WriteInt32(Ret);
        }
    }

    public void ReadFrom(CodedInputStream input) {
        uint tag;
        while ((tag = input.ReadTag()) != 0) {
            switch(tag) {
                default:
                    input.SkipLastField();
                    break;
                case 8: {
                    GoodsId = input.ReadInt32();
                    break;
                }
                case 16: {
                    MainCityId = input.ReadInt32();
                    break;
                }
                case 24: {
                    UseType = input.ReadInt32();
                    break;
                }
                case 34: {
                    // Each Drops occurrence is handed to the container with its tag; Ret at tag 40
                    // is still read afterwards in the same loop.
                    Drops.ReadFrom(input,34);
                    break;
                }
                case 40: {
                    Ret = input.ReadInt32();
                    break;
                }
            }
        }
    }

    /// <summary>
    /// Lists all five fields, with Drops rendered through its own ToString.
    /// </summary>
    public override string ToString() {
        MessageFormat str_builder  = new  MessageFormat();
        str_builder.WriteLine("{");
        str_builder.Indent();
        str_builder.WriteLine("GoodsId : " + GoodsId + ",");
        str_builder.WriteLine("MainCityId : " + MainCityId + ",");
        str_builder.WriteLine("UseType : " + UseType + ",");
        str_builder.WriteLine("Drops : " +Drops+ ",");
        str_builder.WriteLine("Ret : " + Ret + " }");
        str_builder.Outdent();
        return str_builder.ToString();
    }

    /// <summary>
    /// Shared parser for this response type.
    /// </summary>
    public static StructMessageParser<CsMainCityFactoryMakeRes> Parser = new StructMessageParser<CsMainCityFactoryMakeRes>() ;
}
/// <summary>
/// Request of two varint fields: Id under tag 8 and Group under tag 16.
/// </summary>
public struct CsMainCityInstituteUpgradeReq : IStructMessage<CsMainCityInstituteUpgradeReq>,IStructMessage
{
    public int Id;
    public int Group;

    public int StructSizeof() { return SizeOf; }
    public const int SizeOf = 8; 

    public string GetName() {return "CsMainCityInstituteUpgradeReq";}

    /// <summary>
    /// Each non-zero field costs one tag byte plus its varint; both zero gives 0.
    /// </summary>
    public int CalculateSize() {
        int size = 0;
        if (Id != 0) {
            size += 1 + WireFormat.ComputeInt32Size(Id);
        }
        if (Group != 0) {
            size += 1 + WireFormat.ComputeInt32Size(Group);
        }
        return size;
    }
    /// <summary>
    /// Resets both fields to 0.
    /// </summary>
    public void Clear() {
        if (Id != 0) {
            Id = 0;
        }
        if (Group != 0) {
            Group = 0;
        }
    }

    public void CopyFrom(ref CsMainCityInstituteUpgradeReq other) {
        Id = other.Id;
        Group = other.Group;
    }

    /// <summary>
    /// Id is written before Group, in field-number order.
    /// </summary>
    public void WriteTo(CodedOutputStream output)  {
        if (Id != 0) {
            output.WriteTag(8);
            output.WriteInt32(Id);
        }
        if (Group != 0) {
            output.WriteTag(16);
            output.WriteInt32(Group);
        }
    }

    /// <summary>
    /// Assigns Id or Group by tag; anything else is skipped.
    /// </summary>
    public void ReadFrom(CodedInputStream input) {
        uint tag;
        while ((tag = input.ReadTag()) != 0) {
            switch(tag) {
                default:
                    input.SkipLastField();
                    break;
                case 8: {
                    Id = input.ReadInt32();
                    break;
                }
                case 16: {
                    Group = input.ReadInt32();
                    break;
                }
            }
        }
    }

    /// <summary>
    /// Renders Id and Group on indented lines.
    /// </summary>
    public override string ToString() {
        MessageFormat str_builder  = new  MessageFormat();
        str_builder.WriteLine("{");
        str_builder.Indent();
        str_builder.WriteLine("Id : " + Id + ",");
        str_builder.WriteLine("Group : " + Group + " }");
        str_builder.Outdent();
        return str_builder.ToString();
    }

    /// <summary>
    /// Shared parser for this request type.
    /// </summary>
    public static StructMessageParser<CsMainCityInstituteUpgradeReq> Parser = new StructMessageParser<CsMainCityInstituteUpgradeReq>() ;
}
/// <summary>
/// Response mixing scalars with one nested message: Id (tag 8), Ret (tag 16), One as field 3 (tag
/// 26 = (3 &lt;&lt; 3) | 2) and Group (tag 32).
/// </summary>
public struct CsMainCityInstituteUpgradeRes : IStructMessage<CsMainCityInstituteUpgradeRes>, IStructMessage
{
    public int Id;
    public int Ret;
    /// <summary>
    /// Nested by value and framed with a length prefix; it is sent only when its CalculateSize is
    /// non-zero.
    /// </summary>
    public DBMainCityInstituteOne One;
    public int Group;

    public int StructSizeof() { return SizeOf;}
    public const int SizeOf = 32; 
    public string GetName() {return "CsMainCityInstituteUpgradeRes";}

    public int CalculateSize() {
        int size = 0;
        if (Id != 0) {
            size += 1 + WireFormat.ComputeInt32Size(Id);
        }
        if (Ret != 0) {
            size += 1 + WireFormat.ComputeInt32Size(Ret);
        }
        if (One.CalculateSize() != 0) {
            int size_one = One.CalculateSize();
            // Same framing as any nested field: for a 5-byte body this adds 1 + 1 + 5 = 7.
            size += 1 + size_one + WireFormat.ComputeLengthSize(size_one);
        }
        if (Group != 0) {
            size += 1 + WireFormat.ComputeInt32Size(Group);
        }
        return size;
    }
    /// <summary>
    /// Resets the scalars and clears One through its own Clear.
    /// </summary>
    public void Clear() {
        if (Id != 0) {
            Id = 0;
        }
        if (Ret != 0) {
            Ret = 0;
        }
        One.Clear();
        if (Group != 0) {
            Group = 0;
        }
    }

    /// <summary>
    /// Scalars are assigned; One copies itself from the source's nested value.
    /// </summary>
    public void CopyFrom(ref CsMainCityInstituteUpgradeRes other) {
        Id = other.Id;
        Ret = other.Ret;
        One.CopyFrom(ref other.One);
        Group = other.Group;
    }
    public void WriteTo(CodedOutputStream output)  {
        if (Id != 0) {
            output.WriteTag(8);
            output.WriteInt32(Id);
        }
        if (Ret != 0) {
            output.WriteTag(16);
            output.WriteInt32(Ret);
        }
        if (One.CalculateSize() != 0) {
            output.WriteTag(26);
            // The length written here must equal what One.WriteTo then emits, or the reader will
            // not land exactly on its pushed limit.
            int size = One.CalculateSize();
            output.WriteLength(size);
            One.WriteTo(output);
        }
        if (Group != 0) {
            output.WriteTag(32);
            output.WriteInt32(Group);
        }
    }

    public void ReadFrom(CodedInputStream input) {
        uint tag;
        while ((tag = input.ReadTag()) != 0) {
            switch(tag) {
                default:
                    input.SkipLastField();
                    break;
                case 8: {
                    Id = input.ReadInt32();
                    break;
                }
                case 16: {
                    Ret = input.ReadInt32();
                    break;
                }
                case 26: {
                    int length = input.ReadLength();
                    // Same bounded read as elsewhere: push the length as a limit, read One,
                    // require the limit to be reached, then pop it so Group at tag 32 can still be
                    // read.
                    var oldLimit = input.PushLimit(length);
                    One.ReadFrom(input);
                    input.CheckReadEndOfStreamTag();
                    if (!input.ReachedLimit) {
                        throw InvalidProtocolBufferException.TruncatedMessage();
                    }
                    input.PopLimit(oldLimit);
                    break;
                }
                case 32: {
                    Group = input.ReadInt32();
                    break;
                }
            }
        }
    }

    /// <summary>
    /// One is rendered through its own ToString, between Ret and Group.
    /// </summary>
    public override string ToString() {
        MessageFormat str_builder  = new  MessageFormat();
        str_builder.WriteLine("{");
        str_builder.Indent();
        str_builder.WriteLine("Id : " + Id + ",");
        str_builder.WriteLine("Ret : " + Ret + ",");
        str_builder.WriteLine("One : " + One);
        str_builder.WriteLine("Group : " + Group + " }");
        str_builder.Outdent();
        return str_builder.ToString();
    }

    /// <summary>
    /// Shared parser for this response type.
    /// </summary>
    public static StructMessageParser<CsMainCityInstituteUpgradeRes> Parser = new StructMessageParser<CsMainCityInstituteUpgradeRes>();
}
/// <summary>
/// Same two fields and tags as the upgrade request, so the two encodings are interchangeable.
/// </summary>
public struct CsMainCityInstituteQuickUpgradeReq :IStructMessage< CsMainCityInstituteQuickUpgradeReq>, IStructMessage
{
    public int Id;
    public int Group;

    public int StructSizeof() { return SizeOf;}
    public const int SizeOf = 8; 

    public string GetName() {return "CsMainCityInstituteQuickUpgradeReq";}

    /// <summary>
    /// Each non-zero field adds a tag byte plus its varint length.
    /// </summary>
    public int CalculateSize() {
        int size = 0;
        if (Id != 0) {
            size += 1 + WireFormat.ComputeInt32Size(Id);
        }
        if (Group != 0) {
            size += 1 + WireFormat.ComputeInt32Size(Group);
        }
        return size;
    }
    /// <summary>
    /// Resets Id and Group to 0.
    /// </summary>
    public void Clear() {
        if (Id != 0) {
            Id = 0;
        }
        if (Group != 0) {
            Group = 0;
        }
    }

    public void CopyFrom(ref CsMainCityInstituteQuickUpgradeReq other) {
        Id = other.Id;
        Group = other.Group;
    }

    /// <summary>
    /// Id is written under tag 8, then Group under tag 16, skipping zeros.
    /// </summary>
    public void WriteTo(CodedOutputStream output)  {
        if (Id != 0) {
            output.WriteTag(8);
            output.WriteInt32(Id);
        }
        if (Group != 0) {
            output.WriteTag(16);
            output.WriteInt32(Group);
        }
    }

    /// <summary>
    /// Assigns by tag 8 or 16; other tags are skipped.
    /// </summary>
    public void ReadFrom(CodedInputStream input) {
        uint tag;
        while ((tag = input.ReadTag()) != 0) {
            switch(tag) {
                default:
                    input.SkipLastField();
                    break;
                case 8: {
                    Id = input.ReadInt32();
                    break;
                }
                case 16: {
                    Group = input.ReadInt32();
                    break;
                }
            }
        }
    }

    /// <summary>
    /// Renders both fields.
    /// </summary>
    public override string ToString() {
        MessageFormat str_builder  = new  MessageFormat();
        str_builder.WriteLine("{");
        str_builder.Indent();
        str_builder.WriteLine("Id : " + Id + ",");
        str_builder.WriteLine("Group : " + Group + " }");
        str_builder.Outdent();
        return str_builder.ToString();
    }

    /// <summary>
    /// Shared parser for this request type.
    /// </summary>
    public static StructMessageParser<CsMainCityInstituteQuickUpgradeReq> Parser = new StructMessageParser<CsMainCityInstituteQuickUpgradeReq>() ;
}
/// <summary>
/// Same fields, tags and nested framing as the upgrade response.
/// </summary>
public struct CsMainCityInstituteQuickUpgradeRes :IStructMessage< CsMainCityInstituteQuickUpgradeRes>, IStructMessage
{
    public int Id;
    public int Ret;
    public DBMainCityInstituteOne One;
    public int Group;

    public int StructSizeof() { return SizeOf;}
    public const int SizeOf = 32; 
    public string GetName() {return "CsMainCityInstituteQuickUpgradeRes";}

    /// <summary>
    /// Counts the scalars by tag byte plus varint, and One by tag, length prefix and body.
    /// </summary>
    public int CalculateSize() {
        int size = 0;
        if (Id != 0) {
            size += 1 + WireFormat.ComputeInt32Size(Id);
        }
        if (Ret != 0) {
            size += 1 + WireFormat.ComputeInt32Size(Ret);
        }
        if (One.CalculateSize() != 0) {
            int size_one = One.CalculateSize();
            size += 1 + size_one + WireFormat.ComputeLengthSize(size_one);
        }
        if (Group != 0) {
            size += 1 + WireFormat.ComputeInt32Size(Group);
        }
        return size;
    }
    /// <summary>
    /// Resets the scalars and clears One through its own Clear.
    /// </summary>
    public void Clear() {
        if (Id != 0) {
            Id = 0;
        }
        if (Ret != 0) {
            Ret = 0;
        }
        One.Clear();
        if (Group != 0) {
            Group = 0;
        }
    }

    /// <summary>
    /// Scalars are assigned; One copies from the source's nested value.
    /// </summary>
    public void CopyFrom(ref CsMainCityInstituteQuickUpgradeRes other) {
        Id = other.Id;
        Ret = other.Ret;
        One.CopyFrom(ref other.One);
        Group = other.Group;
    }

    public void WriteTo(CodedOutputStream output)  {
        if (Id != 0) {
            output.WriteTag(8);
            output.WriteInt32(Id);
        }
        if (Ret != 0) {
            output.WriteTag(16);
            output.WriteInt32(Ret);
        }
        if (One.CalculateSize() != 0) {
            output.WriteTag(26);
            // The prefix must equal the byte count One.WriteTo writes next.
            int size = One.CalculateSize();
            output.WriteLength(size);
            One.WriteTo(output);
        }
        if (Group != 0) {
            output.WriteTag(32);
            output.WriteInt32(Group);
        }
    }

    public void ReadFrom(CodedInputStream input) {
        uint tag;
        while ((tag = input.ReadTag()) != 0) {
            switch(tag) {
                default:
                    input.SkipLastField();
                    break;
                case 8: {
                    Id = input.ReadInt32();
                    break;
                }
                case 16: {
                    Ret = input.ReadInt32();
                    break;
                }
                case 26: {
                    int length = input.ReadLength();
                    // Bounds the nested read to its length, then restores the outer limit once the
                    // limit check passes.
                    var oldLimit = input.PushLimit(length);
                    One.ReadFrom(input);
                    input.CheckReadEndOfStreamTag();
                    if (!input.ReachedLimit) {
                        throw InvalidProtocolBufferException.TruncatedMessage();
                    }
                    input.PopLimit(oldLimit);
                    break;
                }
                case 32: {
                    Group = input.ReadInt32();
                    break;
                }
            }
        }
    }

    /// <summary>
    /// Lists Id, Ret, One and Group.
    /// </summary>
    public override string ToString() {
        MessageFormat str_builder  = new  MessageFormat();
        str_builder.WriteLine("{");
        str_builder.Indent();
        str_builder.WriteLine("Id : " + Id + ",");
        str_builder.WriteLine("Ret : " + Ret + ",");
        str_builder.WriteLine("One : " + One);
        str_builder.WriteLine("Group : " + Group + " }");
        str_builder.Outdent();
        return str_builder.ToString();
    }

    /// <summary>
    /// Shared parser for this response type.
    /// </summary>
    public static StructMessageParser<CsMainCityInstituteQuickUpgradeRes> Parser = new StructMessageParser<CsMainCityInstituteQuickUpgradeRes>() ;
}
/// <summary>
/// A single varint field, Id, under tag 8; an Id of 0 encodes to zero bytes.
/// </summary>
public struct CsMainCityInstituteCancelUpgradeReq :IStructMessage< CsMainCityInstituteCancelUpgradeReq>, IStructMessage
{
    public int Id;

    public int StructSizeof() { return SizeOf;}
    public const int SizeOf = 8; 

    public string GetName() {return "CsMainCityInstituteCancelUpgradeReq";}

    /// <summary>
    /// Either 0, or one tag byte plus the varint length of Id.
    /// </summary>
    public int CalculateSize() {
        int size = 0;
        if (Id != 0) {
            size += 1 + WireFormat.ComputeInt32Size(Id);
        }
        return size;
    }
    public void Clear() {
        if (Id != 0) {
            Id = 0;
        }
    }

    public void CopyFrom(ref CsMainCityInstituteCancelUpgradeReq other) {
        Id = other.Id;
    }

    public void WriteTo(CodedOutputStream output)  {
        if (Id != 0) {
            output.WriteTag(8);
            output.WriteInt32(Id);
        }
    }

    /// <summary>
    /// Reads Id from tag 8 and skips any other tag.
    /// </summary>
    public void ReadFrom(CodedInputStream input) {
        uint tag;
        while ((tag = input.ReadTag()) != 0) {
            switch(tag) {
                default:
                    input.SkipLastField();
                    break;
                case 8: {
                    Id = input.ReadInt32();
                    break;
                }
            }
        }
    }

    /// <summary>
    /// Renders Id alone.
    /// </summary>
    public override string ToString() {
        MessageFormat str_builder  = new  MessageFormat();
        str_builder.WriteLine("{");
        str_builder.Indent();
        str_builder.WriteLine("Id : " + Id + " }");
        str_builder.Outdent();
        return str_builder.ToString();
    }

    /// <summary>
    /// Shared parser for this request type.
    /// </summary>
    public static StructMessageParser<CsMainCityInstituteCancelUpgradeReq> Parser = new StructMessageParser<CsMainCityInstituteCancelUpgradeReq>() ;
}
/// <summary>
/// Response with Id (tag 8), Ret (tag 16) and nested One (tag 26), and no field after the nested
/// message.
/// </summary>
public struct CsMainCityInstituteCancelUpgradeRes :IStructMessage< CsMainCityInstituteCancelUpgradeRes>, IStructMessage
{
    public int Id;
    public int Ret;
    public DBMainCityInstituteOne One;

    public int StructSizeof() { return SizeOf;}
    public const int SizeOf = 24; 

    public string GetName() {return "CsMainCityInstituteCancelUpgradeRes";}

    /// <summary>
    /// Sums the scalars and, when One is non-empty, its tag, length prefix and body.
    /// </summary>
    public int CalculateSize() {
        int size = 0;
        if (Id != 0) {
            size += 1 + WireFormat.ComputeInt32Size(Id);
        }
        if (Ret != 0) {
            size += 1 + WireFormat.ComputeInt32Size(Ret);
        }
        if (One.CalculateSize() != 0) {
            int size_one = One.CalculateSize();
            size += 1 + size_one + WireFormat.ComputeLengthSize(size_one);
        }
        return size;
    }
    /// <summary>
    /// Resets Id and Ret and clears One through its own Clear.
    /// </summary>
    public void Clear() {
        if (Id != 0) {
            Id = 0;
        }
        if (Ret != 0) {
            Ret = 0;
        }
        One.Clear();
    }

    /// <summary>
    /// Scalars are assigned; One copies from the source's nested value.
    /// </summary>
    public void CopyFrom(ref CsMainCityInstituteCancelUpgradeRes other) {
        Id = other.Id;
        Ret = other.Ret;
        One.CopyFrom(ref other.One);
    }

    public void WriteTo(CodedOutputStream output)  {
        if (Id != 0) {
            output.WriteTag(8);
            output.WriteInt32(Id);
        }
        if (Ret != 0) {
            output.WriteTag(16);
            output.WriteInt32(Ret);
        }
        if (One.CalculateSize() != 0) {
            output.WriteTag(26);
            // The prefix must match the bytes that One.WriteTo emits.
            int size = One.CalculateSize();
            output.WriteLength(size);
            One.WriteTo(output);
        }
    }

    public void ReadFrom(CodedInputStream input) {
        uint tag;
        while ((tag = input.ReadTag()) != 0) {
            switch(tag) {
                default:
                    input.SkipLastField();
                    break;
                case 8: {
                    Id = input.ReadInt32();
                    break;
                }
                case 16: {
                    Ret = input.ReadInt32();
                    break;
                }
                case 26: {
                    int length = input.ReadLength();
                    // Limits the nested read to the declared length and fails with
                    // TruncatedMessage if the reader stops short of it.
                    var oldLimit = input.PushLimit(length);
                    One.ReadFrom(input);
                    input.CheckReadEndOfStreamTag();
                    if (!input.ReachedLimit) {
                        throw InvalidProtocolBufferException.TruncatedMessage();
                    }
                    input.PopLimit(oldLimit);
                    break;
                }
            }
        }
    }

    /// <summary>
    /// Renders Id, Ret and One.
    /// </summary>
    public override string ToString() {
        MessageFormat str_builder  = new  MessageFormat();
        str_builder.WriteLine("{");
        str_builder.Indent();
        str_builder.WriteLine("Id : " + Id + ",");
        str_builder.WriteLine("Ret : " + Ret + ",");
        str_builder.WriteLine("One : " + One);
        str_builder.Outdent();
        return str_builder.ToString();
    }

    /// <summary>
    /// Shared parser for this response type.
    /// </summary>
    public static StructMessageParser<CsMainCityInstituteCancelUpgradeRes> Parser = new StructMessageParser<CsMainCityInstituteCancelUpgradeRes>() ;
}
/// <summary>
/// Notify wrapping one nested record as field 1 under tag 10, framed exactly like the first notify
/// in this file.
/// </summary>
public struct CsMainCityFactoryMakeChangeNotify :IStructMessage< CsMainCityFactoryMakeChangeNotify>, IStructMessage
{
    public DBMainCityFactoryOne One;

    public int StructSizeof() { return SizeOf; }
    public  const int SizeOf = 16;

    public string GetName() { return "CsMainCityFactoryMakeChangeNotify"; }

    /// <summary>
    /// Either 0 for an empty One, or tag byte, length prefix and body.
    /// </summary>
    public int CalculateSize() {
        int size = 0;
        if (One.CalculateSize() != 0) {
            int size_one = One.CalculateSize();
            size += 1 + size_one + WireFormat.ComputeLengthSize(size_one);
        }
        return size;
    }
    public void Clear() {
        One.Clear();
    }

    public void CopyFrom(ref CsMainCityFactoryMakeChangeNotify other) {
        One.CopyFrom(ref other.One);
    }

    /// <summary>
    /// Writes nothing when One is empty, otherwise tag 10, the length, then the body.
    /// </summary>
    public void WriteTo(CodedOutputStream output) {
        if (One.CalculateSize() != 0) {
            output.WriteTag(10);
            int size = One.CalculateSize();
            output.WriteLength(size);
            One.WriteTo(output);
        }
    }

    public void ReadFrom(CodedInputStream input) {
        uint tag;
        while ((tag = input.ReadTag()) != 0) {
            switch(tag) {
                default:
                    input.SkipLastField();
                    break;
                case 10: {
                    int length = input.ReadLength();
                    // Pushes the length as a limit so One reads only its own bytes, checks the
                    // limit was reached, then pops it.
                    var oldLimit = input.PushLimit(length);
                    One.ReadFrom(input);
                    input.CheckReadEndOfStreamTag();
                    if (!input.ReachedLimit) {
                        throw InvalidProtocolBufferException.TruncatedMessage();
                    }
                    input.PopLimit(oldLimit);
                    break;
                }
            }
        }
    }


    /// <summary>
    /// Renders One through its own ToString.
    /// </summary>
    public override string ToString() {
        MessageFormat str_builder  = new  MessageFormat();
        str_builder.WriteLine("{");
        str_builder.Indent();
        str_builder.WriteLine("One : " + One);
        str_builder.Outdent();
        return str_builder.ToString();
    }

    /// <summary>
    /// Shared parser for this notify type.
    /// </summary>
    public static StructMessageParser<CsMainCityFactoryMakeChangeNotify> Parser = new StructMessageParser<CsMainCityFactoryMakeChangeNotify>() ;
}
#endregion Messages
}

#endregion Designer generated code
