/*
 * Defines value-type protobuf messages for artifact operations and for campaign event triggers,
 * event choices and moves. Each struct pairs public fields with its own size, encode, decode,
 * clear and copy routines over CodedOutputStream and CodedInputStream. On the write path,
 * CalculateSize gives the byte count, and WriteTo emits each non-zero field in field-number order
 * as a one-byte tag followed by a varint or a length-delimited body. ReadFrom loops over tags
 * until ReadTag returns 0, assigns the fields it knows and skips the rest, so unknown fields are
 * dropped. Nested messages and repeated wrappers delegate to their own methods, which must agree
 * with one another for length prefixes to hold.
 */
using System;

namespace ProtoCSStruct {
/// <summary>
/// Request with four int32 fields numbered 1 to 4 in declaration order. A zero value is never
/// written, so a zero field and an absent field read back the same.
/// </summary>
public struct CSArtifactOpReq : IStructMessage<CSArtifactOpReq>, IStructMessage {
    /// <summary>
    /// StructSizeof reports this fixed constant. Unlike CalculateSize, it does not change with the
    /// field contents.
    /// </summary>
    public const int SizeOf = 16;
    public int SerialNum;
    public int OpType;
    public int TargetId;
    public int OldHero;
    public int StructSizeof() {return SizeOf;}
    public string GetName() { return "CSArtifactOpReq"; }

    /// <summary>
    /// Each non-zero field costs one tag byte, since every tag here is below 128, plus its varint.
    /// Example: SerialNum = 300 and OpType = 1 give (1 + 2) + (1 + 1) = 5. A negative value takes
    /// ten varint bytes, so TargetId = -1 adds 11.
    /// </summary>
    public int CalculateSize() {
      int size = 0;
        if (SerialNum != 0) {
          size += 1 + WireFormat.ComputeInt32Size(SerialNum);
        }
        if (OpType != 0) {
          size += 1 + WireFormat.ComputeInt32Size(OpType);
        }
        if (TargetId != 0) {
          size += 1 + WireFormat.ComputeInt32Size(TargetId);
        }
        if (OldHero != 0) {
          size += 1 + WireFormat.ComputeInt32Size(OldHero);
        }
        
      return size;
    }
    /// <summary>
    /// The guards only skip redundant stores. The end state is all four fields zero, the same as a
    /// default struct.
    /// </summary>
    public void Clear() {
        if (SerialNum != 0) {
          SerialNum = 0;
        }
        if (OpType != 0) {
          OpType = 0;
        }
        if (TargetId != 0) {
          TargetId = 0;
        }
        if (OldHero != 0) {
          OldHero = 0;
        }
        
    }

    /// <summary>
    /// other is passed by ref so the source struct is not copied on the call. Every field is
    /// overwritten, zeros included.
    /// </summary>
    public void CopyFrom(ref CSArtifactOpReq other) {
        SerialNum = other.SerialNum;
        OpType = other.OpType;
        TargetId = other.TargetId;
        OldHero = other.OldHero;
        
    }

    /// <summary>
    /// Each tag is the field number shifted left by three with wire type 0 (varint): 8, 16, 24 and
    /// 32 for fields 1 to 4. The bytes written must total what CalculateSize returned, because an
    /// enclosing message uses that count as this message's length prefix.
    /// </summary>
    public void WriteTo(CodedOutputStream output) {
        if (SerialNum != 0) {
          output.WriteTag(8);
          output.WriteInt32(SerialNum);
        }
        if (OpType != 0) {
          output.WriteTag(16);
          output.WriteInt32(OpType);
        }
        if (TargetId != 0) {
          output.WriteTag(24);
          output.WriteInt32(TargetId);
        }
        if (OldHero != 0) {
          output.WriteTag(32);
          output.WriteInt32(OldHero);
        }
        
    }

    /// <summary>
    /// Reads tags until ReadTag yields 0, at the end of input or of a pushed limit. Fields absent
    /// from the input keep their current values, so call Clear first for a fresh decode. If a tag
    /// repeats, the last value wins. Any other tag goes to SkipLastField, including a known field
    /// number sent with a different wire type.
    /// </summary>
    public void ReadFrom(CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
        default:
          input.SkipLastField();
          break;
        case 8: {
          SerialNum = input.ReadInt32();
          break;
        }
        case 16: {
          OpType = input.ReadInt32();
          break;
        }
        case 24: {
          TargetId = input.ReadInt32();
          break;
        }
        case 32: {
          OldHero = input.ReadInt32();
          break;
        }
          
        }
      }
    }
    
    #region original DynamicObj methods
    
    /// <summary>
    /// Builds a brace-wrapped, indented listing with one line per field. The last line closes the
    /// brace instead of ending with a comma.
    /// </summary>
    public override string ToString() {
      var sb = new MessageFormat();
      sb.WriteLine("{");
      sb.Indent();
        sb.WriteLine("SerialNum : " + SerialNum + ",");
        sb.WriteLine("OpType : " + OpType + ",");
        sb.WriteLine("TargetId : " + TargetId + ",");
        sb.WriteLine("OldHero : " + OldHero + " }");
      sb.Outdent();
      return sb.ToString();
    }
    #endregion 

    
    /// <summary>
    /// One static parser instance, shared by every use of this struct type.
    /// </summary>
    public static StructMessageParser<CSArtifactOpReq> Parser = new StructMessageParser<CSArtifactOpReq>();
}}

namespace ProtoCSStruct {
/// <summary>
/// Response with Ret as field 1 and Position as field 5, which shifts the shared fields' numbers
/// relative to the request. For example, SerialNum is field 2 here but field 1 in CSArtifactOpReq.
/// </summary>
public struct CSArtifactOpRes : IStructMessage<CSArtifactOpRes>, IStructMessage {
    public const int SizeOf = 24;
    public int Ret;
    public int SerialNum;
    public int OpType;
    public int TargetId;
    public int Position;
    public int OldHero;
    public int StructSizeof() {return SizeOf;}
    public string GetName() { return "CSArtifactOpRes"; }

    /// <summary>
    /// Same tag-byte-plus-varint sum over six fields. All fields zero gives 0, and Ret = -1 alone
    /// gives 1 + 10 = 11.
    /// </summary>
    public int CalculateSize() {
      int size = 0;
        if (Ret != 0) {
          size += 1 + WireFormat.ComputeInt32Size(Ret);
        }
        if (SerialNum != 0) {
          size += 1 + WireFormat.ComputeInt32Size(SerialNum);
        }
        if (OpType != 0) {
          size += 1 + WireFormat.ComputeInt32Size(OpType);
        }
        if (TargetId != 0) {
          size += 1 + WireFormat.ComputeInt32Size(TargetId);
        }
        if (Position != 0) {
          size += 1 + WireFormat.ComputeInt32Size(Position);
        }
        if (OldHero != 0) {
          size += 1 + WireFormat.ComputeInt32Size(OldHero);
        }
        
      return size;
    }
    public void Clear() {
        if (Ret != 0) {
          Ret = 0;
        }
        if (SerialNum != 0) {
          SerialNum = 0;
        }
        if (OpType != 0) {
          OpType = 0;
        }
        if (TargetId != 0) {
          TargetId = 0;
        }
        if (Position != 0) {
          Position = 0;
        }
        if (OldHero != 0) {
          OldHero = 0;
        }
        
    }

    public void CopyFrom(ref CSArtifactOpRes other) {
        Ret = other.Ret;
        SerialNum = other.SerialNum;
        OpType = other.OpType;
        TargetId = other.TargetId;
        Position = other.Position;
        OldHero = other.OldHero;
        
    }

    /// <summary>
    /// Tags 8 through 48 in steps of 8 are fields 1 to 6 with the varint wire type, written in
    /// field-number order.
    /// </summary>
    public void WriteTo(CodedOutputStream output) {
        if (Ret != 0) {
          output.WriteTag(8);
          output.WriteInt32(Ret);
        }
        if (SerialNum != 0) {
          output.WriteTag(16);
          output.WriteInt32(SerialNum);
        }
        if (OpType != 0) {
          output.WriteTag(24);
          output.WriteInt32(OpType);
        }
        if (TargetId != 0) {
          output.WriteTag(32);
          output.WriteInt32(TargetId);
        }
        if (Position != 0) {
          output.WriteTag(40);
          output.WriteInt32(Position);
        }
        if (OldHero != 0) {
          output.WriteTag(48);
          output.WriteInt32(OldHero);
        }
        
    }

    /// <summary>
    /// Same loop as the request, with tag 48 mapped to OldHero as field 6. Input built with the
    /// request's numbering lands in different fields here.
    /// </summary>
    public void ReadFrom(CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
        default:
          input.SkipLastField();
          break;
        case 8: {
          Ret = input.ReadInt32();
          break;
        }
        case 16: {
          SerialNum = input.ReadInt32();
          break;
        }
        case 24: {
          OpType = input.ReadInt32();
          break;
        }
        case 32: {
          TargetId = input.ReadInt32();
          break;
        }
        case 40: {
          Position = input.ReadInt32();
          break;
        }
        case 48: {
          OldHero = input.ReadInt32();
          break;
        }
          
        }
      }
    }
    
    #region original DynamicObj methods
    
    /// <summary>
    /// Lists the six fields in declaration order, which matches field-number order.
    /// </summary>
    public override string ToString() {
      var sb = new MessageFormat();
      sb.WriteLine("{");
      sb.Indent();
        sb.WriteLine("Ret : " + Ret + ",");
        sb.WriteLine("SerialNum : " + SerialNum + ",");
        sb.WriteLine("OpType : " + OpType + ",");
        sb.WriteLine("TargetId : " + TargetId + ",");
        sb.WriteLine("Position : " + Position + ",");
        sb.WriteLine("OldHero : " + OldHero + " }");
      sb.Outdent();
      return sb.ToString();
    }
    #endregion 

    
    /// <summary>
    /// One static parser instance, shared by every use of this struct type.
    /// </summary>
    public static StructMessageParser<CSArtifactOpRes> Parser = new StructMessageParser<CSArtifactOpRes>();
}}

namespace ProtoCSStruct {
/// <summary>
/// Carries a nested DungeonEventOneBaseInfo as field 1, length-delimited, followed by four int32
/// fields numbered 2 to 5.
/// </summary>
public struct CsCampaignEventTriggerReq : IStructMessage<CsCampaignEventTriggerReq>, IStructMessage {
    public const int SizeOf = 48;
    public DungeonEventOneBaseInfo One;
    public int Stat;
    public int Param;
    public int ChessEventId;
    public int Param1;
    public int StructSizeof() {return SizeOf;}
    public string GetName() { return "CsCampaignEventTriggerReq"; }

    public int CalculateSize() {
      int size = 0;
        // The nested message is written only when its own encoded size is non-zero, so a One whose
        // fields are all default is omitted entirely. Its cost is the tag byte, the varint length
        // prefix and the body. Example: a 5-byte body gives 1 + 1 + 5 = 7.
        if (One.CalculateSize() != 0) {
          int cachedSize = One.CalculateSize();
          size += 1 + cachedSize + WireFormat.ComputeLengthSize(cachedSize);
        }
        if (Stat != 0) {
          size += 1 + WireFormat.ComputeInt32Size(Stat);
        }
        if (Param != 0) {
          size += 1 + WireFormat.ComputeInt32Size(Param);
        }
        if (ChessEventId != 0) {
          size += 1 + WireFormat.ComputeInt32Size(ChessEventId);
        }
        if (Param1 != 0) {
          size += 1 + WireFormat.ComputeInt32Size(Param1);
        }
        
      return size;
    }
    public void Clear() {
        // One is reset through its own Clear rather than by assignment, so nested state follows
        // the nested type's rules.
        One.Clear();
        if (Stat != 0) {
          Stat = 0;
        }
        if (Param != 0) {
          Param = 0;
        }
        if (ChessEventId != 0) {
          ChessEventId = 0;
        }
        if (Param1 != 0) {
          Param1 = 0;
        }
        
    }

    public void CopyFrom(ref CsCampaignEventTriggerReq other) {
        // The nested struct is copied through its CopyFrom, with the source passed by ref.
        One.CopyFrom(ref other.One);
        Stat = other.Stat;
        Param = other.Param;
        ChessEventId = other.ChessEventId;
        Param1 = other.Param1;
        
    }

    public void WriteTo(CodedOutputStream output) {
        // Tag 10 is field 1 with wire type 2 (length-delimited). One.CalculateSize runs again for
        // the prefix rather than being stored, so it must return the same value each time and
        // equal the bytes One.WriteTo then produces.
        if (One.CalculateSize() != 0) {
          output.WriteTag(10);
          int cachedSize = One.CalculateSize();
          output.WriteLength(cachedSize);
          One.WriteTo(output);
        }
        if (Stat != 0) {
          output.WriteTag(16);
          output.WriteInt32(Stat);
        }
        if (Param != 0) {
          output.WriteTag(24);
          output.WriteInt32(Param);
        }
        if (ChessEventId != 0) {
          output.WriteTag(32);
          output.WriteInt32(ChessEventId);
        }
        if (Param1 != 0) {
          output.WriteTag(40);
          output.WriteInt32(Param1);
        }
        
    }

    public void ReadFrom(CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
        default:
          input.SkipLastField();
          break;
        // Reads the length, then PushLimit caps the stream at that many bytes so One.ReadFrom's
        // tag loop stops at the nested message's end. PopLimit restores oldLimit only after the
        // checks, and the outer loop then resumes within the parent's bounds.
        case 10: {
          int cachedSize = input.ReadLength();
          int oldLimit = input.PushLimit(cachedSize);
          One.ReadFrom(input);
          input.CheckReadEndOfStreamTag();
          // Check that we've read exactly as much data as expected.
          if (!input.ReachedLimit) {
            // An exception here leaves ReadFrom before PopLimit runs.
            throw InvalidProtocolBufferException.TruncatedMessage();
          }
          input.PopLimit(oldLimit);

          break;
        }
        case 16: {
          Stat = input.ReadInt32();
          break;
        }
        case 24: {
          Param = input.ReadInt32();
          break;
        }
        case 32: {
          ChessEventId = input.ReadInt32();
          break;
        }
        case 40: {
          Param1 = input.ReadInt32();
          break;
        }
          
        }
      }
    }
    
    #region original DynamicObj methods
    
    public override string ToString() {
      var sb = new MessageFormat();
      sb.WriteLine("{");
      sb.Indent();
        // Inlines the nested message's own ToString output after its label.
        sb.WriteLine("One : " + One.ToString());
        sb.WriteLine("Stat : " + Stat + ",");
        sb.WriteLine("Param : " + Param + ",");
        sb.WriteLine("ChessEventId : " + ChessEventId + ",");
        sb.WriteLine("Param1 : " + Param1 + " }");
      sb.Outdent();
      return sb.ToString();
    }
    #endregion 

    
    /// <summary>
    /// One static parser instance, shared by every use of this struct type.
    /// </summary>
    public static StructMessageParser<CsCampaignEventTriggerReq> Parser = new StructMessageParser<CsCampaignEventTriggerReq>();
}}

namespace ProtoCSStruct {
/// <summary>
/// Response holding the same nested field 1 as the trigger request, plus Ret as field 2.
/// </summary>
public struct CsCampaignEventTriggerRes : IStructMessage<CsCampaignEventTriggerRes>, IStructMessage {
    public const int SizeOf = 40;
    public DungeonEventOneBaseInfo One;
    public int Ret;
    public int StructSizeof() {return SizeOf;}
    public string GetName() { return "CsCampaignEventTriggerRes"; }

    /// <summary>
    /// Example: a One that encodes to 4 bytes plus Ret = 2 gives (1 + 1 + 4) + (1 + 1) = 8.
    /// </summary>
    public int CalculateSize() {
      int size = 0;
        if (One.CalculateSize() != 0) {
          int cachedSize = One.CalculateSize();
          size += 1 + cachedSize + WireFormat.ComputeLengthSize(cachedSize);
        }
        if (Ret != 0) {
          size += 1 + WireFormat.ComputeInt32Size(Ret);
        }
        
      return size;
    }
    public void Clear() {
        One.Clear();
        if (Ret != 0) {
          Ret = 0;
        }
        
    }

    public void CopyFrom(ref CsCampaignEventTriggerRes other) {
        One.CopyFrom(ref other.One);
        Ret = other.Ret;
        
    }

    /// <summary>
    /// Writes the nested field first, then Ret, in field-number order. ReadFrom accepts the fields
    /// in any order.
    /// </summary>
    public void WriteTo(CodedOutputStream output) {
        if (One.CalculateSize() != 0) {
          output.WriteTag(10);
          int cachedSize = One.CalculateSize();
          output.WriteLength(cachedSize);
          One.WriteTo(output);
        }
        if (Ret != 0) {
          output.WriteTag(16);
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
        // Same limit-bounded nested decode as the trigger request. If a second tag-10 field
        // arrives, One.ReadFrom runs again on the already-filled One without clearing it first.
        case 10: {
          int cachedSize = input.ReadLength();
          int oldLimit = input.PushLimit(cachedSize);
          One.ReadFrom(input);
          input.CheckReadEndOfStreamTag();
          // Check that we've read exactly as much data as expected.
          if (!input.ReachedLimit) {
            throw InvalidProtocolBufferException.TruncatedMessage();
          }
          input.PopLimit(oldLimit);

          break;
        }
        case 16: {
          Ret = input.ReadInt32();
          break;
        }
          
        }
      }
    }
    
    #region original DynamicObj methods
    
    public override string ToString() {
      var sb = new MessageFormat();
      sb.WriteLine("{");
      sb.Indent();
        // Ret closes the brace because it is the last field.
        sb.WriteLine("One : " + One.ToString());
        sb.WriteLine("Ret : " + Ret + " }");
      sb.Outdent();
      return sb.ToString();
    }
    #endregion 

    
    public static StructMessageParser<CsCampaignEventTriggerRes> Parser = new StructMessageParser<CsCampaignEventTriggerRes>();
}}

namespace ProtoCSStruct {
/// <summary>
/// Request with the nested One at field 1, ChoosenIndex at field 2 and ChessEventId at field 3. In
/// CsCampaignEventTriggerReq, ChessEventId is field 4 instead.
/// </summary>
public struct CsCampaignEventChooseReq : IStructMessage<CsCampaignEventChooseReq>, IStructMessage {
    public const int SizeOf = 40;
    public DungeonEventOneBaseInfo One;
    public int ChoosenIndex;
    public int ChessEventId;
    public int StructSizeof() {return SizeOf;}
    public string GetName() { return "CsCampaignEventChooseReq"; }

    /// <summary>
    /// With every field at its default the result is 0, and WriteTo then writes nothing, which is
    /// how an empty message encodes.
    /// </summary>
    public int CalculateSize() {
      int size = 0;
        if (One.CalculateSize() != 0) {
          int cachedSize = One.CalculateSize();
          size += 1 + cachedSize + WireFormat.ComputeLengthSize(cachedSize);
        }
        if (ChoosenIndex != 0) {
          size += 1 + WireFormat.ComputeInt32Size(ChoosenIndex);
        }
        if (ChessEventId != 0) {
          size += 1 + WireFormat.ComputeInt32Size(ChessEventId);
        }
        
      return size;
    }
    public void Clear() {
        One.Clear();
        if (ChoosenIndex != 0) {
          ChoosenIndex = 0;
        }
        if (ChessEventId != 0) {
          ChessEventId = 0;
        }
        
    }

    public void CopyFrom(ref CsCampaignEventChooseReq other) {
        One.CopyFrom(ref other.One);
        ChoosenIndex = other.ChoosenIndex;
        ChessEventId = other.ChessEventId;
        
    }

    public void WriteTo(CodedOutputStream output) {
        // Tag 10 prefixes One with its recomputed size. The other two fields use varint tags 16
        // and 24.
        if (One.CalculateSize() != 0) {
          output.WriteTag(10);
          int cachedSize = One.CalculateSize();
          output.WriteLength(cachedSize);
          One.WriteTo(output);
        }
        if (ChoosenIndex != 0) {
          output.WriteTag(16);
          output.WriteInt32(ChoosenIndex);
        }
        if (ChessEventId != 0) {
          output.WriteTag(24);
          output.WriteInt32(ChessEventId);
        }
        
    }

    /// <summary>
    /// Tags 16 and 24 map to ChoosenIndex and ChessEventId. Tag 32, which carries ChessEventId in
    /// the trigger request, is skipped here.
    /// </summary>
    public void ReadFrom(CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
        default:
          input.SkipLastField();
          break;
        case 10: {
          int cachedSize = input.ReadLength();
          int oldLimit = input.PushLimit(cachedSize);
          One.ReadFrom(input);
          input.CheckReadEndOfStreamTag();
          // Check that we've read exactly as much data as expected.
          if (!input.ReachedLimit) {
            throw InvalidProtocolBufferException.TruncatedMessage();
          }
          input.PopLimit(oldLimit);

          break;
        }
        case 16: {
          ChoosenIndex = input.ReadInt32();
          break;
        }
        case 24: {
          ChessEventId = input.ReadInt32();
          break;
        }
          
        }
      }
    }
    
    #region original DynamicObj methods
    
    public override string ToString() {
      var sb = new MessageFormat();
      sb.WriteLine("{");
      sb.Indent();
        sb.WriteLine("One : " + One.ToString());
        sb.WriteLine("ChoosenIndex : " + ChoosenIndex + ",");
        sb.WriteLine("ChessEventId : " + ChessEventId + " }");
      sb.Outdent();
      return sb.ToString();
    }
    #endregion 

    
    public static StructMessageParser<CsCampaignEventChooseReq> Parser = new StructMessageParser<CsCampaignEventChooseReq>();
}}

namespace ProtoCSStruct {
/// <summary>
/// Response that adds a repeated Drops list at field 4 and GetEnegy at field 5 to the nested One,
/// ChoosenIndex and Ret.
/// </summary>
public struct CsCampaignEventChooseRes : IStructMessage<CsCampaignEventChooseRes>, IStructMessage {
    public const int SizeOf = 440;
    public DungeonEventOneBaseInfo One;
    public int ChoosenIndex;
    public int Ret;
    public RepeatedDropDataOne_16 Drops;
    public int GetEnegy;
    public int StructSizeof() {return SizeOf;}
    public string GetName() { return "CsCampaignEventChooseRes"; }

    public int CalculateSize() {
      int size = 0;
        if (One.CalculateSize() != 0) {
          int cachedSize = One.CalculateSize();
          size += 1 + cachedSize + WireFormat.ComputeLengthSize(cachedSize);
        }
        if (ChoosenIndex != 0) {
          size += 1 + WireFormat.ComputeInt32Size(ChoosenIndex);
        }
        if (Ret != 0) {
          size += 1 + WireFormat.ComputeInt32Size(Ret);
        }
        // The repeated wrapper sizes itself from tag 34 (field 4, length-delimited), so the bytes
        // for that tag are counted along with the elements. An empty list contributes nothing.
        if (Drops.GetCount() != 0) {
          size += Drops.CalculateSize(34);
        }
        if (GetEnegy != 0) {
          size += 1 + WireFormat.ComputeInt32Size(GetEnegy);
        }
        
      return size;
    }
    public void Clear() {
        One.Clear();
        if (ChoosenIndex != 0) {
          ChoosenIndex = 0;
        }
        if (Ret != 0) {
          Ret = 0;
        }
        // Drops is reset through the wrapper's own Clear, not by assigning a new value.
        Drops.Clear();
        if (GetEnegy != 0) {
          GetEnegy = 0;
        }
        
    }

    public void CopyFrom(ref CsCampaignEventChooseRes other) {
        One.CopyFrom(ref other.One);
        ChoosenIndex = other.ChoosenIndex;
        Ret = other.Ret;
        // The list contents are copied through the wrapper's CopyFrom, passed by ref like the
        // nested One.
        Drops.CopyFrom(ref other.Drops);
        GetEnegy = other.GetEnegy;
        
    }

    public void WriteTo(CodedOutputStream output) {
        if (One.CalculateSize() != 0) {
          output.WriteTag(10);
          int cachedSize = One.CalculateSize();
          output.WriteLength(cachedSize);
          One.WriteTo(output);
        }
        if (ChoosenIndex != 0) {
          output.WriteTag(16);
          output.WriteInt32(ChoosenIndex);
        }
        if (Ret != 0) {
          output.WriteTag(24);
          output.WriteInt32(Ret);
        }
        if (Drops.GetCount() != 0) {
          // The same tag 34 goes to CalculateSize, WriteTo and ReadFrom, and all three must agree
          // on it for Drops to round-trip.
          Drops.WriteTo(output, 34);
        }
        if (GetEnegy != 0) {
          output.WriteTag(40);
          output.WriteInt32(GetEnegy);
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
          int cachedSize = input.ReadLength();
          int oldLimit = input.PushLimit(cachedSize);
          One.ReadFrom(input);
          input.CheckReadEndOfStreamTag();
          // Check that we've read exactly as much data as expected.
          if (!input.ReachedLimit) {
            throw InvalidProtocolBufferException.TruncatedMessage();
          }
          input.PopLimit(oldLimit);

          break;
        }
        case 16: {
          ChoosenIndex = input.ReadInt32();
          break;
        }
        case 24: {
          Ret = input.ReadInt32();
          break;
        }
        case 34: {
          // Each tag-34 occurrence hands the stream and tag to Drops.ReadFrom, which decodes the
          // elements.
          Drops.ReadFrom(input, 34);
          break;
        }
        case 40: {
          GetEnegy = input.ReadInt32();
          break;
        }
          
        }
      }
    }
    
    #region original DynamicObj methods
    
    public override string ToString() {
      var sb = new MessageFormat();
      sb.WriteLine("{");
      sb.Indent();
        sb.WriteLine("One : " + One.ToString());
        sb.WriteLine("ChoosenIndex : " + ChoosenIndex + ",");
        sb.WriteLine("Ret : " + Ret + ",");
        // The list's own ToString output is inlined between the scalar lines.
        sb.WriteLine("Drops : " + Drops.ToString() + ",");
        sb.WriteLine("GetEnegy : " + GetEnegy + " }");
      sb.Outdent();
      return sb.ToString();
    }
    #endregion 

    
    public static StructMessageParser<CsCampaignEventChooseRes> Parser = new StructMessageParser<CsCampaignEventChooseRes>();
}}

namespace ProtoCSStruct {
/// <summary>
/// Movement request whose field numbers start at 3: Pos (3), Direction (4), Grids (5), Events (6),
/// Index (7), MainMap (8) and SubMap (9). Input carrying fields 1 or 2 is skipped.
/// </summary>
public struct CsCampaignMoveReq : IStructMessage<CsCampaignMoveReq>, IStructMessage {
    public const int SizeOf = 1264;
    public Postion Pos;
    public int Direction;
    public RepeatedInt_32 Grids;
    public RepeatedDungeonEventOneBaseInfo_32 Events;
    public int Index;
    public RepeatedInt_8 MainMap;
    public RepeatedInt_8 SubMap;
    public int StructSizeof() {return SizeOf;}
    public string GetName() { return "CsCampaignMoveReq"; }

    public int CalculateSize() {
      int size = 0;
        // Pos sizes like any nested message: it is omitted when its body is empty, and otherwise
        // costs tag, length prefix and body.
        if (Pos.CalculateSize() != 0) {
          int cachedSize = Pos.CalculateSize();
          size += 1 + cachedSize + WireFormat.ComputeLengthSize(cachedSize);
        }
        if (Direction != 0) {
          size += 1 + WireFormat.ComputeInt32Size(Direction);
        }
        // Grids, MainMap and SubMap are int lists whose tags (42, 66, 74) carry wire type 2. That
        // is the packed form, in which one length-delimited record holds all the varints.
        if (Grids.GetCount() != 0) {
          size += Grids.CalculateSize(42);
        }
        // Events uses tag 50, field 6 length-delimited. Sizing of the entries is left to the
        // wrapper.
        if (Events.GetCount() != 0) {
          size += Events.CalculateSize(50);
        }
        if (Index != 0) {
          size += 1 + WireFormat.ComputeInt32Size(Index);
        }
        if (MainMap.GetCount() != 0) {
          size += MainMap.CalculateSize(66);
        }
        if (SubMap.GetCount() != 0) {
          size += SubMap.CalculateSize(74);
        }
        
      return size;
    }
    public void Clear() {
        Pos.Clear();
        if (Direction != 0) {
          Direction = 0;
        }
        // Each list wrapper is reset by its own Clear, in the same way as the nested Pos.
        Grids.Clear();
        Events.Clear();
        if (Index != 0) {
          Index = 0;
        }
        MainMap.Clear();
        SubMap.Clear();
        
    }

    public void CopyFrom(ref CsCampaignMoveReq other) {
        Pos.CopyFrom(ref other.Pos);
        Direction = other.Direction;
        Grids.CopyFrom(ref other.Grids);
        Events.CopyFrom(ref other.Events);
        Index = other.Index;
        MainMap.CopyFrom(ref other.MainMap);
        SubMap.CopyFrom(ref other.SubMap);
        
    }

    public void WriteTo(CodedOutputStream output) {
        if (Pos.CalculateSize() != 0) {
          // Tag 26 is field 3 with wire type 2. Pos comes first to keep field-number order.
          output.WriteTag(26);
          int cachedSize = Pos.CalculateSize();
          output.WriteLength(cachedSize);
          Pos.WriteTo(output);
        }
        if (Direction != 0) {
          output.WriteTag(32);
          output.WriteInt32(Direction);
        }
        if (Grids.GetCount() != 0) {
          Grids.WriteTo(output, 42);
        }
        if (Events.GetCount() != 0) {
          Events.WriteTo(output, 50);
        }
        if (Index != 0) {
          output.WriteTag(56);
          output.WriteInt32(Index);
        }
        if (MainMap.GetCount() != 0) {
          MainMap.WriteTo(output, 66);
        }
        if (SubMap.GetCount() != 0) {
          SubMap.WriteTo(output, 74);
        }
        
    }

    public void ReadFrom(CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
        default:
          input.SkipLastField();
          break;
        case 26: {
          int cachedSize = input.ReadLength();
          int oldLimit = input.PushLimit(cachedSize);
          Pos.ReadFrom(input);
          input.CheckReadEndOfStreamTag();
          // Check that we've read exactly as much data as expected.
          if (!input.ReachedLimit) {
            throw InvalidProtocolBufferException.TruncatedMessage();
          }
          input.PopLimit(oldLimit);

          break;
        }
        case 32: {
          Direction = input.ReadInt32();
          break;
        }
        // Only the tag-42 form of field 5 is read. A non-packed element of field 5 would arrive as
        // tag 40, fall to the default branch and be skipped.
        case 42: {
          Grids.ReadFrom(input, 42);
          break;
        }
        case 50: {
          Events.ReadFrom(input, 50);
          break;
        }
        case 56: {
          Index = input.ReadInt32();
          break;
        }
        // MainMap and SubMap are fields 8 and 9 here but 6 and 7 in CsCampaignMoveRes, so their
        // tags differ between request and response.
        case 66: {
          MainMap.ReadFrom(input, 66);
          break;
        }
        case 74: {
          SubMap.ReadFrom(input, 74);
          break;
        }
          
        }
      }
    }
    
    #region original DynamicObj methods
    
    public override string ToString() {
      var sb = new MessageFormat();
      sb.WriteLine("{");
      sb.Indent();
        // Each list's ToString output is inlined after its label.
        sb.WriteLine("Pos : " + Pos.ToString());
        sb.WriteLine("Direction : " + Direction + ",");
        sb.WriteLine("Grids : " + Grids.ToString() + ",");
        sb.WriteLine("Events : " + Events.ToString() + ",");
        sb.WriteLine("Index : " + Index + ",");
        sb.WriteLine("MainMap : " + MainMap.ToString() + ",");
        sb.WriteLine("SubMap : " + SubMap.ToString() + " }");
      sb.Outdent();
      return sb.ToString();
    }
    #endregion 

    
    public static StructMessageParser<CsCampaignMoveReq> Parser = new StructMessageParser<CsCampaignMoveReq>();
}}

namespace ProtoCSStruct {
/// <summary>
/// Response with Pos (3), Direction (4), Ret (5), MainMap (6) and SubMap (7). Ret takes field 5,
/// which Grids holds in the request.
/// </summary>
public struct CsCampaignMoveRes : IStructMessage<CsCampaignMoveRes>, IStructMessage {
    public const int SizeOf = 96;
    public Postion Pos;
    public int Direction;
    public int Ret;
    public RepeatedInt_8 MainMap;
    public RepeatedInt_8 SubMap;
    public int StructSizeof() {return SizeOf;}
    public string GetName() { return "CsCampaignMoveRes"; }

    /// <summary>
    /// Example: Pos encoding to 6 bytes, Direction = 2, Ret = 0 and empty maps give (1 + 1 + 6) +
    /// (1 + 1) = 10.
    /// </summary>
    public int CalculateSize() {
      int size = 0;
        if (Pos.CalculateSize() != 0) {
          int cachedSize = Pos.CalculateSize();
          size += 1 + cachedSize + WireFormat.ComputeLengthSize(cachedSize);
        }
        if (Direction != 0) {
          size += 1 + WireFormat.ComputeInt32Size(Direction);
        }
        if (Ret != 0) {
          size += 1 + WireFormat.ComputeInt32Size(Ret);
        }
        if (MainMap.GetCount() != 0) {
          size += MainMap.CalculateSize(50);
        }
        if (SubMap.GetCount() != 0) {
          size += SubMap.CalculateSize(58);
        }
        
      return size;
    }
    public void Clear() {
        Pos.Clear();
        if (Direction != 0) {
          Direction = 0;
        }
        if (Ret != 0) {
          Ret = 0;
        }
        MainMap.Clear();
        SubMap.Clear();
        
    }

    public void CopyFrom(ref CsCampaignMoveRes other) {
        Pos.CopyFrom(ref other.Pos);
        Direction = other.Direction;
        Ret = other.Ret;
        MainMap.CopyFrom(ref other.MainMap);
        SubMap.CopyFrom(ref other.SubMap);
        
    }

    public void WriteTo(CodedOutputStream output) {
        if (Pos.CalculateSize() != 0) {
          output.WriteTag(26);
          int cachedSize = Pos.CalculateSize();
          output.WriteLength(cachedSize);
          Pos.WriteTo(output);
        }
        if (Direction != 0) {
          output.WriteTag(32);
          output.WriteInt32(Direction);
        }
        if (Ret != 0) {
          output.WriteTag(40);
          output.WriteInt32(Ret);
        }
        if (MainMap.GetCount() != 0) {
          // Passes the response's own tags to the list wrappers. Writing the request's 66 or 74
          // here would make ReadFrom skip those lists, because it only matches 50 and 58.
          MainMap.WriteTo(output, 50);
        }
        if (SubMap.GetCount() != 0) {
          SubMap.WriteTo(output, 58);
        }
        
    }

    /// <summary>
    /// Mirrors WriteTo by matching tags 26, 32, 40, 50 and 58. Every other tag is skipped.
    /// </summary>
    public void ReadFrom(CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
        default:
          input.SkipLastField();
          break;
        // Same push, read, check and pop sequence as the request's Pos field.
        case 26: {
          int cachedSize = input.ReadLength();
          int oldLimit = input.PushLimit(cachedSize);
          Pos.ReadFrom(input);
          input.CheckReadEndOfStreamTag();
          // Check that we've read exactly as much data as expected.
          if (!input.ReachedLimit) {
            throw InvalidProtocolBufferException.TruncatedMessage();
          }
          input.PopLimit(oldLimit);

          break;
        }
        case 32: {
          Direction = input.ReadInt32();
          break;
        }
        case 40: {
          Ret = input.ReadInt32();
          break;
        }
        case 50: {
          MainMap.ReadFrom(input, 50);
          break;
        }
        case 58: {
          SubMap.ReadFrom(input, 58);
          break;
        }
          
        }
      }
    }
    
    #region original DynamicObj methods
    
    public override string ToString() {
      var sb = new MessageFormat();
      sb.WriteLine("{");
      sb.Indent();
        sb.WriteLine("Pos : " + Pos.ToString());
        sb.WriteLine("Direction : " + Direction + ",");
        sb.WriteLine("Ret : " + Ret + ",");
        sb.WriteLine("MainMap : " + MainMap.ToString() + ",");
        sb.WriteLine("SubMap : " + SubMap.ToString() + " }");
      sb.Outdent();
      return sb.ToString();
    }
    #endregion 

    
    /// <summary>
    /// One static parser instance, shared by every use of this struct type.
    /// </summary>
    public static StructMessageParser<CsCampaignMoveRes> Parser = new StructMessageParser<CsCampaignMoveRes>();
}}
