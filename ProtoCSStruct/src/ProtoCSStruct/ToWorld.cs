/*
 * Defines value-type protobuf messages for a role lookup (a request and a response carrying nested
 * role data), two single-field wrappers, and an arena enter request and response whose response
 * holds repeated group and defence entries. Every struct follows the same cycle through
 * IStructMessage. CalculateSize and WriteTo visit fields in the same order under the same zero
 * tests, so the computed size matches the bytes written. ReadFrom dispatches on wire tags until a
 * zero tag and skips tags it does not know. Clear resets fields to defaults, and CopyFrom copies
 * them one by one, handing nested structs over by ref. Nested messages are written as tag, length
 * and body, and are read back under a pushed input limit.
 */
using System;
using pb = global::ProtoCSStruct;

namespace ProtoCSStruct {
  /// <summary>
  /// Request keyed by Uid, GameId and Realm plus a fixed string. On the wire, fields 1 to 3 are
  /// varints and field 4 (LangOnCreate) is length-delimited.
  /// </summary>
  public struct SSRankQueryRoleDbReq : IStructMessage<SSRankQueryRoleDbReq> {
    /// <summary>
    /// Constant footprint reported by StructSizeof. It does not track the encoded size that
    /// CalculateSize returns.
    /// </summary>
    public const int SizeOf = 96;
    public long Uid;
    public long GameId;
    public int Realm;
    public FixedStructString32 LangOnCreate;
    public int StructSizeof() {
      return SizeOf;
    }
    public string GetName() {
      return "SSRankQueryRoleDbReq";
    }
    /// <summary>
    /// Must count exactly the bytes WriteTo emits, under the same conditions. Each scalar costs one
    /// tag byte (field numbers below 16 fit in one varint byte) plus its varint. For example, Uid =
    /// 300 encodes as two varint bytes, so it adds 3. Zero fields add nothing.
    /// </summary>
    public int CalculateSize() {
      int __size__ = 0;
      if (Uid != 0) {
        __size__ += 1 + pb::WireFormat.ComputeInt64Size(Uid);
      }
      if (GameId != 0) {
        __size__ += 1 + pb::WireFormat.ComputeInt64Size(GameId);
      }
      if (Realm != 0) {
        __size__ += 1 + pb::WireFormat.ComputeInt32Size(Realm);
      }

      // An empty string is skipped, matching WriteTo. Otherwise the tag, the length prefix and the
      // content are counted. If LangOnCreate.CalculateSize returns 5, the string adds 1 + 1 + 5 =
      // 7.
      if (LangOnCreate.Length != 0) {
        int __sub_size__ = LangOnCreate.CalculateSize();
        __size__ += 1 + __sub_size__ + pb::WireFormat.ComputeLengthSize(__sub_size__);
      }
      return __size__;
    }

    /// <summary>
    /// Returns every field to zero so a later WriteTo emits nothing for it. The string is a struct
    /// held by value and is reset through its own Clear.
    /// </summary>
    public void Clear() {
      if (Uid != 0) {
        Uid = 0;
      }
      if (GameId != 0) {
        GameId = 0;
      }
      if (Realm != 0) {
        Realm = 0;
      }
      LangOnCreate.Clear();
    }
    /// <summary>
    /// Overwrites all fields from other. The string is passed by ref to its CopyFrom, so the large
    /// struct is not passed by value.
    /// </summary>
    public void CopyFrom(ref SSRankQueryRoleDbReq other) {
      Uid = other.Uid;
      GameId = other.GameId;
      Realm = other.Realm;
      LangOnCreate.CopyFrom(ref other.LangOnCreate);
    }
    /// <summary>
    /// A tag is the field number shifted left three bits, ORed with the wire type: 8 is field 1
    /// varint, 16 is field 2, 24 is field 3, and 34 is field 4 length-delimited. Zero fields are
    /// omitted, as in CalculateSize, so a reader sees them as absent.
    /// </summary>
    public void WriteTo(pb::CodedOutputStream output) {
      if (Uid != 0) {
        output.WriteTag(8u);
        output.WriteInt64(Uid);
      }
      if (GameId != 0) {
        output.WriteTag(16u);
        output.WriteInt64(GameId);
      }
      if (Realm != 0) {
        output.WriteTag(24u);
        output.WriteInt32(Realm);
      }
      if (LangOnCreate.Length != 0) {
        // No length is written here, unlike the nested message fields elsewhere. The size formula
        // counts a length prefix, so LangOnCreate.WriteTo has to emit prefix and bytes for
        // CalculateSize to stay accurate.
        output.WriteTag(34u);
        this.LangOnCreate.WriteTo(output);
      }
    }
    /// <summary>
    /// Reads tags until ReadTag returns 0, which marks the end of input or of a limit pushed by an
    /// enclosing reader. Fields are not cleared first: absent fields keep their prior values, and a
    /// repeated scalar tag leaves the last value read. A tag with the right field number but
    /// another wire type fails to match and is skipped; tag 10, for example, is field 1
    /// length-delimited, not 8.
    /// </summary>
    public void ReadFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default: {
            input.SkipLastField();
            break;
          }
          case 8u: {
            Uid = input.ReadInt64();
            break;
          }
          case 16u: {
            GameId = input.ReadInt64();
            break;
          }
          case 24u: {
            Realm = input.ReadInt32();
            break;
          }
          case 34u: {
            // Any failure while reading the string is rethrown as InvalidProtocolBufferException
            // naming this field. Only the inner message text is carried over, not the original
            // exception object.
            try {
              LangOnCreate.ReadFrom(input);
            } catch(Exception ex) {
              throw new pb::InvalidProtocolBufferException("proto message string field [SSRankQueryRoleDbReq.LangOnCreate] parse error, " + ex.Message);
            }
            break;
          }
        }
      }
    }
    /// <summary>
    /// One parser instance per message type, created when the type is initialized.
    /// </summary>
    public static pb::StructMessageParser<SSRankQueryRoleDbReq> Parser = new pb::StructMessageParser<SSRankQueryRoleDbReq>();
    /// <summary>
    /// Builds a brace-wrapped, indented dump with one "Name : value," line per field and the string
    /// in quotes. Unlike WriteTo, zero fields are printed too.
    /// </summary>
    public override string ToString() {
      pb::MessageFormat __messageFormat__ = new pb::MessageFormat();
      __messageFormat__.WriteLine("{");
      __messageFormat__.Indent();
      __messageFormat__.WriteLine("Uid : " + Uid.ToString() + ",");
      __messageFormat__.WriteLine("GameId : " + GameId.ToString() + ",");
      __messageFormat__.WriteLine("Realm : " + Realm.ToString() + ",");
      __messageFormat__.WriteLine("LangOnCreate : \"" + LangOnCreate.ToString() + "\" }");
      __messageFormat__.Outdent();
      return __messageFormat__.ToString();
    }
  }

  /// <summary>
  /// Response that carries the role record as nested field 6 and a result code Ret in field 1. Uid,
  /// GameId and Realm sit at fields 2 to 4 here, one number higher than in the request, so the same
  /// names map to different tags in the two types.
  /// </summary>
  public struct SSRankQueryRoleDbRes : IStructMessage<SSRankQueryRoleDbRes> {
    public const int SizeOf = 645984;
    public int Ret;
    public long Uid;
    public long GameId;
    public int Realm;
    public DBRoleData RoleData;
    public int StructSizeof() {
      return SizeOf;
    }
    public string GetName() {
      return "SSRankQueryRoleDbRes";
    }
    /// <summary>
    /// Ret is encoded as an int32 varint. In the protobuf wire format a negative int32 is
    /// sign-extended to 10 bytes, so a negative Ret costs 11 bytes including its tag.
    /// </summary>
    public int CalculateSize() {
      int __size__ = 0;
      if (Ret != 0) {
        __size__ += 1 + pb::WireFormat.ComputeInt32Size(Ret);
      }
      if (Uid != 0) {
        __size__ += 1 + pb::WireFormat.ComputeInt64Size(Uid);
      }
      if (GameId != 0) {
        __size__ += 1 + pb::WireFormat.ComputeInt64Size(GameId);
      }
      if (Realm != 0) {
        __size__ += 1 + pb::WireFormat.ComputeInt32Size(Realm);
      }

      // Presence of the nested record is judged by its encoded size, not by a flag. A record whose
      // content all encodes to nothing has size 0 and is left out entirely, matching WriteTo.
      if (RoleData.CalculateSize() != 0) {
        int __sub_size__ = RoleData.CalculateSize();
        __size__ += 1 + __sub_size__ + pb::WireFormat.ComputeLengthSize(__sub_size__);
      }
      return __size__;
    }

    public void Clear() {
      if (Ret != 0) {
        Ret = 0;
      }
      if (Uid != 0) {
        Uid = 0;
      }
      if (GameId != 0) {
        GameId = 0;
      }
      if (Realm != 0) {
        Realm = 0;
      }
      RoleData.Clear();
    }
    public void CopyFrom(ref SSRankQueryRoleDbRes other) {
      Ret = other.Ret;
      Uid = other.Uid;
      GameId = other.GameId;
      Realm = other.Realm;
      RoleData.CopyFrom(ref other.RoleData);
    }
    /// <summary>
    /// Emits tags 8, 16, 24 and 32 for fields 1 to 4. Field 5 is unused, and RoleData goes out
    /// last.
    /// </summary>
    public void WriteTo(pb::CodedOutputStream output) {
      if (Ret != 0) {
        output.WriteTag(8u);
        output.WriteInt32(Ret);
      }
      if (Uid != 0) {
        output.WriteTag(16u);
        output.WriteInt64(Uid);
      }
      if (GameId != 0) {
        output.WriteTag(24u);
        output.WriteInt64(GameId);
      }
      if (Realm != 0) {
        output.WriteTag(32u);
        output.WriteInt32(Realm);
      }
      // Tag 50 is field 6 with wire type 2. The length prefix is the nested size computed before
      // the body is written; a reader uses it to bound the nested parse. The body itself comes
      // from RoleData.WriteTo.
      if (RoleData.CalculateSize() != 0) {
        output.WriteTag(50u);
        int __res_size__ = RoleData.CalculateSize();
        output.WriteLength(__res_size__);
        this.RoleData.WriteTo(output);
      }
    }
    public void ReadFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default: {
            input.SkipLastField();
            break;
          }
          case 8u: {
            Ret = input.ReadInt32();
            break;
          }
          case 16u: {
            Uid = input.ReadInt64();
            break;
          }
          case 24u: {
            GameId = input.ReadInt64();
            break;
          }
          case 32u: {
            Realm = input.ReadInt32();
            break;
          }
          case 50u: {
            // The length bounds the nested read. PushLimit makes ReadTag return 0 at the end of
            // the body, so RoleData.ReadFrom stops there, and it returns the outer limit for
            // PopLimit to restore.
            int length = input.ReadLength();
            int oldLimit = input.PushLimit(length);
            RoleData.ReadFrom(input);
            input.CheckReadEndOfStreamTag();
            // Check that we've read exactly as much data as expected.
            if (!input.ReachedLimit) {
              throw pb::InvalidProtocolBufferException.TruncatedMessage();
            }
            // Restoring the outer limit lets this loop go on reading the remaining top-level
            // fields after the nested body.
            input.PopLimit(oldLimit);
            break;
          }
        }
      }
    }
    public static pb::StructMessageParser<SSRankQueryRoleDbRes> Parser = new pb::StructMessageParser<SSRankQueryRoleDbRes>();
    public override string ToString() {
      pb::MessageFormat __messageFormat__ = new pb::MessageFormat();
      __messageFormat__.WriteLine("{");
      __messageFormat__.Indent();
      __messageFormat__.WriteLine("Ret : " + Ret.ToString() + ",");
      __messageFormat__.WriteLine("Uid : " + Uid.ToString() + ",");
      __messageFormat__.WriteLine("GameId : " + GameId.ToString() + ",");
      __messageFormat__.WriteLine("Realm : " + Realm.ToString() + ",");
      __messageFormat__.WriteLine("RoleData : " + RoleData.ToString());
      __messageFormat__.Outdent();
      return __messageFormat__.ToString();
    }
  }

  /// <summary>
  /// Wraps a single BattleBriefStatistics as field 1 (tag 10, length-delimited), and every
  /// operation delegates to it.
  /// </summary>
  public struct DBArenaVideoData : IStructMessage<DBArenaVideoData> {
    public const int SizeOf = 1160;
    public BattleBriefStatistics Data;
    public int StructSizeof() {
      return SizeOf;
    }
    public string GetName() {
      return "DBArenaVideoData";
    }
    /// <summary>
    /// The size is 0 when Data encodes to nothing, and tag + length prefix + body otherwise. A
    /// 200-byte body needs a 2-byte length varint, giving 1 + 2 + 200 = 203.
    /// </summary>
    public int CalculateSize() {
      int __size__ = 0;
      if (Data.CalculateSize() != 0) {
        int __sub_size__ = Data.CalculateSize();
        __size__ += 1 + __sub_size__ + pb::WireFormat.ComputeLengthSize(__sub_size__);
      }
      return __size__;
    }

    public void Clear() {
      Data.Clear();
    }
    public void CopyFrom(ref DBArenaVideoData other) {
      Data.CopyFrom(ref other.Data);
    }
    public void WriteTo(pb::CodedOutputStream output) {
      // Data.CalculateSize is evaluated twice, for the presence test and for the length. Both run
      // before the body is written, so they agree as long as Data is not changed in between.
      if (Data.CalculateSize() != 0) {
        output.WriteTag(10u);
        int __res_size__ = Data.CalculateSize();
        output.WriteLength(__res_size__);
        this.Data.WriteTo(output);
      }
    }
    public void ReadFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default: {
            input.SkipLastField();
            break;
          }
          // Same bounded nested read as RoleData. If the nested loop stops before the declared
          // length is consumed, TruncatedMessage is thrown.
          case 10u: {
            int length = input.ReadLength();
            int oldLimit = input.PushLimit(length);
            Data.ReadFrom(input);
            input.CheckReadEndOfStreamTag();
            // Check that we've read exactly as much data as expected.
            if (!input.ReachedLimit) {
              throw pb::InvalidProtocolBufferException.TruncatedMessage();
            }
            input.PopLimit(oldLimit);
            break;
          }
        }
      }
    }
    public static pb::StructMessageParser<DBArenaVideoData> Parser = new pb::StructMessageParser<DBArenaVideoData>();
    public override string ToString() {
      pb::MessageFormat __messageFormat__ = new pb::MessageFormat();
      __messageFormat__.WriteLine("{");
      __messageFormat__.Indent();
      __messageFormat__.WriteLine("Data : " + Data.ToString());
      __messageFormat__.Outdent();
      return __messageFormat__.ToString();
    }
  }

  /// <summary>
  /// Same single-field wrapper shape as DBArenaVideoData, around a DBArenaDefenceData.
  /// SSArenaEnterReq and SSArenaEnterRes carry that type directly rather than through this wrapper.
  /// </summary>
  public struct DBArenaDefenceDataDB : IStructMessage<DBArenaDefenceDataDB> {
    public const int SizeOf = 18632;
    public DBArenaDefenceData Data;
    public int StructSizeof() {
      return SizeOf;
    }
    public string GetName() {
      return "DBArenaDefenceDataDB";
    }
    public int CalculateSize() {
      int __size__ = 0;
      // Zero when the defence data encodes to nothing, otherwise tag, length varint and body, as
      // in DBArenaVideoData.
      if (Data.CalculateSize() != 0) {
        int __sub_size__ = Data.CalculateSize();
        __size__ += 1 + __sub_size__ + pb::WireFormat.ComputeLengthSize(__sub_size__);
      }
      return __size__;
    }

    public void Clear() {
      Data.Clear();
    }
    public void CopyFrom(ref DBArenaDefenceDataDB other) {
      Data.CopyFrom(ref other.Data);
    }
    public void WriteTo(pb::CodedOutputStream output) {
      if (Data.CalculateSize() != 0) {
        output.WriteTag(10u);
        int __res_size__ = Data.CalculateSize();
        output.WriteLength(__res_size__);
        this.Data.WriteTo(output);
      }
    }
    public void ReadFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default: {
            input.SkipLastField();
            break;
          }
          // Tag 10 is the only accepted form of field 1. The body is read inside a pushed limit
          // and must be consumed exactly, or TruncatedMessage is thrown.
          case 10u: {
            int length = input.ReadLength();
            int oldLimit = input.PushLimit(length);
            Data.ReadFrom(input);
            input.CheckReadEndOfStreamTag();
            // Check that we've read exactly as much data as expected.
            if (!input.ReachedLimit) {
              throw pb::InvalidProtocolBufferException.TruncatedMessage();
            }
            input.PopLimit(oldLimit);
            break;
          }
        }
      }
    }
    public static pb::StructMessageParser<DBArenaDefenceDataDB> Parser = new pb::StructMessageParser<DBArenaDefenceDataDB>();
    public override string ToString() {
      pb::MessageFormat __messageFormat__ = new pb::MessageFormat();
      __messageFormat__.WriteLine("{");
      __messageFormat__.Indent();
      __messageFormat__.WriteLine("Data : " + Data.ToString());
      __messageFormat__.Outdent();
      return __messageFormat__.ToString();
    }
  }

  /// <summary>
  /// Arena entry request with field numbers 1, 2, 3, 5, 6, 7, 8, 9 and 10. Number 4 is unused, so a
  /// field-4 value in input falls to ReadFrom's default branch and is skipped.
  /// </summary>
  public struct SSArenaEnterReq : IStructMessage<SSArenaEnterReq> {
    public const int SizeOf = 18688;
    public long Uid;
    public long RankIndex;
    public int RealmId;
    public long CurBeginTime;
    public DBArenaDefenceData DefenceData;
    public int ArenaGroupId;
    public long LastEnterTime;
    public ArenaType ArenaType;
    public int IsRegister;
    public int StructSizeof() {
      return SizeOf;
    }
    public string GetName() {
      return "SSArenaEnterReq";
    }
    /// <summary>
    /// All nine fields use one-byte tags because the highest field number, 10, is below 16. The
    /// nested DefenceData adds tag, length varint and body only when its own size is nonzero.
    /// </summary>
    public int CalculateSize() {
      int __size__ = 0;
      if (Uid != 0) {
        __size__ += 1 + pb::WireFormat.ComputeInt64Size(Uid);
      }
      if (RankIndex != 0) {
        __size__ += 1 + pb::WireFormat.ComputeInt64Size(RankIndex);
      }
      if (RealmId != 0) {
        __size__ += 1 + pb::WireFormat.ComputeInt32Size(RealmId);
      }
      if (CurBeginTime != 0) {
        __size__ += 1 + pb::WireFormat.ComputeInt64Size(CurBeginTime);
      }

      if (DefenceData.CalculateSize() != 0) {
        int __sub_size__ = DefenceData.CalculateSize();
        __size__ += 1 + __sub_size__ + pb::WireFormat.ComputeLengthSize(__sub_size__);
      }
      if (ArenaGroupId != 0) {
        __size__ += 1 + pb::WireFormat.ComputeInt32Size(ArenaGroupId);
      }
      if (LastEnterTime != 0) {
        __size__ += 1 + pb::WireFormat.ComputeInt64Size(LastEnterTime);
      }
      // The enum presence test compares the underlying value with 0, so only a zero-valued member
      // is omitted. ComputeEnumSize counts it as an int varint.
      if (ArenaType != 0) {
        __size__ += 1 + pb::WireFormat.ComputeEnumSize((int)ArenaType);
      }
      if (IsRegister != 0) {
        __size__ += 1 + pb::WireFormat.ComputeInt32Size(IsRegister);
      }
      return __size__;
    }

    public void Clear() {
      if (Uid != 0) {
        Uid = 0;
      }
      if (RankIndex != 0) {
        RankIndex = 0;
      }
      if (RealmId != 0) {
        RealmId = 0;
      }
      if (CurBeginTime != 0) {
        CurBeginTime = 0;
      }
      // The nested defence data is reset through its own Clear, so it drops out of CalculateSize
      // and WriteTo once its content encodes to nothing.
      DefenceData.Clear();
      if (ArenaGroupId != 0) {
        ArenaGroupId = 0;
      }
      if (LastEnterTime != 0) {
        LastEnterTime = 0;
      }
      if (ArenaType != 0) {
        ArenaType = global::ProtoCSStruct.ArenaType.None;
      }
      if (IsRegister != 0) {
        IsRegister = 0;
      }
    }
    public void CopyFrom(ref SSArenaEnterReq other) {
      Uid = other.Uid;
      RankIndex = other.RankIndex;
      RealmId = other.RealmId;
      CurBeginTime = other.CurBeginTime;
      DefenceData.CopyFrom(ref other.DefenceData);
      ArenaGroupId = other.ArenaGroupId;
      LastEnterTime = other.LastEnterTime;
      ArenaType = other.ArenaType;
      IsRegister = other.IsRegister;
    }
    /// <summary>
    /// Fields go out in ascending field number, the order CalculateSize counts them. For example,
    /// 72 = 9 &lt;&lt; 3 for ArenaType and 50 = (6 &lt;&lt; 3) | 2 for DefenceData.
    /// </summary>
    public void WriteTo(pb::CodedOutputStream output) {
      if (Uid != 0) {
        output.WriteTag(8u);
        output.WriteInt64(Uid);
      }
      if (RankIndex != 0) {
        output.WriteTag(16u);
        output.WriteInt64(RankIndex);
      }
      if (RealmId != 0) {
        output.WriteTag(24u);
        output.WriteInt32(RealmId);
      }
      if (CurBeginTime != 0) {
        output.WriteTag(40u);
        output.WriteInt64(CurBeginTime);
      }
      if (DefenceData.CalculateSize() != 0) {
        output.WriteTag(50u);
        int __res_size__ = DefenceData.CalculateSize();
        output.WriteLength(__res_size__);
        this.DefenceData.WriteTo(output);
      }
      if (ArenaGroupId != 0) {
        output.WriteTag(56u);
        output.WriteInt32(ArenaGroupId);
      }
      if (LastEnterTime != 0) {
        output.WriteTag(64u);
        output.WriteInt64(LastEnterTime);
      }
      if (ArenaType != 0) {
        output.WriteTag(72u);
        output.WriteEnum((int)ArenaType);
      }
      if (IsRegister != 0) {
        output.WriteTag(80u);
        output.WriteInt32(IsRegister);
      }
    }
    public void ReadFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default: {
            input.SkipLastField();
            break;
          }
          case 8u: {
            Uid = input.ReadInt64();
            break;
          }
          case 16u: {
            RankIndex = input.ReadInt64();
            break;
          }
          case 24u: {
            RealmId = input.ReadInt32();
            break;
          }
          case 40u: {
            CurBeginTime = input.ReadInt64();
            break;
          }
          // DefenceData uses the same bounded read as the other nested messages. The outer limit
          // is restored only after the body has been fully consumed.
          case 50u: {
            int length = input.ReadLength();
            int oldLimit = input.PushLimit(length);
            DefenceData.ReadFrom(input);
            input.CheckReadEndOfStreamTag();
            // Check that we've read exactly as much data as expected.
            if (!input.ReachedLimit) {
              throw pb::InvalidProtocolBufferException.TruncatedMessage();
            }
            input.PopLimit(oldLimit);
            break;
          }
          case 56u: {
            ArenaGroupId = input.ReadInt32();
            break;
          }
          case 64u: {
            LastEnterTime = input.ReadInt64();
            break;
          }
          // The raw int is cast to the enum with no range test, so an undefined number is stored
          // as is, and the enum's ToString then shows it as a number.
          case 72u: {
            ArenaType = (global::ProtoCSStruct.ArenaType) input.ReadEnum();
            break;
          }
          case 80u: {
            IsRegister = input.ReadInt32();
            break;
          }
        }
      }
    }
    public static pb::StructMessageParser<SSArenaEnterReq> Parser = new pb::StructMessageParser<SSArenaEnterReq>();
    public override string ToString() {
      pb::MessageFormat __messageFormat__ = new pb::MessageFormat();
      __messageFormat__.WriteLine("{");
      __messageFormat__.Indent();
      __messageFormat__.WriteLine("Uid : " + Uid.ToString() + ",");
      __messageFormat__.WriteLine("RankIndex : " + RankIndex.ToString() + ",");
      __messageFormat__.WriteLine("RealmId : " + RealmId.ToString() + ",");
      __messageFormat__.WriteLine("CurBeginTime : " + CurBeginTime.ToString() + ",");
      __messageFormat__.WriteLine("DefenceData : " + DefenceData.ToString());
      __messageFormat__.WriteLine("ArenaGroupId : " + ArenaGroupId.ToString() + ",");
      __messageFormat__.WriteLine("LastEnterTime : " + LastEnterTime.ToString() + ",");
      // Prints the enum name followed by its numeric value in parentheses, so the raw value shows
      // even when the name is not defined.
      __messageFormat__.WriteLine("ArenaType : " + ArenaType.ToString() + "(" + ((int) ArenaType).ToString() + ")" + ",");
      __messageFormat__.WriteLine("IsRegister : " + IsRegister.ToString() + " }");
      __messageFormat__.Outdent();
      return __messageFormat__.ToString();
    }
  }

  /// <summary>
  /// Pairs a count with a repeated long List at field 2, tag 18, which declares wire type 2. Num is
  /// stored separately from List's element count, and nothing here keeps the two in step.
  /// </summary>
  public struct SimpleArenaGroupOne : IStructMessage<SimpleArenaGroupOne> {
    public const int SizeOf = 64;
    public int Num;
    public RepeatedLong_6 List;
    public int StructSizeof() {
      return SizeOf;
    }
    public string GetName() {
      return "SimpleArenaGroupOne";
    }
    public int CalculateSize() {
      int __size__ = 0;
      if (Num != 0) {
        __size__ += 1 + pb::WireFormat.ComputeInt32Size(Num);
      }
      // The list adds to the size only when it has elements. Passing 18 lets the container count
      // its own tag and length bytes.
      if (List.GetCount() != 0) {
        __size__ += List.CalculateSize(18);
      }
      return __size__;
    }

    public void Clear() {
      if (Num != 0) {
        Num = 0;
      }
      List.Clear();
    }
    public void CopyFrom(ref SimpleArenaGroupOne other) {
      Num = other.Num;
      List.CopyFrom(ref other.List);
    }
    public void WriteTo(pb::CodedOutputStream output) {
      if (Num != 0) {
        output.WriteTag(8u);
        output.WriteInt32(Num);
      }
      if (List.GetCount() != 0) {
        // The container writes the tag it is given; no tag is written here, unlike the scalar Num.
        List.WriteTo(output, 18);
      }
    }
    public void ReadFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default: {
            input.SkipLastField();
            break;
          }
          case 8u: {
            Num = input.ReadInt32();
            break;
          }
          // Only tag 18 is accepted for List. The same field sent with wire type 0 (tag 16) falls
          // to the default branch and is skipped.
          case 18u: {
            List.ReadFrom(input, 18);
            break;
          }
        }
      }
    }
    public static pb::StructMessageParser<SimpleArenaGroupOne> Parser = new pb::StructMessageParser<SimpleArenaGroupOne>();
    public override string ToString() {
      pb::MessageFormat __messageFormat__ = new pb::MessageFormat();
      __messageFormat__.WriteLine("{");
      __messageFormat__.Indent();
      __messageFormat__.WriteLine("Num : " + Num.ToString() + ",");
      __messageFormat__.WriteLine("List : " + List.ToString() + " }");
      __messageFormat__.Outdent();
      return __messageFormat__.ToString();
    }
  }

  /// <summary>
  /// Arena entry response with two repeated message fields: Groups (field 4, tag 34) of
  /// SimpleArenaGroupOne entries and RivalData (field 6, tag 50) of DBArenaDefenceData entries. The
  /// scalars sit at fields 1 to 3, 5 and 7 to 12.
  /// </summary>
  public struct SSArenaEnterRes : IStructMessage<SSArenaEnterRes> {
    public const int SizeOf = 373104;
    public long Uid;
    public long RankIndex;
    public int Integral;
    public RepeatedSimpleArenaGroupOne_6 Groups;
    public long EndTime;
    public RepeatedDBArenaDefenceData_20 RivalData;
    public int Ret;
    public long BeginTime;
    public int ArenaGroupId;
    public ArenaType ArenaType;
    public int CurSeasonNum;
    public int IsInArena;
    public int StructSizeof() {
      return SizeOf;
    }
    public string GetName() {
      return "SSArenaEnterRes";
    }
    /// <summary>
    /// Repeated fields add whatever their containers compute for the given tag. Scalars add a tag
    /// byte plus a varint. The highest field number is 12, so every tag fits in one byte.
    /// </summary>
    public int CalculateSize() {
      int __size__ = 0;
      if (Uid != 0) {
        __size__ += 1 + pb::WireFormat.ComputeInt64Size(Uid);
      }
      if (RankIndex != 0) {
        __size__ += 1 + pb::WireFormat.ComputeInt64Size(RankIndex);
      }
      if (Integral != 0) {
        __size__ += 1 + pb::WireFormat.ComputeInt32Size(Integral);
      }
      if (Groups.GetCount() != 0) {
        __size__ += Groups.CalculateSize(34);
      }
      if (EndTime != 0) {
        __size__ += 1 + pb::WireFormat.ComputeInt64Size(EndTime);
      }
      if (RivalData.GetCount() != 0) {
        __size__ += RivalData.CalculateSize(50);
      }
      if (Ret != 0) {
        __size__ += 1 + pb::WireFormat.ComputeInt32Size(Ret);
      }
      if (BeginTime != 0) {
        __size__ += 1 + pb::WireFormat.ComputeInt64Size(BeginTime);
      }
      if (ArenaGroupId != 0) {
        __size__ += 1 + pb::WireFormat.ComputeInt32Size(ArenaGroupId);
      }
      if (ArenaType != 0) {
        __size__ += 1 + pb::WireFormat.ComputeEnumSize((int)ArenaType);
      }
      if (CurSeasonNum != 0) {
        __size__ += 1 + pb::WireFormat.ComputeInt32Size(CurSeasonNum);
      }
      if (IsInArena != 0) {
        __size__ += 1 + pb::WireFormat.ComputeInt32Size(IsInArena);
      }
      return __size__;
    }

    public void Clear() {
      if (Uid != 0) {
        Uid = 0;
      }
      if (RankIndex != 0) {
        RankIndex = 0;
      }
      if (Integral != 0) {
        Integral = 0;
      }
      // Groups and RivalData are reset through their own Clear. Scalars are reset in the same
      // pass, so the message encodes to nothing afterward.
      Groups.Clear();
      if (EndTime != 0) {
        EndTime = 0;
      }
      RivalData.Clear();
      if (Ret != 0) {
        Ret = 0;
      }
      if (BeginTime != 0) {
        BeginTime = 0;
      }
      if (ArenaGroupId != 0) {
        ArenaGroupId = 0;
      }
      if (ArenaType != 0) {
        ArenaType = global::ProtoCSStruct.ArenaType.None;
      }
      if (CurSeasonNum != 0) {
        CurSeasonNum = 0;
      }
      if (IsInArena != 0) {
        IsInArena = 0;
      }
    }
    /// <summary>
    /// Containers are copied through their CopyFrom by ref, and scalars by assignment. No field
    /// depends on another, so the order of copying does not matter.
    /// </summary>
    public void CopyFrom(ref SSArenaEnterRes other) {
      Uid = other.Uid;
      RankIndex = other.RankIndex;
      Integral = other.Integral;
      Groups.CopyFrom(ref other.Groups);
      EndTime = other.EndTime;
      RivalData.CopyFrom(ref other.RivalData);
      Ret = other.Ret;
      BeginTime = other.BeginTime;
      ArenaGroupId = other.ArenaGroupId;
      ArenaType = other.ArenaType;
      CurSeasonNum = other.CurSeasonNum;
      IsInArena = other.IsInArena;
    }
    /// <summary>
    /// For Groups and RivalData, the tag is handed to the container's WriteTo, and this method
    /// writes no tag or length of its own. That differs from the single nested DefenceData in the
    /// request.
    /// </summary>
    public void WriteTo(pb::CodedOutputStream output) {
      if (Uid != 0) {
        output.WriteTag(8u);
        output.WriteInt64(Uid);
      }
      if (RankIndex != 0) {
        output.WriteTag(16u);
        output.WriteInt64(RankIndex);
      }
      if (Integral != 0) {
        output.WriteTag(24u);
        output.WriteInt32(Integral);
      }
      if (Groups.GetCount() != 0) {
        Groups.WriteTo(output, 34);
      }
      if (EndTime != 0) {
        output.WriteTag(40u);
        output.WriteInt64(EndTime);
      }
      if (RivalData.GetCount() != 0) {
        RivalData.WriteTo(output, 50);
      }
      if (Ret != 0) {
        output.WriteTag(56u);
        output.WriteInt32(Ret);
      }
      if (BeginTime != 0) {
        output.WriteTag(64u);
        output.WriteInt64(BeginTime);
      }
      if (ArenaGroupId != 0) {
        output.WriteTag(72u);
        output.WriteInt32(ArenaGroupId);
      }
      if (ArenaType != 0) {
        output.WriteTag(80u);
        output.WriteEnum((int)ArenaType);
      }
      if (CurSeasonNum != 0) {
        output.WriteTag(88u);
        output.WriteInt32(CurSeasonNum);
      }
      if (IsInArena != 0) {
        output.WriteTag(96u);
        output.WriteInt32(IsInArena);
      }
    }
    /// <summary>
    /// Each occurrence of tag 34 or 50 is passed to the matching container's ReadFrom along with
    /// that tag. Only fields present in the input are assigned, so a reused instance should be
    /// cleared before reading.
    /// </summary>
    public void ReadFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default: {
            input.SkipLastField();
            break;
          }
          case 8u: {
            Uid = input.ReadInt64();
            break;
          }
          case 16u: {
            RankIndex = input.ReadInt64();
            break;
          }
          case 24u: {
            Integral = input.ReadInt32();
            break;
          }
          case 34u: {
            Groups.ReadFrom(input, 34);
            break;
          }
          case 40u: {
            EndTime = input.ReadInt64();
            break;
          }
          case 50u: {
            RivalData.ReadFrom(input, 50);
            break;
          }
          case 56u: {
            Ret = input.ReadInt32();
            break;
          }
          case 64u: {
            BeginTime = input.ReadInt64();
            break;
          }
          case 72u: {
            ArenaGroupId = input.ReadInt32();
            break;
          }
          case 80u: {
            ArenaType = (global::ProtoCSStruct.ArenaType) input.ReadEnum();
            break;
          }
          case 88u: {
            CurSeasonNum = input.ReadInt32();
            break;
          }
          case 96u: {
            IsInArena = input.ReadInt32();
            break;
          }
        }
      }
    }
    public static pb::StructMessageParser<SSArenaEnterRes> Parser = new pb::StructMessageParser<SSArenaEnterRes>();
    /// <summary>
    /// Prints every field including zeros. The repeated containers are rendered through their own
    /// ToString, followed by a comma.
    /// </summary>
    public override string ToString() {
      pb::MessageFormat __messageFormat__ = new pb::MessageFormat();
      __messageFormat__.WriteLine("{");
      __messageFormat__.Indent();
      __messageFormat__.WriteLine("Uid : " + Uid.ToString() + ",");
      __messageFormat__.WriteLine("RankIndex : " + RankIndex.ToString() + ",");
      __messageFormat__.WriteLine("Integral : " + Integral.ToString() + ",");
      __messageFormat__.WriteLine("Groups : " + Groups.ToString() + ",");
      __messageFormat__.WriteLine("EndTime : " + EndTime.ToString() + ",");
      __messageFormat__.WriteLine("RivalData : " + RivalData.ToString() + ",");
      __messageFormat__.WriteLine("Ret : " + Ret.ToString() + ",");
      __messageFormat__.WriteLine("BeginTime : " + BeginTime.ToString() + ",");
      __messageFormat__.WriteLine("ArenaGroupId : " + ArenaGroupId.ToString() + ",");
      __messageFormat__.WriteLine("ArenaType : " + ArenaType.ToString() + "(" + ((int) ArenaType).ToString() + ")" + ",");
      __messageFormat__.WriteLine("CurSeasonNum : " + CurSeasonNum.ToString() + ",");
      __messageFormat__.WriteLine("IsInArena : " + IsInArena.ToString() + " }");
      __messageFormat__.Outdent();
      return __messageFormat__.ToString();
    }
  }
}
