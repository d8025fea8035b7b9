#if UNITY_EDITOR || UNITY_STANDALONE
using System;
#endif
using Welritra;

namespace ProtoCSStruct {
#region Messages
// message CSTaskEXUpEXInfoRes
public struct CSTaskEXUpEXInfoRes : IStructMessage<CSTaskEXUpEXInfoRes>, IStructMessage {

  public const int SizeOf = 16;

  public int TaskId;
  public int ExIdx;
  public CSErrCode Ret;

  public int StructSizeof()
  {
      return SizeOf;
  }

  public static StructMessageParser<CSTaskEXUpEXInfoRes> Parser = new StructMessageParser<CSTaskEXUpEXInfoRes>();

  public string GetName(){return "CSTaskEXUpEXInfoRes";}

  public int CalculateSize() {
    int r = 0;
    if (TaskId != 0) {
      r += 1 + WireFormat.ComputeInt32Size(TaskId);
    }
    if (ExIdx != 0) {
      r += 1 + WireFormat.ComputeInt32Size(ExIdx);
    }
    if (Ret != CSErrCode.None) {
      r += 1 + WireFormat.ComputeEnumSize((int)Ret);
    }
    return r;
  }

  public void Clear() {
    if (TaskId != 0) {
      TaskId = 0;
    }
    if (ExIdx != 0) {
      ExIdx = 0;
    }
    if (Ret != CSErrCode.None) {
      Ret = CSErrCode.None;
    }
  }

  public void CopyFrom(ref CSTaskEXUpEXInfoRes other) {
    TaskId = other.TaskId;
    ExIdx = other.ExIdx;
    Ret = other.Ret;
  }

  public void WriteTo(CodedOutputStream output) {
    if (TaskId != 0) {
      output.WriteTag(8);
      output.WriteInt32(TaskId);
    }
    if (ExIdx != 0) {
      output.WriteTag(16);
      output.WriteInt32(ExIdx);
    }
    if (Ret != CSErrCode.None) {
      output.WriteTag(24);
      output.WriteEnum((int)Ret);
    }
  }

  public void ReadFrom(CodedInputStream input) {
    uint tag;
    while ((tag = input.ReadTag()) != 0) {
      switch(tag) {
        case 8: {
          TaskId = input.ReadInt32();
          break;
        }
        case 16: {
          ExIdx = input.ReadInt32();
          break;
        }
        case 24: {
          Ret = (CSErrCode)input.ReadEnum();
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
    MessageFormat res = new MessageFormat();
    res.WriteLine("{");
    res.Indent();
    res.WriteLine("TaskId : " + TaskId.ToString() + ",");
    res.WriteLine("ExIdx : " + ExIdx.ToString() + ",");
    res.WriteLine("Ret : " + Ret.ToString() + "(" + ((int)Ret).ToString()+") }");
    res.Outdent();
    return res.ToString();
  }
}

// message CSTaskEXBatchUpEXInfoReq
public struct CSTaskEXBatchUpEXInfoReq : IStructMessage<CSTaskEXBatchUpEXInfoReq>, IStructMessage {

  public const int SizeOf = 80;

  public int TaskId;
  public RepeatedDBPositionDir_2 ExposInfoList;

  public int StructSizeof()
  {
      return SizeOf;
  }

  public static StructMessageParser<CSTaskEXBatchUpEXInfoReq> Parser = new StructMessageParser<CSTaskEXBatchUpEXInfoReq>();

  public string GetName(){return "CSTaskEXBatchUpEXInfoReq";}

  public int CalculateSize() {
    int r = 0;
    if (TaskId != 0) {
      r += 1 + WireFormat.ComputeInt32Size(TaskId);
    }
    if (ExposInfoList.GetCount() != 0) {
      r += ExposInfoList.CalculateSize(18);
    }
    return r;
  }

  public void Clear() {
    if (TaskId != 0) {
      TaskId = 0;
    }
    ExposInfoList.Clear();
  }

  public void CopyFrom(ref CSTaskEXBatchUpEXInfoReq other) {
    TaskId = other.TaskId;
    ExposInfoList.CopyFrom(ref other.ExposInfoList);
  }

  public void WriteTo(CodedOutputStream output) {
    if (TaskId != 0) {
      output.WriteTag(8);
      output.WriteInt32(TaskId);
    }
    if (ExposInfoList.GetCount() != 0) {
      ExposInfoList.WriteTo(output, 18);
    }
  }

  public void ReadFrom(CodedInputStream input) {
    uint tag;
    while ((tag = input.ReadTag()) != 0) {
      switch(tag) {
        case 8: {
          TaskId = input.ReadInt32();
          break;
        }
        case 18: {
          ExposInfoList.ReadFrom(input, 18);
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
    MessageFormat res = new MessageFormat();
    res.WriteLine("{");
    res.Indent();
    res.WriteLine("TaskId : " + TaskId.ToString() + ",");
    res.WriteLine("ExposInfoList : " + ExposInfoList.ToString() + " }");
    res.Outdent();
    return res.ToString();
  }
}

// message CSTaskEXBatchUpEXInfoRes
public struct CSTaskEXBatchUpEXInfoRes : IStructMessage<CSTaskEXBatchUpEXInfoRes>, IStructMessage {

  public const int SizeOf = 8;

  public int TaskId;
  public CSErrCode Ret;

  public int StructSizeof()
  {
      return 8;
  }

  public static StructMessageParser<CSTaskEXBatchUpEXInfoRes> Parser = new StructMessageParser<CSTaskEXBatchUpEXInfoRes>();

  public string GetName(){return "CSTaskEXBatchUpEXInfoRes";}

  public int CalculateSize() {
    int r = 0;
    if (TaskId != 0) {
      r += 1 + WireFormat.ComputeInt32Size(TaskId);
    }
    if (Ret != CSErrCode.None) {
      r += 1 + WireFormat.ComputeEnumSize((int)Ret);
    }
    return r;
  }

  public void Clear() {
    if (TaskId != 0) {
      TaskId = 0;
    }
    if (Ret != CSErrCode.None) {
      Ret = CSErrCode.None;
    }
  }

  public void CopyFrom(ref CSTaskEXBatchUpEXInfoRes other) {
    TaskId = other.TaskId;
    Ret = other.Ret;
  }

  public void WriteTo(CodedOutputStream output) {
    if (TaskId != 0) {
      output.WriteTag(8);
      output.WriteInt32(TaskId);
    }
    if (Ret != CSErrCode.None) {
      output.WriteTag(16);
      output.WriteEnum((int)Ret);
    }
  }

  public void ReadFrom(CodedInputStream input) {
    uint tag;
    while ((tag = input.ReadTag()) != 0) {
      switch(tag) {
        case 8: {
          TaskId = input.ReadInt32();
          break;
        }
        case 16: {
          Ret = (CSErrCode)input.ReadEnum();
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
    MessageFormat res = new MessageFormat();
    res.WriteLine("{");
    res.Indent();
    res.WriteLine("TaskId : " + TaskId.ToString() + ",");
    res.WriteLine("Ret : " + Ret.ToString() + "(" + ((int)Ret).ToString()+") }");
    res.Outdent();
    return res.ToString();
  }
}

// message CsTaskEXLivenessRewardReq
public struct CsTaskEXLivenessRewardReq : IStructMessage<CsTaskEXLivenessRewardReq>, IStructMessage {

  public const int SizeOf = 8;

  public int TaskType;
  public int LivenessIndex;

  public int StructSizeof()
  {
      return 8;
  }

  public static StructMessageParser<CsTaskEXLivenessRewardReq> Parser = new StructMessageParser<CsTaskEXLivenessRewardReq>();

  public string GetName(){return "CsTaskEXLivenessRewardReq";}

  public int CalculateSize() {
    int r = 0;
    if (TaskType != 0) {
      r += 1 + WireFormat.ComputeInt32Size(TaskType);
    }
    if (LivenessIndex != 0) {
      r += 1 + WireFormat.ComputeInt32Size(LivenessIndex);
    }
    return r;
  }

  public void Clear() {
    if (TaskType != 0) {
      TaskType = 0;
    }
    if (LivenessIndex != 0) {
      LivenessIndex = 0;
    }
  }

  public void CopyFrom(ref CsTaskEXLivenessRewardReq other) {
    TaskType = other.TaskType;
    LivenessIndex = other.LivenessIndex;
  }

  public void WriteTo(CodedOutputStream output) {
    if (TaskType != 0) {
      output.WriteTag(8);
      output.WriteInt32(TaskType);
    }
    if (LivenessIndex != 0) {
      output.WriteTag(16);
      output.WriteInt32(LivenessIndex);
    }
  }

  public void ReadFrom(CodedInputStream input) {
    uint tag;
    while ((tag = input.ReadTag()) != 0) {
      switch(tag) {
        case 8: {
          TaskType = input.ReadInt32();
          break;
        }
        case 16: {
          LivenessIndex = input.ReadInt32();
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
    MessageFormat res = new MessageFormat();
    res.WriteLine("{");
    res.Indent();
    res.WriteLine("TaskType : " + TaskType.ToString() + ",");
    res.WriteLine("LivenessIndex : " + LivenessIndex.ToString() + " }");
    res.Outdent();
    return res.ToString();
  }
}

// message CsTaskEXLivenessRewardRes
public struct CsTaskEXLivenessRewardRes : IStructMessage<CsTaskEXLivenessRewardRes>, IStructMessage {

  public const int SizeOf = 16;

  public int LivenessIndex;
  public int LivenessAward;
  public CSErrCode Ret;
  public int TaskType;

  public int StructSizeof()
  {
      return SizeOf;
  }

  public static StructMessageParser<CsTaskEXLivenessRewardRes> Parser = new StructMessageParser<CsTaskEXLivenessRewardRes>();

  public string GetName(){return "CsTaskEXLivenessRewardRes";}

  public int CalculateSize() {
    int r = 0;
    if (LivenessIndex != 0) {
      r += 1 + WireFormat.ComputeInt32Size(LivenessIndex);
    }
    if (LivenessAward != 0) {
      r += 1 + WireFormat.ComputeInt32Size(LivenessAward);
    }
    if (Ret != CSErrCode.None) {
      r += 1 + WireFormat.ComputeEnumSize((int)Ret);
    }
    if (TaskType != 0) {
      r += 1 + WireFormat.ComputeInt32Size(TaskType);
    }
    return r;
  }

  public void Clear() {
    if (LivenessIndex != 0) {
      LivenessIndex = 0;
    }
    if (LivenessAward != 0) {
      LivenessAward = 0;
    }
    if (Ret != CSErrCode.None) {
      Ret = CSErrCode.None;
    }
    if (TaskType != 0) {
      TaskType = 0;
    }
  }

  public void CopyFrom(ref CsTaskEXLivenessRewardRes other) {
    LivenessIndex = other.LivenessIndex;
    LivenessAward = other.LivenessAward;
    Ret = other.Ret;
    TaskType = other.TaskType;
  }

  public void WriteTo(CodedOutputStream output) {
    if (LivenessIndex != 0) {
      output.WriteTag(8);
      output.WriteInt32(LivenessIndex);
    }
    if (LivenessAward != 0) {
      output.WriteTag(16);
      output.WriteInt32(LivenessAward);
    }
    if (Ret != CSErrCode.None) {
      output.WriteTag(24);
      output.WriteEnum((int)Ret);
    }
    if (TaskType != 0) {
      output.WriteTag(32);
      output.WriteInt32(TaskType);
    }
  }

  public void ReadFrom(CodedInputStream input) {
    uint tag;
    while ((tag = input.ReadTag()) != 0) {
      switch(tag) {
        case 8: {
          LivenessIndex = input.ReadInt32();
          break;
        }
        case 16: {
          LivenessAward = input.ReadInt32();
          break;
        }
        case 24: {
          Ret = (CSErrCode)input.ReadEnum();
          break;
        }
        case 32: {
          TaskType = input.ReadInt32();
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
    MessageFormat res = new MessageFormat();
    res.WriteLine("{");
    res.Indent();
    res.WriteLine("LivenessIndex : " + LivenessIndex.ToString() + ",");
    res.WriteLine("LivenessAward : " + LivenessAward.ToString() + ",");
    res.WriteLine("Ret : " + Ret.ToString() + "(" + ((int)Ret).ToString()+"),");
    res.WriteLine("TaskType : " + TaskType.ToString() + " }");
    res.Outdent();
    return res.ToString();
  }
}

// message CsTaskExCliEventReportReq
public struct CsTaskExCliEventReportReq : IStructMessage<CsTaskExCliEventReportReq>, IStructMessage {

  public const int SizeOf = 16;

  public int EventType;
  public int EventId;
  public int Count;

  public int StructSizeof()
  {
      return 16;
  }

  public static StructMessageParser<CsTaskExCliEventReportReq> Parser = new StructMessageParser<CsTaskExCliEventReportReq>();

  public string GetName(){return "CsTaskExCliEventReportReq";}

  public int CalculateSize() {
    int r = 0;
    if (EventType != 0) {
      r += 1 + WireFormat.ComputeInt32Size(EventType);
    }
    if (EventId != 0) {
      r += 1 + WireFormat.ComputeInt32Size(EventId);
    }
    if (Count != 0) {
      r += 1 + WireFormat.ComputeInt32Size(Count);
    }
    return r;
  }

  public void Clear() {
    if (EventType != 0) {
      EventType = 0;
    }
    if (EventId != 0) {
      EventId = 0;
    }
    if (Count != 0) {
      Count = 0;
    }
  }

  public void CopyFrom(ref CsTaskExCliEventReportReq other) {
    EventType = other.EventType;
    EventId = other.EventId;
    Count = other.Count;
  }

  public void WriteTo(CodedOutputStream output) {
    if (EventType != 0) {
      output.WriteTag(8);
      output.WriteInt32(EventType);
    }
    if (EventId != 0) {
      output.WriteTag(16);
      output.WriteInt32(EventId);
    }
    if (Count != 0) {
      output.WriteTag(24);
      output.WriteInt32(Count);
    }
  }

  public void ReadFrom(CodedInputStream input) {
    uint tag;
    while ((tag = input.ReadTag()) != 0) {
      switch(tag) {
        case 8: {
          EventType = input.ReadInt32();
          break;
        }
        case 16: {
          EventId = input.ReadInt32();
          break;
        }
        case 24: {
          Count = input.ReadInt32();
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
    MessageFormat res = new MessageFormat();
    res.WriteLine("{");
    res.Indent();
    res.WriteLine("EventType : " + EventType.ToString() + ",");
    res.WriteLine("EventId : " + EventId.ToString() + ",");
    res.WriteLine("Count : " + Count.ToString() + " }");
    res.Outdent();
    return res.ToString();
  }
}

// message CsTaskexCompletePlotReq
public struct CsTaskexCompletePlotReq : IStructMessage<CsTaskexCompletePlotReq>, IStructMessage {

  public const int SizeOf = 8;

  public int TaskId;
  public int Index;

  public int StructSizeof()
  {
      return 8;
  }

  public static StructMessageParser<CsTaskexCompletePlotReq> Parser = new StructMessageParser<CsTaskexCompletePlotReq>();

  public string GetName(){return "CsTaskexCompletePlotReq";}

  public int CalculateSize() {
    int r = 0;
    if (TaskId != 0) {
      r += 1 + WireFormat.ComputeInt32Size(TaskId);
    }
    if (Index != 0) {
      r += 1 + WireFormat.ComputeInt32Size(Index);
    }
    return r;
  }

  public void Clear() {
    if (TaskId != 0) {
      TaskId = 0;
    }
    if (Index != 0) {
      Index = 0;
    }
  }

  public void CopyFrom(ref CsTaskexCompletePlotReq other) {
    TaskId = other.TaskId;
    Index = other.Index;
  }

  public void WriteTo(CodedOutputStream output) {
    if (TaskId != 0) {
      output.WriteTag(8);
      output.WriteInt32(TaskId);
    }
    if (Index != 0) {
      output.WriteTag(16);
      output.WriteInt32(Index);
    }
  }

  public void ReadFrom(CodedInputStream input) {
    uint tag;
    while ((tag = input.ReadTag()) != 0) {
      switch(tag) {
        case 8: {
          TaskId = input.ReadInt32();
          break;
        }
        case 16: {
          Index = input.ReadInt32();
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
    MessageFormat res = new MessageFormat();
    res.WriteLine("{");
    res.Indent();
    res.WriteLine("TaskId : " + TaskId.ToString() + ",");
    res.WriteLine("Index : " + Index.ToString() + " }");
    res.Outdent();
    return res.ToString();
  }
}

// message CsTaskexCompletePlotRes
public struct CsTaskexCompletePlotRes : IStructMessage<CsTaskexCompletePlotRes>, IStructMessage {

  public const int SizeOf = 120;

  public int TaskId;
  public int Index;
  public int Ret;
  public RepeatedDropDataOne_4 Drops;

  public int StructSizeof()
  {
      return 120;
  }

  public static StructMessageParser<CsTaskexCompletePlotRes> Parser = new StructMessageParser<CsTaskexCompletePlotRes>();

  public string GetName(){return "CsTaskexCompletePlotRes";}

  public int CalculateSize() {
    int r = 0;
    if (TaskId != 0) {
      r += 1 + WireFormat.ComputeInt32Size(TaskId);
    }
    if (Index != 0) {
      r += 1 + WireFormat.ComputeInt32Size(Index);
    }
    if (Ret != 0) {
      r += 1 + WireFormat.ComputeInt32Size(Ret);
    }
    if (Drops.GetCount() != 0) {
      r += Drops.CalculateSize(34);
    }
    return r;
  }

  public void Clear() {
    if (TaskId != 0) {
      TaskId = 0;
    }
    if (Index != 0) {
      Index = 0;
    }
    if (Ret != 0) {
      Ret = 0;
    }
    Drops.Clear();
  }

  public void CopyFrom(ref CsTaskexCompletePlotRes other) {
    TaskId = other.TaskId;
    Index = other.Index;
    Ret = other.Ret;
    Drops.CopyFrom(ref other.Drops);
  }

  public void WriteTo(CodedOutputStream output) {
    if (TaskId != 0) {
      output.WriteTag(8);
      output.WriteInt32(TaskId);
    }
    if (Index != 0) {
      output.WriteTag(16);
      output.WriteInt32(Index);
    }
    if (Ret != 0) {
      output.WriteTag(24);
      output.WriteInt32(Ret);
    }
    if (Drops.GetCount() != 0) {
      Drops.WriteTo(output, 34);
    }
  }

  public void ReadFrom(CodedInputStream input) {
    uint tag;
    while ((tag = input.ReadTag()) != 0) {
      switch(tag) {
        case 8: {
          TaskId = input.ReadInt32();
          break;
        }
        case 16: {
          Index = input.ReadInt32();
          break;
        }
        case 24: {
          Ret = input.ReadInt32();
          break;
        }
        case 34: {
          Drops.ReadFrom(input, 34);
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
    MessageFormat res = new MessageFormat();
    res.WriteLine("{");
    res.Indent();
    res.WriteLine("TaskId : " + TaskId.ToString() + ",");
    res.WriteLine("Index : " + Index.ToString() + ",");
    res.WriteLine("Ret : " + Ret.ToString() + ",");
    res.WriteLine("Drops : " + Drops.ToString() + " }");
    res.Outdent();
    return res.ToString();
  }
}

// message CsPassCardPointExchangeReq
public struct CsPassCardPointExchangeReq : IStructMessage<CsPassCardPointExchangeReq>, IStructMessage {

  public const int SizeOf = 16;

  public int CardType;
  public int CardVersion;
  public int Num;

  public int StructSizeof()
  {
      return 16;
  }

  public static StructMessageParser<CsPassCardPointExchangeReq> Parser = new StructMessageParser<CsPassCardPointExchangeReq>();

  public string GetName(){return "CsPassCardPointExchangeReq";}

  public int CalculateSize() {
    int r = 0;
    if (CardType != 0) {
      r += 1 + WireFormat.ComputeInt32Size(CardType);
    }
    if (CardVersion != 0) {
      r += 1 + WireFormat.ComputeInt32Size(CardVersion);
    }
    if (Num != 0) {
      r += 1 + WireFormat.ComputeInt32Size(Num);
    }
    return r;
  }

  public void Clear() {
    if (CardType != 0) {
      CardType = 0;
    }
    if (CardVersion != 0) {
      CardVersion = 0;
    }
    if (Num != 0) {
      Num = 0;
    }
  }

  public void CopyFrom(ref CsPassCardPointExchangeReq other) {
    CardType = other.CardType;
    CardVersion = other.CardVersion;
    Num = other.Num;
  }

  public void WriteTo(CodedOutputStream output) {
    if (CardType != 0) {
      output.WriteTag(8);
      output.WriteInt32(CardType);
    }
    if (CardVersion != 0) {
      output.WriteTag(16);
      output.WriteInt32(CardVersion);
    }
    if (Num != 0) {
      output.WriteTag(24);
      output.WriteInt32(Num);
    }
  }

  public void ReadFrom(CodedInputStream input) {
    uint tag;
    while ((tag = input.ReadTag()) != 0) {
      switch(tag) {
        case 8: {
          CardType = input.ReadInt32();
          break;
        }
        case 16: {
          CardVersion = input.ReadInt32();
          break;
        }
        case 24: {
          Num = input.ReadInt32();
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
    MessageFormat res = new MessageFormat();
    res.WriteLine("{");
    res.Indent();
    res.WriteLine("CardType : " + CardType.ToString() + ",");
    res.WriteLine("CardVersion : " + CardVersion.ToString() + ",");
    res.WriteLine("Num : " + Num.ToString() + " }");
    res.Outdent();
    return res.ToString();
  }
}

// message CsPassCardPointExchangeRes
public struct CsPassCardPointExchangeRes : IStructMessage<CsPassCardPointExchangeRes>, IStructMessage {

  public const int SizeOf = 344;

  public int CardType;
  public int CardVersion;
  public int Num;
  public int Ret;
  public RepeatedTypeIDValue32_20 Rewards;

  public int StructSizeof()
  {
      return 344;
  }

  public static StructMessageParser<CsPassCardPointExchangeRes> Parser = new StructMessageParser<CsPassCardPointExchangeRes>();

  public string GetName(){return "CsPassCardPointExchangeRes";}

  public int CalculateSize() {
    int r = 0;
    if (CardType != 0) {
      r += 1 + WireFormat.ComputeInt32Size(CardType);
    }
    if (CardVersion != 0) {
      r += 1 + WireFormat.ComputeInt32Size(CardVersion);
    }
    if (Num != 0) {
      r += 1 + WireFormat.ComputeInt32Size(Num);
    }
    if (Ret != 0) {
      r += 1 + WireFormat.ComputeInt32Size(Ret);
    }
    if (Rewards.GetCount() != 0) {
      r += Rewards.CalculateSize(42);
    }
    return r;
  }

  public void Clear() {
    if (CardType != 0) {
      CardType = 0;
    }
    if (CardVersion != 0) {
      CardVersion = 0;
    }
    if (Num != 0) {
      Num = 0;
    }
    if (Ret != 0) {
      Ret = 0;
    }
    Rewards.Clear();
  }

  public void CopyFrom(ref CsPassCardPointExchangeRes other) {
    CardType = other.CardType;
    CardVersion = other.CardVersion;
    Num = other.Num;
    Ret = other.Ret;
    Rewards.CopyFrom(ref other.Rewards);
  }

  public void WriteTo(CodedOutputStream output) {
    if (CardType != 0) {
      output.WriteTag(8);
      output.WriteInt32(CardType);
    }
    if (CardVersion != 0) {
      output.WriteTag(16);
      output.WriteInt32(CardVersion);
    }
    if (Num != 0) {
      output.WriteTag(24);
      output.WriteInt32(Num);
    }
    if (Ret != 0) {
      output.WriteTag(32);
      output.WriteInt32(Ret);
    }
    if (Rewards.GetCount() != 0) {
      Rewards.WriteTo(output, 42);
    }
  }

  public void ReadFrom(CodedInputStream input) {
    uint tag;
    while ((tag = input.ReadTag()) != 0) {
      switch(tag) {
        case 8: {
          CardType = input.ReadInt32();
          break;
        }
        case 16: {
          CardVersion = input.ReadInt32();
          break;
        }
        case 24: {
          Num = input.ReadInt32();
          break;
        }
        case 32: {
          Ret = input.ReadInt32();
          break;
        }
        case 42: {
          Rewards.ReadFrom(input, 42);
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
    MessageFormat res = new MessageFormat();
    res.WriteLine("{");
    res.Indent();
    res.WriteLine("CardType : " + CardType.ToString() + ",");
    res.WriteLine("CardVersion : " + CardVersion.ToString() + ",");
    res.WriteLine("Num : " + Num.ToString() + ",");
    res.WriteLine("Ret : " + Ret.ToString() + ",");
    res.WriteLine("Rewards : " + Rewards.ToString() + " }");
    res.Outdent();
    return res.ToString();
  }
}

// message CsPassCardUpdateTaskReq
public struct CsPassCardUpdateTaskReq : IStructMessage<CsPassCardUpdateTaskReq>, IStructMessage {

  public const int SizeOf = 16;

  public int CardType;
  public int CardVersion;
  public int TaskId;

  public int StructSizeof()
  {
      return 16;
  }

  public static StructMessageParser<CsPassCardUpdateTaskReq> Parser = new StructMessageParser<CsPassCardUpdateTaskReq>();

  public string GetName(){return "CsPassCardUpdateTaskReq";}

  public int CalculateSize() {
    int r = 0;
    if (CardType != 0) {
      r += 1 + WireFormat.ComputeInt32Size(CardType);
    }
    if (CardVersion != 0) {
      r += 1 + WireFormat.ComputeInt32Size(CardVersion);
    }
    if (TaskId != 0) {
      r += 1 + WireFormat.ComputeInt32Size(TaskId);
    }
    return r;
  }

  public void Clear() {
    if (CardType != 0) {
      CardType = 0;
    }
    if (CardVersion != 0) {
      CardVersion = 0;
    }
    if (TaskId != 0) {
      TaskId = 0;
    }
  }

  public void CopyFrom(ref CsPassCardUpdateTaskReq other) {
    CardType = other.CardType;
    CardVersion = other.CardVersion;
    TaskId = other.TaskId;
  }

  public void WriteTo(CodedOutputStream output) {
    if (CardType != 0) {
      output.WriteTag(8);
      output.WriteInt32(CardType);
    }
    if (CardVersion != 0) {
      output.WriteTag(16);
      output.WriteInt32(CardVersion);
    }
    if (TaskId != 0) {
      output.WriteTag(24);
      output.WriteInt32(TaskId);
    }
  }

  public void ReadFrom(CodedInputStream input) {
    uint tag;
    while ((tag = input.ReadTag()) != 0) {
      switch(tag) {
        case 8: {
          CardType = input.ReadInt32();
          break;
        }
        case 16: {
          CardVersion = input.ReadInt32();
          break;
        }
        case 24: {
          TaskId = input.ReadInt32();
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
    MessageFormat res = new MessageFormat();
    res.WriteLine("{");
    res.Indent();
    res.WriteLine("CardType : " + CardType.ToString() + ",");
    res.WriteLine("CardVersion : " + CardVersion.ToString() + ",");
    res.WriteLine("TaskId : " + TaskId.ToString() + " }");
    res.Outdent();
    return res.ToString();
  }
}

#endregion

}  // namespace ProtoCSStruct
