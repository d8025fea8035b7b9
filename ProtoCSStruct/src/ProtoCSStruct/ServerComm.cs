/*
 * Defines protobuf messages as C# structs that serialize themselves field by field. Each struct
 * follows the same cycle. CalculateSize sums the bytes that WriteTo will emit. WriteTo writes a
 * one-byte tag and then the value for each field that is non-zero or non-empty. ReadFrom loops
 * over tags until the stream or the current limit ends, and skips tags it does not know. Nested
 * structs are embedded by value and framed with a length prefix, and ReadFrom guards them with
 * PushLimit and PopLimit so a child reads only its own bytes. Clear resets fields, CopyFrom copies
 * them, and each type holds one static Parser.
 */
namespace ProtoCSStruct {
using AccountUID = System.UInt64;
using BattleInstanceUId = System.UInt64;
using ItemCfgID = System.UInt32;
using ItemUID = System.UInt64;
using MainlandBattleUId = System.UInt64;
using QuizInstanceUId = System.UInt64;
using RogueBattleUId = System.UInt64;
using RogueJoinBattleUId = System.UInt64;
using RogueSubWorldUId = System.UInt64;
using RogueWorldUId = System.UInt64;
using SchoolBattleUId = System.UInt64;
using SignInRewardCfgID = System.UInt32;
using SnsIdKey = System.UInt64;
using VirtualItemCfgID = System.UInt32;
using VirtualItemUID = System.UInt64;
/// <summary>
/// Holds MainlandId, BattleId, EnterSeq and an embedded PossibleRewards struct as protobuf fields 1
/// to 4. Under the rule tag = field number × 8 + wire type, tags 8, 16 and 24 mark varints and tag
/// 34 marks a length-delimited sub-message.
/// </summary>
public struct CSMainlandTotalAwardInfo: global::ProtoCSStruct.IStructMessage<CSMainlandTotalAwardInfo>
{
  /// <summary>
  /// Zero is both the default and the absent value. A zero here is neither counted nor written, and
  /// a read that lacks tag 8 leaves whatever value this field already held.
  /// </summary>
  public int MainlandId;
  // tag = 8

  public ulong BattleId;
  // tag = 16

  public int EnterSeq;
  // tag = 24

  public PossibleRewards PossibleRewards;
  // tag = 34
    public const int SizeOf = 6696;
  /// <summary>
  /// Returns the fixed SizeOf constant. The result does not depend on field contents, unlike
  /// CalculateSize.
  /// </summary>
  public int StructSizeof()
  {
    return SizeOf;
  }

  public string GetName()
  {
    return "CSMainlandTotalAwardInfo";
  }

  /// <summary>
  /// Must skip exactly the fields that WriteTo skips, so the two change together. Each scalar costs
  /// one tag byte plus its varint. For example, MainlandId = 5, BattleId = 300 and EnterSeq = 0
  /// give (1+1) + (1+2) = 5 bytes before PossibleRewards.
  /// </summary>
  public int CalculateSize()
  {
    int sizeTemp = 0;
    if (MainlandId != 0)
    {
      sizeTemp += 1 + WireFormat.ComputeInt32Size(MainlandId);
    }
    if (BattleId != 0UL)
    {
      sizeTemp += 1 + WireFormat.ComputeUInt64Size(BattleId);
    }
    if (EnterSeq != 0)
    {
      sizeTemp += 1 + WireFormat.ComputeInt32Size(EnterSeq);
    }
    // The child's size serves as both the presence test and the payload length, so an all-default
    // PossibleRewards measures 0 and is left out entirely. A 10-byte child costs 1 tag byte, 1
    // length byte and 10 payload bytes, 12 in all.
    if (this.PossibleRewards.CalculateSize() != 0)
    {
      int MessageSize_PossibleRewards = this.PossibleRewards.CalculateSize();
      sizeTemp += 1 + MessageSize_PossibleRewards + WireFormat.ComputeLengthSize(MessageSize_PossibleRewards);
    }
    return sizeTemp;
  }

  /// <summary>
  /// Returns every field to its default. Each guarded assignment ends with the same value a plain
  /// assignment would give, and the nested struct clears itself.
  /// </summary>
  public void Clear()
  {
    if (MainlandId != 0)
    {
      MainlandId = 0;
    }
    if (BattleId != 0UL)
    {
      BattleId = 0UL;
    }
    if (EnterSeq != 0)
    {
      EnterSeq = 0;
    }
    this.PossibleRewards.Clear();
  }

  /// <summary>
  /// Overwrites every field from other, zeros included. The nested struct goes through its own
  /// CopyFrom by reference instead of a struct assignment here.
  /// </summary>
  public void CopyFrom(ref CSMainlandTotalAwardInfo other)
  {
    MainlandId = other.MainlandId;
    BattleId = other.BattleId;
    EnterSeq = other.EnterSeq;
    this.PossibleRewards.CopyFrom(ref other.PossibleRewards);
  }

  /// <summary>
  /// Emits fields in tag order with the same non-zero tests as CalculateSize. A buffer sized from
  /// CalculateSize therefore matches the output, as long as no field changes between the two calls.
  /// </summary>
  public void WriteTo(CodedOutputStream output)
  {
    if (MainlandId != 0)
    {
      output.WriteTag(8);
      output.WriteInt32(MainlandId);
    }
    if (BattleId != 0UL)
    {
      output.WriteTag(16);
      output.WriteUInt64(BattleId);
    }
    if (EnterSeq != 0)
    {
      output.WriteTag(24);
      output.WriteInt32(EnterSeq);
    }
    // The nested size is computed again and written as the length prefix ahead of the body. That
    // prefix must equal the bytes the child's WriteTo emits, or the reader's limit check rejects
    // the data.
    if (this.PossibleRewards.CalculateSize() != 0)
    {
      output.WriteTag(34);
      int output_size = this.PossibleRewards.CalculateSize();
      output.WriteLength(output_size);
      this.PossibleRewards.WriteTo(output);
    }
  }

  /// <summary>
  /// Reads tags until ReadTag returns 0, which happens at the end of the stream or at a limit
  /// pushed by an enclosing reader. A repeated tag overwrites the earlier value. Fields whose tag
  /// never appears keep their current values, so a reused struct needs Clear first.
  /// </summary>
  public void ReadFrom(CodedInputStream input)
  {
    uint tag;
    while ((tag = input.ReadTag()) != 0)
    {
      switch (tag)
      {
        // Unknown tags are skipped rather than rejected. This includes a known field number sent
        // with a different wire type, since its tag value differs.
        default:
          input.SkipLastField();
          continue;
        case 8:
        {
          MainlandId = input.ReadInt32();
          continue;
        }
        case 16:
        {
          BattleId = input.ReadUInt64();
          continue;
        }
        case 24:
        {
          EnterSeq = input.ReadInt32();
          continue;
        }
        case 34:
        {
          // Reads the byte length of PossibleRewards and narrows the stream to it. PushLimit
          // returns the previous limit, which is kept so it can be restored once the child is
          // done.
          int theLimitPos_PossibleRewards = input.ReadLength();
          int oldLimit_PossibleRewards = input.PushLimit(theLimitPos_PossibleRewards);
          this.PossibleRewards.ReadFrom(input);
          // The child's loop stops at tag 0. If it stopped before using its declared length,
          // ReachedLimit is false and the data is rejected as truncated, so the outer loop never
          // parses leftover child bytes as its own fields.
          input.CheckReadEndOfStreamTag();
          if (!input.ReachedLimit)
          {
            throw InvalidProtocolBufferException.TruncatedMessage();
          }
          // Restores the outer limit so later top-level tags can be read. This runs only on the
          // success path, after the truncation check.
          input.PopLimit(oldLimit_PossibleRewards);
          continue;
        }
      }
    }
  }

  /// <summary>
  /// Builds an indented text dump through MessageFormat, one field per line, and embeds the nested
  /// struct's own ToString text as it is.
  /// </summary>
  public override string ToString()
  {
    var format = new MessageFormat();
        format.WriteLine("{");
        format.Indent();
    format.WriteLine("MainlandId : " + MainlandId.ToString() + ",");
    format.WriteLine("BattleId : " + BattleId.ToString() + ",");
    format.WriteLine("EnterSeq : " + EnterSeq.ToString() + ",");
    format.WriteLine("PossibleRewards : " + this.PossibleRewards.ToString());
        format.Outdent();
        return format.ToString();
  }

  /// <summary>
  /// One shared StructMessageParser for this type, created with the type's static fields.
  /// </summary>
  public static StructMessageParser<CSMainlandTotalAwardInfo> Parser = new StructMessageParser<CSMainlandTotalAwardInfo>();

}
}

namespace ProtoCSStruct {
using AccountUID = System.UInt64;
using BattleInstanceUId = System.UInt64;
using ItemCfgID = System.UInt32;
using ItemUID = System.UInt64;
using MainlandBattleUId = System.UInt64;
using QuizInstanceUId = System.UInt64;
using RogueBattleUId = System.UInt64;
using RogueJoinBattleUId = System.UInt64;
using RogueSubWorldUId = System.UInt64;
using RogueWorldUId = System.UInt64;
using SchoolBattleUId = System.UInt64;
using SignInRewardCfgID = System.UInt32;
using SnsIdKey = System.UInt64;
using VirtualItemCfgID = System.UInt32;
using VirtualItemUID = System.UInt64;
/// <summary>
/// Pairs MainlandId with Achievement, a RepeatedIDValue32_4 container embedded by value. Every call
/// here hands the container tag 18 (field 2, length-delimited), and the container does the element
/// encoding itself.
/// </summary>
public struct CSMainlandAchievementNotify: global::ProtoCSStruct.IStructMessage<CSMainlandAchievementNotify>
{
  public int MainlandId;
  // tag = 8

  public RepeatedIDValue32_4 Achievement;
  // tag = 18
    public const int SizeOf = 48;
  public int StructSizeof()
  {
    return SizeOf;
  }

  public string GetName()
  {
    return "CSMainlandAchievementNotify";
  }

  /// <summary>
  /// The repeated field is tested by element count rather than size. Nothing is added around
  /// Achievement.CalculateSize(18), so whatever tag and length bytes the entries need are counted
  /// inside that call.
  /// </summary>
  public int CalculateSize()
  {
    int sizeTemp = 0;
    if (MainlandId != 0)
    {
      sizeTemp += 1 + WireFormat.ComputeInt32Size(MainlandId);
    }
    if (Achievement.GetCount() != 0)
    {
      sizeTemp += Achievement.CalculateSize(18);
    }
    return sizeTemp;
  }

  /// <summary>
  /// Achievement.Clear runs unconditionally, and emptying the container is left to that type.
  /// </summary>
  public void Clear()
  {
    if (MainlandId != 0)
    {
      MainlandId = 0;
    }
    Achievement.Clear();
  }

  /// <summary>
  /// Copies the scalar and hands the container to its own CopyFrom by reference.
  /// </summary>
  public void CopyFrom(ref CSMainlandAchievementNotify other)
  {
    MainlandId = other.MainlandId;
    Achievement.CopyFrom(ref other.Achievement);
  }

  /// <summary>
  /// An empty Achievement writes nothing, which matches the GetCount test in CalculateSize.
  /// </summary>
  public void WriteTo(CodedOutputStream output)
  {
    if (MainlandId != 0)
    {
      output.WriteTag(8);
      output.WriteInt32(MainlandId);
    }
    if (Achievement.GetCount() != 0)
    {
      Achievement.WriteTo(output, 18);
    }
  }

  /// <summary>
  /// Each occurrence of tag 18 passes the stream to the container, and no limit is pushed here,
  /// unlike the single sub-message fields. How repeated entries accumulate, and what happens beyond
  /// the container's capacity, is decided in the container type.
  /// </summary>
  public void ReadFrom(CodedInputStream input)
  {
    uint tag;
    while ((tag = input.ReadTag()) != 0)
    {
      switch (tag)
      {
        default:
          input.SkipLastField();
          continue;
        case 8:
        {
          MainlandId = input.ReadInt32();
          continue;
        }
        case 18:
        {
          Achievement.ReadFrom(input, 18);
          continue;
        }
      }
    }
  }

  /// <summary>
  /// Prints MainlandId, then the container's own text, and closes the brace on the last line.
  /// </summary>
  public override string ToString()
  {
    var format = new MessageFormat();
        format.WriteLine("{");
        format.Indent();
    format.WriteLine("MainlandId : " + MainlandId.ToString() + ",");
    format.WriteLine("Achievement : " + Achievement.ToString() + " }");
        format.Outdent();
        return format.ToString();
  }

  /// <summary>
  /// Shared parser instance for this struct type.
  /// </summary>
  public static StructMessageParser<CSMainlandAchievementNotify> Parser = new StructMessageParser<CSMainlandAchievementNotify>();

}
}

namespace ProtoCSStruct {
using AccountUID = System.UInt64;
using BattleInstanceUId = System.UInt64;
using ItemCfgID = System.UInt32;
using ItemUID = System.UInt64;
using MainlandBattleUId = System.UInt64;
using QuizInstanceUId = System.UInt64;
using RogueBattleUId = System.UInt64;
using RogueJoinBattleUId = System.UInt64;
using RogueSubWorldUId = System.UInt64;
using RogueWorldUId = System.UInt64;
using SchoolBattleUId = System.UInt64;
using SignInRewardCfgID = System.UInt32;
using SnsIdKey = System.UInt64;
using VirtualItemCfgID = System.UInt32;
using VirtualItemUID = System.UInt64;
/// <summary>
/// Two int32 scalars, MainlandId and Index, sent as fields 1 and 2 (tags 8 and 16).
/// </summary>
public struct CSMainlandAchievementRewardReq: global::ProtoCSStruct.IStructMessage<CSMainlandAchievementRewardReq>
{
  public int MainlandId;
  // tag = 8

  public int Index;
  // tag = 16
    public const int SizeOf = 8;
  /// <summary>
  /// Returns the literal 8, which equals SizeOf. Both have to be edited together to stay equal.
  /// </summary>
  public int StructSizeof()
  {
    return 8;
  }

  public string GetName()
  {
    return "CSMainlandAchievementRewardReq";
  }

  /// <summary>
  /// With MainlandId = 3 and Index = 0, only the first field counts, giving 1 + 1 = 2 bytes. With
  /// both at zero the size is 0 and WriteTo emits nothing.
  /// </summary>
  public int CalculateSize()
  {
    int sizeTemp = 0;
    if (MainlandId != 0)
    {
      sizeTemp += 1 + WireFormat.ComputeInt32Size(MainlandId);
    }
    if (Index != 0)
    {
      sizeTemp += 1 + WireFormat.ComputeInt32Size(Index);
    }
    return sizeTemp;
  }

  /// <summary>
  /// Leaves both fields at zero, the state that CalculateSize and WriteTo treat as empty.
  /// </summary>
  public void Clear()
  {
    if (MainlandId != 0)
    {
      MainlandId = 0;
    }
    if (Index != 0)
    {
      Index = 0;
    }
  }

  /// <summary>
  /// Plain field-by-field copy; neither field holds a nested struct.
  /// </summary>
  public void CopyFrom(ref CSMainlandAchievementRewardReq other)
  {
    MainlandId = other.MainlandId;
    Index = other.Index;
  }

  /// <summary>
  /// Output size equals CalculateSize because the same two zero tests guard each write.
  /// </summary>
  public void WriteTo(CodedOutputStream output)
  {
    if (MainlandId != 0)
    {
      output.WriteTag(8);
      output.WriteInt32(MainlandId);
    }
    if (Index != 0)
    {
      output.WriteTag(16);
      output.WriteInt32(Index);
    }
  }

  /// <summary>
  /// Tags 8 and 16 may arrive in either order because the switch matches each one independently. A
  /// missing tag leaves its field unchanged.
  /// </summary>
  public void ReadFrom(CodedInputStream input)
  {
    uint tag;
    while ((tag = input.ReadTag()) != 0)
    {
      switch (tag)
      {
        default:
          input.SkipLastField();
          continue;
        case 8:
        {
          MainlandId = input.ReadInt32();
          continue;
        }
        case 16:
        {
          Index = input.ReadInt32();
          continue;
        }
      }
    }
  }

  /// <summary>
  /// Formats both fields, with the closing brace attached to the Index line.
  /// </summary>
  public override string ToString()
  {
    var format = new MessageFormat();
        format.WriteLine("{");
        format.Indent();
    format.WriteLine("MainlandId : " + MainlandId.ToString() + ",");
    format.WriteLine("Index : " + Index.ToString() + " }");
        format.Outdent();
        return format.ToString();
  }

  /// <summary>
  /// Shared parser instance for this struct type.
  /// </summary>
  public static StructMessageParser<CSMainlandAchievementRewardReq> Parser = new StructMessageParser<CSMainlandAchievementRewardReq>();

}
}

namespace ProtoCSStruct {
using AccountUID = System.UInt64;
using BattleInstanceUId = System.UInt64;
using ItemCfgID = System.UInt32;
using ItemUID = System.UInt64;
using MainlandBattleUId = System.UInt64;
using QuizInstanceUId = System.UInt64;
using RogueBattleUId = System.UInt64;
using RogueJoinBattleUId = System.UInt64;
using RogueSubWorldUId = System.UInt64;
using RogueWorldUId = System.UInt64;
using SchoolBattleUId = System.UInt64;
using SignInRewardCfgID = System.UInt32;
using SnsIdKey = System.UInt64;
using VirtualItemCfgID = System.UInt32;
using VirtualItemUID = System.UInt64;
/// <summary>
/// Combines MainlandId, one IDValue32 entry embedded as a sub-message at tag 18, and Ret, a
/// CSErrCode enum sent as a varint at tag 24.
/// </summary>
public struct CSMainlandAchievementRewardRes: global::ProtoCSStruct.IStructMessage<CSMainlandAchievementRewardRes>
{
  public int MainlandId;
  // tag = 8

  public IDValue32 AchievementOne;
  // tag = 18

  public CSErrCode Ret;
  // tag = 24
    public const int SizeOf = 16;
  public int StructSizeof()
  {
    return SizeOf;
  }

  public string GetName()
  {
    return "CSMainlandAchievementRewardRes";
  }

  /// <summary>
  /// Ret is sized through its integer cast and counts only when it differs from CSErrCode.None. An
  /// AchievementOne whose fields are all default measures 0 and is omitted.
  /// </summary>
  public int CalculateSize()
  {
    int sizeTemp = 0;
    if (MainlandId != 0)
    {
      sizeTemp += 1 + WireFormat.ComputeInt32Size(MainlandId);
    }
    if (AchievementOne.CalculateSize() != 0)
    {
      int MessageSize_AchievementOne = AchievementOne.CalculateSize();
      sizeTemp += 1 + MessageSize_AchievementOne + WireFormat.ComputeLengthSize(MessageSize_AchievementOne);
    }
    if (Ret != CSErrCode.None)
    {
      sizeTemp += 1 + WireFormat.ComputeEnumSize((int)Ret);
    }
    return sizeTemp;
  }

  /// <summary>
  /// Resets Ret to CSErrCode.None, the value that CalculateSize and WriteTo treat as absent, and
  /// lets AchievementOne clear itself.
  /// </summary>
  public void Clear()
  {
    if (MainlandId != 0)
    {
      MainlandId = 0;
    }
    AchievementOne.Clear();
    if (Ret != CSErrCode.None)
    {
      Ret = CSErrCode.None;
    }
  }

  /// <summary>
  /// Copies the scalars directly and the nested entry through its own CopyFrom by reference.
  /// </summary>
  public void CopyFrom(ref CSMainlandAchievementRewardRes other)
  {
    MainlandId = other.MainlandId;
    AchievementOne.CopyFrom(ref other.AchievementOne);
    Ret = other.Ret;
  }

  /// <summary>
  /// Ret goes out through its int cast. Any integer stored in the enum encodes this way, declared
  /// member or not.
  /// </summary>
  public void WriteTo(CodedOutputStream output)
  {
    if (MainlandId != 0)
    {
      output.WriteTag(8);
      output.WriteInt32(MainlandId);
    }
    if (AchievementOne.CalculateSize() != 0)
    {
      output.WriteTag(18);
      int output_size = AchievementOne.CalculateSize();
      output.WriteLength(output_size);
      AchievementOne.WriteTo(output);
    }
    if (Ret != CSErrCode.None)
    {
      output.WriteTag(24);
      output.WriteEnum((int)Ret);
    }
  }

  /// <summary>
  /// Reads the three fields in any order. The nested entry is read inside a pushed limit and
  /// checked for truncation before the outer limit returns.
  /// </summary>
  public void ReadFrom(CodedInputStream input)
  {
    uint tag;
    while ((tag = input.ReadTag()) != 0)
    {
      switch (tag)
      {
        default:
          input.SkipLastField();
          continue;
        case 8:
        {
          MainlandId = input.ReadInt32();
          continue;
        }
        case 18:
        {
          // Narrows the stream to the entry's declared length. The old limit is kept for PopLimit.
          int theLimitPos_AchievementOne = input.ReadLength();
          int oldLimit_AchievementOne = input.PushLimit(theLimitPos_AchievementOne);
          AchievementOne.ReadFrom(input);
          input.CheckReadEndOfStreamTag();
          if (!input.ReachedLimit)
          {
            throw InvalidProtocolBufferException.TruncatedMessage();
          }
          input.PopLimit(oldLimit_AchievementOne);
          continue;
        }
        case 24:
        {
          // The raw integer is cast straight to CSErrCode, so a code this build does not declare
          // is kept as an undeclared enum value.
          Ret = (CSErrCode)input.ReadEnum();
          continue;
        }
      }
    }
  }

  /// <summary>
  /// Ret is printed as its enum name with its integer in parentheses. An undeclared code prints its
  /// number for the name as well.
  /// </summary>
  public override string ToString()
  {
    var format = new MessageFormat();
        format.WriteLine("{");
        format.Indent();
    format.WriteLine("MainlandId : " + MainlandId.ToString() + ",");
    format.WriteLine("AchievementOne : " + AchievementOne.ToString());
    format.WriteLine("Ret : " + Ret.ToString() + "(" + ((int)Ret).ToString() + ") }");
        format.Outdent();
        return format.ToString();
  }

  /// <summary>
  /// Shared parser instance for this struct type.
  /// </summary>
  public static StructMessageParser<CSMainlandAchievementRewardRes> Parser = new StructMessageParser<CSMainlandAchievementRewardRes>();

}
}

namespace ProtoCSStruct {
using AccountUID = System.UInt64;
using BattleInstanceUId = System.UInt64;
using ItemCfgID = System.UInt32;
using ItemUID = System.UInt64;
using MainlandBattleUId = System.UInt64;
using QuizInstanceUId = System.UInt64;
using RogueBattleUId = System.UInt64;
using RogueJoinBattleUId = System.UInt64;
using RogueSubWorldUId = System.UInt64;
using RogueWorldUId = System.UInt64;
using SchoolBattleUId = System.UInt64;
using SignInRewardCfgID = System.UInt32;
using SnsIdKey = System.UInt64;
using VirtualItemCfgID = System.UInt32;
using VirtualItemUID = System.UInt64;
/// <summary>
/// Two int32 fields, FallTotalScore and FallRewardIndex, at tags 8 and 16.
/// </summary>
public struct CSFallMainlandScoreNotify: global::ProtoCSStruct.IStructMessage<CSFallMainlandScoreNotify>
{
  public int FallTotalScore;
  // tag = 8

  public int FallRewardIndex;
  // tag = 16
    public const int SizeOf = 8;
  /// <summary>
  /// Returns the literal 8, matching SizeOf.
  /// </summary>
  public int StructSizeof()
  {
    return 8;
  }

  public string GetName()
  {
    return "CSFallMainlandScoreNotify";
  }

  /// <summary>
  /// FallTotalScore = 1000 needs two varint bytes because it is 128 or more. With FallRewardIndex =
  /// 2 the total is (1+2) + (1+1) = 5 bytes.
  /// </summary>
  public int CalculateSize()
  {
    int sizeTemp = 0;
    if (FallTotalScore != 0)
    {
      sizeTemp += 1 + WireFormat.ComputeInt32Size(FallTotalScore);
    }
    if (FallRewardIndex != 0)
    {
      sizeTemp += 1 + WireFormat.ComputeInt32Size(FallRewardIndex);
    }
    return sizeTemp;
  }

  /// <summary>
  /// Zeroes both fields, so the struct encodes to nothing.
  /// </summary>
  public void Clear()
  {
    if (FallTotalScore != 0)
    {
      FallTotalScore = 0;
    }
    if (FallRewardIndex != 0)
    {
      FallRewardIndex = 0;
    }
  }

  /// <summary>
  /// Copies both scalars, zeros included.
  /// </summary>
  public void CopyFrom(ref CSFallMainlandScoreNotify other)
  {
    FallTotalScore = other.FallTotalScore;
    FallRewardIndex = other.FallRewardIndex;
  }

  /// <summary>
  /// Writes each non-zero field as tag then varint, in tag order.
  /// </summary>
  public void WriteTo(CodedOutputStream output)
  {
    if (FallTotalScore != 0)
    {
      output.WriteTag(8);
      output.WriteInt32(FallTotalScore);
    }
    if (FallRewardIndex != 0)
    {
      output.WriteTag(16);
      output.WriteInt32(FallRewardIndex);
    }
  }

  /// <summary>
  /// Assigns fields as their tags arrive and skips anything else.
  /// </summary>
  public void ReadFrom(CodedInputStream input)
  {
    uint tag;
    while ((tag = input.ReadTag()) != 0)
    {
      switch (tag)
      {
        default:
          input.SkipLastField();
          continue;
        case 8:
        {
          FallTotalScore = input.ReadInt32();
          continue;
        }
        case 16:
        {
          FallRewardIndex = input.ReadInt32();
          continue;
        }
      }
    }
  }

  /// <summary>
  /// One line per field, closing the brace on the last.
  /// </summary>
  public override string ToString()
  {
    var format = new MessageFormat();
        format.WriteLine("{");
        format.Indent();
    format.WriteLine("FallTotalScore : " + FallTotalScore.ToString() + ",");
    format.WriteLine("FallRewardIndex : " + FallRewardIndex.ToString() + " }");
        format.Outdent();
        return format.ToString();
  }

  /// <summary>
  /// Shared parser instance for this struct type.
  /// </summary>
  public static StructMessageParser<CSFallMainlandScoreNotify> Parser = new StructMessageParser<CSFallMainlandScoreNotify>();

}
}

namespace ProtoCSStruct {
using AccountUID = System.UInt64;
using BattleInstanceUId = System.UInt64;
using ItemCfgID = System.UInt32;
using ItemUID = System.UInt64;
using MainlandBattleUId = System.UInt64;
using QuizInstanceUId = System.UInt64;
using RogueBattleUId = System.UInt64;
using RogueJoinBattleUId = System.UInt64;
using RogueSubWorldUId = System.UInt64;
using RogueWorldUId = System.UInt64;
using SchoolBattleUId = System.UInt64;
using SignInRewardCfgID = System.UInt32;
using SnsIdKey = System.UInt64;
using VirtualItemCfgID = System.UInt32;
using VirtualItemUID = System.UInt64;
/// <summary>
/// Five int32 fields: OpType, SerialNum, PosX, PosY and PosId, at field numbers 1 to 5.
/// CSMainlandAdjustHeroReq embeds this struct as a sub-message.
/// </summary>
public struct HeroAdjust: global::ProtoCSStruct.IStructMessage<HeroAdjust>
{
  public int OpType;
  // tag = 8

  public int SerialNum;
  // tag = 16

  public int PosX;
  // tag = 24

  public int PosY;
  // tag = 32

  public int PosId;
  // tag = 40
    public const int SizeOf = 24;
  public int StructSizeof()
  {
    return SizeOf;
  }

  public string GetName()
  {
    return "HeroAdjust";
  }

  /// <summary>
  /// Under standard int32 varint encoding a negative value takes 10 bytes. So PosX = -1 alone adds
  /// 1 + 10 = 11, while PosX = 10 adds 2.
  /// </summary>
  public int CalculateSize()
  {
    int sizeTemp = 0;
    if (OpType != 0)
    {
      sizeTemp += 1 + WireFormat.ComputeInt32Size(OpType);
    }
    if (SerialNum != 0)
    {
      sizeTemp += 1 + WireFormat.ComputeInt32Size(SerialNum);
    }
    if (PosX != 0)
    {
      sizeTemp += 1 + WireFormat.ComputeInt32Size(PosX);
    }
    if (PosY != 0)
    {
      sizeTemp += 1 + WireFormat.ComputeInt32Size(PosY);
    }
    if (PosId != 0)
    {
      sizeTemp += 1 + WireFormat.ComputeInt32Size(PosId);
    }
    return sizeTemp;
  }

  /// <summary>
  /// Resets all five fields to zero. The enclosing request then measures this child as 0 and omits
  /// it.
  /// </summary>
  public void Clear()
  {
    if (OpType != 0)
    {
      OpType = 0;
    }
    if (SerialNum != 0)
    {
      SerialNum = 0;
    }
    if (PosX != 0)
    {
      PosX = 0;
    }
    if (PosY != 0)
    {
      PosY = 0;
    }
    if (PosId != 0)
    {
      PosId = 0;
    }
  }

  /// <summary>
  /// Copies all five scalars, zeros included.
  /// </summary>
  public void CopyFrom(ref HeroAdjust other)
  {
    OpType = other.OpType;
    SerialNum = other.SerialNum;
    PosX = other.PosX;
    PosY = other.PosY;
    PosId = other.PosId;
  }

  /// <summary>
  /// Emits the non-zero fields in tag order 8, 16, 24, 32, 40, the same set that CalculateSize
  /// counts.
  /// </summary>
  public void WriteTo(CodedOutputStream output)
  {
    if (OpType != 0)
    {
      output.WriteTag(8);
      output.WriteInt32(OpType);
    }
    if (SerialNum != 0)
    {
      output.WriteTag(16);
      output.WriteInt32(SerialNum);
    }
    if (PosX != 0)
    {
      output.WriteTag(24);
      output.WriteInt32(PosX);
    }
    if (PosY != 0)
    {
      output.WriteTag(32);
      output.WriteInt32(PosY);
    }
    if (PosId != 0)
    {
      output.WriteTag(40);
      output.WriteInt32(PosId);
    }
  }

  /// <summary>
  /// Each case reads one varint. When this struct is embedded, the loop ends at the limit pushed by
  /// the enclosing ReadFrom.
  /// </summary>
  public void ReadFrom(CodedInputStream input)
  {
    uint tag;
    while ((tag = input.ReadTag()) != 0)
    {
      switch (tag)
      {
        default:
          input.SkipLastField();
          continue;
        case 8:
        {
          OpType = input.ReadInt32();
          continue;
        }
        case 16:
        {
          SerialNum = input.ReadInt32();
          continue;
        }
        case 24:
        {
          PosX = input.ReadInt32();
          continue;
        }
        case 32:
        {
          PosY = input.ReadInt32();
          continue;
        }
        case 40:
        {
          PosId = input.ReadInt32();
          continue;
        }
      }
    }
  }

  /// <summary>
  /// Prints the five fields one per line.
  /// </summary>
  public override string ToString()
  {
    var format = new MessageFormat();
        format.WriteLine("{");
        format.Indent();
    format.WriteLine("OpType : " + OpType.ToString() + ",");
    format.WriteLine("SerialNum : " + SerialNum.ToString() + ",");
    format.WriteLine("PosX : " + PosX.ToString() + ",");
    format.WriteLine("PosY : " + PosY.ToString() + ",");
    format.WriteLine("PosId : " + PosId.ToString() + " }");
        format.Outdent();
        return format.ToString();
  }

  /// <summary>
  /// Shared parser instance for this struct type.
  /// </summary>
  public static StructMessageParser<HeroAdjust> Parser = new StructMessageParser<HeroAdjust>();

}
}

namespace ProtoCSStruct {
using AccountUID = System.UInt64;
using BattleInstanceUId = System.UInt64;
using ItemCfgID = System.UInt32;
using ItemUID = System.UInt64;
using MainlandBattleUId = System.UInt64;
using QuizInstanceUId = System.UInt64;
using RogueBattleUId = System.UInt64;
using RogueJoinBattleUId = System.UInt64;
using RogueSubWorldUId = System.UInt64;
using RogueWorldUId = System.UInt64;
using SchoolBattleUId = System.UInt64;
using SignInRewardCfgID = System.UInt32;
using SnsIdKey = System.UInt64;
using VirtualItemCfgID = System.UInt32;
using VirtualItemUID = System.UInt64;
/// <summary>
/// Wraps a single HeroAdjust as field 1, length-delimited (tag 10).
/// </summary>
public struct CSMainlandAdjustHeroReq: global::ProtoCSStruct.IStructMessage<CSMainlandAdjustHeroReq>
{
  public HeroAdjust HeroAdjust;
  // tag = 10
    public const int SizeOf = 24;
  public int StructSizeof()
  {
    return SizeOf;
  }

  public string GetName()
  {
    return "CSMainlandAdjustHeroReq";
  }

  /// <summary>
  /// An all-zero HeroAdjust measures 0, so the whole request encodes to zero bytes. With OpType = 1
  /// and SerialNum = 7 the child is 4 bytes, giving a total of 1 + 1 + 4 = 6.
  /// </summary>
  public int CalculateSize()
  {
    int sizeTemp = 0;
    if (this.HeroAdjust.CalculateSize() != 0)
    {
      int MessageSize_HeroAdjust = this.HeroAdjust.CalculateSize();
      sizeTemp += 1 + MessageSize_HeroAdjust + WireFormat.ComputeLengthSize(MessageSize_HeroAdjust);
    }
    return sizeTemp;
  }

  /// <summary>
  /// Delegates entirely to HeroAdjust.Clear.
  /// </summary>
  public void Clear()
  {
    this.HeroAdjust.Clear();
  }

  /// <summary>
  /// Delegates entirely to HeroAdjust.CopyFrom by reference.
  /// </summary>
  public void CopyFrom(ref CSMainlandAdjustHeroReq other)
  {
    this.HeroAdjust.CopyFrom(ref other.HeroAdjust);
  }

  /// <summary>
  /// Writes tag 10, the child's length, and then the child's fields. The length must match what
  /// HeroAdjust.WriteTo emits.
  /// </summary>
  public void WriteTo(CodedOutputStream output)
  {
    if (this.HeroAdjust.CalculateSize() != 0)
    {
      output.WriteTag(10);
      int output_size = this.HeroAdjust.CalculateSize();
      output.WriteLength(output_size);
      this.HeroAdjust.WriteTo(output);
    }
  }

  public void ReadFrom(CodedInputStream input)
  {
    uint tag;
    while ((tag = input.ReadTag()) != 0)
    {
      switch (tag)
      {
        default:
          input.SkipLastField();
          continue;
        // The child is read only inside its declared length. A child that stops early throws
        // TruncatedMessage before the old limit is restored.
        case 10:
        {
          int theLimitPos_HeroAdjust = input.ReadLength();
          int oldLimit_HeroAdjust = input.PushLimit(theLimitPos_HeroAdjust);
          this.HeroAdjust.ReadFrom(input);
          input.CheckReadEndOfStreamTag();
          if (!input.ReachedLimit)
          {
            throw InvalidProtocolBufferException.TruncatedMessage();
          }
          input.PopLimit(oldLimit_HeroAdjust);
          continue;
        }
      }
    }
  }

  /// <summary>
  /// Embeds the child's text under the HeroAdjust label.
  /// </summary>
  public override string ToString()
  {
    var format = new MessageFormat();
        format.WriteLine("{");
        format.Indent();
    format.WriteLine("HeroAdjust : " + this.HeroAdjust.ToString());
        format.Outdent();
        return format.ToString();
  }

  /// <summary>
  /// Shared parser instance for this struct type.
  /// </summary>
  public static StructMessageParser<CSMainlandAdjustHeroReq> Parser = new StructMessageParser<CSMainlandAdjustHeroReq>();

}
}

namespace ProtoCSStruct {
using AccountUID = System.UInt64;
using BattleInstanceUId = System.UInt64;
using ItemCfgID = System.UInt32;
using ItemUID = System.UInt64;
using MainlandBattleUId = System.UInt64;
using QuizInstanceUId = System.UInt64;
using RogueBattleUId = System.UInt64;
using RogueJoinBattleUId = System.UInt64;
using RogueSubWorldUId = System.UInt64;
using RogueWorldUId = System.UInt64;
using SchoolBattleUId = System.UInt64;
using SignInRewardCfgID = System.UInt32;
using SnsIdKey = System.UInt64;
using VirtualItemCfgID = System.UInt32;
using VirtualItemUID = System.UInt64;
/// <summary>
/// Holds int32 Ret and OpType, one HeroInfo named HeroInfoList embedded as a sub-message at tag 26,
/// and then PosX and PosY.
/// </summary>
public struct CSMainlandAdjustHeroRes: global::ProtoCSStruct.IStructMessage<CSMainlandAdjustHeroRes>
{
  public int Ret;
  // tag = 8

  public int OpType;
  // tag = 16

  public HeroInfo HeroInfoList;
  // tag = 26

  public int PosX;
  // tag = 32

  public int PosY;
  // tag = 40
    public const int SizeOf = 752;
  public int StructSizeof()
  {
    return SizeOf;
  }

  public string GetName()
  {
    return "CSMainlandAdjustHeroRes";
  }

  /// <summary>
  /// Ret here is a plain int32, so zero marks it absent. HeroInfoList is measured twice, once for
  /// the test and once for the value.
  /// </summary>
  public int CalculateSize()
  {
    int sizeTemp = 0;
    if (Ret != 0)
    {
      sizeTemp += 1 + WireFormat.ComputeInt32Size(Ret);
    }
    if (OpType != 0)
    {
      sizeTemp += 1 + WireFormat.ComputeInt32Size(OpType);
    }
    if (HeroInfoList.CalculateSize() != 0)
    {
      int MessageSize_HeroInfoList = HeroInfoList.CalculateSize();
      sizeTemp += 1 + MessageSize_HeroInfoList + WireFormat.ComputeLengthSize(MessageSize_HeroInfoList);
    }
    if (PosX != 0)
    {
      sizeTemp += 1 + WireFormat.ComputeInt32Size(PosX);
    }
    if (PosY != 0)
    {
      sizeTemp += 1 + WireFormat.ComputeInt32Size(PosY);
    }
    return sizeTemp;
  }

  /// <summary>
  /// Zeroes the scalars and lets HeroInfoList clear itself.
  /// </summary>
  public void Clear()
  {
    if (Ret != 0)
    {
      Ret = 0;
    }
    if (OpType != 0)
    {
      OpType = 0;
    }
    HeroInfoList.Clear();
    if (PosX != 0)
    {
      PosX = 0;
    }
    if (PosY != 0)
    {
      PosY = 0;
    }
  }

  /// <summary>
  /// Copies the scalars and passes HeroInfoList to its own CopyFrom by reference.
  /// </summary>
  public void CopyFrom(ref CSMainlandAdjustHeroRes other)
  {
    Ret = other.Ret;
    OpType = other.OpType;
    HeroInfoList.CopyFrom(ref other.HeroInfoList);
    PosX = other.PosX;
    PosY = other.PosY;
  }

  /// <summary>
  /// Writes fields in tag order 8, 16, 26, 32, 40. Readers accept any order, but the set written
  /// must match what CalculateSize counted.
  /// </summary>
  public void WriteTo(CodedOutputStream output)
  {
    if (Ret != 0)
    {
      output.WriteTag(8);
      output.WriteInt32(Ret);
    }
    if (OpType != 0)
    {
      output.WriteTag(16);
      output.WriteInt32(OpType);
    }
    if (HeroInfoList.CalculateSize() != 0)
    {
      output.WriteTag(26);
      int output_size = HeroInfoList.CalculateSize();
      output.WriteLength(output_size);
      HeroInfoList.WriteTo(output);
    }
    if (PosX != 0)
    {
      output.WriteTag(32);
      output.WriteInt32(PosX);
    }
    if (PosY != 0)
    {
      output.WriteTag(40);
      output.WriteInt32(PosY);
    }
  }

  public void ReadFrom(CodedInputStream input)
  {
    uint tag;
    while ((tag = input.ReadTag()) != 0)
    {
      switch (tag)
      {
        default:
          input.SkipLastField();
          continue;
        case 8:
        {
          Ret = input.ReadInt32();
          continue;
        }
        case 16:
        {
          OpType = input.ReadInt32();
          continue;
        }
        case 26:
        {
          // Limits reading to the declared length of HeroInfoList, then confirms the child
          // consumed all of it before restoring the outer limit.
          int theLimitPos_HeroInfoList = input.ReadLength();
          int oldLimit_HeroInfoList = input.PushLimit(theLimitPos_HeroInfoList);
          HeroInfoList.ReadFrom(input);
          input.CheckReadEndOfStreamTag();
          if (!input.ReachedLimit)
          {
            throw InvalidProtocolBufferException.TruncatedMessage();
          }
          input.PopLimit(oldLimit_HeroInfoList);
          continue;
        }
        case 32:
        {
          PosX = input.ReadInt32();
          continue;
        }
        case 40:
        {
          PosY = input.ReadInt32();
          continue;
        }
      }
    }
  }

  /// <summary>
  /// Embeds the HeroInfo text between the scalar lines.
  /// </summary>
  public override string ToString()
  {
    var format = new MessageFormat();
        format.WriteLine("{");
        format.Indent();
    format.WriteLine("Ret : " + Ret.ToString() + ",");
    format.WriteLine("OpType : " + OpType.ToString() + ",");
    format.WriteLine("HeroInfoList : " + HeroInfoList.ToString());
    format.WriteLine("PosX : " + PosX.ToString() + ",");
    format.WriteLine("PosY : " + PosY.ToString() + " }");
        format.Outdent();
        return format.ToString();
  }

  /// <summary>
  /// Shared parser instance for this struct type.
  /// </summary>
  public static StructMessageParser<CSMainlandAdjustHeroRes> Parser = new StructMessageParser<CSMainlandAdjustHeroRes>();

}
}

namespace ProtoCSStruct {
using AccountUID = System.UInt64;
using BattleInstanceUId = System.UInt64;
using ItemCfgID = System.UInt32;
using ItemUID = System.UInt64;
using MainlandBattleUId = System.UInt64;
using QuizInstanceUId = System.UInt64;
using RogueBattleUId = System.UInt64;
using RogueJoinBattleUId = System.UInt64;
using RogueSubWorldUId = System.UInt64;
using RogueWorldUId = System.UInt64;
using SchoolBattleUId = System.UInt64;
using SignInRewardCfgID = System.UInt32;
using SnsIdKey = System.UInt64;
using VirtualItemCfgID = System.UInt32;
using VirtualItemUID = System.UInt64;
/// <summary>
/// Combines MainlandId with Heros, a RepeatedIDValue32_8 container at tag 18.
/// </summary>
public struct CSMainlandBattleStartReq: global::ProtoCSStruct.IStructMessage<CSMainlandBattleStartReq>
{
  public int MainlandId;
  // tag = 8

  public RepeatedIDValue32_8 Heros;
  // tag = 18
    public const int SizeOf = 80;
  public int StructSizeof()
  {
    return SizeOf;
  }

  public string GetName()
  {
    return "CSMainlandBattleStartReq";
  }

  /// <summary>
  /// The count test keeps an empty Heros out of the size. A non-empty one contributes whatever
  /// CalculateSize(18) returns, with nothing added here.
  /// </summary>
  public int CalculateSize()
  {
    int sizeTemp = 0;
    if (MainlandId != 0)
    {
      sizeTemp += 1 + WireFormat.ComputeInt32Size(MainlandId);
    }
    if (Heros.GetCount() != 0)
    {
      sizeTemp += Heros.CalculateSize(18);
    }
    return sizeTemp;
  }

  /// <summary>
  /// Zeroes MainlandId and empties Heros through the container's own Clear.
  /// </summary>
  public void Clear()
  {
    if (MainlandId != 0)
    {
      MainlandId = 0;
    }
    Heros.Clear();
  }

  /// <summary>
  /// The container copies itself by reference.
  /// </summary>
  public void CopyFrom(ref CSMainlandBattleStartReq other)
  {
    MainlandId = other.MainlandId;
    Heros.CopyFrom(ref other.Heros);
  }

  /// <summary>
  /// WriteTo and CalculateSize both pass tag 18, so the container's size and output agree.
  /// </summary>
  public void WriteTo(CodedOutputStream output)
  {
    if (MainlandId != 0)
    {
      output.WriteTag(8);
      output.WriteInt32(MainlandId);
    }
    if (Heros.GetCount() != 0)
    {
      Heros.WriteTo(output, 18);
    }
  }

  /// <summary>
  /// Every occurrence of tag 18 is handed to Heros.ReadFrom with that tag, and no limit is pushed
  /// here.
  /// </summary>
  public void ReadFrom(CodedInputStream input)
  {
    uint tag;
    while ((tag = input.ReadTag()) != 0)
    {
      switch (tag)
      {
        default:
          input.SkipLastField();
          continue;
        case 8:
        {
          MainlandId = input.ReadInt32();
          continue;
        }
        case 18:
        {
          Heros.ReadFrom(input, 18);
          continue;
        }
      }
    }
  }

  /// <summary>
  /// Prints MainlandId and the container's text.
  /// </summary>
  public override string ToString()
  {
    var format = new MessageFormat();
        format.WriteLine("{");
        format.Indent();
    format.WriteLine("MainlandId : " + MainlandId.ToString() + ",");
    format.WriteLine("Heros : " + Heros.ToString() + " }");
        format.Outdent();
        return format.ToString();
  }

  /// <summary>
  /// Shared parser instance for this struct type.
  /// </summary>
  public static StructMessageParser<CSMainlandBattleStartReq> Parser = new StructMessageParser<CSMainlandBattleStartReq>();

}
}

namespace ProtoCSStruct {
using AccountUID = System.UInt64;
using BattleInstanceUId = System.UInt64;
using ItemCfgID = System.UInt32;
using ItemUID = System.UInt64;
using MainlandBattleUId = System.UInt64;
using QuizInstanceUId = System.UInt64;
using RogueBattleUId = System.UInt64;
using RogueJoinBattleUId = System.UInt64;
using RogueSubWorldUId = System.UInt64;
using RogueWorldUId = System.UInt64;
using SchoolBattleUId = System.UInt64;
using SignInRewardCfgID = System.UInt32;
using SnsIdKey = System.UInt64;
using VirtualItemCfgID = System.UInt32;
using VirtualItemUID = System.UInt64;
/// <summary>
/// Uses the same container type and tag as the start request, Heros at tag 18, with an int32 Ret in
/// place of MainlandId.
/// </summary>
public struct CSMainlandBattleStartRes: global::ProtoCSStruct.IStructMessage<CSMainlandBattleStartRes>
{
  public int Ret;
  // tag = 8

  public RepeatedIDValue32_8 Heros;
  // tag = 18
    public const int SizeOf = 80;
  public int StructSizeof()
  {
    return SizeOf;
  }

  public string GetName()
  {
    return "CSMainlandBattleStartRes";
  }

  /// <summary>
  /// Ret counts only when non-zero, and Heros only when it holds entries.
  /// </summary>
  public int CalculateSize()
  {
    int sizeTemp = 0;
    if (Ret != 0)
    {
      sizeTemp += 1 + WireFormat.ComputeInt32Size(Ret);
    }
    if (Heros.GetCount() != 0)
    {
      sizeTemp += Heros.CalculateSize(18);
    }
    return sizeTemp;
  }

  /// <summary>
  /// Zeroes Ret and empties Heros.
  /// </summary>
  public void Clear()
  {
    if (Ret != 0)
    {
      Ret = 0;
    }
    Heros.Clear();
  }

  /// <summary>
  /// Copies Ret and hands Heros to its own CopyFrom.
  /// </summary>
  public void CopyFrom(ref CSMainlandBattleStartRes other)
  {
    Ret = other.Ret;
    Heros.CopyFrom(ref other.Heros);
  }

  /// <summary>
  /// Emits Ret and then the container, using the same tests as CalculateSize.
  /// </summary>
  public void WriteTo(CodedOutputStream output)
  {
    if (Ret != 0)
    {
      output.WriteTag(8);
      output.WriteInt32(Ret);
    }
    if (Heros.GetCount() != 0)
    {
      Heros.WriteTo(output, 18);
    }
  }

  /// <summary>
  /// Reads Ret and container entries as they arrive, and skips other tags.
  /// </summary>
  public void ReadFrom(CodedInputStream input)
  {
    uint tag;
    while ((tag = input.ReadTag()) != 0)
    {
      switch (tag)
      {
        default:
          input.SkipLastField();
          continue;
        case 8:
        {
          Ret = input.ReadInt32();
          continue;
        }
        case 18:
        {
          Heros.ReadFrom(input, 18);
          continue;
        }
      }
    }
  }

  /// <summary>
  /// Prints Ret and the container's text.
  /// </summary>
  public override string ToString()
  {
    var format = new MessageFormat();
        format.WriteLine("{");
        format.Indent();
    format.WriteLine("Ret : " + Ret.ToString() + ",");
    format.WriteLine("Heros : " + Heros.ToString() + " }");
        format.Outdent();
        return format.ToString();
  }

  /// <summary>
  /// Shared parser instance for this struct type.
  /// </summary>
  public static StructMessageParser<CSMainlandBattleStartRes> Parser = new StructMessageParser<CSMainlandBattleStartRes>();

}
}

namespace ProtoCSStruct {
using AccountUID = System.UInt64;
using BattleInstanceUId = System.UInt64;
using ItemCfgID = System.UInt32;
using ItemUID = System.UInt64;
using MainlandBattleUId = System.UInt64;
using QuizInstanceUId = System.UInt64;
using RogueBattleUId = System.UInt64;
using RogueJoinBattleUId = System.UInt64;
using RogueSubWorldUId = System.UInt64;
using RogueWorldUId = System.UInt64;
using SchoolBattleUId = System.UInt64;
using SignInRewardCfgID = System.UInt32;
using SnsIdKey = System.UInt64;
using VirtualItemCfgID = System.UInt32;
using VirtualItemUID = System.UInt64;
/// <summary>
/// A single int32 Seq as field 1.
/// </summary>
public struct CSMainlandEnterChapterReq: global::ProtoCSStruct.IStructMessage<CSMainlandEnterChapterReq>
{
  public int Seq;
  // tag = 8
    public const int SizeOf = 8;
  /// <summary>
  /// Returns the literal 8, matching SizeOf.
  /// </summary>
  public int StructSizeof()
  {
    return 8;
  }

  public string GetName()
  {
    return "CSMainlandEnterChapterReq";
  }

  /// <summary>
  /// Seq = 0 gives an empty encoding. Seq = 200 needs two varint bytes, so the total is 3.
  /// </summary>
  public int CalculateSize()
  {
    int sizeTemp = 0;
    if (Seq != 0)
    {
      sizeTemp += 1 + WireFormat.ComputeInt32Size(Seq);
    }
    return sizeTemp;
  }

  /// <summary>
  /// Zeroes Seq, which makes the encoded form empty.
  /// </summary>
  public void Clear()
  {
    if (Seq != 0)
    {
      Seq = 0;
    }
  }

  public void CopyFrom(ref CSMainlandEnterChapterReq other)
  {
    Seq = other.Seq;
  }

  /// <summary>
  /// Writes tag 8 and Seq only when Seq is non-zero.
  /// </summary>
  public void WriteTo(CodedOutputStream output)
  {
    if (Seq != 0)
    {
      output.WriteTag(8);
      output.WriteInt32(Seq);
    }
  }

  /// <summary>
  /// A stream without tag 8 leaves Seq unchanged.
  /// </summary>
  public void ReadFrom(CodedInputStream input)
  {
    uint tag;
    while ((tag = input.ReadTag()) != 0)
    {
      switch (tag)
      {
        default:
          input.SkipLastField();
          continue;
        case 8:
        {
          Seq = input.ReadInt32();
          continue;
        }
      }
    }
  }

  /// <summary>
  /// Prints Seq on one line with the closing brace.
  /// </summary>
  public override string ToString()
  {
    var format = new MessageFormat();
        format.WriteLine("{");
        format.Indent();
    format.WriteLine("Seq : " + Seq.ToString() + " }");
        format.Outdent();
        return format.ToString();
  }

  /// <summary>
  /// Shared parser instance for this struct type.
  /// </summary>
  public static StructMessageParser<CSMainlandEnterChapterReq> Parser = new StructMessageParser<CSMainlandEnterChapterReq>();

}
}

namespace ProtoCSStruct {
using AccountUID = System.UInt64;
using BattleInstanceUId = System.UInt64;
using ItemCfgID = System.UInt32;
using ItemUID = System.UInt64;
using MainlandBattleUId = System.UInt64;
using QuizInstanceUId = System.UInt64;
using RogueBattleUId = System.UInt64;
using RogueJoinBattleUId = System.UInt64;
using RogueSubWorldUId = System.UInt64;
using RogueWorldUId = System.UInt64;
using SchoolBattleUId = System.UInt64;
using SignInRewardCfgID = System.UInt32;
using SnsIdKey = System.UInt64;
using VirtualItemCfgID = System.UInt32;
using VirtualItemUID = System.UInt64;
/// <summary>
/// Ret and NowMainlineChapter as int32 fields 1 and 2.
/// </summary>
public struct CSMainlandEnterChapterRes: global::ProtoCSStruct.IStructMessage<CSMainlandEnterChapterRes>
{
  public int Ret;
  // tag = 8

  public int NowMainlineChapter;
  // tag = 16
    public const int SizeOf = 8;
  /// <summary>
  /// Returns the literal 8, matching SizeOf.
  /// </summary>
  public int StructSizeof()
  {
    return 8;
  }

  public string GetName()
  {
    return "CSMainlandEnterChapterRes";
  }

  /// <summary>
  /// With Ret = 0 and NowMainlineChapter = 12 only the second field counts, giving 1 + 1 = 2 bytes.
  /// </summary>
  public int CalculateSize()
  {
    int sizeTemp = 0;
    if (Ret != 0)
    {
      sizeTemp += 1 + WireFormat.ComputeInt32Size(Ret);
    }
    if (NowMainlineChapter != 0)
    {
      sizeTemp += 1 + WireFormat.ComputeInt32Size(NowMainlineChapter);
    }
    return sizeTemp;
  }

  /// <summary>
  /// Zeroes both fields.
  /// </summary>
  public void Clear()
  {
    if (Ret != 0)
    {
      Ret = 0;
    }
    if (NowMainlineChapter != 0)
    {
      NowMainlineChapter = 0;
    }
  }

  /// <summary>
  /// Copies both scalars, zeros included.
  /// </summary>
  public void CopyFrom(ref CSMainlandEnterChapterRes other)
  {
    Ret = other.Ret;
    NowMainlineChapter = other.NowMainlineChapter;
  }

  /// <summary>
  /// A zero Ret is not written, so a reader that kept an earlier Ret without clearing still sees
  /// that earlier value.
  /// </summary>
  public void WriteTo(CodedOutputStream output)
  {
    if (Ret != 0)
    {
      output.WriteTag(8);
      output.WriteInt32(Ret);
    }
    if (NowMainlineChapter != 0)
    {
      output.WriteTag(16);
      output.WriteInt32(NowMainlineChapter);
    }
  }

  /// <summary>
  /// Assigns Ret and NowMainlineChapter as their tags arrive and skips other tags.
  /// </summary>
  public void ReadFrom(CodedInputStream input)
  {
    uint tag;
    while ((tag = input.ReadTag()) != 0)
    {
      switch (tag)
      {
        default:
          input.SkipLastField();
          continue;
        case 8:
        {
          Ret = input.ReadInt32();
          continue;
        }
        case 16:
        {
          NowMainlineChapter = input.ReadInt32();
          continue;
        }
      }
    }
  }

  /// <summary>
  /// Prints both fields, closing the brace on the last.
  /// </summary>
  public override string ToString()
  {
    var format = new MessageFormat();
        format.WriteLine("{");
        format.Indent();
    format.WriteLine("Ret : " + Ret.ToString() + ",");
    format.WriteLine("NowMainlineChapter : " + NowMainlineChapter.ToString() + " }");
        format.Outdent();
        return format.ToString();
  }

  /// <summary>
  /// Shared parser instance for this struct type.
  /// </summary>
  public static StructMessageParser<CSMainlandEnterChapterRes> Parser = new StructMessageParser<CSMainlandEnterChapterRes>();

}
}
