/*
 * Defines five message structs: a raid request and its reply, a request to buy map entry counts
 * and its reply, and a set of dungeon setup parameters. Each struct maps fixed int fields, and in
 * the raid reply one nested drop message, to protobuf tag/value pairs. In every struct,
 * CalculateSize, WriteTo and ReadFrom visit the same fields with the same tags, and a value of 0
 * is never written. ReadFrom assigns only the fields whose tags it meets and skips unknown tags,
 * so an instance should be cleared before it is refilled. Each struct has its own static Parser,
 * and the structs share no state with one another.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code
using st = global::System;
using sg = global::System.Collections.Generic;
using sys = global::System;
using scg = global::System.Collections.Generic;
using ProtoCSStruct;
namespace ProtoCSStruct {
  /// <summary>
  /// 扫荡大地图
  /// </summary>
  public struct CSRaidMainlandReq : IStructMessage<CSRaidMainlandReq>, IStructMessage {
    /// <summary>
    /// A fixed constant that StructSizeof returns; it is not derived here from the three fields.
    /// </summary>
    public const int SizeOf = 16;
  
    /// <summary>
    /// 主城ID
    /// </summary>
    public int MainlandID;
    /// <summary>
    /// 扫荡次数
    /// = 10000 : 一键扫荡
    /// 这里多填的不做处理
    /// </summary>
    public int RaidTimes;
    /// <summary>
    /// 是否检测体力
    /// </summary>
    public int CheckTili;

    public int StructSizeof() { return SizeOf; }
    public string GetName() { return "CSRaidMainlandReq"; }
    /// <summary>
    /// Fields 1 to 3 are varints with tags 8, 16 and 24, and each nonzero field adds one tag byte
    /// plus its encoded size. For example, RaidTimes = 10000 alone needs two varint bytes (10000 is
    /// below 16384), so the total is 1 + 2 = 3.
    /// </summary>
    public int CalculateSize() {
      int size = 0;
      if (MainlandID != 0) {
        size += 1 + WireFormat.ComputeInt32Size(MainlandID);
      }
      if (RaidTimes != 0) {
        size += 1 + WireFormat.ComputeInt32Size(RaidTimes);
      }
      if (CheckTili != 0) {
        size += 1 + WireFormat.ComputeInt32Size(CheckTili);
      }
      return size;
    }
    public void Clear() {
      if (MainlandID != 0) {
        MainlandID = 0;
      }
      if (RaidTimes != 0) {
        RaidTimes = 0;
      }
      if (CheckTili != 0) {
        CheckTili = 0;
      }
    }
    public void CopyFrom(ref CSRaidMainlandReq other) {
      MainlandID = other.MainlandID;
      RaidTimes = other.RaidTimes;
      CheckTili = other.CheckTili;
    }
  
    /// <summary>
    /// The fields are written in the same order and with the same zero checks as CalculateSize. A
    /// request whose fields are all 0 writes no bytes, and reading it leaves the target's fields
    /// unchanged.
    /// </summary>
    public void WriteTo(CodedOutputStream output) {
      if (MainlandID != 0) {
        output.WriteTag(8u);
        output.WriteInt32(MainlandID);
      }
      if (RaidTimes != 0) {
        output.WriteTag(16u);
        output.WriteInt32(RaidTimes);
      }
      if (CheckTili != 0) {
        output.WriteTag(24u);
        output.WriteInt32(CheckTili);
      }
    }
    /// <summary>
    /// Tags other than 8, 16 and 24 fall to the default branch and are skipped. If a tag repeats,
    /// its later value overwrites the earlier one.
    /// </summary>
    public void ReadFrom(CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            input.SkipLastField();
            break;
          case 8: {
            MainlandID = input.ReadInt32();
            break;
          }
          case 16: {
            RaidTimes = input.ReadInt32();
            break;
          }
          case 24: {
            CheckTili = input.ReadInt32();
            break;
          }
        }
      }
    }

    public static StructMessageParser<CSRaidMainlandReq> Parser = new StructMessageParser<CSRaidMainlandReq>();

    /// <summary>
    /// Prints each field on its own line inside braces. The last field carries the closing brace.
    /// </summary>
    public override string ToString() {
      MessageFormat format = new MessageFormat();
      
      format.WriteLine("{");
      format.Indent();
      
      format.WriteLine("MainlandID : " + MainlandID.ToString() + ",");
      format.WriteLine("RaidTimes : " + RaidTimes.ToString() + ",");
      format.WriteLine("CheckTili : " + CheckTili.ToString() + " }");
      
      format.Outdent();
      return format.ToString();
    }
  }

  /// <summary>
  /// 扫荡大地图 返回
  /// </summary>
  public struct CSRaidMainlandRes : IStructMessage<CSRaidMainlandRes>, IStructMessage {
    /// <summary>
    /// A fixed constant that StructSizeof returns; nothing here computes it from the fields or the
    /// nested drop.
    /// </summary>
    public const int SizeOf = 4152;
  
    /// <summary>
    /// 返回	
    /// >0 成功
    /// -2401 扫荡必须要三星通关这个副本
    /// -2402 体力不足  
    /// </summary>
    public int Ret;
    /// <summary>
    /// 主城ID
    /// </summary>
    public int MainlandID;
    /// <summary>
    /// 主城已使用次数
    /// </summary>
    public int TodayPassedTimes;
    /// <summary>
    /// 主城已使用购买次数
    /// </summary>
    public int TodayBuyEnterCount;
    /// <summary>
    /// 真正扫荡次数 0为一次也没扫荡成功
    /// </summary>
    public int RaidTimes;
    /// <summary>
    /// 掉落
    /// </summary>
    public CSMainlandDropOne RaidDrop;
    /// <summary>
    /// 英雄以及玩家获得的经验
    /// </summary>
    public int PlayerGainExp;

    public int StructSizeof() { return SizeOf; }
    public string GetName() { return "CSRaidMainlandRes"; }
    /// <summary>
    /// Fields 1 to 5 and field 7 are varints. Field 6, RaidDrop, is length-delimited and costs one
    /// tag byte, its length prefix and its body, and it is omitted when its body size is 0. A
    /// negative Ret such as -2401 is still nonzero, so it is counted and written.
    /// </summary>
    public int CalculateSize() {
      int size = 0;
      if (Ret != 0) {
        size += 1 + WireFormat.ComputeInt32Size(Ret);
      }
      if (MainlandID != 0) {
        size += 1 + WireFormat.ComputeInt32Size(MainlandID);
      }
      if (TodayPassedTimes != 0) {
        size += 1 + WireFormat.ComputeInt32Size(TodayPassedTimes);
      }
      if (TodayBuyEnterCount != 0) {
        size += 1 + WireFormat.ComputeInt32Size(TodayBuyEnterCount);
      }
      if (RaidTimes != 0) {
        size += 1 + WireFormat.ComputeInt32Size(RaidTimes);
      }
      {
        int subsize = RaidDrop.CalculateSize();
        if (subsize != 0) {
          size += 1 + subsize + WireFormat.ComputeLengthSize(subsize);
        }
      }
      if (PlayerGainExp != 0) {
        size += 1 + WireFormat.ComputeInt32Size(PlayerGainExp);
      }
      return size;
    }
    /// <summary>
    /// Zeroes the scalars and clears RaidDrop in place through its own Clear, so a reused instance
    /// keeps no drops from an earlier read.
    /// </summary>
    public void Clear() {
      if (Ret != 0) {
        Ret = 0;
      }
      if (MainlandID != 0) {
        MainlandID = 0;
      }
      if (TodayPassedTimes != 0) {
        TodayPassedTimes = 0;
      }
      if (TodayBuyEnterCount != 0) {
        TodayBuyEnterCount = 0;
      }
      if (RaidTimes != 0) {
        RaidTimes = 0;
      }
      RaidDrop.Clear();
      if (PlayerGainExp != 0) {
        PlayerGainExp = 0;
      }
    }
    /// <summary>
    /// Copies the scalars directly and fills RaidDrop from other's drop through its CopyFrom by
    /// ref.
    /// </summary>
    public void CopyFrom(ref CSRaidMainlandRes other) {
      Ret = other.Ret;
      MainlandID = other.MainlandID;
      TodayPassedTimes = other.TodayPassedTimes;
      TodayBuyEnterCount = other.TodayBuyEnterCount;
      RaidTimes = other.RaidTimes;
      RaidDrop.CopyFrom(ref other.RaidDrop);
      PlayerGainExp = other.PlayerGainExp;
    }
  
    /// <summary>
    /// Tags 8 through 40 are varint fields 1 to 5. Tag 50 is field 6, which is length-delimited,
    /// and tag 56 is varint field 7. The order matches CalculateSize.
    /// </summary>
    public void WriteTo(CodedOutputStream output) {
      if (Ret != 0) {
        output.WriteTag(8u);
        output.WriteInt32(Ret);
      }
      if (MainlandID != 0) {
        output.WriteTag(16u);
        output.WriteInt32(MainlandID);
      }
      if (TodayPassedTimes != 0) {
        output.WriteTag(24u);
        output.WriteInt32(TodayPassedTimes);
      }
      if (TodayBuyEnterCount != 0) {
        output.WriteTag(32u);
        output.WriteInt32(TodayBuyEnterCount);
      }
      if (RaidTimes != 0) {
        output.WriteTag(40u);
        output.WriteInt32(RaidTimes);
      }
      {
        // The drop's size is computed again to write the length prefix ahead of the body. The
        // prefix and the bytes that RaidDrop.WriteTo emits must agree, or the reader misreads
        // PlayerGainExp.
        int size = RaidDrop.CalculateSize();
        if (size != 0) {
          output.WriteTag(50u);
          output.WriteLength(size);
          RaidDrop.WriteTo(output);
        }
      }
      if (PlayerGainExp != 0) {
        output.WriteTag(56u);
        output.WriteInt32(PlayerGainExp);
      }
    }
    /// <summary>
    /// Reads until ReadTag returns 0. Unknown tags are skipped, and a repeated scalar tag keeps its
    /// last value.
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
            MainlandID = input.ReadInt32();
            break;
          }
          case 24: {
            TodayPassedTimes = input.ReadInt32();
            break;
          }
          case 32: {
            TodayBuyEnterCount = input.ReadInt32();
            break;
          }
          case 40: {
            RaidTimes = input.ReadInt32();
            break;
          }
          case 50: {
            // PushLimit confines RaidDrop.ReadFrom to the declared length. A body that leaves
            // bytes unread within that length throws TruncatedMessage. PopLimit then restores the
            // outer bound so that tag 56 can still be read. RaidDrop is not cleared first, so a
            // second tag 50 reads into the existing drop.
            int length = input.ReadLength();
            int oldLimit = input.PushLimit(length);
            RaidDrop.ReadFrom(input);
            input.CheckReadEndOfStreamTag();
            // Check that we've read exactly as much data as expected.
            if (!input.ReachedLimit) {
              throw InvalidProtocolBufferException.TruncatedMessage();
            }
            input.PopLimit(oldLimit);
            break;
          }
          case 56: {
            PlayerGainExp = input.ReadInt32();
            break;
          }
        }
      }
    }

    public static StructMessageParser<CSRaidMainlandRes> Parser = new StructMessageParser<CSRaidMainlandRes>();

    /// <summary>
    /// Lists every field inside braces, with the nested drop printed through its own ToString. The
    /// last field carries the closing brace.
    /// </summary>
    public override string ToString() {
      MessageFormat format = new MessageFormat();
      
      format.WriteLine("{");
      format.Indent();
      
      format.WriteLine("Ret : " + Ret.ToString() + ",");
      format.WriteLine("MainlandID : " + MainlandID.ToString() + ",");
      format.WriteLine("TodayPassedTimes : " + TodayPassedTimes.ToString() + ",");
      format.WriteLine("TodayBuyEnterCount : " + TodayBuyEnterCount.ToString() + ",");
      format.WriteLine("RaidTimes : " + RaidTimes.ToString() + ",");
      format.WriteLine("RaidDrop : " + RaidDrop.ToString());
      format.WriteLine("PlayerGainExp : " + PlayerGainExp.ToString() + " }");
      
      format.Outdent();
      return format.ToString();
    }
  }

  /// <summary>
  /// 购买主城进入次数请求
  /// </summary>
  public struct CSBuyMainlandEnterTimesReq : IStructMessage<CSBuyMainlandEnterTimesReq>, IStructMessage {
    /// <summary>
    /// A fixed constant that StructSizeof returns; it is not computed from the two fields.
    /// </summary>
    public const int SizeOf = 8;
  
    /// <summary>
    /// 主城ID
    /// </summary>
    public int MainlandID;
    /// <summary>
    /// 预计购买次数
    /// 如果预计购买次数 >= 可购买次数, 那么按照可购买次数购买  
    /// </summary>
    public int CheckBuyEnterCount;

    public int StructSizeof() { return SizeOf; }
    public string GetName() { return "CSBuyMainlandEnterTimesReq"; }
    /// <summary>
    /// Two varint fields, 1 and 2. For example, MainlandID = 5 and CheckBuyEnterCount = 3 each take
    /// one value byte, giving (1 + 1) + (1 + 1) = 4.
    /// </summary>
    public int CalculateSize() {
      int size = 0;
      if (MainlandID != 0) {
        size += 1 + WireFormat.ComputeInt32Size(MainlandID);
      }
      if (CheckBuyEnterCount != 0) {
        size += 1 + WireFormat.ComputeInt32Size(CheckBuyEnterCount);
      }
      return size;
    }
    public void Clear() {
      if (MainlandID != 0) {
        MainlandID = 0;
      }
      if (CheckBuyEnterCount != 0) {
        CheckBuyEnterCount = 0;
      }
    }
    public void CopyFrom(ref CSBuyMainlandEnterTimesReq other) {
      MainlandID = other.MainlandID;
      CheckBuyEnterCount = other.CheckBuyEnterCount;
    }
  
    /// <summary>
    /// Writes tag 8 and then tag 16, and only for nonzero values, matching CalculateSize. A
    /// CheckBuyEnterCount of 0 is therefore absent on the wire.
    /// </summary>
    public void WriteTo(CodedOutputStream output) {
      if (MainlandID != 0) {
        output.WriteTag(8u);
        output.WriteInt32(MainlandID);
      }
      if (CheckBuyEnterCount != 0) {
        output.WriteTag(16u);
        output.WriteInt32(CheckBuyEnterCount);
      }
    }
    /// <summary>
    /// Tags other than 8 and 16 are skipped. Fields whose tags do not appear keep their prior
    /// values.
    /// </summary>
    public void ReadFrom(CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            input.SkipLastField();
            break;
          case 8: {
            MainlandID = input.ReadInt32();
            break;
          }
          case 16: {
            CheckBuyEnterCount = input.ReadInt32();
            break;
          }
        }
      }
    }

    public static StructMessageParser<CSBuyMainlandEnterTimesReq> Parser = new StructMessageParser<CSBuyMainlandEnterTimesReq>();

    public override string ToString() {
      MessageFormat format = new MessageFormat();
      
      format.WriteLine("{");
      format.Indent();
      
      format.WriteLine("MainlandID : " + MainlandID.ToString() + ",");
      format.WriteLine("CheckBuyEnterCount : " + CheckBuyEnterCount.ToString() + " }");
      
      format.Outdent();
      return format.ToString();
    }
  }

  /// <summary>
  /// 购买次数回复
  /// </summary>
  public struct CSBuyMainlandEnterTimesRes : IStructMessage<CSBuyMainlandEnterTimesRes>, IStructMessage {
    /// <summary>
    /// A fixed constant that StructSizeof returns; it is not derived here from the five fields.
    /// </summary>
    public const int SizeOf = 24;
  
    /// <summary>
    /// 购买主城进入次数返回	
    /// >0 成功
    /// -3002 购买次数不足 
    /// -3003 今日购买已达上限，请咨询在线客服	
    /// </summary>
    public int Ret;
    /// <summary>
    /// 主城ID
    /// </summary>
    public int MainlandID;
    /// <summary>
    /// 主城已使用总次数
    /// </summary>
    public int TodayEnterTimes;
    /// <summary>
    /// 主城已使用购买次数
    /// </summary>
    public int TodayBuyEnterCount;
    /// <summary>
    /// 主城已使用免费次数
    /// </summary>
    public int TodayPassTimes;

    public int StructSizeof() { return SizeOf; }
    public string GetName() { return "CSBuyMainlandEnterTimesRes"; }
    /// <summary>
    /// Five varint fields, 1 to 5. Each nonzero field adds a tag byte plus its encoded size. The
    /// negative Ret codes are nonzero, so they are always counted.
    /// </summary>
    public int CalculateSize() {
      int size = 0;
      if (Ret != 0) {
        size += 1 + WireFormat.ComputeInt32Size(Ret);
      }
      if (MainlandID != 0) {
        size += 1 + WireFormat.ComputeInt32Size(MainlandID);
      }
      if (TodayEnterTimes != 0) {
        size += 1 + WireFormat.ComputeInt32Size(TodayEnterTimes);
      }
      if (TodayBuyEnterCount != 0) {
        size += 1 + WireFormat.ComputeInt32Size(TodayBuyEnterCount);
      }
      if (TodayPassTimes != 0) {
        size += 1 + WireFormat.ComputeInt32Size(TodayPassTimes);
      }
      return size;
    }
    public void Clear() {
      if (Ret != 0) {
        Ret = 0;
      }
      if (MainlandID != 0) {
        MainlandID = 0;
      }
      if (TodayEnterTimes != 0) {
        TodayEnterTimes = 0;
      }
      if (TodayBuyEnterCount != 0) {
        TodayBuyEnterCount = 0;
      }
      if (TodayPassTimes != 0) {
        TodayPassTimes = 0;
      }
    }
    public void CopyFrom(ref CSBuyMainlandEnterTimesRes other) {
      Ret = other.Ret;
      MainlandID = other.MainlandID;
      TodayEnterTimes = other.TodayEnterTimes;
      TodayBuyEnterCount = other.TodayBuyEnterCount;
      TodayPassTimes = other.TodayPassTimes;
    }
  
    /// <summary>
    /// Tags 8, 16, 24, 32 and 40 are fields 1 to 5 in order. Zero checks match CalculateSize, so a
    /// reply with Ret = 0 carries no Ret field at all.
    /// </summary>
    public void WriteTo(CodedOutputStream output) {
      if (Ret != 0) {
        output.WriteTag(8u);
        output.WriteInt32(Ret);
      }
      if (MainlandID != 0) {
        output.WriteTag(16u);
        output.WriteInt32(MainlandID);
      }
      if (TodayEnterTimes != 0) {
        output.WriteTag(24u);
        output.WriteInt32(TodayEnterTimes);
      }
      if (TodayBuyEnterCount != 0) {
        output.WriteTag(32u);
        output.WriteInt32(TodayBuyEnterCount);
      }
      if (TodayPassTimes != 0) {
        output.WriteTag(40u);
        output.WriteInt32(TodayPassTimes);
      }
    }
    /// <summary>
    /// Each known tag assigns one field. Unknown tags are skipped, and absent fields are not reset,
    /// so the reader should Clear a reused instance before calling this.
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
            MainlandID = input.ReadInt32();
            break;
          }
          case 24: {
            TodayEnterTimes = input.ReadInt32();
            break;
          }
          case 32: {
            TodayBuyEnterCount = input.ReadInt32();
            break;
          }
          case 40: {
            TodayPassTimes = input.ReadInt32();
            break;
          }
        }
      }
    }

    public static StructMessageParser<CSBuyMainlandEnterTimesRes> Parser = new StructMessageParser<CSBuyMainlandEnterTimesRes>();

    /// <summary>
    /// Prints the five fields inside braces. The last field carries the closing brace.
    /// </summary>
    public override string ToString() {
      MessageFormat format = new MessageFormat();
      
      format.WriteLine("{");
      format.Indent();
      
      format.WriteLine("Ret : " + Ret.ToString() + ",");
      format.WriteLine("MainlandID : " + MainlandID.ToString() + ",");
      format.WriteLine("TodayEnterTimes : " + TodayEnterTimes.ToString() + ",");
      format.WriteLine("TodayBuyEnterCount : " + TodayBuyEnterCount.ToString() + ",");
      format.WriteLine("TodayPassTimes : " + TodayPassTimes.ToString() + " }");
      
      format.Outdent();
      return format.ToString();
    }
  }

  /// 布阵中的地下城相关信息
  public struct DungeonEnterParam : IStructMessage<DungeonEnterParam>, IStructMessage {
    /// <summary>
    /// A fixed constant that StructSizeof returns; nothing here checks it against the six fields.
    /// </summary>
    public const int SizeOf = 24;
  
    /// 当前事件Id，用于holidayActivity 的开关检测
    public int DungeonEventId;
    /// 远征军阵营
    public int CampaignTerran;
    /// 参加攻防0 攻击1 防御2
    public int AttackSide;
    /// 防守方阵营
    public int DefTerran;
    /// UI 行棋ID
    public int ChessEventId;
    /// 远征地图Id
    public int CampaignMapId;

    public int StructSizeof() { return SizeOf; }
    public string GetName() { return "DungeonEnterParam"; }
    /// <summary>
    /// DungeonEventId is field 1 (tag 8), and the other five fields are fields 3 to 7 (tags 24
    /// through 56), all varints. Because zero is never written, AttackSide = 0 cannot be told apart
    /// from an absent AttackSide on the reading side.
    /// </summary>
    public int CalculateSize() {
      int size = 0;
      if (DungeonEventId != 0) {
        size += 1 + WireFormat.ComputeInt32Size(DungeonEventId);
      }
      if (CampaignTerran != 0) {
        size += 1 + WireFormat.ComputeInt32Size(CampaignTerran);
      }
      if (AttackSide != 0) {
        size += 1 + WireFormat.ComputeInt32Size(AttackSide);
      }
      if (DefTerran != 0) {
        size += 1 + WireFormat.ComputeInt32Size(DefTerran);
      }
      if (ChessEventId != 0) {
        size += 1 + WireFormat.ComputeInt32Size(ChessEventId);
      }
      if (CampaignMapId != 0) {
        size += 1 + WireFormat.ComputeInt32Size(CampaignMapId);
      }
      return size;
    }
    public void Clear() {
      if (DungeonEventId != 0) {
        DungeonEventId = 0;
      }
      if (CampaignTerran != 0) {
        CampaignTerran = 0;
      }
      if (AttackSide != 0) {
        AttackSide = 0;
      }
      if (DefTerran != 0) {
        DefTerran = 0;
      }
      if (ChessEventId != 0) {
        ChessEventId = 0;
      }
      if (CampaignMapId != 0) {
        CampaignMapId = 0;
      }
    }
    public void CopyFrom(ref DungeonEnterParam other) {
      DungeonEventId = other.DungeonEventId;
      CampaignTerran = other.CampaignTerran;
      AttackSide = other.AttackSide;
      DefTerran = other.DefTerran;
      ChessEventId = other.ChessEventId;
      CampaignMapId = other.CampaignMapId;
    }
  
    /// <summary>
    /// The tags and order must match CalculateSize and the cases in ReadFrom. Tag 16 is not used
    /// for any field here.
    /// </summary>
    public void WriteTo(CodedOutputStream output) {
      if (DungeonEventId != 0) {
        output.WriteTag(8u);
        output.WriteInt32(DungeonEventId);
      }
      if (CampaignTerran != 0) {
        output.WriteTag(24u);
        output.WriteInt32(CampaignTerran);
      }
      if (AttackSide != 0) {
        output.WriteTag(32u);
        output.WriteInt32(AttackSide);
      }
      if (DefTerran != 0) {
        output.WriteTag(40u);
        output.WriteInt32(DefTerran);
      }
      if (ChessEventId != 0) {
        output.WriteTag(48u);
        output.WriteInt32(ChessEventId);
      }
      if (CampaignMapId != 0) {
        output.WriteTag(56u);
        output.WriteInt32(CampaignMapId);
      }
    }
    /// <summary>
    /// A tag 16 (field 2) matches no case and is skipped like any unknown field. The remaining tags
    /// map one-to-one onto the six fields.
    /// </summary>
    public void ReadFrom(CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            input.SkipLastField();
            break;
          case 8: {
            DungeonEventId = input.ReadInt32();
            break;
          }
          case 24: {
            CampaignTerran = input.ReadInt32();
            break;
          }
          case 32: {
            AttackSide = input.ReadInt32();
            break;
          }
          case 40: {
            DefTerran = input.ReadInt32();
            break;
          }
          case 48: {
            ChessEventId = input.ReadInt32();
            break;
          }
          case 56: {
            CampaignMapId = input.ReadInt32();
            break;
          }
        }
      }
    }

    public static StructMessageParser<DungeonEnterParam> Parser = new StructMessageParser<DungeonEnterParam>();

    /// <summary>
    /// Prints the six fields inside braces. CampaignMapId is last and carries the closing brace, so
    /// a newly added field must take over that suffix.
    /// </summary>
    public override string ToString() {
      MessageFormat format = new MessageFormat();
      
      format.WriteLine("{");
      format.Indent();
      
      format.WriteLine("DungeonEventId : " + DungeonEventId.ToString() + ",");
      format.WriteLine("CampaignTerran : " + CampaignTerran.ToString() + ",");
      format.WriteLine("AttackSide : " + AttackSide.ToString() + ",");
      format.WriteLine("DefTerran : " + DefTerran.ToString() + ",");
      format.WriteLine("ChessEventId : " + ChessEventId.ToString() + ",");
      format.WriteLine("CampaignMapId : " + CampaignMapId.ToString() + " }");
      
      format.Outdent();
      return format.ToString();
    }
  }
}
#endregion
