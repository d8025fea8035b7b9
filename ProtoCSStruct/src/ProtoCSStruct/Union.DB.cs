/*
 * Value-type message structs for realm-scoped union records, union-member records, a player's
 * union sync data and an active flag, each encoded in the standard protobuf wire format.
 * CalculateSize sums the tag byte, any length prefix and the payload of every field that differs
 * from its default. WriteTo emits those same fields in ascending field order and gates each one
 * with the same test, so the byte count and the output agree. ReadFrom loops over tags until the
 * input returns 0 and skips unknown tags. Nested messages are read under a pushed length limit, so
 * an inner ReadFrom stops at its own boundary before the outer limit is restored.
 */
using System;

namespace ProtoCSStruct
{
  /// <summary>
  /// Holds two sub-messages as fields 1 and 2, both length-delimited; SSSaveUnionDbReq embeds this
  /// struct whole as its field 2.
  /// </summary>
  public struct DBUnionAllData : IStructMessage<DBUnionAllData>, IStructMessage
  {
    /// <summary>
    /// A fixed constant handed out by StructSizeof; it stays the same whatever the content, unlike
    /// CalculateSize, which returns the encoded byte count.
    /// </summary>
    public const int SizeOf = 44816;

    public DBUnionBaseOne BaseData;

    public DBUnionBoss BossData;

    public int StructSizeof()
    {
      return SizeOf;
    }

    public string GetName()
    {
      return "DBUnionAllData";
    }

    /// <summary>
    /// A nested field costs one tag byte, a varint length prefix and its payload; e.g. a 200-byte
    /// BaseData takes 1 + 2 + 200 = 203 bytes, because 200 needs two varint bytes.
    /// </summary>
    public int CalculateSize()
    {
      int __sz__ = 0;
      // A sub-message whose fields are all at their defaults encodes to zero bytes and is left off
      // the wire entirely, matching the same test in WriteTo.
      if (BaseData.CalculateSize() != 0)
      {
        var size = BaseData.CalculateSize();
        {
          __sz__ += 1 + size + WireFormat.ComputeLengthSize(size);
        }
      }
      if (BossData.CalculateSize() != 0)
      {
        var size = BossData.CalculateSize();
        {
          __sz__ += 1 + size + WireFormat.ComputeLengthSize(size);
        }
      }
      return __sz__;
    }

    /// <summary>
    /// This struct has no scalar fields of its own, so clearing means delegating to each
    /// sub-message.
    /// </summary>
    public void Clear()
    {
      BaseData.Clear();
      BossData.Clear();
    }

    /// <summary>
    /// The source is taken by ref so this large struct is passed without being copied, then each
    /// nested field goes to its own CopyFrom.
    /// </summary>
    public void CopyFrom(ref DBUnionAllData other)
    {
      BaseData.CopyFrom(ref other.BaseData);
      BossData.CopyFrom(ref other.BossData);
    }

    /// <summary>
    /// Tag 10 is field 1 and tag 18 is field 2, both with wire type 2 (length-delimited); the
    /// length written must equal what the nested WriteTo then emits, which is why both come from
    /// CalculateSize.
    /// </summary>
    public void WriteTo(CodedOutputStream output)
    {
      // Same condition as in CalculateSize, so the computed size and the bytes written stay in
      // step.
      if (BaseData.CalculateSize() != 0)
      {
        output.WriteTag(10u);
        int size = BaseData.CalculateSize();
        {
          output.WriteLength(size);
          BaseData.WriteTo(output);
        }
      }
      if (BossData.CalculateSize() != 0)
      {
        output.WriteTag(18u);
        int size = BossData.CalculateSize();
        {
          output.WriteLength(size);
          BossData.WriteTo(output);
        }
      }
    }

    /// <summary>
    /// Reads tags until ReadTag returns 0, at end of input or at the current pushed limit. Fields
    /// absent from the input are not reset, so a struct reused without Clear keeps its earlier
    /// values for them.
    /// </summary>
    public void ReadFrom(CodedInputStream input)
    {
      uint tag;
      while ((tag = input.ReadTag()) != 0)
      switch (tag)
      {
        case 10:
        {
          // PushLimit caps reading at the nested length and returns the outer limit, so the inner
          // ReadFrom's own tag loop ends exactly at the sub-message boundary.
          int length = input.ReadLength(); int oldLimit = input.PushLimit(length);
          {
            BaseData.ReadFrom(input);
            input.CheckReadEndOfStreamTag();
            // Check that all data in the embeded message was consumed
            if (!input.ReachedLimit)
            { throw InvalidProtocolBufferException.TruncatedMessage(); }
            // Restores the outer limit; without this, the outer loop would also stop at the end of
            // this sub-message and lose any later fields.
            input.PopLimit(oldLimit);
          }
          
          break;
        }
        case 18:
        {
          int length = input.ReadLength(); int oldLimit = input.PushLimit(length);
          {
            BossData.ReadFrom(input);
            input.CheckReadEndOfStreamTag();
            // Check that all data in the embeded message was consumed
            if (!input.ReachedLimit)
            { throw InvalidProtocolBufferException.TruncatedMessage(); }
            input.PopLimit(oldLimit);
          }
          
          break;
        }
        default:
        {
          // Unknown tags, such as fields added by a newer schema, are skipped according to their
          // wire type rather than rejected.
          input.SkipLastField();
          break;
        }
      }
    }

    /// <summary>
    /// Writes an opening brace and indents, then renders each nested value with its own ToString on
    /// one line.
    /// </summary>
    public override string ToString()
    {
      MessageFormat format = new MessageFormat();
      format.WriteLine("{");
      format.Indent();
      format.WriteLine("BaseData" + " : " + BaseData.ToString());
      format.WriteLine("BossData" + " : " + BossData.ToString());
      format.Outdent();
      return format.ToString();
    }

    /// <summary>
    /// A shared parser instance for this message type, reachable without creating a struct.
    /// </summary>
    public static StructMessageParser<DBUnionAllData> Parser = new StructMessageParser<DBUnionAllData>();

  }
  /// <summary>
  /// A request with one varint field, field 1; an all-zero request encodes to zero bytes.
  /// </summary>
  public struct SSQueryUnionRoleDbReq : IStructMessage<SSQueryUnionRoleDbReq>, IStructMessage
  {
    public const int SizeOf = 8;

    public Int32 RealmId; //大区ID

    public int StructSizeof()
    {
      return SizeOf;
    }

    public string GetName()
    {
      return "SSQueryUnionRoleDbReq";
    }

    /// <summary>
    /// One tag byte plus the varint size; e.g. RealmId 300 needs 2 varint bytes, giving 3 in all,
    /// while a negative value takes 10 varint bytes, giving 11.
    /// </summary>
    public int CalculateSize()
    {
      int __sz__ = 0;
      if (RealmId != 0) { __sz__ += 1 + WireFormat.ComputeInt32Size(RealmId); }
      return __sz__;
    }

    /// <summary>
    /// Resetting only when non-zero gives the same result as a plain assignment.
    /// </summary>
    public void Clear()
    {
      if (RealmId != 0) { RealmId = 0; }
    }

    public void CopyFrom(ref SSQueryUnionRoleDbReq other)
    {
      RealmId = other.RealmId;
    }

    /// <summary>
    /// Tag 8 is field 1 with wire type 0 (varint). Zero is the default and is not written, so a
    /// reader sees it as absent and keeps its own value.
    /// </summary>
    public void WriteTo(CodedOutputStream output)
    {
      if (RealmId != 0)
      {
        output.WriteTag(8u);
        output.WriteInt32(RealmId);
      }
    }

    /// <summary>
    /// The default branch comes first in the switch, but C# matches cases by value, so case order
    /// has no effect and tag 8 still reaches its case.
    /// </summary>
    public void ReadFrom(CodedInputStream input)
    {
      uint tag;
      while ((tag = input.ReadTag()) != 0)
      switch (tag)
      {
        default:
        {
          input.SkipLastField();
          break;
        }
        case 8:
        {
          RealmId = input.ReadInt32();
          break;
        }
      }
    }

    /// <summary>
    /// The closing brace is appended to the last field line instead of being written on a line of
    /// its own.
    /// </summary>
    public override string ToString()
    {
      MessageFormat format = new MessageFormat();
      format.WriteLine("{");
      format.Indent();
      format.WriteLine("RealmId" + " : " + RealmId.ToString() + " }");
      format.Outdent();
      return format.ToString();
    }

    public static StructMessageParser<SSQueryUnionRoleDbReq> Parser = new StructMessageParser<SSQueryUnionRoleDbReq>();

  }

  /// <summary>
  /// One batch of member records: Ret, RealmId, Total and IsEnd are varint fields 1 to 4, and the
  /// list is the length-delimited field 5.
  /// </summary>
  public struct SSQueryUnionRoleDbRes : IStructMessage<SSQueryUnionRoleDbRes>, IStructMessage
  {
    public const int SizeOf = 31768;

    public Int32 Ret;  //错误码

    public Int32 RealmId;  //大区ID

    public Int32 Total; //总人数

    /// <summary>
    /// Handled as an int: any non-zero value is written, and zero is omitted like the other
    /// scalars.
    /// </summary>
    public Int32 IsEnd; //是否最后一批，最后一批人数可能小于128

    /// <summary>
    /// Sized and written through the list's own methods, which take tag 42 (field 5, wire type 2)
    /// as an argument.
    /// </summary>
    public RepeatedDBUnionRoleOne_128 RoleList; //盟友信息

    public int StructSizeof()
    {
      return SizeOf;
    }

    public string GetName()
    {
      return "SSQueryUnionRoleDbRes";
    }

    /// <summary>
    /// Example: Ret 0, RealmId 5, Total 128, IsEnd 1 and an empty list give 0 + 2 + 3 + 2 = 7
    /// bytes, because 128 needs two varint bytes.
    /// </summary>
    public int CalculateSize()
    {
      int __sz__ = 0;
      if (Ret != 0) { __sz__ += 1 + WireFormat.ComputeInt32Size(Ret); }
      if (RealmId != 0) { __sz__ += 1 + WireFormat.ComputeInt32Size(RealmId); }
      if (Total != 0) { __sz__ += 1 + WireFormat.ComputeInt32Size(Total); }
      if (IsEnd != 0) { __sz__ += 1 + WireFormat.ComputeInt32Size(IsEnd); }
      // An empty list adds nothing, and GetCount gates writing in WriteTo in the same way.
      if (RoleList.GetCount() != 0) { __sz__ += RoleList.CalculateSize(42u); }
      return __sz__;
    }

    public void Clear()
    {
      if (Ret != 0) { Ret = 0; }
      if (RealmId != 0) { RealmId = 0; }
      if (Total != 0) { Total = 0; }
      if (IsEnd != 0) { IsEnd = 0; }
      RoleList.Clear();
    }

    public void CopyFrom(ref SSQueryUnionRoleDbRes other)
    {
      Ret = other.Ret;
      RealmId = other.RealmId;
      Total = other.Total;
      IsEnd = other.IsEnd;
      RoleList.CopyFrom(ref other.RoleList);
    }

    /// <summary>
    /// Fields are written in ascending field number: tags 8, 16, 24, 32 and then 42.
    /// </summary>
    public void WriteTo(CodedOutputStream output)
    {
      if (Ret != 0)
      {
        output.WriteTag(8u);
        output.WriteInt32(Ret);
      }
      if (RealmId != 0)
      {
        output.WriteTag(16u);
        output.WriteInt32(RealmId);
      }
      if (Total != 0)
      {
        output.WriteTag(24u);
        output.WriteInt32(Total);
      }
      if (IsEnd != 0)
      {
        output.WriteTag(32u);
        output.WriteInt32(IsEnd);
      }
      if (RoleList.GetCount() != 0) { RoleList.WriteTo(output, 42u); }
    }

    /// <summary>
    /// Fields may arrive in any order. A repeated scalar tag overwrites the earlier value, and each
    /// occurrence of tag 42 goes to RoleList.ReadFrom.
    /// </summary>
    public void ReadFrom(CodedInputStream input)
    {
      uint tag;
      while ((tag = input.ReadTag()) != 0)
      switch (tag)
      {
        case 8:
        {
          Ret = input.ReadInt32();
          break;
        }
        case 16:
        {
          RealmId = input.ReadInt32();
          break;
        }
        case 24:
        {
          Total = input.ReadInt32();
          break;
        }
        case 32:
        {
          IsEnd = input.ReadInt32();
          break;
        }
        case 42:
        {
          RoleList.ReadFrom(input, 42u);
          break;
        }
        default:
        {
          input.SkipLastField();
          break;
        }
      }
    }

    public override string ToString()
    {
      MessageFormat format = new MessageFormat();
      format.WriteLine("{");
      format.Indent();
      format.WriteLine("Ret" + " : " + Ret.ToString() + ",");
      format.WriteLine("RealmId" + " : " + RealmId.ToString() + ",");
      format.WriteLine("Total" + " : " + Total.ToString() + ",");
      format.WriteLine("IsEnd" + " : " + IsEnd.ToString() + ",");
      format.WriteLine("RoleList" + " : " + RoleList.ToString() + " }");
      format.Outdent();
      return format.ToString();
    }

    public static StructMessageParser<SSQueryUnionRoleDbRes> Parser = new StructMessageParser<SSQueryUnionRoleDbRes>();

  }

  /// <summary>
  /// Wraps one member record as field 1, length-delimited; nothing is written when the record
  /// encodes to zero bytes.
  /// </summary>
  public struct SSSaveUnionRoleDbReq : IStructMessage<SSSaveUnionRoleDbReq>, IStructMessage
  {
    public const int SizeOf = 248;

    public DBUnionRoleOne BaseData;

    public int StructSizeof()
    {
      return SizeOf;
    }

    public string GetName()
    {
      return "SSSaveUnionRoleDbReq";
    }

    public int CalculateSize()
    {
      int __sz__ = 0;
      if (BaseData.CalculateSize() != 0)
      {
        var size = BaseData.CalculateSize();
        {
          __sz__ += 1 + size + WireFormat.ComputeLengthSize(size);
        }
      }
      return __sz__;
    }

    public void Clear()
    {
      BaseData.Clear();
    }

    public void CopyFrom(ref SSSaveUnionRoleDbReq other)
    {
      BaseData.CopyFrom(ref other.BaseData);
    }

    public void WriteTo(CodedOutputStream output)
    {
      // The size is computed here and again below for the length prefix; both calls must agree
      // with what BaseData.WriteTo then emits.
      if (BaseData.CalculateSize() != 0)
      {
        output.WriteTag(10u);
        int size = BaseData.CalculateSize();
        {
          output.WriteLength(size);
          BaseData.WriteTo(output);
        }
      }
    }

    /// <summary>
    /// Uses the same pushed-limit pattern as DBUnionAllData.ReadFrom; if BaseData stops before the
    /// pushed limit, the ReachedLimit check throws.
    /// </summary>
    public void ReadFrom(CodedInputStream input)
    {
      uint tag;
      while ((tag = input.ReadTag()) != 0)
      switch (tag)
      {
        default:
        {
          input.SkipLastField();
          break;
        }
        case 10:
        {
          int length = input.ReadLength(); int oldLimit = input.PushLimit(length);
          {
            BaseData.ReadFrom(input);
            input.CheckReadEndOfStreamTag();
            // Check that all data in the embeded message was consumed
            if (!input.ReachedLimit)
            { throw InvalidProtocolBufferException.TruncatedMessage(); }
            input.PopLimit(oldLimit);
          }
          
          break;
        }
      }
    }

    public override string ToString()
    {
      MessageFormat format = new MessageFormat();
      format.WriteLine("{");
      format.Indent();
      format.WriteLine("BaseData" + " : " + BaseData.ToString());
      format.Outdent();
      return format.ToString();
    }

    public static StructMessageParser<SSSaveUnionRoleDbReq> Parser = new StructMessageParser<SSSaveUnionRoleDbReq>();

  }

  /// <summary>
  /// Ret is field 1 as an int32 varint and Uid is field 2 as an int64 varint.
  /// </summary>
  public struct SSSaveUnionRoleDbRes : IStructMessage<SSSaveUnionRoleDbRes>, IStructMessage
  {
    public const int SizeOf = 16;

    public Int32 Ret;  //错误码

    public Int64 Uid;  //全服唯一码

    public int StructSizeof()
    {
      return SizeOf;
    }

    public string GetName()
    {
      return "SSSaveUnionRoleDbRes";
    }

    /// <summary>
    /// Int64 follows the same varint rule, 7 bits per byte; e.g. a Uid of 1,000,000 lies between
    /// 2^14 and 2^21, so it takes 3 bytes, plus 1 tag byte.
    /// </summary>
    public int CalculateSize()
    {
      int __sz__ = 0;
      if (Ret != 0) { __sz__ += 1 + WireFormat.ComputeInt32Size(Ret); }
      if (Uid != 0) { __sz__ += 1 + WireFormat.ComputeInt64Size(Uid); }
      return __sz__;
    }

    public void Clear()
    {
      if (Ret != 0) { Ret = 0; }
      if (Uid != 0) { Uid = 0; }
    }

    public void CopyFrom(ref SSSaveUnionRoleDbRes other)
    {
      Ret = other.Ret;
      Uid = other.Uid;
    }

    public void WriteTo(CodedOutputStream output)
    {
      if (Ret != 0)
      {
        output.WriteTag(8u);
        output.WriteInt32(Ret);
      }
      if (Uid != 0)
      {
        output.WriteTag(16u);
        // Tag 16 is field 2 with wire type 0; a zero Uid is left off the wire.
        output.WriteInt64(Uid);
      }
    }

    /// <summary>
    /// Tags 8 and 16 fill Ret and Uid, and any other tag is skipped; a missing field keeps the
    /// value it had before the call.
    /// </summary>
    public void ReadFrom(CodedInputStream input)
    {
      uint tag;
      while ((tag = input.ReadTag()) != 0)
      switch (tag)
      {
        default:
        {
          input.SkipLastField();
          break;
        }
        case 8:
        {
          Ret = input.ReadInt32();
          break;
        }
        case 16:
        {
          Uid = input.ReadInt64();
          break;
        }
      }
    }

    public override string ToString()
    {
      MessageFormat format = new MessageFormat();
      format.WriteLine("{");
      format.Indent();
      format.WriteLine("Ret" + " : " + Ret.ToString() + ",");
      format.WriteLine("Uid" + " : " + Uid.ToString() + " }");
      format.Outdent();
      return format.ToString();
    }

    public static StructMessageParser<SSSaveUnionRoleDbRes> Parser = new StructMessageParser<SSSaveUnionRoleDbRes>();

  }
  /// <summary>
  /// Same layout and encoding as SSQueryUnionRoleDbReq, so the two produce identical bytes and only
  /// context tells a receiver which one it holds; GetName differs.
  /// </summary>
  public struct SSQueryUnionDbReq : IStructMessage<SSQueryUnionDbReq>, IStructMessage
  {
    public const int SizeOf = 8;

    public Int32 RealmId; //大区ID

    public int StructSizeof()
    {
      return SizeOf;
    }

    public string GetName()
    {
      return "SSQueryUnionDbReq";
    }

    public int CalculateSize()
    {
      int __sz__ = 0;
      if (RealmId != 0) { __sz__ += 1 + WireFormat.ComputeInt32Size(RealmId); }
      return __sz__;
    }

    public void Clear()
    {
      if (RealmId != 0) { RealmId = 0; }
    }

    public void CopyFrom(ref SSQueryUnionDbReq other)
    {
      RealmId = other.RealmId;
    }

    public void WriteTo(CodedOutputStream output)
    {
      if (RealmId != 0)
      {
        output.WriteTag(8u);
        output.WriteInt32(RealmId);
      }
    }

    public void ReadFrom(CodedInputStream input)
    {
      uint tag;
      while ((tag = input.ReadTag()) != 0)
      switch (tag)
      {
        default:
        {
          input.SkipLastField();
          break;
        }
        case 8:
        {
          RealmId = input.ReadInt32();
          break;
        }
      }
    }

    public override string ToString()
    {
      MessageFormat format = new MessageFormat();
      format.WriteLine("{");
      format.Indent();
      format.WriteLine("RealmId" + " : " + RealmId.ToString() + " }");
      format.Outdent();
      return format.ToString();
    }

    public static StructMessageParser<SSQueryUnionDbReq> Parser = new StructMessageParser<SSQueryUnionDbReq>();

  }

  /// <summary>
  /// Same layout as SSQueryUnionRoleDbRes, with field 5 holding a batch of union records instead of
  /// member records.
  /// </summary>
  public struct SSQueryUnionDbRes : IStructMessage<SSQueryUnionDbRes>, IStructMessage
  {
    public const int SizeOf = 717080;

    public Int32 Ret;  //错误码

    public Int32 RealmId;  //大区ID

    public Int32 Total; //总人数

    public Int32 IsEnd; //是否最后一批，最后一批人数可能小于16

    public RepeatedDBUnionAllData_16 UnionList; //联盟信息

    public int StructSizeof()
    {
      return SizeOf;
    }

    public string GetName()
    {
      return "SSQueryUnionDbRes";
    }

    /// <summary>
    /// A negative error code costs the most: Ret -1 takes 1 tag byte plus 10 varint bytes, giving
    /// 11.
    /// </summary>
    public int CalculateSize()
    {
      int __sz__ = 0;
      if (Ret != 0) { __sz__ += 1 + WireFormat.ComputeInt32Size(Ret); }
      if (RealmId != 0) { __sz__ += 1 + WireFormat.ComputeInt32Size(RealmId); }
      if (Total != 0) { __sz__ += 1 + WireFormat.ComputeInt32Size(Total); }
      if (IsEnd != 0) { __sz__ += 1 + WireFormat.ComputeInt32Size(IsEnd); }
      // Tag 42 is passed in so the list can count a tag for each entry it encodes.
      if (UnionList.GetCount() != 0) { __sz__ += UnionList.CalculateSize(42u); }
      return __sz__;
    }

    public void Clear()
    {
      if (Ret != 0) { Ret = 0; }
      if (RealmId != 0) { RealmId = 0; }
      if (Total != 0) { Total = 0; }
      if (IsEnd != 0) { IsEnd = 0; }
      UnionList.Clear();
    }

    public void CopyFrom(ref SSQueryUnionDbRes other)
    {
      Ret = other.Ret;
      RealmId = other.RealmId;
      Total = other.Total;
      IsEnd = other.IsEnd;
      UnionList.CopyFrom(ref other.UnionList);
    }

    public void WriteTo(CodedOutputStream output)
    {
      if (Ret != 0)
      {
        output.WriteTag(8u);
        output.WriteInt32(Ret);
      }
      if (RealmId != 0)
      {
        output.WriteTag(16u);
        output.WriteInt32(RealmId);
      }
      if (Total != 0)
      {
        output.WriteTag(24u);
        output.WriteInt32(Total);
      }
      if (IsEnd != 0)
      {
        output.WriteTag(32u);
        output.WriteInt32(IsEnd);
      }
      // The list is written last and only when it is non-empty, matching the test in
      // CalculateSize.
      if (UnionList.GetCount() != 0) { UnionList.WriteTo(output, 42u); }
    }

    /// <summary>
    /// Each case assigns directly, so if a scalar field appears twice, the last value read wins.
    /// </summary>
    public void ReadFrom(CodedInputStream input)
    {
      uint tag;
      while ((tag = input.ReadTag()) != 0)
      switch (tag)
      {
        case 8:
        {
          Ret = input.ReadInt32();
          break;
        }
        case 16:
        {
          RealmId = input.ReadInt32();
          break;
        }
        case 24:
        {
          Total = input.ReadInt32();
          break;
        }
        case 32:
        {
          IsEnd = input.ReadInt32();
          break;
        }
        case 42:
        {
          UnionList.ReadFrom(input, 42u);
          break;
        }
        default:
        {
          input.SkipLastField();
          break;
        }
      }
    }

    public override string ToString()
    {
      MessageFormat format = new MessageFormat();
      format.WriteLine("{");
      format.Indent();
      format.WriteLine("Ret" + " : " + Ret.ToString() + ",");
      format.WriteLine("RealmId" + " : " + RealmId.ToString() + ",");
      format.WriteLine("Total" + " : " + Total.ToString() + ",");
      format.WriteLine("IsEnd" + " : " + IsEnd.ToString() + ",");
      format.WriteLine("UnionList" + " : " + UnionList.ToString() + " }");
      format.Outdent();
      return format.ToString();
    }

    public static StructMessageParser<SSQueryUnionDbRes> Parser = new StructMessageParser<SSQueryUnionDbRes>();

  }

  /// <summary>
  /// RealmId is a varint at field 1, and a whole DBUnionAllData record is carried at field 2,
  /// length-delimited.
  /// </summary>
  public struct SSSaveUnionDbReq : IStructMessage<SSSaveUnionDbReq>, IStructMessage
  {
    public const int SizeOf = 44824;

    public Int32 RealmId;  //大区ID

    public DBUnionAllData Data;

    public int StructSizeof()
    {
      return SizeOf;
    }

    public string GetName()
    {
      return "SSSaveUnionDbReq";
    }

    public int CalculateSize()
    {
      int __sz__ = 0;
      if (RealmId != 0) { __sz__ += 1 + WireFormat.ComputeInt32Size(RealmId); }
      // Data.CalculateSize walks both of its sub-messages, and WriteTo calls it twice more.
      if (Data.CalculateSize() != 0)
      {
        var size = Data.CalculateSize();
        {
          __sz__ += 1 + size + WireFormat.ComputeLengthSize(size);
        }
      }
      return __sz__;
    }

    public void Clear()
    {
      if (RealmId != 0) { RealmId = 0; }
      Data.Clear();
    }

    public void CopyFrom(ref SSSaveUnionDbReq other)
    {
      RealmId = other.RealmId;
      Data.CopyFrom(ref other.Data);
    }

    public void WriteTo(CodedOutputStream output)
    {
      if (RealmId != 0)
      {
        output.WriteTag(8u);
        output.WriteInt32(RealmId);
      }
      if (Data.CalculateSize() != 0)
      {
        output.WriteTag(18u);
        int size = Data.CalculateSize();
        {
          output.WriteLength(size);
          Data.WriteTo(output);
        }
      }
    }

    /// <summary>
    /// The switch works on tags, not positions, so RealmId is still read if it arrives after Data.
    /// </summary>
    public void ReadFrom(CodedInputStream input)
    {
      uint tag;
      while ((tag = input.ReadTag()) != 0)
      switch (tag)
      {
        default:
        {
          input.SkipLastField();
          break;
        }
        case 8:
        {
          RealmId = input.ReadInt32();
          break;
        }
        case 18:
        {
          // The pushed limit keeps Data's tag loop inside this length, so the tag that follows
          // Data reaches this outer loop.
          int length = input.ReadLength(); int oldLimit = input.PushLimit(length);
          {
            Data.ReadFrom(input);
            input.CheckReadEndOfStreamTag();
            // Check that all data in the embeded message was consumed
            if (!input.ReachedLimit)
            { throw InvalidProtocolBufferException.TruncatedMessage(); }
            // After the outer limit is restored, reading continues with any fields that follow
            // Data.
            input.PopLimit(oldLimit);
          }
          
          break;
        }
      }
    }

    public override string ToString()
    {
      MessageFormat format = new MessageFormat();
      format.WriteLine("{");
      format.Indent();
      format.WriteLine("RealmId" + " : " + RealmId.ToString() + ",");
      format.WriteLine("Data" + " : " + Data.ToString());
      format.Outdent();
      return format.ToString();
    }

    public static StructMessageParser<SSSaveUnionDbReq> Parser = new StructMessageParser<SSSaveUnionDbReq>();

  }

  /// <summary>
  /// Three varint fields: Ret at tag 8, RealmId at tag 16 and UnionId as an int64 at tag 24 (field
  /// 3).
  /// </summary>
  public struct SSSaveUnionDbRes : IStructMessage<SSSaveUnionDbRes>, IStructMessage
  {
    public const int SizeOf = 16;

    public Int32 Ret;  //错误码

    public Int32 RealmId;  //大区ID

    public Int64 UnionId; //UnionId

    public int StructSizeof()
    {
      return SizeOf;
    }

    public string GetName()
    {
      return "SSSaveUnionDbRes";
    }

    /// <summary>
    /// Example: Ret 0, RealmId 1 and UnionId 0 give 2 bytes; an all-zero response encodes to
    /// nothing.
    /// </summary>
    public int CalculateSize()
    {
      int __sz__ = 0;
      if (Ret != 0) { __sz__ += 1 + WireFormat.ComputeInt32Size(Ret); }
      if (RealmId != 0) { __sz__ += 1 + WireFormat.ComputeInt32Size(RealmId); }
      if (UnionId != 0) { __sz__ += 1 + WireFormat.ComputeInt64Size(UnionId); }
      return __sz__;
    }

    public void Clear()
    {
      if (Ret != 0) { Ret = 0; }
      if (RealmId != 0) { RealmId = 0; }
      if (UnionId != 0) { UnionId = 0; }
    }

    public void CopyFrom(ref SSSaveUnionDbRes other)
    {
      Ret = other.Ret;
      RealmId = other.RealmId;
      UnionId = other.UnionId;
    }

    public void WriteTo(CodedOutputStream output)
    {
      if (Ret != 0)
      {
        output.WriteTag(8u);
        output.WriteInt32(Ret);
      }
      if (RealmId != 0)
      {
        output.WriteTag(16u);
        output.WriteInt32(RealmId);
      }
      if (UnionId != 0)
      {
        output.WriteTag(24u);
        output.WriteInt64(UnionId);
      }
    }

    public void ReadFrom(CodedInputStream input)
    {
      uint tag;
      while ((tag = input.ReadTag()) != 0)
      switch (tag)
      {
        default:
        {
          input.SkipLastField();
          break;
        }
        case 8:
        {
          Ret = input.ReadInt32();
          break;
        }
        case 16:
        {
          RealmId = input.ReadInt32();
          break;
        }
        case 24:
        {
          UnionId = input.ReadInt64();
          break;
        }
      }
    }

    public override string ToString()
    {
      MessageFormat format = new MessageFormat();
      format.WriteLine("{");
      format.Indent();
      format.WriteLine("Ret" + " : " + Ret.ToString() + ",");
      format.WriteLine("RealmId" + " : " + RealmId.ToString() + ",");
      format.WriteLine("UnionId" + " : " + UnionId.ToString() + " }");
      format.Outdent();
      return format.ToString();
    }

    public static StructMessageParser<SSSaveUnionDbRes> Parser = new StructMessageParser<SSSaveUnionDbRes>();

  }

  /// <summary>
  /// Ten fields: int64 varints, a fixed-capacity string at field 3 and an enum at field 4, each
  /// written only when it differs from its default.
  /// </summary>
  public struct SSSynPlayerUnionInfo : IStructMessage<SSSynPlayerUnionInfo>, IStructMessage
  {
    public const int SizeOf = 144;

    public Int64 Uid; //uid

    public Int64 UnionId; //联盟ID

    /// <summary>
    /// Its Length gates both sizing and writing; an empty name is not encoded.
    /// </summary>
    public FixedStructString32 UnionName; //联盟名字

    /// <summary>
    /// SynUnionReason.None is treated as the default and is omitted; any other value is written as
    /// its int.
    /// </summary>
    public SynUnionReason Reason; //改变原因

    public Int64 JoinUnionTime; //加入联盟的时间

    public Int64 LeaveUnionTime; //离开联盟的时间

    public Int64 CommonBossIndex; //联盟Boss

    public Int64 CommonBossEndTime; //联盟Boss

    public Int64 HurtBossIndex; //联盟伤HP最大Boss

    public Int64 HurtBossEndTime; //联盟伤HP最大Boss

    public int StructSizeof()
    {
      return SizeOf;
    }

    public string GetName()
    {
      return "SSSynPlayerUnionInfo";
    }

    public int CalculateSize()
    {
      int __sz__ = 0;
      if (Uid != 0) { __sz__ += 1 + WireFormat.ComputeInt64Size(Uid); }
      if (UnionId != 0) { __sz__ += 1 + WireFormat.ComputeInt64Size(UnionId); }
      // A length prefix is counted here although WriteTo writes none itself, so the size matches
      // the output only as long as UnionName.WriteTo emits the prefix.
      if (UnionName.Length != 0)
      {
        var size = UnionName.CalculateSize();
        {
          __sz__ += 1 + size + WireFormat.ComputeLengthSize(size);
        }
      }
      // Enums are sized as int32 varints, so a negative value would take 10 bytes like any
      // negative int32.
      if (Reason != SynUnionReason.None) { __sz__ += 1 + WireFormat.ComputeEnumSize((int)Reason); }
      if (JoinUnionTime != 0) { __sz__ += 1 + WireFormat.ComputeInt64Size(JoinUnionTime); }
      if (LeaveUnionTime != 0) { __sz__ += 1 + WireFormat.ComputeInt64Size(LeaveUnionTime); }
      if (CommonBossIndex != 0) { __sz__ += 1 + WireFormat.ComputeInt64Size(CommonBossIndex); }
      if (CommonBossEndTime != 0) { __sz__ += 1 + WireFormat.ComputeInt64Size(CommonBossEndTime); }
      if (HurtBossIndex != 0) { __sz__ += 1 + WireFormat.ComputeInt64Size(HurtBossIndex); }
      if (HurtBossEndTime != 0) { __sz__ += 1 + WireFormat.ComputeInt64Size(HurtBossEndTime); }
      return __sz__;
    }

    public void Clear()
    {
      if (Uid != 0) { Uid = 0; }
      if (UnionId != 0) { UnionId = 0; }
      // The name has no zero check and is cleared through its own Clear on every call.
      UnionName.Clear();
      if (Reason != SynUnionReason.None) { Reason = SynUnionReason.None; }
      if (JoinUnionTime != 0) { JoinUnionTime = 0; }
      if (LeaveUnionTime != 0) { LeaveUnionTime = 0; }
      if (CommonBossIndex != 0) { CommonBossIndex = 0; }
      if (CommonBossEndTime != 0) { CommonBossEndTime = 0; }
      if (HurtBossIndex != 0) { HurtBossIndex = 0; }
      if (HurtBossEndTime != 0) { HurtBossEndTime = 0; }
    }

    public void CopyFrom(ref SSSynPlayerUnionInfo other)
    {
      Uid = other.Uid;
      UnionId = other.UnionId;
      UnionName.CopyFrom(ref other.UnionName);
      Reason = other.Reason;
      JoinUnionTime = other.JoinUnionTime;
      LeaveUnionTime = other.LeaveUnionTime;
      CommonBossIndex = other.CommonBossIndex;
      CommonBossEndTime = other.CommonBossEndTime;
      HurtBossIndex = other.HurtBossIndex;
      HurtBossEndTime = other.HurtBossEndTime;
    }

    public void WriteTo(CodedOutputStream output)
    {
      if (Uid != 0)
      {
        output.WriteTag(8u);
        output.WriteInt64(Uid);
      }
      if (UnionId != 0)
      {
        output.WriteTag(16u);
        output.WriteInt64(UnionId);
      }
      if (UnionName.Length != 0)
      {
        // Tag 26 is field 3 with wire type 2 (length-delimited).
        output.WriteTag(26u);
        UnionName.WriteTo(output);
      }
      if (Reason != SynUnionReason.None)
      {
        output.WriteTag(32u);
        // Tag 32 is field 4 with wire type 0; the enum goes out as its underlying int.
        output.WriteEnum((int)Reason);
      }
      if (JoinUnionTime != 0)
      {
        output.WriteTag(40u);
        output.WriteInt64(JoinUnionTime);
      }
      if (LeaveUnionTime != 0)
      {
        output.WriteTag(48u);
        output.WriteInt64(LeaveUnionTime);
      }
      if (CommonBossIndex != 0)
      {
        output.WriteTag(56u);
        output.WriteInt64(CommonBossIndex);
      }
      if (CommonBossEndTime != 0)
      {
        output.WriteTag(64u);
        output.WriteInt64(CommonBossEndTime);
      }
      if (HurtBossIndex != 0)
      {
        output.WriteTag(72u);
        output.WriteInt64(HurtBossIndex);
      }
      if (HurtBossEndTime != 0)
      {
        output.WriteTag(80u);
        output.WriteInt64(HurtBossEndTime);
      }
    }

    public void ReadFrom(CodedInputStream input)
    {
      uint tag;
      while ((tag = input.ReadTag()) != 0)
      switch (tag)
      {
        default:
        {
          input.SkipLastField();
          break;
        }
        case 8:
        {
          Uid = input.ReadInt64();
          break;
        }
        case 16:
        {
          UnionId = input.ReadInt64();
          break;
        }
        case 26:
        {
          // Any failure inside the string read is rethrown as InvalidProtocolBufferException
          // naming this field; only the original message text is kept, not the original exception
          // object.
          try
          {
            UnionName.ReadFrom(input);
          }
          catch (Exception __e)
          {
            throw new InvalidProtocolBufferException("proto message string field [SSSynPlayerUnionInfo.UnionName] parse error, " + __e.Message);
          }
          break;
        }
        case 32:
        {
          // The int is cast with no range check, so a value that has no named SynUnionReason
          // member is stored as it is.
          Reason = (SynUnionReason)input.ReadEnum();
          break;
        }
        case 40:
        {
          JoinUnionTime = input.ReadInt64();
          break;
        }
        case 48:
        {
          LeaveUnionTime = input.ReadInt64();
          break;
        }
        case 56:
        {
          CommonBossIndex = input.ReadInt64();
          break;
        }
        case 64:
        {
          CommonBossEndTime = input.ReadInt64();
          break;
        }
        case 72:
        {
          HurtBossIndex = input.ReadInt64();
          break;
        }
        case 80:
        {
          HurtBossEndTime = input.ReadInt64();
          break;
        }
      }
    }

    public override string ToString()
    {
      MessageFormat format = new MessageFormat();
      format.WriteLine("{");
      format.Indent();
      format.WriteLine("Uid" + " : " + Uid.ToString() + ",");
      format.WriteLine("UnionId" + " : " + UnionId.ToString() + ",");
      // The union name is wrapped in double quotes so that empty or space-padded values stay
      // visible.
      format.WriteLine("UnionName" + " : " + "\"" + UnionName.ToString() + "\"" + ",");
      // Prints the enum name followed by its number in parentheses; for a value with no named
      // member, Enum.ToString gives the number itself.
      format.WriteLine("Reason" + " : " + Reason.ToString() + "(" + ((int) Reason).ToString() + "),");
      format.WriteLine("JoinUnionTime" + " : " + JoinUnionTime.ToString() + ",");
      format.WriteLine("LeaveUnionTime" + " : " + LeaveUnionTime.ToString() + ",");
      format.WriteLine("CommonBossIndex" + " : " + CommonBossIndex.ToString() + ",");
      format.WriteLine("CommonBossEndTime" + " : " + CommonBossEndTime.ToString() + ",");
      format.WriteLine("HurtBossIndex" + " : " + HurtBossIndex.ToString() + ",");
      format.WriteLine("HurtBossEndTime" + " : " + HurtBossEndTime.ToString() + " }");
      format.Outdent();
      return format.ToString();
    }

    public static StructMessageParser<SSSynPlayerUnionInfo> Parser = new StructMessageParser<SSSynPlayerUnionInfo>();

  }

  /// <summary>
  /// Uid is field 1 as an int64 and Active is field 2 as an int32; any non-zero Active is written.
  /// </summary>
  public struct SSPlayerGetActive : IStructMessage<SSPlayerGetActive>, IStructMessage
  {
    public const int SizeOf = 16;

    public Int64 Uid; //Uid

    public Int32 Active; //是否激活

    public int StructSizeof()
    {
      return SizeOf;
    }

    public string GetName()
    {
      return "SSPlayerGetActive";
    }

    /// <summary>
    /// Example: Uid 1 and Active 1 give (1 + 1) + (1 + 1) = 4 bytes; a zero Uid with a zero Active
    /// gives 0.
    /// </summary>
    public int CalculateSize()
    {
      int __sz__ = 0;
      if (Uid != 0) { __sz__ += 1 + WireFormat.ComputeInt64Size(Uid); }
      if (Active != 0) { __sz__ += 1 + WireFormat.ComputeInt32Size(Active); }
      return __sz__;
    }

    public void Clear()
    {
      if (Uid != 0) { Uid = 0; }
      if (Active != 0) { Active = 0; }
    }

    public void CopyFrom(ref SSPlayerGetActive other)
    {
      Uid = other.Uid;
      Active = other.Active;
    }

    public void WriteTo(CodedOutputStream output)
    {
      if (Uid != 0)
      {
        output.WriteTag(8u);
        output.WriteInt64(Uid);
      }
      if (Active != 0)
      {
        output.WriteTag(16u);
        output.WriteInt32(Active);
      }
    }

    public void ReadFrom(CodedInputStream input)
    {
      uint tag;
      while ((tag = input.ReadTag()) != 0)
      switch (tag)
      {
        default:
        {
          input.SkipLastField();
          break;
        }
        case 8:
        {
          Uid = input.ReadInt64();
          break;
        }
        case 16:
        {
          Active = input.ReadInt32();
          break;
        }
      }
    }

    public override string ToString()
    {
      MessageFormat format = new MessageFormat();
      format.WriteLine("{");
      format.Indent();
      format.WriteLine("Uid" + " : " + Uid.ToString() + ",");
      format.WriteLine("Active" + " : " + Active.ToString() + " }");
      format.Outdent();
      return format.ToString();
    }

    public static StructMessageParser<SSPlayerGetActive> Parser = new StructMessageParser<SSPlayerGetActive>();

  }
}
