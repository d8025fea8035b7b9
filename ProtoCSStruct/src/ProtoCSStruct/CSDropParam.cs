/*
 * Defines value-type messages for mainland drops, chapter awards, luck values, ware sequences and
 * abyss data, each encoded in the protobuf wire format. Every struct follows the same cycle:
 * CalculateSize predicts the encoded byte count, WriteTo emits each non-zero scalar as a one-byte
 * tag followed by a varint, and ReadFrom loops over tags until the input yields zero, skipping any
 * tag it does not know. Repeated members are container structs that are handed their field tag and
 * encode themselves. DBMainlandDropData also embeds a DBMainlandDropOne as a length-prefixed
 * submessage, so its writer depends on the nested CalculateSize agreeing with the nested WriteTo.
 * CopyFrom takes its source by reference, and Clear resets every field to zero.
 */
namespace ProtoCSStruct
{
  /// <summary>
  /// One mainland drop record: five int32 scalars on fields 1 to 5 and a drop list on field 6,
  /// which is tag 50 = 6 &lt;&lt; 3 | 2, the length-delimited wire type. A zero scalar is treated
  /// as absent and is neither counted nor written, so an all-zero instance with an empty list
  /// encodes to no bytes.
  /// </summary>
  public struct CSMainlandDropOne : IStructMessage<CSMainlandDropOne>
  {
    /// <summary>
    /// Returned by StructSizeof as a declared constant; it is not computed from the fields at run
    /// time, so it does not change when the layout does.
    /// </summary>
    public const int SizeOf = 4128;
    public int MainlandID;
    public int PassedNum;
    public int LastUpdateTime;
    public int IsGen;
    public int DropNum;
    public RepeatedDropDataOneFromDropMaster_128 DropDataOnes;
    public int StructSizeof()
    {
      return SizeOf;
    }
    public string GetName()
    {
      return "CSMainlandDropOne";
    }
    /// <summary>
    /// Sums a tag byte plus the varint length for each non-zero scalar; one tag byte is enough
    /// because tags 8 to 40 are all below 128. For example MainlandID = 300 needs a two-byte varint
    /// and adds 3, while under protobuf int32 rules a negative value is sign-extended to a ten-byte
    /// varint and adds 11. The conditions here have to match WriteTo exactly, or a length prefix
    /// computed from this result would disagree with the bytes written.
    /// </summary>
    public int CalculateSize()
    {
      int size = 0;
      if (MainlandID != 0)
      {
        size += 1 + WireFormat.ComputeInt32Size(MainlandID);
      }
      if (PassedNum != 0)
      {
        size += 1 + WireFormat.ComputeInt32Size(PassedNum);
      }
      if (LastUpdateTime != 0)
      {
        size += 1 + WireFormat.ComputeInt32Size(LastUpdateTime);
      }
      if (IsGen != 0)
      {
        size += 1 + WireFormat.ComputeInt32Size(IsGen);
      }
      if (DropNum != 0)
      {
        size += 1 + WireFormat.ComputeInt32Size(DropNum);
      }
      // An empty list contributes nothing; otherwise the container is given tag 50 and its result
      // is added as is, with no separate tag byte counted here.
      if (DropDataOnes.GetCount() != 0)
      {
        size += DropDataOnes.CalculateSize(50);
      }
      return size;
    }
    /// <summary>
    /// The != 0 guards only skip redundant writes; the end state is the same as assigning zero
    /// unconditionally. The list is emptied through its own Clear.
    /// </summary>
    public void Clear()
    {
      if (MainlandID != 0)
      {
        MainlandID = 0;
      }
      if (PassedNum != 0)
      {
        PassedNum = 0;
      }
      if (LastUpdateTime != 0)
      {
        LastUpdateTime = 0;
      }
      if (IsGen != 0)
      {
        IsGen = 0;
      }
      if (DropNum != 0)
      {
        DropNum = 0;
      }
      DropDataOnes.Clear();
    }
    /// <summary>
    /// Taking the source by ref avoids copying the whole struct just to pass it; the scalars are
    /// assigned and the list is copied by its container, which also receives the source container
    /// by ref.
    /// </summary>
    public void CopyFrom(ref CSMainlandDropOne other)
    {
      MainlandID = other.MainlandID;
      PassedNum = other.PassedNum;
      LastUpdateTime = other.LastUpdateTime;
      IsGen = other.IsGen;
      DropNum = other.DropNum;
      DropDataOnes.CopyFrom(ref other.DropDataOnes);
    }
    /// <summary>
    /// Writes fields in ascending field-number order, each scalar as tag then varint and only when
    /// non-zero. Tag 8 is field 1 with wire type 0 (1 &lt;&lt; 3 | 0), 16 is field 2, and so on up
    /// to 40 for field 5.
    /// </summary>
    public void WriteTo(CodedOutputStream output)
    {
      if (MainlandID != 0)
      {
        output.WriteTag(8);
        output.WriteInt32(MainlandID);
      }
      if (PassedNum != 0)
      {
        output.WriteTag(16);
        output.WriteInt32(PassedNum);
      }
      if (LastUpdateTime != 0)
      {
        output.WriteTag(24);
        output.WriteInt32(LastUpdateTime);
      }
      if (IsGen != 0)
      {
        output.WriteTag(32);
        output.WriteInt32(IsGen);
      }
      if (DropNum != 0)
      {
        output.WriteTag(40);
        output.WriteInt32(DropNum);
      }
      if (DropDataOnes.GetCount() != 0)
      {
        DropDataOnes.WriteTo(output, 50);
      }
    }
    /// <summary>
    /// Reads until ReadTag returns 0, which happens at the end of the input or at a limit set by an
    /// enclosing reader. Fields may arrive in any order, and a repeated scalar tag overwrites the
    /// earlier value. Nothing is cleared first, so fields absent from the input keep whatever the
    /// struct already held; call Clear before reusing an instance.
    /// </summary>
    public void ReadFrom(CodedInputStream input)
    {
      uint tag;
      while ((tag = input.ReadTag()) != 0)
      {
        switch(tag)
        {
          // A tag matches only with its exact wire type, so a known field number sent with another
          // wire type, such as field 1 as tag 9, lands here and is skipped instead of read.
          default:
            input.SkipLastField();
            break;
          case 8:
            MainlandID = input.ReadInt32();
            break;
          case 16:
            PassedNum = input.ReadInt32();
            break;
          case 24:
            LastUpdateTime = input.ReadInt32();
            break;
          case 32:
            IsGen = input.ReadInt32();
            break;
          case 40:
            DropNum = input.ReadInt32();
            break;
          // Field 6 is parsed by the drop container, which receives the tag value; the loop
          // resumes with the next tag once the container returns.
          case 50:
            {
              DropDataOnes.ReadFrom(input, 50);
              break;
            }
        }
      }
    }
    /// <summary>
    /// Builds an indented, brace-wrapped listing with one "Name : value" line per field, a comma
    /// after each but the last, and the closing brace appended to the final field line; the list
    /// renders through its own ToString.
    /// </summary>
    public override string ToString()
    {
      MessageFormat sb = new MessageFormat();
      sb.WriteLine("{");
      sb.Indent();
      sb.WriteLine("MainlandID : " + MainlandID.ToString() + ",");
      sb.WriteLine("PassedNum : " + PassedNum.ToString() + ",");
      sb.WriteLine("LastUpdateTime : " + LastUpdateTime.ToString() + ",");
      sb.WriteLine("IsGen : " + IsGen.ToString() + ",");
      sb.WriteLine("DropNum : " + DropNum.ToString() + ",");
      sb.WriteLine("DropDataOnes : " + DropDataOnes.ToString() + " }");
      sb.Outdent();
      return sb.ToString();
    }
    /// <summary>
    /// A single static parser shared by every caller of this message type.
    /// </summary>
    public static StructMessageParser<CSMainlandDropOne> Parser = new StructMessageParser<CSMainlandDropOne>();
  }
  /// <summary>
  /// Stored form of a mainland drop: fields 1 to 3 mirror those of CSMainlandDropOne, field 7 (tag
  /// 56) holds BindDropNum and field 8 (tag 66, length-delimited) holds the BindDropInfo int list.
  /// Field numbers 4 to 6 have no case in ReadFrom, so any that arrive are skipped.
  /// </summary>
  public struct DBMainlandDropOne : IStructMessage<DBMainlandDropOne>
  {
    public const int SizeOf = 56;
    public int MainlandID;
    public int PassedNum;
    public int LastUpdateTime;
    public int BindDropNum;
    public RepeatedInt_8 BindDropInfo;
    public int StructSizeof()
    {
      return SizeOf;
    }
    public string GetName()
    {
      return "DBMainlandDropOne";
    }
    /// <summary>
    /// DBMainlandDropData calls this both for its own size and for the length prefix it writes
    /// before this struct, so any change to a condition here must be mirrored in WriteTo. With only
    /// MainlandID = 5 set, the result is 2: one tag byte and one varint byte.
    /// </summary>
    public int CalculateSize()
    {
      int size = 0;
      if (MainlandID != 0)
      {
        size += 1 + WireFormat.ComputeInt32Size(MainlandID);
      }
      if (PassedNum != 0)
      {
        size += 1 + WireFormat.ComputeInt32Size(PassedNum);
      }
      if (LastUpdateTime != 0)
      {
        size += 1 + WireFormat.ComputeInt32Size(LastUpdateTime);
      }
      if (BindDropNum != 0)
      {
        size += 1 + WireFormat.ComputeInt32Size(BindDropNum);
      }
      // BindDropInfo is sized by its container with tag 66; nothing in this struct links the
      // list's element count to BindDropNum, so neither changes when the other does.
      if (BindDropInfo.GetCount() != 0)
      {
        size += BindDropInfo.CalculateSize(66);
      }
      return size;
    }
    public void Clear()
    {
      if (MainlandID != 0)
      {
        MainlandID = 0;
      }
      if (PassedNum != 0)
      {
        PassedNum = 0;
      }
      if (LastUpdateTime != 0)
      {
        LastUpdateTime = 0;
      }
      if (BindDropNum != 0)
      {
        BindDropNum = 0;
      }
      BindDropInfo.Clear();
    }
    public void CopyFrom(ref DBMainlandDropOne other)
    {
      MainlandID = other.MainlandID;
      PassedNum = other.PassedNum;
      LastUpdateTime = other.LastUpdateTime;
      BindDropNum = other.BindDropNum;
      BindDropInfo.CopyFrom(ref other.BindDropInfo);
    }
    public void WriteTo(CodedOutputStream output)
    {
      if (MainlandID != 0)
      {
        output.WriteTag(8);
        output.WriteInt32(MainlandID);
      }
      if (PassedNum != 0)
      {
        output.WriteTag(16);
        output.WriteInt32(PassedNum);
      }
      if (LastUpdateTime != 0)
      {
        output.WriteTag(24);
        output.WriteInt32(LastUpdateTime);
      }
      if (BindDropNum != 0)
      {
        // Tag 56 = 7 << 3 | 0, so BindDropNum travels as field 7, not field 4.
        output.WriteTag(56);
        output.WriteInt32(BindDropNum);
      }
      if (BindDropInfo.GetCount() != 0)
      {
        BindDropInfo.WriteTo(output, 66);
      }
    }
    /// <summary>
    /// DBMainlandDropData.ReadFrom calls this directly for ActiveMainlandDrop under a pushed limit;
    /// there, ReadTag returning 0 at that limit is what ends this loop.
    /// </summary>
    public void ReadFrom(CodedInputStream input)
    {
      uint tag;
      while ((tag = input.ReadTag()) != 0)
      {
        switch(tag)
        {
          default:
            input.SkipLastField();
            break;
          case 8:
            MainlandID = input.ReadInt32();
            break;
          case 16:
            PassedNum = input.ReadInt32();
            break;
          case 24:
            LastUpdateTime = input.ReadInt32();
            break;
          case 56:
            BindDropNum = input.ReadInt32();
            break;
          case 66:
            {
              BindDropInfo.ReadFrom(input, 66);
              break;
            }
        }
      }
    }
    public override string ToString()
    {
      MessageFormat sb = new MessageFormat();
      sb.WriteLine("{");
      sb.Indent();
      sb.WriteLine("MainlandID : " + MainlandID.ToString() + ",");
      sb.WriteLine("PassedNum : " + PassedNum.ToString() + ",");
      sb.WriteLine("LastUpdateTime : " + LastUpdateTime.ToString() + ",");
      sb.WriteLine("BindDropNum : " + BindDropNum.ToString() + ",");
      sb.WriteLine("BindDropInfo : " + BindDropInfo.ToString() + " }");
      sb.Outdent();
      return sb.ToString();
    }
    public static StructMessageParser<DBMainlandDropOne> Parser = new StructMessageParser<DBMainlandDropOne>();
  }
  /// <summary>
  /// One chapter reward entry: ChapterID on field 1, ChapterType on field 2 and a Reward int list
  /// on field 3, tag 26 = 3 &lt;&lt; 3 | 2.
  /// </summary>
  public struct DBChapterAwardOne : IStructMessage<DBChapterAwardOne>
  {
    public const int SizeOf = 32;
    public int ChapterID;
    public int ChapterType;
    public RepeatedInt_4 Reward;
    public int StructSizeof()
    {
      return SizeOf;
    }
    public string GetName()
    {
      return "DBChapterAwardOne";
    }
    /// <summary>
    /// Both scalars zero and an empty Reward list give 0; ChapterID = 150 alone gives 1 + 2 = 3,
    /// since 150 needs a two-byte varint.
    /// </summary>
    public int CalculateSize()
    {
      int size = 0;
      if (ChapterID != 0)
      {
        size += 1 + WireFormat.ComputeInt32Size(ChapterID);
      }
      if (ChapterType != 0)
      {
        size += 1 + WireFormat.ComputeInt32Size(ChapterType);
      }
      if (Reward.GetCount() != 0)
      {
        size += Reward.CalculateSize(26);
      }
      return size;
    }
    public void Clear()
    {
      if (ChapterID != 0)
      {
        ChapterID = 0;
      }
      if (ChapterType != 0)
      {
        ChapterType = 0;
      }
      Reward.Clear();
    }
    public void CopyFrom(ref DBChapterAwardOne other)
    {
      ChapterID = other.ChapterID;
      ChapterType = other.ChapterType;
      Reward.CopyFrom(ref other.Reward);
    }
    public void WriteTo(CodedOutputStream output)
    {
      if (ChapterID != 0)
      {
        output.WriteTag(8);
        output.WriteInt32(ChapterID);
      }
      if (ChapterType != 0)
      {
        output.WriteTag(16);
        output.WriteInt32(ChapterType);
      }
      if (Reward.GetCount() != 0)
      {
        Reward.WriteTo(output, 26);
      }
    }
    /// <summary>
    /// Tag 24 (field 3 as a varint) has no case, so Reward is read only in its length-delimited
    /// form.
    /// </summary>
    public void ReadFrom(CodedInputStream input)
    {
      uint tag;
      while ((tag = input.ReadTag()) != 0)
      {
        switch(tag)
        {
          default:
            input.SkipLastField();
            break;
          case 8:
            ChapterID = input.ReadInt32();
            break;
          case 16:
            ChapterType = input.ReadInt32();
            break;
          case 26:
            {
              Reward.ReadFrom(input, 26);
              break;
            }
        }
      }
    }
    public override string ToString()
    {
      MessageFormat sb = new MessageFormat();
      sb.WriteLine("{");
      sb.Indent();
      sb.WriteLine("ChapterID : " + ChapterID.ToString() + ",");
      sb.WriteLine("ChapterType : " + ChapterType.ToString() + ",");
      sb.WriteLine("Reward : " + Reward.ToString() + " }");
      sb.Outdent();
      return sb.ToString();
    }
    public static StructMessageParser<DBChapterAwardOne> Parser = new StructMessageParser<DBChapterAwardOne>();
  }
  /// <summary>
  /// A Num value on field 1 plus a list of DBChapterAwardOne entries on field 2, tag 18. Num is
  /// stored on its own; nothing here ties it to Ones.GetCount(), so code that adds or removes
  /// entries updates only one of them unless it sets both.
  /// </summary>
  public struct DBChapterAward : IStructMessage<DBChapterAward>
  {
    public const int SizeOf = 528;
    public int Num;
    public RepeatedDBChapterAwardOne_16 Ones;
    public int StructSizeof()
    {
      return SizeOf;
    }
    public string GetName()
    {
      return "DBChapterAward";
    }
    /// <summary>
    /// Num = 0 with an empty Ones list gives size 0, so a cleared award encodes to no bytes at all.
    /// </summary>
    public int CalculateSize()
    {
      int size = 0;
      if (Num != 0)
      {
        size += 1 + WireFormat.ComputeInt32Size(Num);
      }
      if (Ones.GetCount() != 0)
      {
        size += Ones.CalculateSize(18);
      }
      return size;
    }
    public void Clear()
    {
      if (Num != 0)
      {
        Num = 0;
      }
      Ones.Clear();
    }
    public void CopyFrom(ref DBChapterAward other)
    {
      Num = other.Num;
      Ones.CopyFrom(ref other.Ones);
    }
    public void WriteTo(CodedOutputStream output)
    {
      if (Num != 0)
      {
        output.WriteTag(8);
        output.WriteInt32(Num);
      }
      if (Ones.GetCount() != 0)
      {
        Ones.WriteTo(output, 18);
      }
    }
    public void ReadFrom(CodedInputStream input)
    {
      uint tag;
      while ((tag = input.ReadTag()) != 0)
      {
        switch(tag)
        {
          default:
            input.SkipLastField();
            break;
          case 8:
            Num = input.ReadInt32();
            break;
          case 18:
            {
              Ones.ReadFrom(input, 18);
              break;
            }
        }
      }
    }
    public override string ToString()
    {
      MessageFormat sb = new MessageFormat();
      sb.WriteLine("{");
      sb.Indent();
      sb.WriteLine("Num : " + Num.ToString() + ",");
      sb.WriteLine("Ones : " + Ones.ToString() + " }");
      sb.Outdent();
      return sb.ToString();
    }
    public static StructMessageParser<DBChapterAward> Parser = new StructMessageParser<DBChapterAward>();
  }
  /// <summary>
  /// Pairs LuckVal on field 1 with WareID on field 2, both int32 varints; SizeOf 8 equals the two
  /// four-byte ints.
  /// </summary>
  public struct LuckValData : IStructMessage<LuckValData>
  {
    public const int SizeOf = 8;
    public int LuckVal;
    public int WareID;
    public int StructSizeof()
    {
      return SizeOf;
    }
    public string GetName()
    {
      return "LuckValData";
    }
    /// <summary>
    /// LuckVal = 10 and WareID = 200 give 2 + 3 = 5 bytes: 10 fits one varint byte while 200 needs
    /// two.
    /// </summary>
    public int CalculateSize()
    {
      int size = 0;
      if (LuckVal != 0)
      {
        size += 1 + WireFormat.ComputeInt32Size(LuckVal);
      }
      if (WareID != 0)
      {
        size += 1 + WireFormat.ComputeInt32Size(WareID);
      }
      return size;
    }
    public void Clear()
    {
      if (LuckVal != 0)
      {
        LuckVal = 0;
      }
      if (WareID != 0)
      {
        WareID = 0;
      }
    }
    public void CopyFrom(ref LuckValData other)
    {
      LuckVal = other.LuckVal;
      WareID = other.WareID;
    }
    public void WriteTo(CodedOutputStream output)
    {
      if (LuckVal != 0)
      {
        output.WriteTag(8);
        output.WriteInt32(LuckVal);
      }
      if (WareID != 0)
      {
        output.WriteTag(16);
        output.WriteInt32(WareID);
      }
    }
    public void ReadFrom(CodedInputStream input)
    {
      uint tag;
      while ((tag = input.ReadTag()) != 0)
      {
        switch(tag)
        {
          default:
            input.SkipLastField();
            break;
          case 8:
            LuckVal = input.ReadInt32();
            break;
          case 16:
            WareID = input.ReadInt32();
            break;
        }
      }
    }
    public override string ToString()
    {
      MessageFormat sb = new MessageFormat();
      sb.WriteLine("{");
      sb.Indent();
      sb.WriteLine("LuckVal : " + LuckVal.ToString() + ",");
      sb.WriteLine("WareID : " + WareID.ToString() + " }");
      sb.Outdent();
      return sb.ToString();
    }
    public static StructMessageParser<LuckValData> Parser = new StructMessageParser<LuckValData>();
  }
  /// <summary>
  /// Per-mainland luck data: MainlandID on field 1, a LuckValData list on field 2 (tag 18) and
  /// LastUpdateTime on field 3 (tag 24). Every method handles the list between the two scalars,
  /// following field-number order.
  /// </summary>
  public struct MainlandLuckValOne : IStructMessage<MainlandLuckValOne>
  {
    public const int SizeOf = 80;
    public int MainlandID;
    public RepeatedLuckValData_8 LuckVal;
    public int LastUpdateTime;
    public int StructSizeof()
    {
      return SizeOf;
    }
    public string GetName()
    {
      return "MainlandLuckValOne";
    }
    public int CalculateSize()
    {
      int size = 0;
      if (MainlandID != 0)
      {
        size += 1 + WireFormat.ComputeInt32Size(MainlandID);
      }
      if (LuckVal.GetCount() != 0)
      {
        size += LuckVal.CalculateSize(18);
      }
      if (LastUpdateTime != 0)
      {
        size += 1 + WireFormat.ComputeInt32Size(LastUpdateTime);
      }
      return size;
    }
    public void Clear()
    {
      if (MainlandID != 0)
      {
        MainlandID = 0;
      }
      LuckVal.Clear();
      if (LastUpdateTime != 0)
      {
        LastUpdateTime = 0;
      }
    }
    public void CopyFrom(ref MainlandLuckValOne other)
    {
      MainlandID = other.MainlandID;
      LuckVal.CopyFrom(ref other.LuckVal);
      LastUpdateTime = other.LastUpdateTime;
    }
    public void WriteTo(CodedOutputStream output)
    {
      if (MainlandID != 0)
      {
        output.WriteTag(8);
        output.WriteInt32(MainlandID);
      }
      if (LuckVal.GetCount() != 0)
      {
        LuckVal.WriteTo(output, 18);
      }
      if (LastUpdateTime != 0)
      {
        output.WriteTag(24);
        output.WriteInt32(LastUpdateTime);
      }
    }
    /// <summary>
    /// Reading does not rely on that order: LastUpdateTime may arrive before the list and is still
    /// stored.
    /// </summary>
    public void ReadFrom(CodedInputStream input)
    {
      uint tag;
      while ((tag = input.ReadTag()) != 0)
      {
        switch(tag)
        {
          default:
            input.SkipLastField();
            break;
          case 8:
            MainlandID = input.ReadInt32();
            break;
          case 18:
            {
              LuckVal.ReadFrom(input, 18);
              break;
            }
          case 24:
            LastUpdateTime = input.ReadInt32();
            break;
        }
      }
    }
    public override string ToString()
    {
      MessageFormat sb = new MessageFormat();
      sb.WriteLine("{");
      sb.Indent();
      sb.WriteLine("MainlandID : " + MainlandID.ToString() + ",");
      sb.WriteLine("LuckVal : " + LuckVal.ToString() + ",");
      sb.WriteLine("LastUpdateTime : " + LastUpdateTime.ToString() + " }");
      sb.Outdent();
      return sb.ToString();
    }
    public static StructMessageParser<MainlandLuckValOne> Parser = new StructMessageParser<MainlandLuckValOne>();
  }
  /// <summary>
  /// Three int32 varints for one ware: WareID, CurIndex and NextDropIndex on fields 1 to 3. Zero is
  /// indistinguishable from absent on the wire, so an index of 0 is never written and reads back as
  /// 0 only if the struct held 0 before ReadFrom ran.
  /// </summary>
  public struct WareSeqInfo : IStructMessage<WareSeqInfo>
  {
    public const int SizeOf = 16;
    public int WareID;
    public int CurIndex;
    public int NextDropIndex;
    public int StructSizeof()
    {
      return SizeOf;
    }
    public string GetName()
    {
      return "WareSeqInfo";
    }
    public int CalculateSize()
    {
      int size = 0;
      if (WareID != 0)
      {
        size += 1 + WireFormat.ComputeInt32Size(WareID);
      }
      if (CurIndex != 0)
      {
        size += 1 + WireFormat.ComputeInt32Size(CurIndex);
      }
      if (NextDropIndex != 0)
      {
        size += 1 + WireFormat.ComputeInt32Size(NextDropIndex);
      }
      return size;
    }
    public void Clear()
    {
      if (WareID != 0)
      {
        WareID = 0;
      }
      if (CurIndex != 0)
      {
        CurIndex = 0;
      }
      if (NextDropIndex != 0)
      {
        NextDropIndex = 0;
      }
    }
    /// <summary>
    /// Plain field-by-field assignment; with no containers involved the result equals assigning the
    /// whole struct.
    /// </summary>
    public void CopyFrom(ref WareSeqInfo other)
    {
      WareID = other.WareID;
      CurIndex = other.CurIndex;
      NextDropIndex = other.NextDropIndex;
    }
    public void WriteTo(CodedOutputStream output)
    {
      if (WareID != 0)
      {
        output.WriteTag(8);
        output.WriteInt32(WareID);
      }
      if (CurIndex != 0)
      {
        output.WriteTag(16);
        output.WriteInt32(CurIndex);
      }
      if (NextDropIndex != 0)
      {
        output.WriteTag(24);
        output.WriteInt32(NextDropIndex);
      }
    }
    public void ReadFrom(CodedInputStream input)
    {
      uint tag;
      while ((tag = input.ReadTag()) != 0)
      {
        switch(tag)
        {
          default:
            input.SkipLastField();
            break;
          case 8:
            WareID = input.ReadInt32();
            break;
          case 16:
            CurIndex = input.ReadInt32();
            break;
          case 24:
            NextDropIndex = input.ReadInt32();
            break;
        }
      }
    }
    public override string ToString()
    {
      MessageFormat sb = new MessageFormat();
      sb.WriteLine("{");
      sb.Indent();
      sb.WriteLine("WareID : " + WareID.ToString() + ",");
      sb.WriteLine("CurIndex : " + CurIndex.ToString() + ",");
      sb.WriteLine("NextDropIndex : " + NextDropIndex.ToString() + " }");
      sb.Outdent();
      return sb.ToString();
    }
    public static StructMessageParser<WareSeqInfo> Parser = new StructMessageParser<WareSeqInfo>();
  }
  /// <summary>
  /// Same shape as MainlandLuckValOne, but with a WareSeqInfo list on field 2 (tag 18) and the
  /// timestamp WLastUpdateTime on field 3 (tag 24).
  /// </summary>
  public struct MainlandWareSeqOne : IStructMessage<MainlandWareSeqOne>
  {
    public const int SizeOf = 144;
    public int MainlandID;
    public RepeatedWareSeqInfo_8 WareSeq;
    public int WLastUpdateTime;
    public int StructSizeof()
    {
      return SizeOf;
    }
    public string GetName()
    {
      return "MainlandWareSeqOne";
    }
    public int CalculateSize()
    {
      int size = 0;
      if (MainlandID != 0)
      {
        size += 1 + WireFormat.ComputeInt32Size(MainlandID);
      }
      if (WareSeq.GetCount() != 0)
      {
        size += WareSeq.CalculateSize(18);
      }
      if (WLastUpdateTime != 0)
      {
        size += 1 + WireFormat.ComputeInt32Size(WLastUpdateTime);
      }
      return size;
    }
    /// <summary>
    /// The list is emptied unconditionally, while each scalar is reset only when it is non-zero;
    /// the outcome is the same.
    /// </summary>
    public void Clear()
    {
      if (MainlandID != 0)
      {
        MainlandID = 0;
      }
      WareSeq.Clear();
      if (WLastUpdateTime != 0)
      {
        WLastUpdateTime = 0;
      }
    }
    public void CopyFrom(ref MainlandWareSeqOne other)
    {
      MainlandID = other.MainlandID;
      WareSeq.CopyFrom(ref other.WareSeq);
      WLastUpdateTime = other.WLastUpdateTime;
    }
    public void WriteTo(CodedOutputStream output)
    {
      if (MainlandID != 0)
      {
        output.WriteTag(8);
        output.WriteInt32(MainlandID);
      }
      if (WareSeq.GetCount() != 0)
      {
        WareSeq.WriteTo(output, 18);
      }
      if (WLastUpdateTime != 0)
      {
        output.WriteTag(24);
        output.WriteInt32(WLastUpdateTime);
      }
    }
    public void ReadFrom(CodedInputStream input)
    {
      uint tag;
      while ((tag = input.ReadTag()) != 0)
      {
        switch(tag)
        {
          default:
            input.SkipLastField();
            break;
          case 8:
            MainlandID = input.ReadInt32();
            break;
          case 18:
            {
              WareSeq.ReadFrom(input, 18);
              break;
            }
          case 24:
            WLastUpdateTime = input.ReadInt32();
            break;
        }
      }
    }
    public override string ToString()
    {
      MessageFormat sb = new MessageFormat();
      sb.WriteLine("{");
      sb.Indent();
      sb.WriteLine("MainlandID : " + MainlandID.ToString() + ",");
      sb.WriteLine("WareSeq : " + WareSeq.ToString() + ",");
      sb.WriteLine("WLastUpdateTime : " + WLastUpdateTime.ToString() + " }");
      sb.Outdent();
      return sb.ToString();
    }
    public static StructMessageParser<MainlandWareSeqOne> Parser = new StructMessageParser<MainlandWareSeqOne>();
  }
  /// <summary>
  /// Holds ListNum on field 1, a list of DBMainlandDropOne records on field 2 (tag 18) and one
  /// embedded DBMainlandDropOne on field 3 (tag 26). The embedded record is written as a
  /// length-prefixed submessage instead of through a container, which is why this struct alone uses
  /// PushLimit, PopLimit and the nested CalculateSize.
  /// </summary>
  public struct DBMainlandDropData : IStructMessage<DBMainlandDropData>
  {
    public const int SizeOf = 968;
    public int ListNum;
    public RepeatedDBMainlandDropOne_16 DropList;
    /// <summary>
    /// Embedded by value, so copying this struct copies the record too; it counts as absent
    /// whenever its CalculateSize returns 0.
    /// </summary>
    public DBMainlandDropOne ActiveMainlandDrop;
    public int StructSizeof()
    {
      return SizeOf;
    }
    public string GetName()
    {
      return "DBMainlandDropData";
    }
    public int CalculateSize()
    {
      int size = 0;
      if (ListNum != 0)
      {
        size += 1 + WireFormat.ComputeInt32Size(ListNum);
      }
      if (DropList.GetCount() != 0)
      {
        size += DropList.CalculateSize(18);
      }
      // The submessage is counted only when it would encode at least one byte, so an all-zero
      // ActiveMainlandDrop is omitted. Its size is one tag byte plus the length varint plus the
      // body: a 4-byte body gives 1 + 1 + 4 = 6, and a 128-byte body needs a two-byte length,
      // giving 131.
      if (ActiveMainlandDrop.CalculateSize() != 0)
      {
        int _size = ActiveMainlandDrop.CalculateSize();
        size += 1 + _size + WireFormat.ComputeLengthSize(_size);
      }
      return size;
    }
    public void Clear()
    {
      if (ListNum != 0)
      {
        ListNum = 0;
      }
      DropList.Clear();
      ActiveMainlandDrop.Clear();
    }
    public void CopyFrom(ref DBMainlandDropData other)
    {
      ListNum = other.ListNum;
      DropList.CopyFrom(ref other.DropList);
      ActiveMainlandDrop.CopyFrom(ref other.ActiveMainlandDrop);
    }
    public void WriteTo(CodedOutputStream output)
    {
      if (ListNum != 0)
      {
        output.WriteTag(8);
        output.WriteInt32(ListNum);
      }
      if (DropList.GetCount() != 0)
      {
        DropList.WriteTo(output, 18);
      }
      // Uses the same presence test as CalculateSize. The nested size is computed once for the
      // test and again for the prefix, and both must equal what ActiveMainlandDrop.WriteTo then
      // emits, or the reader's limit falls in the wrong place.
      if (ActiveMainlandDrop.CalculateSize() != 0)
      {
        output.WriteTag(26);
        int _size = ActiveMainlandDrop.CalculateSize();
        output.WriteLength(_size);
        ActiveMainlandDrop.WriteTo(output);
      }
    }
    /// <summary>
    /// The same ReadTag loop as the other structs, except that tag 26 reads a nested message under
    /// a byte limit.
    /// </summary>
    public void ReadFrom(CodedInputStream input)
    {
      uint tag;
      while ((tag = input.ReadTag()) != 0)
      {
        switch(tag)
        {
          default:
            input.SkipLastField();
            break;
          case 8:
            ListNum = input.ReadInt32();
            break;
          case 18:
            {
              DropList.ReadFrom(input, 18);
              break;
            }
          case 26:
            {
              // Byte count of the embedded record, written by WriteLength in WriteTo.
              var length = input.ReadLength();
              // Caps reading at that many bytes, so the nested ReadFrom stops at the end of the
              // submessage instead of consuming this struct's later fields; the previous limit is
              // kept for restoring.
              int oldLimit = input.PushLimit(length);
              // ActiveMainlandDrop is not cleared first, so if tag 26 appears twice, the second
              // body overwrites only the fields it contains and the rest carry over from the
              // first.
              ActiveMainlandDrop.ReadFrom(input);
              // Checks that the nested loop ended because it reached the end of the limited
              // region.
              input.CheckReadEndOfStreamTag();
              // Check that we've read exactly as much data as expected.
              if (!input.ReachedLimit)
              {
                  throw InvalidProtocolBufferException.TruncatedMessage();
              }
              // Restores the outer limit so this loop can keep reading tags after the submessage;
              // without it the reader would stay capped at the submessage end.
              input.PopLimit(oldLimit);
              break;
            }
        }
      }
    }
    public override string ToString()
    {
      MessageFormat sb = new MessageFormat();
      sb.WriteLine("{");
      sb.Indent();
      sb.WriteLine("ListNum : " + ListNum.ToString() + ",");
      sb.WriteLine("DropList : " + DropList.ToString() + ",");
      sb.WriteLine("ActiveMainlandDrop : " + ActiveMainlandDrop.ToString());
      sb.Outdent();
      return sb.ToString();
    }
    public static StructMessageParser<DBMainlandDropData> Parser = new StructMessageParser<DBMainlandDropData>();
  }
  /// <summary>
  /// Abyss record with ten fields numbered 1 to 10 without gaps: eight int32 scalars, an EventMustP
  /// int list on field 6 (tag 50) and a Diamond list on field 7 (tag 58 = 7 &lt;&lt; 3 | 2). Every
  /// method handles them in field-number order.
  /// </summary>
  public struct DBAbyssData : IStructMessage<DBAbyssData>
  {
    public const int SizeOf = 192;
    public int Id;
    public int Count;
    public int EventId;
    public int LastMainlandId;
    public int StartMainlandId;
    public RepeatedInt_4 EventMustP;
    public RepeatedIDValue32_16 Diamond;
    public int TodatPassTimes;
    public int EventTimes;
    public int HaveGetLastAward;
    public int StructSizeof()
    {
      return SizeOf;
    }
    public string GetName()
    {
      return "DBAbyssData";
    }
    /// <summary>
    /// With every scalar set to a value under 128 and both lists empty, the result is 8 × 2 = 16
    /// bytes; each non-empty list adds whatever its container reports.
    /// </summary>
    public int CalculateSize()
    {
      int size = 0;
      if (Id != 0)
      {
        size += 1 + WireFormat.ComputeInt32Size(Id);
      }
      if (Count != 0)
      {
        size += 1 + WireFormat.ComputeInt32Size(Count);
      }
      if (EventId != 0)
      {
        size += 1 + WireFormat.ComputeInt32Size(EventId);
      }
      if (LastMainlandId != 0)
      {
        size += 1 + WireFormat.ComputeInt32Size(LastMainlandId);
      }
      if (StartMainlandId != 0)
      {
        size += 1 + WireFormat.ComputeInt32Size(StartMainlandId);
      }
      if (EventMustP.GetCount() != 0)
      {
        size += EventMustP.CalculateSize(50);
      }
      if (Diamond.GetCount() != 0)
      {
        size += Diamond.CalculateSize(58);
      }
      if (TodatPassTimes != 0)
      {
        size += 1 + WireFormat.ComputeInt32Size(TodatPassTimes);
      }
      if (EventTimes != 0)
      {
        size += 1 + WireFormat.ComputeInt32Size(EventTimes);
      }
      if (HaveGetLastAward != 0)
      {
        size += 1 + WireFormat.ComputeInt32Size(HaveGetLastAward);
      }
      return size;
    }
    public void Clear()
    {
      if (Id != 0)
      {
        Id = 0;
      }
      if (Count != 0)
      {
        Count = 0;
      }
      if (EventId != 0)
      {
        EventId = 0;
      }
      if (LastMainlandId != 0)
      {
        LastMainlandId = 0;
      }
      if (StartMainlandId != 0)
      {
        StartMainlandId = 0;
      }
      EventMustP.Clear();
      Diamond.Clear();
      if (TodatPassTimes != 0)
      {
        TodatPassTimes = 0;
      }
      if (EventTimes != 0)
      {
        EventTimes = 0;
      }
      if (HaveGetLastAward != 0)
      {
        HaveGetLastAward = 0;
      }
    }
    /// <summary>
    /// Copies all ten fields; the two lists go through their containers' CopyFrom, each taking the
    /// source container by ref.
    /// </summary>
    public void CopyFrom(ref DBAbyssData other)
    {
      Id = other.Id;
      Count = other.Count;
      EventId = other.EventId;
      LastMainlandId = other.LastMainlandId;
      StartMainlandId = other.StartMainlandId;
      EventMustP.CopyFrom(ref other.EventMustP);
      Diamond.CopyFrom(ref other.Diamond);
      TodatPassTimes = other.TodatPassTimes;
      EventTimes = other.EventTimes;
      HaveGetLastAward = other.HaveGetLastAward;
    }
    public void WriteTo(CodedOutputStream output)
    {
      if (Id != 0)
      {
        output.WriteTag(8);
        output.WriteInt32(Id);
      }
      if (Count != 0)
      {
        output.WriteTag(16);
        output.WriteInt32(Count);
      }
      if (EventId != 0)
      {
        output.WriteTag(24);
        output.WriteInt32(EventId);
      }
      if (LastMainlandId != 0)
      {
        output.WriteTag(32);
        output.WriteInt32(LastMainlandId);
      }
      if (StartMainlandId != 0)
      {
        output.WriteTag(40);
        output.WriteInt32(StartMainlandId);
      }
      if (EventMustP.GetCount() != 0)
      {
        EventMustP.WriteTo(output, 50);
      }
      if (Diamond.GetCount() != 0)
      {
        Diamond.WriteTo(output, 58);
      }
      // Fields 8, 9 and 10 follow the lists: tags 64, 72 and 80 are still below 128, so the single
      // tag byte counted in CalculateSize holds.
      if (TodatPassTimes != 0)
      {
        output.WriteTag(64);
        output.WriteInt32(TodatPassTimes);
      }
      if (EventTimes != 0)
      {
        output.WriteTag(72);
        output.WriteInt32(EventTimes);
      }
      if (HaveGetLastAward != 0)
      {
        output.WriteTag(80);
        output.WriteInt32(HaveGetLastAward);
      }
    }
    /// <summary>
    /// Accepts all ten tags in any order; a tag such as 48 (field 6 as a varint) has no case and is
    /// skipped, so EventMustP is read only in its length-delimited form.
    /// </summary>
    public void ReadFrom(CodedInputStream input)
    {
      uint tag;
      while ((tag = input.ReadTag()) != 0)
      {
        switch(tag)
        {
          default:
            input.SkipLastField();
            break;
          case 8:
            Id = input.ReadInt32();
            break;
          case 16:
            Count = input.ReadInt32();
            break;
          case 24:
            EventId = input.ReadInt32();
            break;
          case 32:
            LastMainlandId = input.ReadInt32();
            break;
          case 40:
            StartMainlandId = input.ReadInt32();
            break;
          case 50:
            {
              EventMustP.ReadFrom(input, 50);
              break;
            }
          case 58:
            {
              Diamond.ReadFrom(input, 58);
              break;
            }
          case 64:
            TodatPassTimes = input.ReadInt32();
            break;
          case 72:
            EventTimes = input.ReadInt32();
            break;
          case 80:
            HaveGetLastAward = input.ReadInt32();
            break;
        }
      }
    }
    public override string ToString()
    {
      MessageFormat sb = new MessageFormat();
      sb.WriteLine("{");
      sb.Indent();
      sb.WriteLine("Id : " + Id.ToString() + ",");
      sb.WriteLine("Count : " + Count.ToString() + ",");
      sb.WriteLine("EventId : " + EventId.ToString() + ",");
      sb.WriteLine("LastMainlandId : " + LastMainlandId.ToString() + ",");
      sb.WriteLine("StartMainlandId : " + StartMainlandId.ToString() + ",");
      sb.WriteLine("EventMustP : " + EventMustP.ToString() + ",");
      sb.WriteLine("Diamond : " + Diamond.ToString() + ",");
      sb.WriteLine("TodatPassTimes : " + TodatPassTimes.ToString() + ",");
      sb.WriteLine("EventTimes : " + EventTimes.ToString() + ",");
      sb.WriteLine("HaveGetLastAward : " + HaveGetLastAward.ToString() + " }");
      sb.Outdent();
      return sb.ToString();
    }
    public static StructMessageParser<DBAbyssData> Parser = new StructMessageParser<DBAbyssData>();
  }
}
