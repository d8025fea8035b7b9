/*
 * Carries one battle's outcome and counters in a value type encoded as protobuf fields 1 to 6 and
 * 9 to 23. Field numbers 7 and 8 have no case and are skipped as unknown on read. Two repeated
 * containers hold per-hero fight info (field 9) and id-value pairs (field 16). They manage their
 * own elements, and this struct passes them their tag. The scalars follow the skip-when-zero rule
 * in CalculateSize and WriteTo. Every method lists the fields in the same order, so CalculateSize
 * matches the bytes WriteTo produces.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::ProtoCSStruct;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace ProtoCSStruct {

  #region Messages
  public struct BattleStatistics: IStructMessage<BattleStatistics>
  {
    public const int SizeOf = 8040;

    public int Result;
    public int KillMonsterNum;
    public long TotalDamageHp;
    public long TotalMonsterHp;
    public int FinishCondition;
    public int NoWaitHeroDeath;
    public RepeatedOneFightInfo_16 HerosInfo;
    public int LogicFightTime;
    public int IsAutoFight;
    public int DungeonEventId;
    public int IsGMCommand;
    public int TotalFrame;
    public int ChessEventId;
    public RepeatedIDValue64Up_32 SpecialList;
    public int CampaignMapId;
    public int DungeonTaskFailed;
    public int DungeonHeroSide;
    public int DungeonHeroDescId;
    public int DungeonHeroLinepos;
    public int DungeonSpecialHeroHp;
    public int SuccessEggId;
    
    public int StructSizeof() { return SizeOf; }
    public string GetName() { return "BattleStatistics"; }

    /// <summary>
    /// Tags up to field 15 fit in one varint byte. From field 16 on, the tag is 128 or more and
    /// needs two bytes, which is why the last seven scalars add 2 instead of 1.
    /// </summary>
    public int CalculateSize() {
      int size = 0;
      if (Result != 0) {
        size += 1 + pb::WireFormat.ComputeInt32Size(Result);
      }
      if (KillMonsterNum != 0) {
        size += 1 + pb::WireFormat.ComputeInt32Size(KillMonsterNum);
      }
      if (TotalDamageHp != 0L) {
        size += 1 + pb::WireFormat.ComputeInt64Size(TotalDamageHp);
      }
      if (TotalMonsterHp != 0L) {
        size += 1 + pb::WireFormat.ComputeInt64Size(TotalMonsterHp);
      }
      if (FinishCondition != 0) {
        size += 1 + pb::WireFormat.ComputeInt32Size(FinishCondition);
      }
      if (NoWaitHeroDeath != 0) {
        size += 1 + pb::WireFormat.ComputeInt32Size(NoWaitHeroDeath);
      }
      // Tag 74 is field 9, wire type 2. The container computes the size for all its entries. An
      // empty list adds nothing.
      if (HerosInfo.GetCount() != 0) {
        size += HerosInfo.CalculateSize(74);
      }
      if (LogicFightTime != 0) {
        size += 1 + pb::WireFormat.ComputeInt32Size(LogicFightTime);
      }
      if (IsAutoFight != 0) {
        size += 1 + pb::WireFormat.ComputeInt32Size(IsAutoFight);
      }
      if (DungeonEventId != 0) {
        size += 1 + pb::WireFormat.ComputeInt32Size(DungeonEventId);
      }
      if (IsGMCommand != 0) {
        size += 1 + pb::WireFormat.ComputeInt32Size(IsGMCommand);
      }
      if (TotalFrame != 0) {
        size += 1 + pb::WireFormat.ComputeInt32Size(TotalFrame);
      }
      if (ChessEventId != 0) {
        size += 1 + pb::WireFormat.ComputeInt32Size(ChessEventId);
      }
      // Tag 130 is field 16 with wire type 2. It is the first tag here that needs two varint
      // bytes, and the container accounts for that.
      if (SpecialList.GetCount() != 0) {
        size += SpecialList.CalculateSize(130);
      }
      if (CampaignMapId != 0) {
        // CampaignMapId is field 17, giving tag 136, which is encoded as two bytes. A value of 5
        // costs 2 + 1 = 3 bytes.
        size += 2 + pb::WireFormat.ComputeInt32Size(CampaignMapId);
      }
      if (DungeonTaskFailed != 0) {
        size += 2 + pb::WireFormat.ComputeInt32Size(DungeonTaskFailed);
      }
      if (DungeonHeroSide != 0) {
        size += 2 + pb::WireFormat.ComputeInt32Size(DungeonHeroSide);
      }
      if (DungeonHeroDescId != 0) {
        size += 2 + pb::WireFormat.ComputeInt32Size(DungeonHeroDescId);
      }
      if (DungeonHeroLinepos != 0) {
        size += 2 + pb::WireFormat.ComputeInt32Size(DungeonHeroLinepos);
      }
      if (DungeonSpecialHeroHp != 0) {
        size += 2 + pb::WireFormat.ComputeInt32Size(DungeonSpecialHeroHp);
      }
      if (SuccessEggId != 0) {
        size += 2 + pb::WireFormat.ComputeInt32Size(SuccessEggId);
      }
      return size;
    }

    /// <summary>
    /// Resets every scalar to zero and empties both containers, so the struct can be reused before
    /// ReadFrom without old values carrying over.
    /// </summary>
    public void Clear() {
      if (Result != 0) {
        Result = 0;
      }
      if (KillMonsterNum != 0) {
        KillMonsterNum = 0;
      }
      if (TotalDamageHp != 0L) {
        TotalDamageHp = 0L;
      }
      if (TotalMonsterHp != 0L) {
        TotalMonsterHp = 0L;
      }
      if (FinishCondition != 0) {
        FinishCondition = 0;
      }
      if (NoWaitHeroDeath != 0) {
        NoWaitHeroDeath = 0;
      }
      HerosInfo.Clear();
      if (LogicFightTime != 0) {
        LogicFightTime = 0;
      }
      if (IsAutoFight != 0) {
        IsAutoFight = 0;
      }
      if (DungeonEventId != 0) {
        DungeonEventId = 0;
      }
      if (IsGMCommand != 0) {
        IsGMCommand = 0;
      }
      if (TotalFrame != 0) {
        TotalFrame = 0;
      }
      if (ChessEventId != 0) {
        ChessEventId = 0;
      }
      SpecialList.Clear();
      if (CampaignMapId != 0) {
        CampaignMapId = 0;
      }
      if (DungeonTaskFailed != 0) {
        DungeonTaskFailed = 0;
      }
      if (DungeonHeroSide != 0) {
        DungeonHeroSide = 0;
      }
      if (DungeonHeroDescId != 0) {
        DungeonHeroDescId = 0;
      }
      if (DungeonHeroLinepos != 0) {
        DungeonHeroLinepos = 0;
      }
      if (DungeonSpecialHeroHp != 0) {
        DungeonSpecialHeroHp = 0;
      }
      if (SuccessEggId != 0) {
        SuccessEggId = 0;
      }
    }

    /// <summary>
    /// Scalars are assigned directly and the two containers copy through their own CopyFrom.
    /// Afterwards this struct matches other field for field.
    /// </summary>
    public void CopyFrom(ref BattleStatistics other) {
      Result = other.Result;
      KillMonsterNum = other.KillMonsterNum;
      TotalDamageHp = other.TotalDamageHp;
      TotalMonsterHp = other.TotalMonsterHp;
      FinishCondition = other.FinishCondition;
      NoWaitHeroDeath = other.NoWaitHeroDeath;
      HerosInfo.CopyFrom(ref other.HerosInfo);
      LogicFightTime = other.LogicFightTime;
      IsAutoFight = other.IsAutoFight;
      DungeonEventId = other.DungeonEventId;
      IsGMCommand = other.IsGMCommand;
      TotalFrame = other.TotalFrame;
      ChessEventId = other.ChessEventId;
      SpecialList.CopyFrom(ref other.SpecialList);
      CampaignMapId = other.CampaignMapId;
      DungeonTaskFailed = other.DungeonTaskFailed;
      DungeonHeroSide = other.DungeonHeroSide;
      DungeonHeroDescId = other.DungeonHeroDescId;
      DungeonHeroLinepos = other.DungeonHeroLinepos;
      DungeonSpecialHeroHp = other.DungeonSpecialHeroHp;
      SuccessEggId = other.SuccessEggId;
    }

    /// <summary>
    /// Writes fields in ascending field-number order. The lists are emitted by their containers
    /// between fields 6 and 10 and between fields 15 and 17.
    /// </summary>
    public void WriteTo(pb::CodedOutputStream output) {
      if (Result != 0) {
        output.WriteTag(8);
        output.WriteInt32(Result);
      }
      if (KillMonsterNum != 0) {
        output.WriteTag(16);
        output.WriteInt32(KillMonsterNum);
      }
      if (TotalDamageHp != 0L) {
        output.WriteTag(24);
        output.WriteInt64(TotalDamageHp);
      }
      if (TotalMonsterHp != 0L) {
        output.WriteTag(32);
        output.WriteInt64(TotalMonsterHp);
      }
      if (FinishCondition != 0) {
        output.WriteTag(40);
        output.WriteInt32(FinishCondition);
      }
      if (NoWaitHeroDeath != 0) {
        output.WriteTag(48);
        output.WriteInt32(NoWaitHeroDeath);
      }
      if (HerosInfo.GetCount() != 0) {
        HerosInfo.WriteTo(output, 74);
      }
      if (LogicFightTime != 0) {
        output.WriteTag(80);
        output.WriteInt32(LogicFightTime);
      }
      if (IsAutoFight != 0) {
        output.WriteTag(88);
        output.WriteInt32(IsAutoFight);
      }
      if (DungeonEventId != 0) {
        output.WriteTag(96);
        output.WriteInt32(DungeonEventId);
      }
      if (IsGMCommand != 0) {
        output.WriteTag(104);
        output.WriteInt32(IsGMCommand);
      }
      if (TotalFrame != 0) {
        output.WriteTag(112);
        output.WriteInt32(TotalFrame);
      }
      if (ChessEventId != 0) {
        output.WriteTag(120);
        output.WriteInt32(ChessEventId);
      }
      if (SpecialList.GetCount() != 0) {
        SpecialList.WriteTo(output, 130);
      }
      // Tags 136 to 184 are the two-byte tags counted with 2 in CalculateSize. Each is field
      // number times 8 with wire type 0.
      if (CampaignMapId != 0) {
        output.WriteTag(136);
        output.WriteInt32(CampaignMapId);
      }
      if (DungeonTaskFailed != 0) {
        output.WriteTag(144);
        output.WriteInt32(DungeonTaskFailed);
      }
      if (DungeonHeroSide != 0) {
        output.WriteTag(152);
        output.WriteInt32(DungeonHeroSide);
      }
      if (DungeonHeroDescId != 0) {
        output.WriteTag(160);
        output.WriteInt32(DungeonHeroDescId);
      }
      if (DungeonHeroLinepos != 0) {
        output.WriteTag(168);
        output.WriteInt32(DungeonHeroLinepos);
      }
      if (DungeonSpecialHeroHp != 0) {
        output.WriteTag(176);
        output.WriteInt32(DungeonSpecialHeroHp);
      }
      if (SuccessEggId != 0) {
        output.WriteTag(184);
        output.WriteInt32(SuccessEggId);
      }
    }

    /// <summary>
    /// Reads until ReadTag returns 0. Each tag is matched to its field and anything unmatched,
    /// including fields 7 and 8, is skipped. Values not in the input keep their current contents
    /// unless Clear was called first.
    /// </summary>
    public void ReadFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0)
      switch(tag) {
        default:
          input.SkipLastField();
          break;
        case 8: {
          Result = input.ReadInt32();
          break;
        }
        case 16: {
          KillMonsterNum = input.ReadInt32();
          break;
        }
        case 24: {
          TotalDamageHp = input.ReadInt64();
          break;
        }
        case 32: {
          TotalMonsterHp = input.ReadInt64();
          break;
        }
        case 40: {
          FinishCondition = input.ReadInt32();
          break;
        }
        case 48: {
          NoWaitHeroDeath = input.ReadInt32();
          break;
        }
        // Each occurrence of tag 74 is passed to the container, which adds the element or elements
        // it reads.
        case 74: {
          HerosInfo.ReadFrom(input, 74);
          break;
        }
        case 80: {
          LogicFightTime = input.ReadInt32();
          break;
        }
        case 88: {
          IsAutoFight = input.ReadInt32();
          break;
        }
        case 96: {
          DungeonEventId = input.ReadInt32();
          break;
        }
        case 104: {
          IsGMCommand = input.ReadInt32();
          break;
        }
        case 112: {
          TotalFrame = input.ReadInt32();
          break;
        }
        case 120: {
          ChessEventId = input.ReadInt32();
          break;
        }
        // Tag 130 works like tag 74 but for the id-value list. The two-byte tag is read whole by
        // ReadTag, so the case value is 130.
        case 130: {
          SpecialList.ReadFrom(input, 130);
          break;
        }
        case 136: {
          CampaignMapId = input.ReadInt32();
          break;
        }
        case 144: {
          DungeonTaskFailed = input.ReadInt32();
          break;
        }
        case 152: {
          DungeonHeroSide = input.ReadInt32();
          break;
        }
        case 160: {
          DungeonHeroDescId = input.ReadInt32();
          break;
        }
        case 168: {
          DungeonHeroLinepos = input.ReadInt32();
          break;
        }
        case 176: {
          DungeonSpecialHeroHp = input.ReadInt32();
          break;
        }
        case 184: {
          SuccessEggId = input.ReadInt32();
          break;
        }
      }
    }
    /// <summary>
    /// Lists every field on its own indented line. The nested lists use their own ToString, and the
    /// last line closes the brace.
    /// </summary>
    public override string ToString()
    {
      MessageFormat format = new MessageFormat();
      format.WriteLine("{");
      format.Indent();
      format.WriteLine("Result : " + Result.ToString() + ",");
      format.WriteLine("KillMonsterNum : " + KillMonsterNum.ToString() + ",");
      format.WriteLine("TotalDamageHp : " + TotalDamageHp.ToString() + ",");
      format.WriteLine("TotalMonsterHp : " + TotalMonsterHp.ToString() + ",");
      format.WriteLine("FinishCondition : " + FinishCondition.ToString() + ",");
      format.WriteLine("NoWaitHeroDeath : " + NoWaitHeroDeath.ToString() + ",");
      format.WriteLine("HerosInfo : " + HerosInfo.ToString() + ",");
      format.WriteLine("LogicFightTime : " + LogicFightTime.ToString() + ",");
      format.WriteLine("IsAutoFight : " + IsAutoFight.ToString() + ",");
      format.WriteLine("DungeonEventId : " + DungeonEventId.ToString() + ",");
      format.WriteLine("IsGMCommand : " + IsGMCommand.ToString() + ",");
      format.WriteLine("TotalFrame : " + TotalFrame.ToString() + ",");
      format.WriteLine("ChessEventId : " + ChessEventId.ToString() + ",");
      format.WriteLine("SpecialList : " + SpecialList.ToString() + ",");
      format.WriteLine("CampaignMapId : " + CampaignMapId.ToString() + ",");
      format.WriteLine("DungeonTaskFailed : " + DungeonTaskFailed.ToString() + ",");
      format.WriteLine("DungeonHeroSide : " + DungeonHeroSide.ToString() + ",");
      format.WriteLine("DungeonHeroDescId : " + DungeonHeroDescId.ToString() + ",");
      format.WriteLine("DungeonHeroLinepos : " + DungeonHeroLinepos.ToString() + ",");
      format.WriteLine("DungeonSpecialHeroHp : " + DungeonSpecialHeroHp.ToString() + ",");
      format.WriteLine("SuccessEggId : " + SuccessEggId.ToString() + " }");
      format.Outdent();
      return format.ToString();
    }

    /// <summary>
    /// A shared static parser instance for this struct type.
    /// </summary>
    public static StructMessageParser<BattleStatistics> Parser = new StructMessageParser<BattleStatistics>();
  }
  #endregion
}

#endregion Designer generated code
