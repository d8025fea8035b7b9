/*
 * Two value-type messages, each holding three 64-bit counters, encode and decode themselves in
 * protobuf wire format through CodedOutputStream and CodedInputStream. CalculateSize, WriteTo and
 * ReadFrom share one rule: a field equal to zero is left off the wire, so a zeroed struct encodes
 * to zero bytes. ReadFrom assigns only the fields it finds, so a reused struct keeps its old
 * values for absent fields unless Clear runs first.
 */
namespace ProtoCSStruct
{
public struct DBRoleMailOp : IStructMessage<DBRoleMailOp>{
    /// <summary>
    /// SizeOf is the raw storage of the three longs, 3 × 8 = 24 bytes, not the encoded length that
    /// CalculateSize returns.
    /// </summary>
    public const int SizeOf = 8+8+8;
    public long GetItemMailID;
    public long FacebookLoginFirstMailTime;
    public long NewPlayerGiftMailTime;
    public int StructSizeof() {
        return SizeOf;
    }
    public string GetName() {
        return "DBRoleMailOp";
    }
    public int CalculateSize() {
        int size = 0;
    // Each present field costs one tag byte plus its varint length. For example, GetItemMailID =
    // 300 gives 1 + 2 = 3 bytes, and a negative value always takes 10 varint bytes, so 11.
    if (GetItemMailID != 0) { size += 1 + WireFormat.ComputeInt64Size(GetItemMailID); }
    if (FacebookLoginFirstMailTime != 0) { size += 1 + WireFormat.ComputeInt64Size(FacebookLoginFirstMailTime); }
    if (NewPlayerGiftMailTime != 0) { size += 1 + WireFormat.ComputeInt64Size(NewPlayerGiftMailTime); }
        return size;
    }
    public void Clear() {
        // Every field ends at zero, the same default that the encoding omits.
        if(GetItemMailID != 0) { GetItemMailID = 0; }
        if(FacebookLoginFirstMailTime != 0) { FacebookLoginFirstMailTime = 0; }
        if(NewPlayerGiftMailTime != 0) { NewPlayerGiftMailTime = 0; }
    }
    public void CopyFrom(ref DBRoleMailOp other) {
    GetItemMailID = other.GetItemMailID;
    FacebookLoginFirstMailTime = other.FacebookLoginFirstMailTime;
    NewPlayerGiftMailTime = other.NewPlayerGiftMailTime;
    }
    public void WriteTo(CodedOutputStream output){
         if(GetItemMailID != 0) { 
                // Tag 8 is field number 1 shifted left three bits with wire type 0 (varint). Tags
                // 16 and 24 are fields 2 and 3 built the same way, and ReadFrom must match these
                // values exactly.
                output.WriteTag(8);
                output.WriteInt64(GetItemMailID);
         }
         if(FacebookLoginFirstMailTime != 0) { 
                output.WriteTag(16);
                output.WriteInt64(FacebookLoginFirstMailTime);
         }
         if(NewPlayerGiftMailTime != 0) { 
                output.WriteTag(24);
                output.WriteInt64(NewPlayerGiftMailTime);
         }
    }
    public void ReadFrom(CodedInputStream input) {
        // A tag of 0 from ReadTag ends the loop at the end of the input.
        for(uint tag; (tag = input.ReadTag()) != 0; ) {
        switch(tag) {
            case 8: {
                GetItemMailID = input.ReadInt64();
                continue;
            }
            case 16: {
                FacebookLoginFirstMailTime = input.ReadInt64();
                continue;
            }
            case 24: {
                NewPlayerGiftMailTime = input.ReadInt64();
                continue;
            }
            default: {
                // An unmatched tag, including a known field number sent with another wire type, is
                // skipped. The break leaves only the switch, so the loop reads the next tag, just
                // as continue does for the matched cases.
                input.SkipLastField();
                break;
            }
            }
        }
    }      
    public override string ToString()
    {
        MessageFormat format = new MessageFormat();
        format.WriteLine("{");
        format.Indent();
        format.WriteLine("GetItemMailID : " + GetItemMailID + ",");
        format.WriteLine("FacebookLoginFirstMailTime : " + FacebookLoginFirstMailTime + ",");
        // The closing brace is written on the last field line, before Outdent.
        format.WriteLine("NewPlayerGiftMailTime : " + NewPlayerGiftMailTime + " }");
        format.Outdent();
        return format.ToString();

    }
    /// <summary>
    /// One static parser is shared by all callers of this type.
    /// </summary>
    public static StructMessageParser<DBRoleMailOp> Parser = new StructMessageParser<DBRoleMailOp>();
}
/// <summary>
/// The layout, tags and zero-omission rule are the same as in DBRoleMailOp. Fields 1 to 3 map to
/// the low, mid and high counters in declaration order.
/// </summary>
public struct DBOtherCurrency : IStructMessage<DBOtherCurrency>{
    public const int SizeOf = 8+8+8;
    public long CommanderLowExp;
    public long CommanderMidExp;
    public long CommanderHighExp;
    public int StructSizeof() {
        return SizeOf;
    }
    public string GetName() {
        return "DBOtherCurrency";
    }
    public int CalculateSize() {
        int size = 0;
    // Sizing here must stay in step with WriteTo. A field counted here but not written would break
    // any length prefix built from this value.
    if (CommanderLowExp != 0) { size += 1 + WireFormat.ComputeInt64Size(CommanderLowExp); }
    if (CommanderMidExp != 0) { size += 1 + WireFormat.ComputeInt64Size(CommanderMidExp); }
    if (CommanderHighExp != 0) { size += 1 + WireFormat.ComputeInt64Size(CommanderHighExp); }
        return size;
    }
    public void Clear() {
        if(CommanderLowExp != 0) { CommanderLowExp = 0; }
        if(CommanderMidExp != 0) { CommanderMidExp = 0; }
        if(CommanderHighExp != 0) { CommanderHighExp = 0; }
    }
    public void CopyFrom(ref DBOtherCurrency other) {
    CommanderLowExp = other.CommanderLowExp;
    CommanderMidExp = other.CommanderMidExp;
    CommanderHighExp = other.CommanderHighExp;
    }
    public void WriteTo(CodedOutputStream output){
         if(CommanderLowExp != 0) { 
                output.WriteTag(8);
                output.WriteInt64(CommanderLowExp);
         }
         if(CommanderMidExp != 0) { 
                output.WriteTag(16);
                output.WriteInt64(CommanderMidExp);
         }
         if(CommanderHighExp != 0) { 
                output.WriteTag(24);
                output.WriteInt64(CommanderHighExp);
         }
    }
    public void ReadFrom(CodedInputStream input) {
        for(uint tag; (tag = input.ReadTag()) != 0; ) {
        switch(tag) {
            case 8: {
                CommanderLowExp = input.ReadInt64();
                continue;
            }
            case 16: {
                CommanderMidExp = input.ReadInt64();
                continue;
            }
            case 24: {
                CommanderHighExp = input.ReadInt64();
                continue;
            }
            default: {
                input.SkipLastField();
                break;
            }
            }
        }
    }      
    public override string ToString()
    {
        MessageFormat format = new MessageFormat();
        format.WriteLine("{");
        format.Indent();
        format.WriteLine("CommanderLowExp : " + CommanderLowExp + ",");
        format.WriteLine("CommanderMidExp : " + CommanderMidExp + ",");
        format.WriteLine("CommanderHighExp : " + CommanderHighExp + " }");
        format.Outdent();
        return format.ToString();

    }
    /// <summary>
    /// This parser is separate from DBRoleMailOp's parser and is shared by all callers of this
    /// type.
    /// </summary>
    public static StructMessageParser<DBOtherCurrency> Parser = new StructMessageParser<DBOtherCurrency>();
}
}
