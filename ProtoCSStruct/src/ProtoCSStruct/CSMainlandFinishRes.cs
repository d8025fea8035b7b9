/*
 * Holds the result of finishing a big-map run as a fixed-layout struct and converts it to and from
 * the protobuf wire format. CalculateSize, WriteTo and ReadFrom visit the same fields in the same
 * order with the same tags. The two nested messages and the hero list hand their part of the work
 * to their own CalculateSize, WriteTo and ReadFrom. Scalars equal to 0 and nested parts whose body
 * size is 0 are left off the wire. ReadFrom overwrites only the fields whose tags it meets, so a
 * reused instance should be cleared first.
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
  /// 大地图结束返回结果
  /// </summary>
  public struct CSMainlandFinishRes : IStructMessage<CSMainlandFinishRes>, IStructMessage {
    /// <summary>
    /// A fixed constant that StructSizeof returns; nothing in this struct computes it from the
    /// field layout or checks it against that layout.
    /// </summary>
    public const int SizeOf = 5392;
  
    /// <summary>
    /// 地图Id
    /// </summary>
    public int MainlandID;
    /// <summary>
    /// 大地图运行器返回结果，0:失败 1:成功	
    /// </summary>
    public int Result;
    /// <summary>
    /// 通过情况   1:通过 2:飞速通过 3:掌控当前地图 4:本次无收益
    /// </summary>
    public int Star;
    /// <summary>
    /// 大地图运行器返回值
    /// </summary>
    public MainlandFinishOK FinishOk;
    /// <summary>
    /// 托管武将 int4
    /// </summary>
    public ProtoCSStruct.RepeatedIDValue32_8 HangupHeroList;
    /// <summary>
    /// 是否跳过
    ///		0 正常战斗
    ///		1 跳过战斗, 直接获得消耗品。
    ///		2 系统强制跳过,流程需要(如提前跳过某个难点战斗)
    ///		3 客户端强制跳过, 避免客户端表现出现特别艰难的战斗。
    ///		4 随机器 用户随机发生事件
    ///		5 随机战斗强制失败(随机) 
    ///		6 随机战斗强制胜利(随机) 
    /// </summary>
    public int IsSkip;
    /// <summary>
    /// 战斗简要统计
    /// </summary>
    public BattleBriefStatistics BriefStats;
    /// <summary>
    /// 是否重置随机种子
    /// </summary>
    public int NeedResetIL;
    /// <summary>
    /// 自动战斗是否重复高星通关 1:点击下一关 2:地图重置 3:地图通关 4:无限刷新
    /// </summary>
    public int AutoChallenge;

    public int StructSizeof() { return SizeOf; }
    public string GetName() { return "CSMainlandFinishRes"; }
    /// <summary>
    /// Sums the exact byte count that WriteTo produces. Each nonzero scalar costs one tag byte,
    /// since every tag here is below 128, plus ComputeInt32Size of its value. A zero scalar costs
    /// nothing because WriteTo skips it. For example, if only Star = 2 is set and its value takes
    /// one byte, the total is 1 + 1 = 2.
    /// </summary>
    public int CalculateSize() {
      int size = 0;
      if (MainlandID != 0) {
        size += 1 + WireFormat.ComputeInt32Size(MainlandID);
      }
      if (Result != 0) {
        size += 1 + WireFormat.ComputeInt32Size(Result);
      }
      if (Star != 0) {
        size += 1 + WireFormat.ComputeInt32Size(Star);
      }
      {
        // A nested part costs one tag byte, the bytes of its length prefix and its body. A body of
        // size 0 is omitted entirely, just as WriteTo omits it.
        int subsize = FinishOk.CalculateSize();
        if (subsize != 0) {
          size += 1 + subsize + WireFormat.ComputeLengthSize(subsize);
        }
      }
      // No tag byte is added here. The list receives tag 58 (field 7, length-delimited) and is
      // given the same tag in WriteTo and ReadFrom, so all three calls must keep that value.
      if (HangupHeroList.GetCount() != 0) {
        size += HangupHeroList.CalculateSize(58);
      }
      if (IsSkip != 0) {
        size += 1 + WireFormat.ComputeInt32Size(IsSkip);
      }
      {
        int subsize = BriefStats.CalculateSize();
        if (subsize != 0) {
          size += 1 + subsize + WireFormat.ComputeLengthSize(subsize);
        }
      }
      if (NeedResetIL != 0) {
        size += 1 + WireFormat.ComputeInt32Size(NeedResetIL);
      }
      if (AutoChallenge != 0) {
        size += 1 + WireFormat.ComputeInt32Size(AutoChallenge);
      }
      return size;
    }
    /// <summary>
    /// Zeroes every scalar and clears the nested parts and the list in place. ReadFrom does not
    /// reset fields that are absent from the input, so call this before refilling an instance.
    /// </summary>
    public void Clear() {
      if (MainlandID != 0) {
        MainlandID = 0;
      }
      if (Result != 0) {
        Result = 0;
      }
      if (Star != 0) {
        Star = 0;
      }
      FinishOk.Clear();
      HangupHeroList.Clear();
      if (IsSkip != 0) {
        IsSkip = 0;
      }
      BriefStats.Clear();
      if (NeedResetIL != 0) {
        NeedResetIL = 0;
      }
      if (AutoChallenge != 0) {
        AutoChallenge = 0;
      }
    }
    /// <summary>
    /// Assigns the scalars directly and passes the nested parts and the list to their own CopyFrom
    /// by ref. Those members are filled from other's members rather than being replaced as whole
    /// values.
    /// </summary>
    public void CopyFrom(ref CSMainlandFinishRes other) {
      MainlandID = other.MainlandID;
      Result = other.Result;
      Star = other.Star;
      FinishOk.CopyFrom(ref other.FinishOk);
      HangupHeroList.CopyFrom(ref other.HangupHeroList);
      IsSkip = other.IsSkip;
      BriefStats.CopyFrom(ref other.BriefStats);
      NeedResetIL = other.NeedResetIL;
      AutoChallenge = other.AutoChallenge;
    }
  
    /// <summary>
    /// Each tag is the field number shifted left by 3, ORed with the wire type. Tags 8, 16, 24, 64,
    /// 80 and 88 are varint fields 1, 2, 3, 8, 10 and 11. Tags 34 and 74 are fields 4 and 9, which
    /// are length-delimited. The order and zero checks must match CalculateSize.
    /// </summary>
    public void WriteTo(CodedOutputStream output) {
      if (MainlandID != 0) {
        output.WriteTag(8u);
        output.WriteInt32(MainlandID);
      }
      if (Result != 0) {
        output.WriteTag(16u);
        output.WriteInt32(Result);
      }
      if (Star != 0) {
        output.WriteTag(24u);
        output.WriteInt32(Star);
      }
      {
        // The nested body size is computed again so the length prefix can be written before the
        // body. If FinishOk.WriteTo emits a different byte count than FinishOk.CalculateSize, the
        // reader misplaces every field that follows.
        int size = FinishOk.CalculateSize();
        if (size != 0) {
          output.WriteTag(34u);
          output.WriteLength(size);
          FinishOk.WriteTo(output);
        }
      }
      if (HangupHeroList.GetCount() != 0) {
        HangupHeroList.WriteTo(output, 58);
      }
      if (IsSkip != 0) {
        output.WriteTag(64u);
        output.WriteInt32(IsSkip);
      }
      {
        int size = BriefStats.CalculateSize();
        if (size != 0) {
          output.WriteTag(74u);
          output.WriteLength(size);
          BriefStats.WriteTo(output);
        }
      }
      if (NeedResetIL != 0) {
        output.WriteTag(80u);
        output.WriteInt32(NeedResetIL);
      }
      if (AutoChallenge != 0) {
        output.WriteTag(88u);
        output.WriteInt32(AutoChallenge);
      }
    }
    /// <summary>
    /// Reads tag/value pairs until ReadTag returns 0, which happens at the end of the input or at
    /// the current limit. If a scalar tag repeats, the later value wins. Unknown tags are skipped
    /// with SkipLastField, so extra fields from a sender are ignored.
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
            Result = input.ReadInt32();
            break;
          }
          case 24: {
            Star = input.ReadInt32();
            break;
          }
          case 34: {
            // PushLimit bounds the nested body to its length, so FinishOk.ReadFrom stops there.
            // The ReachedLimit check throws when bytes within that length are left unread.
            // PopLimit comes last and restores the outer bound for the fields that follow.
            // FinishOk is not cleared first, so a repeated tag 34 merges into the existing value.
            int length = input.ReadLength();
            int oldLimit = input.PushLimit(length);
            FinishOk.ReadFrom(input);
            input.CheckReadEndOfStreamTag();
            // Check that we've read exactly as much data as expected.
            if (!input.ReachedLimit) {
              throw InvalidProtocolBufferException.TruncatedMessage();
            }
            input.PopLimit(oldLimit);
            break;
          }
          case 58: {
            HangupHeroList.ReadFrom(input, 58);
            break;
          }
          case 64: {
            IsSkip = input.ReadInt32();
            break;
          }
          case 74: {
            int length = input.ReadLength();
            int oldLimit = input.PushLimit(length);
            BriefStats.ReadFrom(input);
            input.CheckReadEndOfStreamTag();
            // Check that we've read exactly as much data as expected.
            if (!input.ReachedLimit) {
              throw InvalidProtocolBufferException.TruncatedMessage();
            }
            input.PopLimit(oldLimit);
            break;
          }
          case 80: {
            NeedResetIL = input.ReadInt32();
            break;
          }
          case 88: {
            AutoChallenge = input.ReadInt32();
            break;
          }
        }
      }
    }

    public static StructMessageParser<CSMainlandFinishRes> Parser = new StructMessageParser<CSMainlandFinishRes>();

    /// <summary>
    /// Builds a brace-wrapped text block with one "Name : value" line per field. The last field
    /// carries the closing brace, so a newly added field must take over that " }" suffix.
    /// </summary>
    public override string ToString() {
      MessageFormat format = new MessageFormat();
      
      format.WriteLine("{");
      format.Indent();
      
      format.WriteLine("MainlandID : " + MainlandID.ToString() + ",");
      format.WriteLine("Result : " + Result.ToString() + ",");
      format.WriteLine("Star : " + Star.ToString() + ",");
      format.WriteLine("FinishOk : " + FinishOk.ToString());
      format.WriteLine("HangupHeroList : " + HangupHeroList.ToString() + ",");
      format.WriteLine("IsSkip : " + IsSkip.ToString() + ",");
      format.WriteLine("BriefStats : " + BriefStats.ToString());
      format.WriteLine("NeedResetIL : " + NeedResetIL.ToString() + ",");
      format.WriteLine("AutoChallenge : " + AutoChallenge.ToString() + " }");
      
      format.Outdent();
      return format.ToString();
    }
  }
}
#endregion
