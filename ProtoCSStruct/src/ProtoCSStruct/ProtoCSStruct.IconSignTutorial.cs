/*
 * Value-type message structs that each encode and decode their own fields in the protocol buffers
 * wire format through CodedOutputStream and CodedInputStream. In every struct, CalculateSize and
 * WriteTo skip each field that is zero, empty or has no elements, and they use the same field
 * order and tags, so the two must be changed together. ReadFrom loops over tags until ReadTag
 * yields 0, assigns the known fields, rethrows string-field failures as
 * InvalidProtocolBufferException and skips unknown tags. Fixed strings, repeated lists and the
 * embedded DBSignOne supply their own CalculateSize, WriteTo, ReadFrom, Clear and CopyFrom, which
 * the outer struct calls in place through ref. Each type also exposes a static StructMessageParser
 * and a multi-line ToString.
 */
using System;
using Newtonsoft.Json;

namespace ProtoCSStruct {
    /// <summary>
    /// Holds a result code, a fixed-capacity name string and an int count as wire fields 1, 2 and
    /// 3.
    /// </summary>
    public struct CSRenameRes : IStructMessage<CSRenameRes>, IStructMessage {
      /// <summary>
      /// Returned unchanged by StructSizeof; no sizing or encoding method in this struct reads it.
      /// </summary>
      public const int SizeOf = 80;
      public int Ret;
      public FixedStructString32 NewName;
      public int RenameTimes;

      public int StructSizeof() { return SizeOf; }

      public string GetName() { return "CSRenameRes"; }

      /// <summary>
      /// Sums, per field, one tag byte plus the encoded value. Every tag here is below 128, so it
      /// fits in a single varint byte, hence the fixed 1. A zero or empty field adds nothing,
      /// matching WriteTo, so a default struct sizes to 0.
      /// </summary>
      public int CalculateSize() {
        int size = 0;
        if (Ret != 0) {
          // Example: Ret = 300 is a two-byte varint, so 1 + 2 = 3. Ret = -1 is sign-extended to a
          // ten-byte varint, so 1 + 10 = 11.
          size += 1 + WireFormat.ComputeInt32Size(Ret);
        }
        if (NewName.Length != 0) {
          var size_NewName = NewName.CalculateSize();
          // Length-delimited field: tag byte, then length prefix, then content. A 5-byte name
          // gives 1 + 1 + 5 = 7; content of 128 bytes or more needs a two-byte prefix.
          size += 1 + size_NewName + WireFormat.ComputeLengthSize(size_NewName);
        }
        if (RenameTimes != 0) {
          size += 1 + WireFormat.ComputeInt32Size(RenameTimes);
        }
        return size;
      }

      /// <summary>
      /// Afterwards every field is zero or empty. NewName is reset through its own Clear rather
      /// than being reassigned.
      /// </summary>
      public void Clear() {
        if (Ret != 0) {
          Ret = 0;
        }
        NewName.Clear();
        if (RenameTimes != 0) {
          RenameTimes = 0;
        }
      }

      /// <summary>
      /// Assigns the ints by value; NewName is passed by ref so its own CopyFrom fills this
      /// struct's field in place.
      /// </summary>
      public void CopyFrom(ref CSRenameRes other) {
        Ret = other.Ret;
        NewName.CopyFrom(ref other.NewName);
        RenameTimes = other.RenameTimes;
      }

      /// <summary>
      /// Writes fields in ascending field-number order, only when non-zero or non-empty, in step
      /// with CalculateSize; a default struct writes no bytes.
      /// </summary>
      public void WriteTo(CodedOutputStream output) {
        if (Ret != 0) {
          // Tag 8 is field 1 with wire type 0 (varint): (1 << 3) | 0. ReadFrom must test the same
          // number, or the field is skipped as unknown.
          output.WriteTag(8);
          output.WriteInt32(Ret);
        }
        if (NewName.Length != 0) {
          // Tag 18 is field 2 with wire type 2: (2 << 3) | 2. Only the tag is written here, so the
          // length prefix that CalculateSize counts for this field has to come from
          // NewName.WriteTo.
          output.WriteTag(18);
          NewName.WriteTo(output);
        }
        if (RenameTimes != 0) {
          output.WriteTag(24);
          output.WriteInt32(RenameTimes);
        }
      }

      /// <summary>
      /// Merges into the current values rather than resetting them: fields absent from the input
      /// keep what they held, so call Clear first to decode into a fresh message. A scalar field
      /// seen twice keeps the last value.
      /// </summary>
      public void ReadFrom(CodedInputStream input) {
        uint tag;
        // ReadTag returns 0 at the end of the input or at a pushed limit, which ends the loop.
        while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
            case 8: {
              Ret = input.ReadInt32();
              break;
            }
            case 18: {
              // Any failure while reading the string is rethrown as InvalidProtocolBufferException
              // naming this field; only the original exception's message text is carried over.
              try {
              NewName.ReadFrom(input);
              } catch (Exception e) { throw new InvalidProtocolBufferException("proto message string field [CSRenameRes.NewName] parse error, " + e.Message); };
              break;
            }
            case 24: {
              RenameTimes = input.ReadInt32();
              break;
            }
            // SkipLastField skips an unknown tag's value according to its wire type, so input
            // carrying extra fields still decodes.
            default: {
              input.SkipLastField();
              break;
            }
          }
        }
      }

      /// <summary>
      /// Lists every field, zeros included, inside braces with indentation. The string value is
      /// quoted, and the closing brace sits on the last field's line. The text is for reading and
      /// is not parsed by ReadFrom.
      /// </summary>
      public override string ToString() {
        MessageFormat format = new MessageFormat();
        format.WriteLine("{");
        format.Indent();
        format.WriteLine("Ret : " + Ret.ToString() + ",");
        format.WriteLine("NewName : \"" + NewName.ToString() + "\",");
        format.WriteLine("RenameTimes : " + RenameTimes.ToString() + " }");
        format.Outdent();
        return format.ToString();
      }
      /// <summary>
      /// A single parser instance per message type, held in a static field and shared by all code
      /// that uses this type.
      /// </summary>
      public static StructMessageParser<CSRenameRes> Parser = new StructMessageParser<CSRenameRes>();
    }

    /// <summary>
    /// Single-field request carrying an icon string as wire field 1.
    /// </summary>
    public struct CSChangeIconReq : IStructMessage<CSChangeIconReq>, IStructMessage {
      public const int SizeOf = 72;
      public FixedStructString32 NewIcon;

      public int StructSizeof() { return SizeOf; }

      public string GetName() { return "CSChangeIconReq"; }

      /// <summary>
      /// Returns 0 when NewIcon is empty; in that case WriteTo writes nothing at all.
      /// </summary>
      public int CalculateSize() {
        int size = 0;
        if (NewIcon.Length != 0) {
          var size_NewIcon = NewIcon.CalculateSize();
          size += 1 + size_NewIcon + WireFormat.ComputeLengthSize(size_NewIcon);
        }
        return size;
      }

      public void Clear() {
        NewIcon.Clear();
      }

      public void CopyFrom(ref CSChangeIconReq other) {
        NewIcon.CopyFrom(ref other.NewIcon);
      }

      public void WriteTo(CodedOutputStream output) {
        if (NewIcon.Length != 0) {
          // Tag 10 is field 1 with wire type 2 (length-delimited): (1 << 3) | 2.
          output.WriteTag(10);
          NewIcon.WriteTo(output);
        }
      }

      /// <summary>
      /// With only one known field, an if followed by continue takes the place of a switch; any
      /// other tag falls through to SkipLastField.
      /// </summary>
      public void ReadFrom(CodedInputStream input) {
        uint tag;
        while ((tag = input.ReadTag()) != 0) {
        if (tag == 10) {
          try {
          NewIcon.ReadFrom(input);
          } catch (Exception e) { throw new InvalidProtocolBufferException("proto message string field [CSChangeIconReq.NewIcon] parse error, " + e.Message); };
          continue;
        }
        input.SkipLastField();
        }
      }

      public override string ToString() {
        MessageFormat format = new MessageFormat();
        format.WriteLine("{");
        format.Indent();
        format.WriteLine("NewIcon : \"" + NewIcon.ToString() + "\" }");
        format.Outdent();
        return format.ToString();
      }
      public static StructMessageParser<CSChangeIconReq> Parser = new StructMessageParser<CSChangeIconReq>();
    }

    /// <summary>
    /// Result code at field 1 and an icon string at field 2, laid out like the rename reply without
    /// its third field.
    /// </summary>
    public struct CSChangeIconRes : IStructMessage<CSChangeIconRes>, IStructMessage {
      public const int SizeOf = 80;
      public int Ret;
      public FixedStructString32 NewIcon;

      public int StructSizeof() { return SizeOf; }

      public string GetName() { return "CSChangeIconRes"; }

      /// <summary>
      /// Example: Ret = 0 and a 10-byte icon give 0 + (1 + 1 + 10) = 12.
      /// </summary>
      public int CalculateSize() {
        int size = 0;
        if (Ret != 0) {
          size += 1 + WireFormat.ComputeInt32Size(Ret);
        }
        if (NewIcon.Length != 0) {
          var size_NewIcon = NewIcon.CalculateSize();
          size += 1 + size_NewIcon + WireFormat.ComputeLengthSize(size_NewIcon);
        }
        return size;
      }

      public void Clear() {
        if (Ret != 0) {
          Ret = 0;
        }
        NewIcon.Clear();
      }

      public void CopyFrom(ref CSChangeIconRes other) {
        Ret = other.Ret;
        NewIcon.CopyFrom(ref other.NewIcon);
      }

      public void WriteTo(CodedOutputStream output) {
        if (Ret != 0) {
          output.WriteTag(8);
          output.WriteInt32(Ret);
        }
        if (NewIcon.Length != 0) {
          output.WriteTag(18);
          NewIcon.WriteTo(output);
        }
      }

      /// <summary>
      /// Same decoding rules as the other structs: absent fields keep their prior values, and
      /// string errors are reported with the field name.
      /// </summary>
      public void ReadFrom(CodedInputStream input) {
        uint tag;
        while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
            case 8: {
              Ret = input.ReadInt32();
              break;
            }
            case 18: {
              try {
              NewIcon.ReadFrom(input);
              } catch (Exception e) { throw new InvalidProtocolBufferException("proto message string field [CSChangeIconRes.NewIcon] parse error, " + e.Message); };
              break;
            }
            default: {
              input.SkipLastField();
              break;
            }
          }
        }
      }

      public override string ToString() {
        MessageFormat format = new MessageFormat();
        format.WriteLine("{");
        format.Indent();
        format.WriteLine("Ret : " + Ret.ToString() + ",");
        format.WriteLine("NewIcon : \"" + NewIcon.ToString() + "\" }");
        format.Outdent();
        return format.ToString();
      }
      public static StructMessageParser<CSChangeIconRes> Parser = new StructMessageParser<CSChangeIconRes>();
    }

    /// <summary>
    /// Request with two int fields, SignId at field 1 and SignDay at field 2.
    /// </summary>
    public struct CSGetSignRewardReq : IStructMessage<CSGetSignRewardReq>, IStructMessage {
      public const int SizeOf = 8;
      public int SignId;
      public int SignDay;

      public int StructSizeof() { return SizeOf; }

      public string GetName() { return "CSGetSignRewardReq"; }

      /// <summary>
      /// Example: SignId = 3 and SignDay = 0 give 1 + 1 = 2. SignDay is left out because it is
      /// zero, and a reader of those bytes sees it as 0 anyway.
      /// </summary>
      public int CalculateSize() {
        int size = 0;
        if (SignId != 0) {
          size += 1 + WireFormat.ComputeInt32Size(SignId);
        }
        if (SignDay != 0) {
          size += 1 + WireFormat.ComputeInt32Size(SignDay);
        }
        return size;
      }

      public void Clear() {
        if (SignId != 0) {
          SignId = 0;
        }
        if (SignDay != 0) {
          SignDay = 0;
        }
      }

      public void CopyFrom(ref CSGetSignRewardReq other) {
        SignId = other.SignId;
        SignDay = other.SignDay;
      }

      public void WriteTo(CodedOutputStream output) {
        if (SignId != 0) {
          output.WriteTag(8);
          output.WriteInt32(SignId);
        }
        if (SignDay != 0) {
          // Tag 16 is field 2 with wire type 0: (2 << 3) | 0.
          output.WriteTag(16);
          output.WriteInt32(SignDay);
        }
      }

      /// <summary>
      /// A zero that was never sent cannot be told apart from a zero that was, because WriteTo
      /// omits zeros.
      /// </summary>
      public void ReadFrom(CodedInputStream input) {
        uint tag;
        while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
            case 8: {
              SignId = input.ReadInt32();
              break;
            }
            case 16: {
              SignDay = input.ReadInt32();
              break;
            }
            default: {
              input.SkipLastField();
              break;
            }
          }
        }
      }

      public override string ToString() {
        MessageFormat format = new MessageFormat();
        format.WriteLine("{");
        format.Indent();
        format.WriteLine("SignId : " + SignId.ToString() + ",");
        format.WriteLine("SignDay : " + SignDay.ToString() + " }");
        format.Outdent();
        return format.ToString();
      }
      public static StructMessageParser<CSGetSignRewardReq> Parser = new StructMessageParser<CSGetSignRewardReq>();
    }

    /// <summary>
    /// Reply with four int fields numbered 1 to 4 and a GetItems list at field 5, whose capacity is
    /// set by its RepeatedTypeIDValue32_4 type.
    /// </summary>
    public struct CSGetSignRewardRes : IStructMessage<CSGetSignRewardRes>, IStructMessage {
      public const int SizeOf = 88;
      public int Ret;
      public int SignId;
      public int SignDay;
      public int SignStatus;
      public RepeatedTypeIDValue32_4 GetItems;

      public int StructSizeof() { return SizeOf; }

      public string GetName() { return "CSGetSignRewardRes"; }

      public int CalculateSize() {
        int size = 0;
        if (Ret != 0) {
          size += 1 + WireFormat.ComputeInt32Size(Ret);
        }
        if (SignId != 0) {
          size += 1 + WireFormat.ComputeInt32Size(SignId);
        }
        if (SignDay != 0) {
          size += 1 + WireFormat.ComputeInt32Size(SignDay);
        }
        if (SignStatus != 0) {
          size += 1 + WireFormat.ComputeInt32Size(SignStatus);
        }
        // The list is sized only when it holds elements. Its own CalculateSize receives the tag so
        // it can count the tag bytes for whatever it writes.
        if (GetItems.GetCount() != 0) {
          // 42 is field 5 with wire type 2: (5 << 3) | 2. The same number is passed to WriteTo and
          // ReadFrom and must stay equal in all three places.
          size += GetItems.CalculateSize(42);
        }
        return size;
      }

      public void Clear() {
        if (Ret != 0) {
          Ret = 0;
        }
        if (SignId != 0) {
          SignId = 0;
        }
        if (SignDay != 0) {
          SignDay = 0;
        }
        if (SignStatus != 0) {
          SignStatus = 0;
        }
        // The ints are zeroed above; emptying the list is left to its own Clear.
        GetItems.Clear();
      }

      public void CopyFrom(ref CSGetSignRewardRes other) {
        Ret = other.Ret;
        SignId = other.SignId;
        SignDay = other.SignDay;
        SignStatus = other.SignStatus;
        GetItems.CopyFrom(ref other.GetItems);
      }

      /// <summary>
      /// Fields go out in ascending field-number order, the same order in which CalculateSize
      /// counts them.
      /// </summary>
      public void WriteTo(CodedOutputStream output) {
        if (Ret != 0) {
          output.WriteTag(8);
          output.WriteInt32(Ret);
        }
        if (SignId != 0) {
          output.WriteTag(16);
          output.WriteInt32(SignId);
        }
        if (SignDay != 0) {
          output.WriteTag(24);
          output.WriteInt32(SignDay);
        }
        if (SignStatus != 0) {
          output.WriteTag(32);
          output.WriteInt32(SignStatus);
        }
        if (GetItems.GetCount() != 0) {
          GetItems.WriteTo(output, 42);
        }
      }

      public void ReadFrom(CodedInputStream input) {
        uint tag;
        while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
            case 8: {
              Ret = input.ReadInt32();
              break;
            }
            case 16: {
              SignId = input.ReadInt32();
              break;
            }
            case 24: {
              SignDay = input.ReadInt32();
              break;
            }
            case 32: {
              SignStatus = input.ReadInt32();
              break;
            }
            case 42: {
              // The list decodes the entry from the stream itself, given the tag; how repeated
              // entries accumulate is decided by the list type.
              GetItems.ReadFrom(input, 42);
              break;
            }
            default: {
              input.SkipLastField();
              break;
            }
          }
        }
      }

      public override string ToString() {
        MessageFormat format = new MessageFormat();
        format.WriteLine("{");
        format.Indent();
        format.WriteLine("Ret : " + Ret.ToString() + ",");
        format.WriteLine("SignId : " + SignId.ToString() + ",");
        format.WriteLine("SignDay : " + SignDay.ToString() + ",");
        format.WriteLine("SignStatus : " + SignStatus.ToString() + ",");
        format.WriteLine("GetItems : " + GetItems.ToString() + " }");
        format.Outdent();
        return format.ToString();
      }
      public static StructMessageParser<CSGetSignRewardRes> Parser = new StructMessageParser<CSGetSignRewardRes>();
    }

    /// <summary>
    /// Request with a single int, SignId, at wire field 1.
    /// </summary>
    public struct CSGetSignRewardAllReq : IStructMessage<CSGetSignRewardAllReq>, IStructMessage {
      public const int SizeOf = 8;
      public int SignId;

      public int StructSizeof() { return SizeOf; }

      public string GetName() { return "CSGetSignRewardAllReq"; }

      public int CalculateSize() {
        int size = 0;
        if (SignId != 0) {
          size += 1 + WireFormat.ComputeInt32Size(SignId);
        }
        return size;
      }

      public void Clear() {
        if (SignId != 0) {
          SignId = 0;
        }
      }

      public void CopyFrom(ref CSGetSignRewardAllReq other) {
        SignId = other.SignId;
      }

      public void WriteTo(CodedOutputStream output) {
        if (SignId != 0) {
          output.WriteTag(8);
          output.WriteInt32(SignId);
        }
      }

      /// <summary>
      /// Field 1 sent with any other wire type has a different tag (for example 10), so it is
      /// skipped rather than misread as a varint.
      /// </summary>
      public void ReadFrom(CodedInputStream input) {
        uint tag;
        while ((tag = input.ReadTag()) != 0) {
        if (tag == 8) {
          SignId = input.ReadInt32();
          continue;
        }
        input.SkipLastField();
        }
      }

      public override string ToString() {
        MessageFormat format = new MessageFormat();
        format.WriteLine("{");
        format.Indent();
        format.WriteLine("SignId : " + SignId.ToString() + " }");
        format.Outdent();
        return format.ToString();
      }
      public static StructMessageParser<CSGetSignRewardAllReq> Parser = new StructMessageParser<CSGetSignRewardAllReq>();
    }

    /// <summary>
    /// Reply with two int fields and two lists: SignStatus at field 3 and GetItems at field 4, each
    /// with a capacity set by its type.
    /// </summary>
    public struct CSGetSignRewardAllRes : IStructMessage<CSGetSignRewardAllRes>, IStructMessage {
      public const int SizeOf = 624;
      public int Ret;
      public int SignId;
      public RepeatedInt_30 SignStatus;
      public RepeatedTypeIDValue32_30 GetItems;

      public int StructSizeof() { return SizeOf; }

      public string GetName() { return "CSGetSignRewardAllRes"; }

      public int CalculateSize() {
        int size = 0;
        if (Ret != 0) {
          size += 1 + WireFormat.ComputeInt32Size(Ret);
        }
        if (SignId != 0) {
          size += 1 + WireFormat.ComputeInt32Size(SignId);
        }
        if (SignStatus.GetCount() != 0) {
          // 26 is field 3 with wire type 2: (3 << 3) | 2, and it must match the tag used in
          // WriteTo and ReadFrom.
          size += SignStatus.CalculateSize(26);
        }
        if (GetItems.GetCount() != 0) {
          // 34 is field 4 with wire type 2: (4 << 3) | 2.
          size += GetItems.CalculateSize(34);
        }
        return size;
      }

      public void Clear() {
        if (Ret != 0) {
          Ret = 0;
        }
        if (SignId != 0) {
          SignId = 0;
        }
        SignStatus.Clear();
        GetItems.Clear();
      }

      public void CopyFrom(ref CSGetSignRewardAllRes other) {
        Ret = other.Ret;
        SignId = other.SignId;
        SignStatus.CopyFrom(ref other.SignStatus);
        GetItems.CopyFrom(ref other.GetItems);
      }

      public void WriteTo(CodedOutputStream output) {
        if (Ret != 0) {
          output.WriteTag(8);
          output.WriteInt32(Ret);
        }
        if (SignId != 0) {
          output.WriteTag(16);
          output.WriteInt32(SignId);
        }
        if (SignStatus.GetCount() != 0) {
          SignStatus.WriteTo(output, 26);
        }
        if (GetItems.GetCount() != 0) {
          GetItems.WriteTo(output, 34);
        }
      }

      /// <summary>
      /// Each list is decoded in place by its own ReadFrom, using the same tag that was used for
      /// writing.
      /// </summary>
      public void ReadFrom(CodedInputStream input) {
        uint tag;
        while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
            case 8: {
              Ret = input.ReadInt32();
              break;
            }
            case 16: {
              SignId = input.ReadInt32();
              break;
            }
            case 26: {
              SignStatus.ReadFrom(input, 26);
              break;
            }
            case 34: {
              GetItems.ReadFrom(input, 34);
              break;
            }
            default: {
              input.SkipLastField();
              break;
            }
          }
        }
      }

      public override string ToString() {
        MessageFormat format = new MessageFormat();
        format.WriteLine("{");
        format.Indent();
        format.WriteLine("Ret : " + Ret.ToString() + ",");
        format.WriteLine("SignId : " + SignId.ToString() + ",");
        format.WriteLine("SignStatus : " + SignStatus.ToString() + ",");
        format.WriteLine("GetItems : " + GetItems.ToString() + " }");
        format.Outdent();
        return format.ToString();
      }
      public static StructMessageParser<CSGetSignRewardAllRes> Parser = new StructMessageParser<CSGetSignRewardAllRes>();
    }

    /// <summary>
    /// Request with a single int, Seq, at wire field 1.
    /// </summary>
    public struct CSSysPayChanelReq : IStructMessage<CSSysPayChanelReq>, IStructMessage {
      public const int SizeOf = 8;
      public int Seq;

      public int StructSizeof() { return SizeOf; }

      public string GetName() { return "CSSysPayChanelReq"; }

      public int CalculateSize() {
        int size = 0;
        if (Seq != 0) {
          size += 1 + WireFormat.ComputeInt32Size(Seq);
        }
        return size;
      }

      public void Clear() {
        if (Seq != 0) {
          Seq = 0;
        }
      }

      public void CopyFrom(ref CSSysPayChanelReq other) {
        Seq = other.Seq;
      }

      public void WriteTo(CodedOutputStream output) {
        if (Seq != 0) {
          output.WriteTag(8);
          output.WriteInt32(Seq);
        }
      }

      public void ReadFrom(CodedInputStream input) {
        uint tag;
        while ((tag = input.ReadTag()) != 0) {
        if (tag == 8) {
          Seq = input.ReadInt32();
          continue;
        }
        input.SkipLastField();
        }
      }

      public override string ToString() {
        MessageFormat format = new MessageFormat();
        format.WriteLine("{");
        format.Indent();
        format.WriteLine("Seq : " + Seq.ToString() + " }");
        format.Outdent();
        return format.ToString();
      }
      public static StructMessageParser<CSSysPayChanelReq> Parser = new StructMessageParser<CSSysPayChanelReq>();
    }

    /// <summary>
    /// Reply carrying Seq at field 1 and ClosePayChanel at field 2, both plain varints.
    /// </summary>
    public struct CSSysPayChanelRes : IStructMessage<CSSysPayChanelRes>, IStructMessage {
      public const int SizeOf = 8;
      public int Seq;
      public int ClosePayChanel;

      public int StructSizeof() { return SizeOf; }

      public string GetName() { return "CSSysPayChanelRes"; }

      /// <summary>
      /// Example: Seq = 7 and ClosePayChanel = 1 give (1 + 1) + (1 + 1) = 4 bytes.
      /// </summary>
      public int CalculateSize() {
        int size = 0;
        if (Seq != 0) {
          size += 1 + WireFormat.ComputeInt32Size(Seq);
        }
        if (ClosePayChanel != 0) {
          size += 1 + WireFormat.ComputeInt32Size(ClosePayChanel);
        }
        return size;
      }

      public void Clear() {
        if (Seq != 0) {
          Seq = 0;
        }
        if (ClosePayChanel != 0) {
          ClosePayChanel = 0;
        }
      }

      public void CopyFrom(ref CSSysPayChanelRes other) {
        Seq = other.Seq;
        ClosePayChanel = other.ClosePayChanel;
      }

      public void WriteTo(CodedOutputStream output) {
        if (Seq != 0) {
          output.WriteTag(8);
          output.WriteInt32(Seq);
        }
        if (ClosePayChanel != 0) {
          output.WriteTag(16);
          output.WriteInt32(ClosePayChanel);
        }
      }

      public void ReadFrom(CodedInputStream input) {
        uint tag;
        while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
            case 8: {
              Seq = input.ReadInt32();
              break;
            }
            case 16: {
              ClosePayChanel = input.ReadInt32();
              break;
            }
            default: {
              input.SkipLastField();
              break;
            }
          }
        }
      }

      public override string ToString() {
        MessageFormat format = new MessageFormat();
        format.WriteLine("{");
        format.Indent();
        format.WriteLine("Seq : " + Seq.ToString() + ",");
        format.WriteLine("ClosePayChanel : " + ClosePayChanel.ToString() + " }");
        format.Outdent();
        return format.ToString();
      }
      public static StructMessageParser<CSSysPayChanelRes> Parser = new StructMessageParser<CSSysPayChanelRes>();
    }

    /// <summary>
    /// Request with a single int, Id, at wire field 1.
    /// </summary>
    public struct CSTutorialRewardsReq : IStructMessage<CSTutorialRewardsReq>, IStructMessage {
      public const int SizeOf = 8;
      public int Id;

      public int StructSizeof() { return SizeOf; }

      public string GetName() { return "CSTutorialRewardsReq"; }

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

      public void CopyFrom(ref CSTutorialRewardsReq other) {
        Id = other.Id;
      }

      public void WriteTo(CodedOutputStream output) {
        if (Id != 0) {
          output.WriteTag(8);
          output.WriteInt32(Id);
        }
      }

      public void ReadFrom(CodedInputStream input) {
        uint tag;
        while ((tag = input.ReadTag()) != 0) {
        if (tag == 8) {
          Id = input.ReadInt32();
          continue;
        }
        input.SkipLastField();
        }
      }

      public override string ToString() {
        MessageFormat format = new MessageFormat();
        format.WriteLine("{");
        format.Indent();
        format.WriteLine("Id : " + Id.ToString() + " }");
        format.Outdent();
        return format.ToString();
      }
      public static StructMessageParser<CSTutorialRewardsReq> Parser = new StructMessageParser<CSTutorialRewardsReq>();
    }

    /// <summary>
    /// Reply with Ret and Id at fields 1 and 2 and a Rewards list at field 3, whose capacity is set
    /// by its RepeatedDropDataOne_8 type.
    /// </summary>
    public struct CSTutorialRewardsRes : IStructMessage<CSTutorialRewardsRes>, IStructMessage {
      public const int SizeOf = 208;
      public int Ret;
      public int Id;
      public RepeatedDropDataOne_8 Rewards;

      public int StructSizeof() { return SizeOf; }

      public string GetName() { return "CSTutorialRewardsRes"; }

      public int CalculateSize() {
        int size = 0;
        if (Ret != 0) {
          size += 1 + WireFormat.ComputeInt32Size(Ret);
        }
        if (Id != 0) {
          size += 1 + WireFormat.ComputeInt32Size(Id);
        }
        if (this.Rewards.GetCount() != 0) {
          // 26 is field 3 with wire type 2, and it must match the tag passed in WriteTo and
          // ReadFrom.
          size += this.Rewards.CalculateSize(26);
        }
        return size;
      }

      public void Clear() {
        if (Ret != 0) {
          Ret = 0;
        }
        if (Id != 0) {
          Id = 0;
        }
        this.Rewards.Clear();
      }

      public void CopyFrom(ref CSTutorialRewardsRes other) {
        Ret = other.Ret;
        Id = other.Id;
        this.Rewards.CopyFrom(ref other.Rewards);
      }

      public void WriteTo(CodedOutputStream output) {
        if (Ret != 0) {
          output.WriteTag(8);
          output.WriteInt32(Ret);
        }
        if (Id != 0) {
          output.WriteTag(16);
          output.WriteInt32(Id);
        }
        if (this.Rewards.GetCount() != 0) {
          this.Rewards.WriteTo(output, 26);
        }
      }

      public void ReadFrom(CodedInputStream input) {
        uint tag;
        while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
            case 8: {
              Ret = input.ReadInt32();
              break;
            }
            case 16: {
              Id = input.ReadInt32();
              break;
            }
            case 26: {
              this.Rewards.ReadFrom(input, 26);
              break;
            }
            default: {
              input.SkipLastField();
              break;
            }
          }
        }
      }

      public override string ToString() {
        MessageFormat format = new MessageFormat();
        format.WriteLine("{");
        format.Indent();
        format.WriteLine("Ret : " + Ret.ToString() + ",");
        format.WriteLine("Id : " + Id.ToString() + ",");
        format.WriteLine("Rewards : " + this.Rewards.ToString() + " }");
        format.Outdent();
        return format.ToString();
      }
      public static StructMessageParser<CSTutorialRewardsRes> Parser = new StructMessageParser<CSTutorialRewardsRes>();
    }

    /// <summary>
    /// Notice carrying an embedded DBSignOne message at field 1 and an int IsDelete at field 2.
    /// Unlike the string and list fields, this struct frames the embedded message itself: it writes
    /// the length prefix and bounds the read.
    /// </summary>
    public struct CSSignDataChgNotify : IStructMessage<CSSignDataChgNotify>, IStructMessage {
      public const int SizeOf = 160;
      public DBSignOne SignOne;
      public int IsDelete;

      public int StructSizeof() { return SizeOf; }

      public string GetName() { return "CSSignDataChgNotify"; }

      public int CalculateSize() {
        int size = 0;
        // Presence is judged by encoded size, so a SignOne whose fields all encode to nothing
        // counts as absent and adds 0, just as WriteTo skips it.
        if (SignOne.CalculateSize() != 0) {
          var size_SignOne = SignOne.CalculateSize();
          // Example: an embedded size of 20 gives 1 + 1 + 20 = 22.
          size += 1 + size_SignOne + WireFormat.ComputeLengthSize(size_SignOne);
        }
        if (IsDelete != 0) {
          size += 1 + WireFormat.ComputeInt32Size(IsDelete);
        }
        return size;
      }

      public void Clear() {
        SignOne.Clear();
        if (IsDelete != 0) {
          IsDelete = 0;
        }
      }

      public void CopyFrom(ref CSSignDataChgNotify other) {
        SignOne.CopyFrom(ref other.SignOne);
        IsDelete = other.IsDelete;
      }

      public void WriteTo(CodedOutputStream output) {
        // The embedded size is computed once for this check and again for the prefix; both results
        // must equal the bytes SignOne.WriteTo then emits, or the reader's bounded read fails.
        if (SignOne.CalculateSize() != 0) {
          output.WriteTag(10);
          var size_SignOne = SignOne.CalculateSize();
          // The length goes before the content so that the reader can push a limit of exactly this
          // many bytes.
          output.WriteLength(size_SignOne);
          SignOne.WriteTo(output);
        }
        if (IsDelete != 0) {
          output.WriteTag(16);
          output.WriteInt32(IsDelete);
        }
      }

      /// <summary>
      /// Decodes SignOne in place inside a byte limit taken from its length prefix, then checks
      /// that the limit was hit exactly before restoring the outer one.
      /// </summary>
      public void ReadFrom(CodedInputStream input) {
        uint tag;
        while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
            case 10: {
              // Reads the byte count that WriteLength put before the embedded message.
              int bytelimit_SignOne = input.ReadLength();
              // PushLimit makes the inner ReadTag loop stop at the end of SignOne's bytes instead
              // of running into the outer fields. It returns the outer limit, which is restored
              // below.
              int oldLimit_SignOne = input.PushLimit(bytelimit_SignOne);
              SignOne.ReadFrom(input);
              // Runs the stream's end-of-message check once the inner loop has ended, before the
              // length check.
              input.CheckReadEndOfStreamTag();
              // Check that we've read exactly as much data as expected.
              if (!input.ReachedLimit) {
                throw InvalidProtocolBufferException.TruncatedMessage();
              }
              // Restores the outer limit; without it, the outer loop would find the inner limit
              // already reached and stop, dropping IsDelete and any later field.
              input.PopLimit(oldLimit_SignOne);
              break;
            }
            case 16: {
              IsDelete = input.ReadInt32();
              break;
            }
            default: {
              input.SkipLastField();
              break;
            }
          }
        }
      }

      public override string ToString() {
        MessageFormat format = new MessageFormat();
        format.WriteLine("{");
        format.Indent();
        // SignOne's own ToString text is inserted as is, with no trailing comma.
        format.WriteLine("SignOne : " + SignOne.ToString());
        format.WriteLine("IsDelete : " + IsDelete.ToString() + " }");
        format.Outdent();
        return format.ToString();
      }
      public static StructMessageParser<CSSignDataChgNotify> Parser = new StructMessageParser<CSSignDataChgNotify>();
    }

    /// <summary>
    /// Request with Id at field 1 and GetDay at field 2, both varints.
    /// </summary>
    public struct CSGetTimeLimitActivityRewardReq : IStructMessage<CSGetTimeLimitActivityRewardReq>, IStructMessage {
      public const int SizeOf = 8;
      public int Id;
      public int GetDay;

      public int StructSizeof() { return SizeOf; }

      public string GetName() { return "CSGetTimeLimitActivityRewardReq"; }

      public int CalculateSize() {
        int size = 0;
        if (Id != 0) {
          size += 1 + WireFormat.ComputeInt32Size(Id);
        }
        if (GetDay != 0) {
          size += 1 + WireFormat.ComputeInt32Size(GetDay);
        }
        return size;
      }

      public void Clear() {
        if (Id != 0) {
          Id = 0;
        }
        if (GetDay != 0) {
          GetDay = 0;
        }
      }

      public void CopyFrom(ref CSGetTimeLimitActivityRewardReq other) {
        Id = other.Id;
        GetDay = other.GetDay;
      }

      public void WriteTo(CodedOutputStream output) {
        if (Id != 0) {
          output.WriteTag(8);
          output.WriteInt32(Id);
        }
        if (GetDay != 0) {
          output.WriteTag(16);
          output.WriteInt32(GetDay);
        }
      }

      /// <summary>
      /// Negative values round-trip: ReadInt32 reads the ten-byte form that WriteTo emits and
      /// truncates it back to 32 bits.
      /// </summary>
      public void ReadFrom(CodedInputStream input) {
        uint tag;
        while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
            case 8: {
              Id = input.ReadInt32();
              break;
            }
            case 16: {
              GetDay = input.ReadInt32();
              break;
            }
            default: {
              input.SkipLastField();
              break;
            }
          }
        }
      }

      /// <summary>
      /// Prints both fields even when they are zero, although WriteTo would omit them.
      /// </summary>
      public override string ToString() {
        MessageFormat format = new MessageFormat();
        format.WriteLine("{");
        format.Indent();
        format.WriteLine("Id : " + Id.ToString() + ",");
        format.WriteLine("GetDay : " + GetDay.ToString() + " }");
        format.Outdent();
        return format.ToString();
      }
      public static StructMessageParser<CSGetTimeLimitActivityRewardReq> Parser = new StructMessageParser<CSGetTimeLimitActivityRewardReq>();
    }

}
