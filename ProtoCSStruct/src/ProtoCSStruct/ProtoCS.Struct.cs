#pragma warning disable 0612, 1591, 3021
#region Designer generated code

using System.Runtime.InteropServices;

namespace ProtoCSStruct {
  /// <summary>
  /// Sequential layout keeps the fields in declaration order in memory, so the SizeOf constants
  /// follow that order plus any alignment padding.
  /// </summary>
  [StructLayout(LayoutKind.Sequential)]
  public struct SSQueryArenaRankReq : IStructMessage<SSQueryArenaRankReq> {
    /// <summary>
    /// SizeOf is the in-memory size reported by StructSizeof, not the encoded size: RankId 4 +
    /// RealmId 4 + BeginTime 8 = 16 bytes.
    /// </summary>
    public const int SizeOf = 16;
    public int RankId;
    public int RealmId;
    /// <summary>时间戳，秒</summary>
    public long BeginTime;

    public int StructSizeof() {
      return SizeOf;
    }

    /// <summary>
    /// The name is a string literal, so renaming the struct does not change what GetName reports.
    /// </summary>
    public string GetName() {
      return "SSQueryArenaRankReq";
    }

    /// <summary>
    /// Each non-zero field costs one tag byte plus its varint, because field numbers below 16 fit
    /// in a single tag byte. A struct with every field at zero measures 0, which matches WriteTo
    /// emitting nothing for it.
    /// </summary>
    public int CalculateSize() {
      int size = 0;
      if (RankId != 0) {
        // Worked example: RankId 300 needs a 2-byte varint, so it adds 3. A negative int32 such as
        // -1 is sign-extended to a 10-byte varint, so it adds 11.
        size += 1 + WireFormat.ComputeInt32Size(RankId);
      }
      if (RealmId != 0) {
        size += 1 + WireFormat.ComputeInt32Size(RealmId);
      }
      if (BeginTime != 0L) {
        // A BeginTime between 2^28 and 2^35−1 encodes in 5 varint bytes, so it adds 6 with its
        // tag.
        size += 1 + WireFormat.ComputeInt64Size(BeginTime);
      }
      return size;
    }

    /// <summary>
    /// After this, every field is zero, so CalculateSize returns 0 and WriteTo writes nothing. The
    /// comparisons only skip storing a value that is already zero.
    /// </summary>
    public void Clear() {
      if (RankId != 0) {
        RankId = 0;
      }
      if (RealmId != 0) {
        RealmId = 0;
      }
      if (BeginTime != 0L) {
        BeginTime = 0L;
      }
    }

    /// <summary>
    /// The source is taken by ref, so the call itself does not copy the struct. Every field is
    /// overwritten, zeros included.
    /// </summary>
    public void CopyFrom(ref SSQueryArenaRankReq other) {
      RankId = other.RankId;
      RealmId = other.RealmId;
      BeginTime = other.BeginTime;
    }

    /// <summary>
    /// Each tag is the field number shifted left by 3, ORed with the wire type. For example, 8 is
    /// field 1 and 16 is field 2, both varint (type 0).
    /// </summary>
    public void WriteTo(CodedOutputStream output) {
      if (RankId != 0) {
        output.WriteTag(8);
        output.WriteInt32(RankId);
      }
      if (RealmId != 0) {
        output.WriteTag(16);
        output.WriteInt32(RealmId);
      }
      if (BeginTime != 0L) {
        output.WriteTag(24);
        output.WriteInt64(BeginTime);
      }
    }

    /// <summary>
    /// Tags are read until ReadTag returns 0 at the end of the input or of a pushed limit. A field
    /// missing from the input keeps whatever value the struct held before the call, since nothing
    /// is cleared first. If a tag repeats, the last value read wins.
    /// </summary>
    public void ReadFrom(CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
      switch(tag) {
          // Any tag not listed below, including a known field number sent with a different wire
          // type, is skipped by SkipLastField instead of failing the parse.
          default:
            input.SkipLastField();
            break;
          case 8: {
            RankId = input.ReadInt32();
            break;
          }
          case 16: {
            RealmId = input.ReadInt32();
            break;
          }
          case 24: {
            BeginTime = input.ReadInt64();
            break;
          }
        }
      }
    }

    /// <summary>
    /// The output is indented multi-line text. Inside the interpolated strings "}}" produces a
    /// single "}", which closes the object on the last field's line.
    /// </summary>
    public override string ToString() {
      MessageFormat sb = new MessageFormat();
      sb.WriteLine("{");
      sb.Indent();
      sb.WriteLine($"RankId : {RankId.ToString()},");
      sb.WriteLine($"RealmId : {RealmId.ToString()},");
      sb.WriteLine($"BeginTime : {BeginTime.ToString()} }}");
      sb.Outdent();
      return sb.ToString();
    }
    /// <summary>
    /// One parser instance per struct type, shared by every caller through this static field.
    /// </summary>
    public static StructMessageParser<SSQueryArenaRankReq> Parser = new StructMessageParser<SSQueryArenaRankReq>();
  }

  [StructLayout(LayoutKind.Sequential)]
  public struct SSQueryArenaRankRes : IStructMessage<SSQueryArenaRankRes> {
    public const int SizeOf = 2080;
    public int Ret;
    public int RankId;
    public int RealmId;
    public long BeginTime;
    public RepeatedIDValue32_256 Infos;

    public int StructSizeof() {
      return SizeOf;
    }

    public string GetName() {
      return "SSQueryArenaRankRes";
    }

    public int CalculateSize() {
      int size = 0;
      if (Ret != 0) {
        size += 1 + WireFormat.ComputeInt32Size(Ret);
      }
      if (RankId != 0) {
        size += 1 + WireFormat.ComputeInt32Size(RankId);
      }
      if (RealmId != 0) {
        size += 1 + WireFormat.ComputeInt32Size(RealmId);
      }
      if (BeginTime != 0L) {
        size += 1 + WireFormat.ComputeInt64Size(BeginTime);
      }
      // No tag byte is added here, because WriteTo hands tag 42 (field 5, length-delimited wire
      // type 2) to the container, which writes it. For the same reason the container's own
      // CalculateSize is given that tag.
      if (Infos.GetCount() != 0) {
        size += Infos.CalculateSize(42);
      }
      return size;
    }

    public void Clear() {
      if (Ret != 0) {
        Ret = 0;
      }
      if (RankId != 0) {
        RankId = 0;
      }
      if (RealmId != 0) {
        RealmId = 0;
      }
      if (BeginTime != 0L) {
        BeginTime = 0L;
      }
      // The list is reset through its own Clear on every call, unlike the scalars, which are only
      // touched when non-zero.
      Infos.Clear();
    }

    public void CopyFrom(ref SSQueryArenaRankRes other) {
      Ret = other.Ret;
      RankId = other.RankId;
      RealmId = other.RealmId;
      BeginTime = other.BeginTime;
      // The list contents are copied through the container's CopyFrom, with the source passed by
      // ref, not by reassigning the field.
      Infos.CopyFrom(ref other.Infos);
    }

    public void WriteTo(CodedOutputStream output) {
      if (Ret != 0) {
        // Ret takes field 1 in this struct, so RankId moves to tag 16 and RealmId to 24. Tag
        // numbers differ between structs and cannot be copied across.
        output.WriteTag(8);
        output.WriteInt32(Ret);
      }
      if (RankId != 0) {
        output.WriteTag(16);
        output.WriteInt32(RankId);
      }
      if (RealmId != 0) {
        output.WriteTag(24);
        output.WriteInt32(RealmId);
      }
      if (BeginTime != 0L) {
        output.WriteTag(32);
        output.WriteInt64(BeginTime);
      }
      if (Infos.GetCount() != 0) {
        Infos.WriteTo(output, 42);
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
            Ret = input.ReadInt32();
            break;
          }
          case 16: {
            RankId = input.ReadInt32();
            break;
          }
          case 24: {
            RealmId = input.ReadInt32();
            break;
          }
          case 32: {
            BeginTime = input.ReadInt64();
            break;
          }
          // Every occurrence of tag 42 is passed to Infos.ReadFrom along with its tag, so the
          // container decides how each occurrence adds to its contents.
          case 42: {
            Infos.ReadFrom(input, 42);
            break;
          }
        }
      }
    }

    public override string ToString() {
      MessageFormat sb = new MessageFormat();
      sb.WriteLine("{");
      sb.Indent();
      sb.WriteLine($"Ret : {Ret.ToString()},");
      sb.WriteLine($"RankId : {RankId.ToString()},");
      sb.WriteLine($"RealmId : {RealmId.ToString()},");
      sb.WriteLine($"BeginTime : {BeginTime.ToString()},");
      sb.WriteLine($"Infos : {Infos.ToString()} }}");
      sb.Outdent();
      return sb.ToString();
    }
    public static StructMessageParser<SSQueryArenaRankRes> Parser = new StructMessageParser<SSQueryArenaRankRes>();
  }

  /// <summary>查询</summary>
  [StructLayout(LayoutKind.Sequential)]
  public struct SSQueryArenaDbReq : IStructMessage<SSQueryArenaDbReq> {
    /// <summary>
    /// The 32 bytes are RankId, RealmId and GroupId at 4 each, then 4 bytes of padding so that
    /// BeginTime starts on an 8-byte boundary at offset 16. BeginTime adds 8, and IsCurRank and
    /// ArenaGroupId add 4 each.
    /// </summary>
    public const int SizeOf = 32;
    public int RankId;
    public int RealmId;
    public int GroupId;
    public long BeginTime;
    public int IsCurRank;
    public int ArenaGroupId;

    public int StructSizeof() {
      return SizeOf;
    }

    public string GetName() {
      return "SSQueryArenaDbReq";
    }

    public int CalculateSize() {
      int size = 0;
      if (RankId != 0) {
        size += 1 + WireFormat.ComputeInt32Size(RankId);
      }
      if (RealmId != 0) {
        size += 1 + WireFormat.ComputeInt32Size(RealmId);
      }
      if (GroupId != 0) {
        size += 1 + WireFormat.ComputeInt32Size(GroupId);
      }
      if (BeginTime != 0L) {
        size += 1 + WireFormat.ComputeInt64Size(BeginTime);
      }
      if (IsCurRank != 0) {
        size += 1 + WireFormat.ComputeInt32Size(IsCurRank);
      }
      if (ArenaGroupId != 0) {
        size += 1 + WireFormat.ComputeInt32Size(ArenaGroupId);
      }
      return size;
    }

    public void Clear() {
      if (RankId != 0) {
        RankId = 0;
      }
      if (RealmId != 0) {
        RealmId = 0;
      }
      if (GroupId != 0) {
        GroupId = 0;
      }
      if (BeginTime != 0L) {
        BeginTime = 0L;
      }
      if (IsCurRank != 0) {
        IsCurRank = 0;
      }
      if (ArenaGroupId != 0) {
        ArenaGroupId = 0;
      }
    }

    public void CopyFrom(ref SSQueryArenaDbReq other) {
      RankId = other.RankId;
      RealmId = other.RealmId;
      GroupId = other.GroupId;
      BeginTime = other.BeginTime;
      IsCurRank = other.IsCurRank;
      ArenaGroupId = other.ArenaGroupId;
    }

    public void WriteTo(CodedOutputStream output) {
      if (RankId != 0) {
        output.WriteTag(8);
        output.WriteInt32(RankId);
      }
      if (RealmId != 0) {
        output.WriteTag(16);
        output.WriteInt32(RealmId);
      }
      if (GroupId != 0) {
        output.WriteTag(24);
        output.WriteInt32(GroupId);
      }
      if (BeginTime != 0L) {
        output.WriteTag(32);
        output.WriteInt64(BeginTime);
      }
      if (IsCurRank != 0) {
        // Tags 40 and 48 are fields 5 and 6 with the varint wire type.
        output.WriteTag(40);
        output.WriteInt32(IsCurRank);
      }
      if (ArenaGroupId != 0) {
        output.WriteTag(48);
        output.WriteInt32(ArenaGroupId);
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
            RankId = input.ReadInt32();
            break;
          }
          case 16: {
            RealmId = input.ReadInt32();
            break;
          }
          case 24: {
            GroupId = input.ReadInt32();
            break;
          }
          case 32: {
            BeginTime = input.ReadInt64();
            break;
          }
          case 40: {
            IsCurRank = input.ReadInt32();
            break;
          }
          case 48: {
            ArenaGroupId = input.ReadInt32();
            break;
          }
        }
      }
    }

    public override string ToString() {
      MessageFormat sb = new MessageFormat();
      sb.WriteLine("{");
      sb.Indent();
      sb.WriteLine($"RankId : {RankId.ToString()},");
      sb.WriteLine($"RealmId : {RealmId.ToString()},");
      sb.WriteLine($"GroupId : {GroupId.ToString()},");
      sb.WriteLine($"BeginTime : {BeginTime.ToString()},");
      sb.WriteLine($"IsCurRank : {IsCurRank.ToString()},");
      sb.WriteLine($"ArenaGroupId : {ArenaGroupId.ToString()} }}");
      sb.Outdent();
      return sb.ToString();
    }
    public static StructMessageParser<SSQueryArenaDbReq> Parser = new StructMessageParser<SSQueryArenaDbReq>();
  }

  [StructLayout(LayoutKind.Sequential)]
  public struct SSQueryArenaDbRes : IStructMessage<SSQueryArenaDbRes> {
    public const int SizeOf = 24072;
    public int RankId;
    public int RealmId;
    public int GroupId;
    public long BeginTime;
    public int IsCurRank;
    /// <summary>
    /// The nested record is stored inline in this struct, and every operation below reaches it
    /// through its own methods.
    /// </summary>
    public DBArenaDataAll Data;
    public int ArenaGroupId;

    public int StructSizeof() {
      return SizeOf;
    }

    public string GetName() {
      return "SSQueryArenaDbRes";
    }

    public int CalculateSize() {
      int size = 0;
      if (RankId != 0) {
        size += 1 + WireFormat.ComputeInt32Size(RankId);
      }
      if (RealmId != 0) {
        size += 1 + WireFormat.ComputeInt32Size(RealmId);
      }
      if (GroupId != 0) {
        size += 1 + WireFormat.ComputeInt32Size(GroupId);
      }
      if (BeginTime != 0L) {
        size += 1 + WireFormat.ComputeInt64Size(BeginTime);
      }
      if (IsCurRank != 0) {
        size += 1 + WireFormat.ComputeInt32Size(IsCurRank);
      }
      // A nested record whose encoded size is 0 is left out entirely. A reader therefore leaves
      // its own Data untouched when the sender's Data was empty.
      if (Data.CalculateSize() != 0) {
        int __size = Data.CalculateSize();
        // The field costs the tag byte, a varint length prefix and the body. For a 200-byte body
        // the prefix takes 2 bytes, so it adds 203.
        size += 1 + __size + WireFormat.ComputeLengthSize(__size);
      }
      if (ArenaGroupId != 0) {
        size += 1 + WireFormat.ComputeInt32Size(ArenaGroupId);
      }
      return size;
    }

    public void Clear() {
      if (RankId != 0) {
        RankId = 0;
      }
      if (RealmId != 0) {
        RealmId = 0;
      }
      if (GroupId != 0) {
        GroupId = 0;
      }
      if (BeginTime != 0L) {
        BeginTime = 0L;
      }
      if (IsCurRank != 0) {
        IsCurRank = 0;
      }
      // Data is always reset through its own Clear, whatever it holds.
      Data.Clear();
      if (ArenaGroupId != 0) {
        ArenaGroupId = 0;
      }
    }

    public void CopyFrom(ref SSQueryArenaDbRes other) {
      RankId = other.RankId;
      RealmId = other.RealmId;
      GroupId = other.GroupId;
      BeginTime = other.BeginTime;
      IsCurRank = other.IsCurRank;
      Data.CopyFrom(ref other.Data);
      ArenaGroupId = other.ArenaGroupId;
    }

    public void WriteTo(CodedOutputStream output) {
      if (RankId != 0) {
        output.WriteTag(8);
        output.WriteInt32(RankId);
      }
      if (RealmId != 0) {
        output.WriteTag(16);
        output.WriteInt32(RealmId);
      }
      if (GroupId != 0) {
        output.WriteTag(24);
        output.WriteInt32(GroupId);
      }
      if (BeginTime != 0L) {
        output.WriteTag(32);
        output.WriteInt64(BeginTime);
      }
      if (IsCurRank != 0) {
        output.WriteTag(40);
        output.WriteInt32(IsCurRank);
      }
      if (Data.CalculateSize() != 0) {
        // Tag 50 is field 6 with wire type 2. The length written before the body must equal the
        // bytes Data.WriteTo then produces, or the reader's limit check below fails.
        output.WriteTag(50);
        output.WriteLength(Data.CalculateSize());
        Data.WriteTo(output);
      }
      if (ArenaGroupId != 0) {
        output.WriteTag(56);
        output.WriteInt32(ArenaGroupId);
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
            RankId = input.ReadInt32();
            break;
          }
          case 16: {
            RealmId = input.ReadInt32();
            break;
          }
          case 24: {
            GroupId = input.ReadInt32();
            break;
          }
          case 32: {
            BeginTime = input.ReadInt64();
            break;
          }
          case 40: {
            IsCurRank = input.ReadInt32();
            break;
          }
          case 50: {
            // The length prefix says how many following bytes belong to Data.
            int length = input.ReadLength();
            // PushLimit stops reads at the end of those bytes and returns the outer limit, so
            // Data.ReadFrom sees tag 0 there and ends its loop. Data is not cleared first, so any
            // of its fields missing from this occurrence keep their earlier values.
            int oldLimit = input.PushLimit(length);
            Data.ReadFrom(input);
            // Checks that the nested read ended on the terminating zero tag and not on some other
            // tag.
            input.CheckReadEndOfStreamTag();
            // If Data stopped before consuming its declared length, the nested bytes were
            // malformed, and the whole read fails with a truncation error.
            if (!input.ReachedLimit) {
              throw InvalidProtocolBufferException.TruncatedMessage();
            }
            // Restores the outer limit so that fields after Data, such as ArenaGroupId, are still
            // read.
            input.PopLimit(oldLimit);
            break;
          }
          case 56: {
            ArenaGroupId = input.ReadInt32();
            break;
          }
        }
      }
    }

    public override string ToString() {
      MessageFormat sb = new MessageFormat();
      sb.WriteLine("{");
      sb.Indent();
      sb.WriteLine($"RankId : {RankId.ToString()},");
      sb.WriteLine($"RealmId : {RealmId.ToString()},");
      sb.WriteLine($"GroupId : {GroupId.ToString()},");
      sb.WriteLine($"BeginTime : {BeginTime.ToString()},");
      sb.WriteLine($"IsCurRank : {IsCurRank.ToString()},");
      sb.WriteLine($"Data : {Data.ToString()}");
      sb.WriteLine($"ArenaGroupId : {ArenaGroupId.ToString()} }}");
      sb.Outdent();
      return sb.ToString();
    }
    public static StructMessageParser<SSQueryArenaDbRes> Parser = new StructMessageParser<SSQueryArenaDbRes>();
  }

  /// <summary>保存队列中的数据</summary>
  [StructLayout(LayoutKind.Sequential)]
  public struct SSSaveArenaDbReq : IStructMessage<SSSaveArenaDbReq> {
    public const int SizeOf = 24072;
    public int RankId;
    public int RealmId;
    public int GroupId;
    /// <summary>
    /// DataSeq is unsigned, so it is encoded with the unsigned varint and has no sign extension.
    /// Its largest value, 4294967295, takes 5 bytes, where an int32 of -1 takes 10.
    /// </summary>
    public uint DataSeq;
    public DBArenaDataAll Data;
    public int ArenaGroupId;
    public long BeginTime;

    public int StructSizeof() {
      return SizeOf;
    }

    public string GetName() {
      return "SSSaveArenaDbReq";
    }

    public int CalculateSize() {
      int size = 0;
      if (RankId != 0) {
        size += 1 + WireFormat.ComputeInt32Size(RankId);
      }
      if (RealmId != 0) {
        size += 1 + WireFormat.ComputeInt32Size(RealmId);
      }
      if (GroupId != 0) {
        size += 1 + WireFormat.ComputeInt32Size(GroupId);
      }
      if (DataSeq != 0) {
        size += 1 + WireFormat.ComputeUInt32Size(DataSeq);
      }
      // Same length-delimited sizing as the nested Data in the query response: tag byte + length
      // prefix + body, and nothing at all when the body measures 0.
      if (Data.CalculateSize() != 0) {
        int __size = Data.CalculateSize();
        size += 1 + __size + WireFormat.ComputeLengthSize(__size);
      }
      if (ArenaGroupId != 0) {
        size += 1 + WireFormat.ComputeInt32Size(ArenaGroupId);
      }
      if (BeginTime != 0L) {
        size += 1 + WireFormat.ComputeInt64Size(BeginTime);
      }
      return size;
    }

    public void Clear() {
      if (RankId != 0) {
        RankId = 0;
      }
      if (RealmId != 0) {
        RealmId = 0;
      }
      if (GroupId != 0) {
        GroupId = 0;
      }
      if (DataSeq != 0) {
        DataSeq = 0;
      }
      Data.Clear();
      if (ArenaGroupId != 0) {
        ArenaGroupId = 0;
      }
      if (BeginTime != 0L) {
        BeginTime = 0L;
      }
    }

    public void CopyFrom(ref SSSaveArenaDbReq other) {
      RankId = other.RankId;
      RealmId = other.RealmId;
      GroupId = other.GroupId;
      DataSeq = other.DataSeq;
      Data.CopyFrom(ref other.Data);
      ArenaGroupId = other.ArenaGroupId;
      BeginTime = other.BeginTime;
    }

    public void WriteTo(CodedOutputStream output) {
      if (RankId != 0) {
        output.WriteTag(8);
        output.WriteInt32(RankId);
      }
      if (RealmId != 0) {
        output.WriteTag(16);
        output.WriteInt32(RealmId);
      }
      if (GroupId != 0) {
        output.WriteTag(24);
        output.WriteInt32(GroupId);
      }
      if (DataSeq != 0) {
        output.WriteTag(32);
        output.WriteUInt32(DataSeq);
      }
      if (Data.CalculateSize() != 0) {
        // Here Data is field 5 (tag 42) and ArenaGroupId is field 6, which is not the numbering
        // used in the query response.
        output.WriteTag(42);
        output.WriteLength(Data.CalculateSize());
        Data.WriteTo(output);
      }
      if (ArenaGroupId != 0) {
        output.WriteTag(48);
        output.WriteInt32(ArenaGroupId);
      }
      if (BeginTime != 0L) {
        output.WriteTag(56);
        output.WriteInt64(BeginTime);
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
            RankId = input.ReadInt32();
            break;
          }
          case 16: {
            RealmId = input.ReadInt32();
            break;
          }
          case 24: {
            GroupId = input.ReadInt32();
            break;
          }
          case 32: {
            DataSeq = input.ReadUInt32();
            break;
          }
          // The nested record is read under a pushed limit exactly as in the query response, and a
          // body shorter than its prefix again throws.
          case 42: {
            int length = input.ReadLength();
            int oldLimit = input.PushLimit(length);
            Data.ReadFrom(input);
            input.CheckReadEndOfStreamTag();
            if (!input.ReachedLimit) {
              throw InvalidProtocolBufferException.TruncatedMessage();
            }
            input.PopLimit(oldLimit);
            break;
          }
          case 48: {
            ArenaGroupId = input.ReadInt32();
            break;
          }
          case 56: {
            // BeginTime is field 7 here, so it is the last tag this struct accepts.
            BeginTime = input.ReadInt64();
            break;
          }
        }
      }
    }

    public override string ToString() {
      MessageFormat sb = new MessageFormat();
      sb.WriteLine("{");
      sb.Indent();
      sb.WriteLine($"RankId : {RankId.ToString()},");
      sb.WriteLine($"RealmId : {RealmId.ToString()},");
      sb.WriteLine($"GroupId : {GroupId.ToString()},");
      sb.WriteLine($"DataSeq : {DataSeq.ToString()},");
      sb.WriteLine($"Data : {Data.ToString()}");
      sb.WriteLine($"ArenaGroupId : {ArenaGroupId.ToString()},");
      sb.WriteLine($"BeginTime : {BeginTime.ToString()} }}");
      sb.Outdent();
      return sb.ToString();
    }
    public static StructMessageParser<SSSaveArenaDbReq> Parser = new StructMessageParser<SSSaveArenaDbReq>();
  }

  /// <summary>保存队列中的数据</summary>
  [StructLayout(LayoutKind.Sequential)]
  public struct SSSaveArenaDbRes : IStructMessage<SSSaveArenaDbRes> {
    public const int SizeOf = 24;
    public int RankId;
    public int RealmId;
    public int GroupId;
    public uint DataSeq;
    public int ArenaGroupId;

    public int StructSizeof() {
      return SizeOf;
    }

    public string GetName() {
      return "SSSaveArenaDbRes";
    }

    /// <summary>
    /// Worst case: four negative int32 fields at 11 bytes each, plus a maximal DataSeq at 6, gives
    /// 50 bytes.
    /// </summary>
    public int CalculateSize() {
      int size = 0;
      if (RankId != 0) {
        size += 1 + WireFormat.ComputeInt32Size(RankId);
      }
      if (RealmId != 0) {
        size += 1 + WireFormat.ComputeInt32Size(RealmId);
      }
      if (GroupId != 0) {
        size += 1 + WireFormat.ComputeInt32Size(GroupId);
      }
      if (DataSeq != 0) {
        size += 1 + WireFormat.ComputeUInt32Size(DataSeq);
      }
      if (ArenaGroupId != 0) {
        size += 1 + WireFormat.ComputeInt32Size(ArenaGroupId);
      }
      return size;
    }

    public void Clear() {
      if (RankId != 0) {
        RankId = 0;
      }
      if (RealmId != 0) {
        RealmId = 0;
      }
      if (GroupId != 0) {
        GroupId = 0;
      }
      if (DataSeq != 0) {
        DataSeq = 0;
      }
      if (ArenaGroupId != 0) {
        ArenaGroupId = 0;
      }
    }

    /// <summary>
    /// All five fields are plain integers, so a field-by-field assignment copies the whole message.
    /// </summary>
    public void CopyFrom(ref SSSaveArenaDbRes other) {
      RankId = other.RankId;
      RealmId = other.RealmId;
      GroupId = other.GroupId;
      DataSeq = other.DataSeq;
      ArenaGroupId = other.ArenaGroupId;
    }

    public void WriteTo(CodedOutputStream output) {
      if (RankId != 0) {
        output.WriteTag(8);
        output.WriteInt32(RankId);
      }
      if (RealmId != 0) {
        output.WriteTag(16);
        output.WriteInt32(RealmId);
      }
      if (GroupId != 0) {
        output.WriteTag(24);
        output.WriteInt32(GroupId);
      }
      if (DataSeq != 0) {
        output.WriteTag(32);
        output.WriteUInt32(DataSeq);
      }
      if (ArenaGroupId != 0) {
        // ArenaGroupId is field 5 here, tag 40, unlike tag 48 in the query request.
        output.WriteTag(40);
        output.WriteInt32(ArenaGroupId);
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
            RankId = input.ReadInt32();
            break;
          }
          case 16: {
            RealmId = input.ReadInt32();
            break;
          }
          case 24: {
            GroupId = input.ReadInt32();
            break;
          }
          case 32: {
            DataSeq = input.ReadUInt32();
            break;
          }
          case 40: {
            ArenaGroupId = input.ReadInt32();
            break;
          }
        }
      }
    }

    public override string ToString() {
      MessageFormat sb = new MessageFormat();
      sb.WriteLine("{");
      sb.Indent();
      sb.WriteLine($"RankId : {RankId.ToString()},");
      sb.WriteLine($"RealmId : {RealmId.ToString()},");
      sb.WriteLine($"GroupId : {GroupId.ToString()},");
      sb.WriteLine($"DataSeq : {DataSeq.ToString()},");
      sb.WriteLine($"ArenaGroupId : {ArenaGroupId.ToString()} }}");
      sb.Outdent();
      return sb.ToString();
    }
    public static StructMessageParser<SSSaveArenaDbRes> Parser = new StructMessageParser<SSSaveArenaDbRes>();
  }

  /// 查询排行数据
  [StructLayout(LayoutKind.Sequential)]
  public struct SSQueryRankDbReq : IStructMessage<SSQueryRankDbReq> {
    /// <summary>
    /// The 32 bytes are three ints at 12, 4 bytes of padding, BeginTime at 8 and IsCurRank at 4,
    /// which makes 28. The total is rounded up to 32 because the struct size must be a multiple of
    /// its 8-byte alignment.
    /// </summary>
    public const int SizeOf = 32;
    public int RankId;
    public int RealmId;
    public int GroupId;
    public long BeginTime;
    public int IsCurRank;

    public int StructSizeof() {
      return SizeOf;
    }

    public string GetName() {
      return "SSQueryRankDbReq";
    }

    /// <summary>
    /// Tags 8 to 40 carry the same fields as in the arena query request. That struct's extra field,
    /// tag 48, has no case here and would be skipped on read.
    /// </summary>
    public int CalculateSize() {
      int size = 0;
      if (RankId != 0) {
        size += 1 + WireFormat.ComputeInt32Size(RankId);
      }
      if (RealmId != 0) {
        size += 1 + WireFormat.ComputeInt32Size(RealmId);
      }
      if (GroupId != 0) {
        size += 1 + WireFormat.ComputeInt32Size(GroupId);
      }
      if (BeginTime != 0L) {
        size += 1 + WireFormat.ComputeInt64Size(BeginTime);
      }
      if (IsCurRank != 0) {
        size += 1 + WireFormat.ComputeInt32Size(IsCurRank);
      }
      return size;
    }

    public void Clear() {
      if (RankId != 0) {
        RankId = 0;
      }
      if (RealmId != 0) {
        RealmId = 0;
      }
      if (GroupId != 0) {
        GroupId = 0;
      }
      if (BeginTime != 0L) {
        BeginTime = 0L;
      }
      if (IsCurRank != 0) {
        IsCurRank = 0;
      }
    }

    public void CopyFrom(ref SSQueryRankDbReq other) {
      RankId = other.RankId;
      RealmId = other.RealmId;
      GroupId = other.GroupId;
      BeginTime = other.BeginTime;
      IsCurRank = other.IsCurRank;
    }

    public void WriteTo(CodedOutputStream output) {
      if (RankId != 0) {
        output.WriteTag(8);
        output.WriteInt32(RankId);
      }
      if (RealmId != 0) {
        output.WriteTag(16);
        output.WriteInt32(RealmId);
      }
      if (GroupId != 0) {
        output.WriteTag(24);
        output.WriteInt32(GroupId);
      }
      if (BeginTime != 0L) {
        output.WriteTag(32);
        output.WriteInt64(BeginTime);
      }
      if (IsCurRank != 0) {
        output.WriteTag(40);
        output.WriteInt32(IsCurRank);
      }
    }

    /// <summary>
    /// Unknown tags, 48 among them, go to the default branch and are skipped.
    /// </summary>
    public void ReadFrom(CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
      switch(tag) {
          default:
            input.SkipLastField();
            break;
          case 8: {
            RankId = input.ReadInt32();
            break;
          }
          case 16: {
            RealmId = input.ReadInt32();
            break;
          }
          case 24: {
            GroupId = input.ReadInt32();
            break;
          }
          case 32: {
            BeginTime = input.ReadInt64();
            break;
          }
          case 40: {
            IsCurRank = input.ReadInt32();
            break;
          }
        }
      }
    }

    public override string ToString() {
      MessageFormat sb = new MessageFormat();
      sb.WriteLine("{");
      sb.Indent();
      sb.WriteLine($"RankId : {RankId.ToString()},");
      sb.WriteLine($"RealmId : {RealmId.ToString()},");
      sb.WriteLine($"GroupId : {GroupId.ToString()},");
      sb.WriteLine($"BeginTime : {BeginTime.ToString()},");
      sb.WriteLine($"IsCurRank : {IsCurRank.ToString()} }}");
      sb.Outdent();
      return sb.ToString();
    }
    public static StructMessageParser<SSQueryRankDbReq> Parser = new StructMessageParser<SSQueryRankDbReq>();
  }

  /// <summary>玩家功勋值更新</summary>
  [StructLayout(LayoutKind.Sequential)]
  public struct SSPlayerPowerUpdate : IStructMessage<SSPlayerPowerUpdate> {
    /// <summary>
    /// Two 8-byte fields with no padding: 16 bytes.
    /// </summary>
    public const int SizeOf = 16;
    public long Uid;
    public long Power;

    public int StructSizeof() {
      return SizeOf;
    }

    public string GetName() {
      return "SSPlayerPowerUpdate";
    }

    /// <summary>
    /// Both fields are int64 varints. A negative value takes 10 bytes plus its tag, so the encoded
    /// size ranges from 0 to 22.
    /// </summary>
    public int CalculateSize() {
      int size = 0;
      if (Uid != 0L) {
        size += 1 + WireFormat.ComputeInt64Size(Uid);
      }
      if (Power != 0L) {
        size += 1 + WireFormat.ComputeInt64Size(Power);
      }
      return size;
    }

    public void Clear() {
      if (Uid != 0L) {
        Uid = 0L;
      }
      if (Power != 0L) {
        Power = 0L;
      }
    }

    public void CopyFrom(ref SSPlayerPowerUpdate other) {
      Uid = other.Uid;
      Power = other.Power;
    }

    public void WriteTo(CodedOutputStream output) {
      if (Uid != 0L) {
        output.WriteTag(8);
        output.WriteInt64(Uid);
      }
      if (Power != 0L) {
        output.WriteTag(16);
        output.WriteInt64(Power);
      }
    }

    /// <summary>
    /// A missing Uid or Power keeps its prior value, so a reused struct needs Clear before this
    /// call if stale values must not survive.
    /// </summary>
    public void ReadFrom(CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
      switch(tag) {
          default:
            input.SkipLastField();
            break;
          case 8: {
            Uid = input.ReadInt64();
            break;
          }
          case 16: {
            Power = input.ReadInt64();
            break;
          }
        }
      }
    }

    /// <summary>
    /// Both values are printed as decimal numbers, with the closing brace on Power's line.
    /// </summary>
    public override string ToString() {
      MessageFormat sb = new MessageFormat();
      sb.WriteLine("{");
      sb.Indent();
      sb.WriteLine($"Uid : {Uid.ToString()},");
      sb.WriteLine($"Power : {Power.ToString()} }}");
      sb.Outdent();
      return sb.ToString();
    }
    /// <summary>
    /// Shared parser instance for this struct type, as with every other struct here.
    /// </summary>
    public static StructMessageParser<SSPlayerPowerUpdate> Parser = new StructMessageParser<SSPlayerPowerUpdate>();
  }
}
#endregion


#pragma warning restore 0612, 1591, 3021
