/*
 * Defines ten protobuf messages as value-type structs, each with the same set of operations: size
 * calculation, reset, copy, encoding, decoding and a text dump. A field is left off the wire when
 * it holds its zero value: a zero scalar, a string whose Length is 0, or a nested message that
 * encodes to zero bytes. After a round trip, a zero value therefore cannot be told apart from an
 * absent one. ReadFrom walks tags until ReadTag returns 0 and matches each full tag, which is the
 * field number shifted left by three plus the wire type; it skips any tag it does not match.
 * CalculateSize has to agree byte for byte with WriteTo, because a parent takes its nested length
 * prefixes from it.
 */
using System;
using ProtoCS = global::ProtoCSStruct;

namespace ProtoCSStruct
{
    /// <summary>
    /// Request carrying one int64, TargetUid, as field 1 with varint encoding.
    /// </summary>
    public struct CSQueryOtherDetailReq : IStructMessage<CSQueryOtherDetailReq>
    {
    // message fields
    public long TargetUid;

    //int64 TargetUid = 1 []

    // msg vars
    public static StructMessageParser<CSQueryOtherDetailReq> Parser = new StructMessageParser<CSQueryOtherDetailReq>();
    /// <summary>
    /// Fixed constant handed out by StructSizeof; it does not follow the encoded size, which
    /// CalculateSize works out from the current field values.
    /// </summary>
    public const int SizeOf = 8;
    public int StructSizeof() { return SizeOf; }
    public string GetName() { return "CSQueryOtherDetailReq";} 

    public int CalculateSize()
    {
        int __size__ = 0;
        // A TargetUid of 0 is not written, so the message then encodes to 0 bytes; for TargetUid =
        // 300 the varint takes 2 bytes and the field costs 1 + 2 = 3.
        if(TargetUid != (default(long))) {
            __size__ += 1 + ProtoCS.WireFormat.ComputeInt64Size(TargetUid);
        }
        return __size__;
    }

    public void Clear()
    {
        // The comparison only guards the assignment; either way the field ends at zero.
        if(TargetUid != (default(long))) {
            TargetUid = default(long);
        }
    }

    public void CopyFrom(ref CSQueryOtherDetailReq other)
    {
        TargetUid = other.TargetUid;
    }

    public void WriteTo(ProtoCS.CodedOutputStream output)
    {
        {
            if(TargetUid != (default(long))) {
                // Tag 8 is field 1 with wire type 0, a varint.
                output.WriteTag(8);
                output.WriteInt64(TargetUid);
            }
        }
    }
    
    /// <summary>
    /// Nothing is cleared before the loop, so any field absent from the input keeps the value the
    /// struct held before; reusing a struct needs Clear first to avoid stale values.
    /// </summary>
    public void ReadFrom(ProtoCS.CodedInputStream input)
    {
          uint tag;
          while ((tag = input.ReadTag()) != 0)
          {
              switch(tag) {
                case 8:
                {
                    TargetUid = input.ReadInt64();
                }
                break;
              default:
                  // Unknown fields land here and are discarded, and so does a known field number
                  // arriving with a different wire type, because the case labels match the whole
                  // tag; none of them are kept for re-encoding.
                  input.SkipLastField();
                  break;
              }
          }
    }

    public override string ToString()
    {
        ProtoCS.MessageFormat mf = new ProtoCS.MessageFormat();
        mf.WriteLine("{");
        mf.Indent();
        // The closing brace is appended to the last field line rather than written as its own line
        // after Outdent.
        mf.WriteLine("TargetUid : " + TargetUid.ToString() + " }");
        mf.Outdent();
        return mf.ToString();
    }


    }
    /// <summary>
    /// Response with sixteen fields, numbered 1 to 16 in declaration order as listed below:
    /// scalars, three FixedStructString32 strings and one nested DBAchievData.
    /// </summary>
    public struct CSQueryOtherDetailRes : IStructMessage<CSQueryOtherDetailRes>
    {
    // message fields
    public long TargetUid;
    public int Ret;
    public int HideInfo;
    public FixedStructString32 Nick;
    public FixedStructString32 Icon;
    public long Chip;
    public long Diamond;
    public int Level;
    public int VipLevel;
    public int TotalRound;
    public int TotalWin;
    public DBAchievData AchievData;
    public int Exp;
    public int Gender;
    public FixedStructString32 PersonalizedSignature;
    public int IconFrameId;

    //int64 TargetUid = 1 []
    //int32 Ret = 2 []
    //int32 HideInfo = 3 []
    //string Nick = 4 [
    //	(nanopb).max_size = 32
    //]
    //string Icon = 5 [
    //	(nanopb).max_size = 32
    //]
    //int64 Chip = 6 []
    //int64 Diamond = 7 []
    //int32 Level = 8 []
    //int32 VipLevel = 9 []
    //int32 TotalRound = 10 []
    //int32 TotalWin = 11 []
    //DBAchievData AchievData = 12 []
    //int32 Exp = 13 []
    //int32 Gender = 14 []
    //string PersonalizedSignature = 15 [
    //	(nanopb).max_size = 32
    //]
    //int32 IconFrameId = 16 []

    // msg vars
    public static StructMessageParser<CSQueryOtherDetailRes> Parser = new StructMessageParser<CSQueryOtherDetailRes>();
    public const int SizeOf = 432;
    public int StructSizeof() { return SizeOf; }
    public string GetName() { return "CSQueryOtherDetailRes";} 

    public int CalculateSize()
    {
        int __size__ = 0;
        // Fields are counted in ascending field-number order, the same order WriteTo emits them
        // in, and each zero scalar contributes nothing.
        if(TargetUid != (default(long))) {
            __size__ += 1 + ProtoCS.WireFormat.ComputeInt64Size(TargetUid);
        }
        if(Ret != (default(int))) {
            __size__ += 1 + ProtoCS.WireFormat.ComputeInt32Size(Ret);
        }
        if(HideInfo != (default(int))) {
            __size__ += 1 + ProtoCS.WireFormat.ComputeInt32Size(HideInfo);
        }
        // A string is omitted when Length is 0; otherwise it costs a tag byte, the bytes its own
        // CalculateSize reports and a varint length prefix for them.
        if(Nick.Length != 0) {
            int dataSize = Nick.CalculateSize();
            __size__ += 1 + dataSize + ProtoCS.WireFormat.ComputeLengthSize(dataSize);
        }
        if(Icon.Length != 0) {
            int dataSize = Icon.CalculateSize();
            __size__ += 1 + dataSize + ProtoCS.WireFormat.ComputeLengthSize(dataSize);
        }
        if(Chip != (default(long))) {
            __size__ += 1 + ProtoCS.WireFormat.ComputeInt64Size(Chip);
        }
        if(Diamond != (default(long))) {
            __size__ += 1 + ProtoCS.WireFormat.ComputeInt64Size(Diamond);
        }
        if(Level != (default(int))) {
            __size__ += 1 + ProtoCS.WireFormat.ComputeInt32Size(Level);
        }
        if(VipLevel != (default(int))) {
            __size__ += 1 + ProtoCS.WireFormat.ComputeInt32Size(VipLevel);
        }
        if(TotalRound != (default(int))) {
            __size__ += 1 + ProtoCS.WireFormat.ComputeInt32Size(TotalRound);
        }
        if(TotalWin != (default(int))) {
            __size__ += 1 + ProtoCS.WireFormat.ComputeInt32Size(TotalWin);
        }
        // The nested record is sized once for the test and again for the prefix, and a nested
        // record that encodes to 0 bytes is left out entirely.
        if(AchievData.CalculateSize() != 0) {
            int dataSize = AchievData.CalculateSize();
            __size__ += 1 + dataSize + ProtoCS.WireFormat.ComputeLengthSize(dataSize);
        }
        if(Exp != (default(int))) {
            __size__ += 1 + ProtoCS.WireFormat.ComputeInt32Size(Exp);
        }
        if(Gender != (default(int))) {
            __size__ += 1 + ProtoCS.WireFormat.ComputeInt32Size(Gender);
        }
        if(PersonalizedSignature.Length != 0) {
            int dataSize = PersonalizedSignature.CalculateSize();
            __size__ += 1 + dataSize + ProtoCS.WireFormat.ComputeLengthSize(dataSize);
        }
        if(IconFrameId != (default(int))) {
            // Field 16 needs a two-byte tag: 16 << 3 | 0 = 128, past the one-byte varint limit of
            // 127, so the tag encodes as 0x80 0x01 and the overhead is 2 rather than 1.
            __size__ += 2 + ProtoCS.WireFormat.ComputeInt32Size(IconFrameId);
        }
        return __size__;
    }

    public void Clear()
    {
        if(TargetUid != (default(long))) {
            TargetUid = default(long);
        }
        if(Ret != (default(int))) {
            Ret = default(int);
        }
        if(HideInfo != (default(int))) {
            HideInfo = default(int);
        }
        // String and nested fields reset through their own Clear methods, while scalars are zeroed
        // in place.
        Nick.Clear();
        Icon.Clear();
        if(Chip != (default(long))) {
            Chip = default(long);
        }
        if(Diamond != (default(long))) {
            Diamond = default(long);
        }
        if(Level != (default(int))) {
            Level = default(int);
        }
        if(VipLevel != (default(int))) {
            VipLevel = default(int);
        }
        if(TotalRound != (default(int))) {
            TotalRound = default(int);
        }
        if(TotalWin != (default(int))) {
            TotalWin = default(int);
        }
        AchievData.Clear();
        if(Exp != (default(int))) {
            Exp = default(int);
        }
        if(Gender != (default(int))) {
            Gender = default(int);
        }
        PersonalizedSignature.Clear();
        if(IconFrameId != (default(int))) {
            IconFrameId = default(int);
        }
    }

    public void CopyFrom(ref CSQueryOtherDetailRes other)
    {
        TargetUid = other.TargetUid;
        Ret = other.Ret;
        HideInfo = other.HideInfo;
        // Strings and the nested record are copied by their own CopyFrom, which takes the source
        // by ref; scalars are assigned directly.
        Nick.CopyFrom(ref other.Nick);
        Icon.CopyFrom(ref other.Icon);
        Chip = other.Chip;
        Diamond = other.Diamond;
        Level = other.Level;
        VipLevel = other.VipLevel;
        TotalRound = other.TotalRound;
        TotalWin = other.TotalWin;
        AchievData.CopyFrom(ref other.AchievData);
        Exp = other.Exp;
        Gender = other.Gender;
        PersonalizedSignature.CopyFrom(ref other.PersonalizedSignature);
        IconFrameId = other.IconFrameId;
    }

    public void WriteTo(ProtoCS.CodedOutputStream output)
    {
        {
            // Each present field is written as its tag followed by its value; fields equal to zero
            // are skipped exactly as CalculateSize skips them, so the byte counts stay in step.
            if(TargetUid != (default(long))) {
                output.WriteTag(8);
                output.WriteInt64(TargetUid);
            }
            if(Ret != (default(int)))
            {
                output.WriteTag(16);
                output.WriteInt32(Ret);
            }
            if(HideInfo != (default(int)))
            {
                output.WriteTag(24);
                output.WriteInt32(HideInfo);
            }
            if(Nick.Length != 0) {
                // Tag 34 is field 4, length-delimited. No WriteLength call comes before
                // Nick.WriteTo here, though CalculateSize counts a length prefix for this field.
                output.WriteTag(34);
                Nick.WriteTo(output);
            }
            if(Icon.Length != 0) {
                output.WriteTag(42);
                Icon.WriteTo(output);
            }
            if(Chip != (default(long)))
            {
                output.WriteTag(48);
                output.WriteInt64(Chip);
            }
            if(Diamond != (default(long)))
            {
                output.WriteTag(56);
                output.WriteInt64(Diamond);
            }
            if(Level != (default(int)))
            {
                output.WriteTag(64);
                output.WriteInt32(Level);
            }
            if(VipLevel != (default(int)))
            {
                output.WriteTag(72);
                output.WriteInt32(VipLevel);
            }
            if(TotalRound != (default(int)))
            {
                output.WriteTag(80);
                output.WriteInt32(TotalRound);
            }
            if(TotalWin != (default(int)))
            {
                output.WriteTag(88);
                output.WriteInt32(TotalWin);
            }
            if(AchievData.CalculateSize() != 0) {
                // Tag 98 is field 12, length-delimited; unlike the strings, the length is written
                // here explicitly from a fresh CalculateSize before the nested body.
                output.WriteTag(98);
                int varSize11 = AchievData.CalculateSize();
                output.WriteLength(varSize11);
                AchievData.WriteTo(output);
            }
            if(Exp != (default(int)))
            {
                output.WriteTag(104);
                output.WriteInt32(Exp);
            }
            if(Gender != (default(int)))
            {
                output.WriteTag(112);
                output.WriteInt32(Gender);
            }
            if(PersonalizedSignature.Length != 0) {
                // Tag 122 is field 15 (15 << 3 = 120) plus wire type 2.
                output.WriteTag(122);
                PersonalizedSignature.WriteTo(output);
            }
            if(IconFrameId != (default(int)))
            {
                // Tag 128 goes out as the two-byte varint that the 2 + in CalculateSize accounts
                // for.
                output.WriteTag(128);
                output.WriteInt32(IconFrameId);
            }
        }
    }
    
    /// <summary>
    /// Fields may arrive in any order, and each case overwrites only its own field; a tag seen
    /// twice keeps the later value.
    /// </summary>
    public void ReadFrom(ProtoCS.CodedInputStream input)
    {
          uint tag;
          while ((tag = input.ReadTag()) != 0)
          {
              switch(tag) {
                case 8:
                {
                    TargetUid = input.ReadInt64();
                }
                break;
                case 16:
                {
                    Ret = input.ReadInt32();
                }
                break;
                case 24:
                {
                    HideInfo = input.ReadInt32();
                }
                break;
                case 34:
                {
                    // Any failure inside the string parse is rethrown as
                    // InvalidProtocolBufferException naming the field; only the original message
                    // text is carried over, not the exception itself.
                    try{
                    Nick.ReadFrom(input);
                    }
                    catch(System.Exception e) {
                        throw new InvalidProtocolBufferException("proto message string field [CSQueryOtherDetailRes.Nick] parse error, " + e.Message);
                    }
                }
                break;
                case 42:
                {
                    try{
                    Icon.ReadFrom(input);
                    }
                    catch(System.Exception e) {
                        throw new InvalidProtocolBufferException("proto message string field [CSQueryOtherDetailRes.Icon] parse error, " + e.Message);
                    }
                }
                break;
                case 48:
                {
                    Chip = input.ReadInt64();
                }
                break;
                case 56:
                {
                    Diamond = input.ReadInt64();
                }
                break;
                case 64:
                {
                    Level = input.ReadInt32();
                }
                break;
                case 72:
                {
                    VipLevel = input.ReadInt32();
                }
                break;
                case 80:
                {
                    TotalRound = input.ReadInt32();
                }
                break;
                case 88:
                {
                    TotalWin = input.ReadInt32();
                }
                break;
                case 98:
                {
                    // Reads the length prefix, then pushes a limit of that many bytes so the
                    // nested ReadFrom cannot consume the fields that follow it in this message.
                    int length = input.ReadLength();
                    int oldLimit = input.PushLimit(length);
                    AchievData.ReadFrom(input);
                    // After the nested parse, the input must sit exactly at the pushed limit;
                    // stopping short raises TruncatedMessage, and only on success does PopLimit
                    // restore the outer bound with the value PushLimit returned.
                    input.CheckReadEndOfStreamTag();
                    // Check that we've read exactly as much data as expected.
                    if (!input.ReachedLimit)
                    {
                      throw ProtoCS.InvalidProtocolBufferException.TruncatedMessage();
                    }
                    input.PopLimit(oldLimit);
                }
                break;
                case 104:
                {
                    Exp = input.ReadInt32();
                }
                break;
                case 112:
                {
                    Gender = input.ReadInt32();
                }
                break;
                case 122:
                {
                    try{
                    PersonalizedSignature.ReadFrom(input);
                    }
                    catch(System.Exception e) {
                        throw new InvalidProtocolBufferException("proto message string field [CSQueryOtherDetailRes.PersonalizedSignature] parse error, " + e.Message);
                    }
                }
                break;
                case 128:
                {
                    IconFrameId = input.ReadInt32();
                }
                break;
              default:
                  input.SkipLastField();
                  break;
              }
          }
    }

    public override string ToString()
    {
        ProtoCS.MessageFormat mf = new ProtoCS.MessageFormat();
        mf.WriteLine("{");
        mf.Indent();
        // Scalars print with a trailing comma and strings inside quotes, while the nested record
        // is inserted as its own ToString returns it.
        mf.WriteLine("TargetUid : " + TargetUid.ToString() + ",");
        mf.WriteLine("Ret : " + Ret.ToString() + ",");
        mf.WriteLine("HideInfo : " + HideInfo.ToString() + ",");
        mf.WriteLine("Nick : \"" + Nick.ToString() + "\",");
        mf.WriteLine("Icon : \"" + Icon.ToString() + "\",");
        mf.WriteLine("Chip : " + Chip.ToString() + ",");
        mf.WriteLine("Diamond : " + Diamond.ToString() + ",");
        mf.WriteLine("Level : " + Level.ToString() + ",");
        mf.WriteLine("VipLevel : " + VipLevel.ToString() + ",");
        mf.WriteLine("TotalRound : " + TotalRound.ToString() + ",");
        mf.WriteLine("TotalWin : " + TotalWin.ToString() + ",");
        mf.WriteLine("AchievData : " + AchievData.ToString());
        mf.WriteLine("Exp : " + Exp.ToString() + ",");
        mf.WriteLine("Gender : " + Gender.ToString() + ",");
        mf.WriteLine("PersonalizedSignature : \"" + PersonalizedSignature.ToString() + "\",");
        mf.WriteLine("IconFrameId : " + IconFrameId.ToString() + " }");
        mf.Outdent();
        return mf.ToString();
    }


    }
    /// <summary>
    /// Request pairing TargetUid (field 1, varint) with the string Reason (field 2,
    /// length-delimited).
    /// </summary>
    public struct CSTipOffPlayerReq : IStructMessage<CSTipOffPlayerReq>
    {
    // message fields
    public long TargetUid;
    public FixedStructString32 Reason;

    //int64 TargetUid = 1 []
    //string Reason = 2 [
    //	(nanopb).max_size = 32
    //]

    // msg vars
    public static StructMessageParser<CSTipOffPlayerReq> Parser = new StructMessageParser<CSTipOffPlayerReq>();
    public const int SizeOf = 80;
    public int StructSizeof() { return SizeOf; }
    public string GetName() { return "CSTipOffPlayerReq";} 

    public int CalculateSize()
    {
        int __size__ = 0;
        if(TargetUid != (default(long))) {
            __size__ += 1 + ProtoCS.WireFormat.ComputeInt64Size(TargetUid);
        }
        // Same string rule as above: skipped at Length 0, otherwise tag, varint length and bytes,
        // so if Reason.CalculateSize() returns 5 the field costs 1 + 5 + 1 = 7.
        if(Reason.Length != 0) {
            int dataSize = Reason.CalculateSize();
            __size__ += 1 + dataSize + ProtoCS.WireFormat.ComputeLengthSize(dataSize);
        }
        return __size__;
    }

    public void Clear()
    {
        if(TargetUid != (default(long))) {
            TargetUid = default(long);
        }
        Reason.Clear();
    }

    public void CopyFrom(ref CSTipOffPlayerReq other)
    {
        TargetUid = other.TargetUid;
        Reason.CopyFrom(ref other.Reason);
    }

    public void WriteTo(ProtoCS.CodedOutputStream output)
    {
        {
            if(TargetUid != (default(long))) {
                output.WriteTag(8);
                output.WriteInt64(TargetUid);
            }
            if(Reason.Length != 0) {
                // Tag 18 is field 2 with wire type 2.
                output.WriteTag(18);
                Reason.WriteTo(output);
            }
        }
    }
    
    public void ReadFrom(ProtoCS.CodedInputStream input)
    {
          uint tag;
          while ((tag = input.ReadTag()) != 0)
          {
              switch(tag) {
                case 8:
                {
                    TargetUid = input.ReadInt64();
                }
                break;
                case 18:
                {
                    try{
                    // A parse failure here surfaces as InvalidProtocolBufferException naming
                    // CSTipOffPlayerReq.Reason, so the caller sees which field broke.
                    Reason.ReadFrom(input);
                    }
                    catch(System.Exception e) {
                        throw new InvalidProtocolBufferException("proto message string field [CSTipOffPlayerReq.Reason] parse error, " + e.Message);
                    }
                }
                break;
              default:
                  input.SkipLastField();
                  break;
              }
          }
    }

    public override string ToString()
    {
        ProtoCS.MessageFormat mf = new ProtoCS.MessageFormat();
        mf.WriteLine("{");
        mf.Indent();
        mf.WriteLine("TargetUid : " + TargetUid.ToString() + ",");
        mf.WriteLine("Reason : \"" + Reason.ToString() + "\" }");
        mf.Outdent();
        return mf.ToString();
    }


    }
    /// <summary>
    /// Single int64 GagEndTime as field 1; a value of 0 encodes to an empty message and reads back
    /// as 0.
    /// </summary>
    public struct CSGagChatNotify : IStructMessage<CSGagChatNotify>
    {
    // message fields
    public long GagEndTime;

    //int64 GagEndTime = 1 []

    // msg vars
    public static StructMessageParser<CSGagChatNotify> Parser = new StructMessageParser<CSGagChatNotify>();
    public const int SizeOf = 8;
    public int StructSizeof() { return SizeOf; }
    public string GetName() { return "CSGagChatNotify";} 

    public int CalculateSize()
    {
        int __size__ = 0;
        if(GagEndTime != (default(long))) {
            __size__ += 1 + ProtoCS.WireFormat.ComputeInt64Size(GagEndTime);
        }
        return __size__;
    }

    public void Clear()
    {
        if(GagEndTime != (default(long))) {
            GagEndTime = default(long);
        }
    }

    public void CopyFrom(ref CSGagChatNotify other)
    {
        GagEndTime = other.GagEndTime;
    }

    public void WriteTo(ProtoCS.CodedOutputStream output)
    {
        {
            if(GagEndTime != (default(long))) {
                output.WriteTag(8);
                output.WriteInt64(GagEndTime);
            }
        }
    }
    
    public void ReadFrom(ProtoCS.CodedInputStream input)
    {
          uint tag;
          while ((tag = input.ReadTag()) != 0)
          {
              switch(tag) {
                case 8:
                {
                    // ReadInt64 overwrites any earlier value, so the last occurrence of field 1 in
                    // the input wins.
                    GagEndTime = input.ReadInt64();
                }
                break;
              default:
                  input.SkipLastField();
                  break;
              }
          }
    }

    public override string ToString()
    {
        ProtoCS.MessageFormat mf = new ProtoCS.MessageFormat();
        mf.WriteLine("{");
        mf.Indent();
        mf.WriteLine("GagEndTime : " + GagEndTime.ToString() + " }");
        mf.Outdent();
        return mf.ToString();
    }


    }
    /// <summary>
    /// One int32 Hide as field 1, omitted when 0; the response type below uses the identical layout
    /// and encoding.
    /// </summary>
    public struct CSHideMyInfoReq : IStructMessage<CSHideMyInfoReq>
    {
    // message fields
    public int Hide;

    //int32 Hide = 1 []

    // msg vars
    public static StructMessageParser<CSHideMyInfoReq> Parser = new StructMessageParser<CSHideMyInfoReq>();
    public const int SizeOf = 8;
    public int StructSizeof() { return SizeOf; }
    public string GetName() { return "CSHideMyInfoReq";} 

    public int CalculateSize()
    {
        int __size__ = 0;
        // A Hide of 0 leaves the message empty, and reading an empty message leaves Hide at
        // whatever it held, which is 0 for a fresh or cleared struct.
        if(Hide != (default(int))) {
            __size__ += 1 + ProtoCS.WireFormat.ComputeInt32Size(Hide);
        }
        return __size__;
    }

    public void Clear()
    {
        if(Hide != (default(int))) {
            Hide = default(int);
        }
    }

    public void CopyFrom(ref CSHideMyInfoReq other)
    {
        Hide = other.Hide;
    }

    public void WriteTo(ProtoCS.CodedOutputStream output)
    {
        {
            if(Hide != (default(int))) {
                output.WriteTag(8);
                output.WriteInt32(Hide);
            }
        }
    }
    
    public void ReadFrom(ProtoCS.CodedInputStream input)
    {
          uint tag;
          while ((tag = input.ReadTag()) != 0)
          {
              switch(tag) {
                case 8:
                {
                    Hide = input.ReadInt32();
                }
                break;
              default:
                  input.SkipLastField();
                  break;
              }
          }
    }

    public override string ToString()
    {
        ProtoCS.MessageFormat mf = new ProtoCS.MessageFormat();
        mf.WriteLine("{");
        mf.Indent();
        mf.WriteLine("Hide : " + Hide.ToString() + " }");
        mf.Outdent();
        return mf.ToString();
    }


    }
    /// <summary>
    /// Same encoding as CSHideMyInfoReq; the two types differ only in name and parser, so bytes
    /// from one decode cleanly as the other.
    /// </summary>
    public struct CSHideMyInfoRes : IStructMessage<CSHideMyInfoRes>
    {
    // message fields
    public int Hide;

    //int32 Hide = 1 []

    // msg vars
    public static StructMessageParser<CSHideMyInfoRes> Parser = new StructMessageParser<CSHideMyInfoRes>();
    public const int SizeOf = 8;
    public int StructSizeof() { return SizeOf; }
    public string GetName() { return "CSHideMyInfoRes";} 

    public int CalculateSize()
    {
        int __size__ = 0;
        if(Hide != (default(int))) {
            __size__ += 1 + ProtoCS.WireFormat.ComputeInt32Size(Hide);
        }
        return __size__;
    }

    public void Clear()
    {
        if(Hide != (default(int))) {
            Hide = default(int);
        }
    }

    public void CopyFrom(ref CSHideMyInfoRes other)
    {
        Hide = other.Hide;
    }

    public void WriteTo(ProtoCS.CodedOutputStream output)
    {
        {
            if(Hide != (default(int))) {
                output.WriteTag(8);
                output.WriteInt32(Hide);
            }
        }
    }
    
    public void ReadFrom(ProtoCS.CodedInputStream input)
    {
          uint tag;
          while ((tag = input.ReadTag()) != 0)
          {
              switch(tag) {
                case 8:
                {
                    Hide = input.ReadInt32();
                }
                break;
              default:
                  input.SkipLastField();
                  break;
              }
          }
    }

    public override string ToString()
    {
        ProtoCS.MessageFormat mf = new ProtoCS.MessageFormat();
        mf.WriteLine("{");
        mf.Indent();
        mf.WriteLine("Hide : " + Hide.ToString() + " }");
        mf.Outdent();
        return mf.ToString();
    }


    }
    /// <summary>
    /// Wraps one nested DBRolePayData as field 1, encoded length-delimited under tag 10 and parsed
    /// inside a pushed limit, as with the achievement record.
    /// </summary>
    public struct CSPayPlayerPayinfoChgNotify : IStructMessage<CSPayPlayerPayinfoChgNotify>
    {
    // message fields
    public DBRolePayData PayData;

    //DBRolePayData PayData = 1 []

    // msg vars
    public static StructMessageParser<CSPayPlayerPayinfoChgNotify> Parser = new StructMessageParser<CSPayPlayerPayinfoChgNotify>();
    public const int SizeOf = 50776;
    public int StructSizeof() { return SizeOf; }
    public string GetName() { return "CSPayPlayerPayinfoChgNotify";} 

    public int CalculateSize()
    {
        int __size__ = 0;
        // PayData.CalculateSize is evaluated here, again for the prefix and twice more in WriteTo;
        // it must give the same result each time for the written length to match the bytes that
        // follow.
        if(PayData.CalculateSize() != 0) {
            int dataSize = PayData.CalculateSize();
            __size__ += 1 + dataSize + ProtoCS.WireFormat.ComputeLengthSize(dataSize);
        }
        return __size__;
    }

    public void Clear()
    {
        PayData.Clear();
    }

    public void CopyFrom(ref CSPayPlayerPayinfoChgNotify other)
    {
        PayData.CopyFrom(ref other.PayData);
    }

    public void WriteTo(ProtoCS.CodedOutputStream output)
    {
        {
            if(PayData.CalculateSize() != 0) {
                output.WriteTag(10);
                int varSize1 = PayData.CalculateSize();
                output.WriteLength(varSize1);
                PayData.WriteTo(output);
            }
        }
    }
    
    public void ReadFrom(ProtoCS.CodedInputStream input)
    {
          uint tag;
          while ((tag = input.ReadTag()) != 0)
          {
              switch(tag) {
                case 10:
                {
                    // Same bounded nested read as in CSQueryOtherDetailRes: length, PushLimit,
                    // nested parse, exact-limit check, PopLimit.
                    int length = input.ReadLength();
                    int oldLimit = input.PushLimit(length);
                    PayData.ReadFrom(input);
                    input.CheckReadEndOfStreamTag();
                    // Check that we've read exactly as much data as expected.
                    if (!input.ReachedLimit)
                    {
                      throw ProtoCS.InvalidProtocolBufferException.TruncatedMessage();
                    }
                    input.PopLimit(oldLimit);
                }
                break;
              default:
                  input.SkipLastField();
                  break;
              }
          }
    }

    public override string ToString()
    {
        ProtoCS.MessageFormat mf = new ProtoCS.MessageFormat();
        mf.WriteLine("{");
        mf.Indent();
        mf.WriteLine("PayData : " + PayData.ToString());
        mf.Outdent();
        return mf.ToString();
    }


    }
    /// <summary>
    /// Request carrying one int32 SysId as field 1, omitted when 0.
    /// </summary>
    public struct CsManualUnlockSysReq : IStructMessage<CsManualUnlockSysReq>
    {
    // message fields
    public int SysId;

    //int32 SysId = 1 []

    // msg vars
    public static StructMessageParser<CsManualUnlockSysReq> Parser = new StructMessageParser<CsManualUnlockSysReq>();
    public const int SizeOf = 8;
    public int StructSizeof() { return SizeOf; }
    public string GetName() { return "CsManualUnlockSysReq";} 

    public int CalculateSize()
    {
        int __size__ = 0;
        if(SysId != (default(int))) {
            __size__ += 1 + ProtoCS.WireFormat.ComputeInt32Size(SysId);
        }
        return __size__;
    }

    public void Clear()
    {
        if(SysId != (default(int))) {
            SysId = default(int);
        }
    }

    public void CopyFrom(ref CsManualUnlockSysReq other)
    {
        SysId = other.SysId;
    }

    public void WriteTo(ProtoCS.CodedOutputStream output)
    {
        {
            if(SysId != (default(int))) {
                output.WriteTag(8);
                output.WriteInt32(SysId);
            }
        }
    }
    
    public void ReadFrom(ProtoCS.CodedInputStream input)
    {
          uint tag;
          while ((tag = input.ReadTag()) != 0)
          {
              switch(tag) {
                case 8:
                {
                    SysId = input.ReadInt32();
                }
                break;
              default:
                  input.SkipLastField();
                  break;
              }
          }
    }

    public override string ToString()
    {
        ProtoCS.MessageFormat mf = new ProtoCS.MessageFormat();
        mf.WriteLine("{");
        mf.Indent();
        mf.WriteLine("SysId : " + SysId.ToString() + " }");
        mf.Outdent();
        return mf.ToString();
    }


    }
    /// <summary>
    /// Response with a CSErrCode result (field 1, enum encoding) and an int32 SysId (field 2).
    /// </summary>
    public struct CsManualUnlockSysRes : IStructMessage<CsManualUnlockSysRes>
    {
    // message fields
    public CSErrCode Ret;
    public int SysId;

    //ErrCode Ret = 1 []
    //int32 SysId = 2 []

    // msg vars
    public static StructMessageParser<CsManualUnlockSysRes> Parser = new StructMessageParser<CsManualUnlockSysRes>();
    public const int SizeOf = 8;
    public int StructSizeof() { return SizeOf; }
    public string GetName() { return "CsManualUnlockSysRes";} 

    public int CalculateSize()
    {
        int __size__ = 0;
        // The enum is compared through its int value, so the member whose value is 0 is never
        // written and is what a reader gets when field 1 is absent.
        if((int)Ret != (default(int))) {
            __size__ += 1 + ProtoCS.WireFormat.ComputeEnumSize((int)Ret);
        }
        if(SysId != (default(int))) {
            __size__ += 1 + ProtoCS.WireFormat.ComputeInt32Size(SysId);
        }
        return __size__;
    }

    public void Clear()
    {
        if((int)Ret != (default(int))) {
            Ret = default(CSErrCode);
        }
        if(SysId != (default(int))) {
            SysId = default(int);
        }
    }

    public void CopyFrom(ref CsManualUnlockSysRes other)
    {
        Ret = other.Ret;
        SysId = other.SysId;
    }

    public void WriteTo(ProtoCS.CodedOutputStream output)
    {
        {
            if((int)Ret != (default(int))) {
                output.WriteTag(8);
                output.WriteEnum((int)Ret);
            }
            if(SysId != (default(int)))
            {
                output.WriteTag(16);
                output.WriteInt32(SysId);
            }
        }
    }
    
    public void ReadFrom(ProtoCS.CodedInputStream input)
    {
          uint tag;
          while ((tag = input.ReadTag()) != 0)
          {
              switch(tag) {
                case 8:
                {
                    // The read int is cast straight to CSErrCode, so a value with no matching
                    // member is kept as it is rather than rejected.
                    Ret = (CSErrCode)input.ReadEnum();
                }
                break;
                case 16:
                {
                    SysId = input.ReadInt32();
                }
                break;
              default:
                  input.SkipLastField();
                  break;
              }
          }
    }

    public override string ToString()
    {
        ProtoCS.MessageFormat mf = new ProtoCS.MessageFormat();
        mf.WriteLine("{");
        mf.Indent();
        // Prints the enum name followed by its number in parentheses; a value with no named member
        // prints as its number twice, for example 7(7).
        mf.WriteLine("Ret : " + Ret.ToString() + "(" + ((int)Ret).ToString() + "),");
        mf.WriteLine("SysId : " + SysId.ToString() + " }");
        mf.Outdent();
        return mf.ToString();
    }


    }
    /// <summary>
    /// Notification with an int64 Power (field 1) and two int32 values FromCli and BoxChange
    /// (fields 2 and 3), each left out when 0.
    /// </summary>
    public struct CsPowerChangeNotify : IStructMessage<CsPowerChangeNotify>
    {
    // message fields
    public long Power;
    public int FromCli;
    public int BoxChange;

    //int64 Power = 1 []
    //int32 FromCli = 2 []
    //int32 BoxChange = 3 []

    // msg vars
    public static StructMessageParser<CsPowerChangeNotify> Parser = new StructMessageParser<CsPowerChangeNotify>();
    public const int SizeOf = 16;
    public int StructSizeof() { return SizeOf; }
    public string GetName() { return "CsPowerChangeNotify";} 

    public int CalculateSize()
    {
        int __size__ = 0;
        if(Power != (default(long))) {
            // For Power = 1000000, which needs 20 bits, the varint takes 3 bytes of 7 bits each,
            // so the field costs 1 + 3 = 4.
            __size__ += 1 + ProtoCS.WireFormat.ComputeInt64Size(Power);
        }
        if(FromCli != (default(int))) {
            __size__ += 1 + ProtoCS.WireFormat.ComputeInt32Size(FromCli);
        }
        if(BoxChange != (default(int))) {
            __size__ += 1 + ProtoCS.WireFormat.ComputeInt32Size(BoxChange);
        }
        return __size__;
    }

    public void Clear()
    {
        if(Power != (default(long))) {
            Power = default(long);
        }
        if(FromCli != (default(int))) {
            FromCli = default(int);
        }
        if(BoxChange != (default(int))) {
            BoxChange = default(int);
        }
    }

    public void CopyFrom(ref CsPowerChangeNotify other)
    {
        Power = other.Power;
        FromCli = other.FromCli;
        BoxChange = other.BoxChange;
    }

    public void WriteTo(ProtoCS.CodedOutputStream output)
    {
        {
            if(Power != (default(long))) {
                output.WriteTag(8);
                output.WriteInt64(Power);
            }
            if(FromCli != (default(int)))
            {
                // Tag 16 is field 2 and tag 24 is field 3, both varints.
                output.WriteTag(16);
                output.WriteInt32(FromCli);
            }
            if(BoxChange != (default(int)))
            {
                output.WriteTag(24);
                output.WriteInt32(BoxChange);
            }
        }
    }
    
    public void ReadFrom(ProtoCS.CodedInputStream input)
    {
          uint tag;
          while ((tag = input.ReadTag()) != 0)
          {
              switch(tag) {
                case 8:
                {
                    Power = input.ReadInt64();
                }
                break;
                case 16:
                {
                    FromCli = input.ReadInt32();
                }
                break;
                case 24:
                {
                    BoxChange = input.ReadInt32();
                }
                break;
              default:
                  input.SkipLastField();
                  break;
              }
          }
    }

    public override string ToString()
    {
        ProtoCS.MessageFormat mf = new ProtoCS.MessageFormat();
        mf.WriteLine("{");
        mf.Indent();
        mf.WriteLine("Power : " + Power.ToString() + ",");
        mf.WriteLine("FromCli : " + FromCli.ToString() + ",");
        mf.WriteLine("BoxChange : " + BoxChange.ToString() + " }");
        mf.Outdent();
        return mf.ToString();
    }


    }
}
