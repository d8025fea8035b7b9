using System;

namespace ProtoCSStruct
{
#if UNITY_STANDALONE || UNITY_ANDROID || UNITY_EDITOR || UNITY_IOS
    [Serializable]
#endif
    public struct CSTaskEXAcceptTaskReq : IStructMessage<CSTaskEXAcceptTaskReq>, IStructMessage
    {
        public int TaskId;
        public uint DefParam;
        public const int SizeOf = 8;
        public int StructSizeof() { return 8; }
        public string GetName(){return "CSTaskEXAcceptTaskReq";}
        public int CalculateSize()
        {
            int size = 0;
            if(TaskId != 0)
            {
                size += 1+WireFormat.ComputeInt32Size(TaskId);
            }
            if(DefParam != 0u)
            {
                size += 1+WireFormat.ComputeUInt32Size(DefParam);
            }
            return size;
        }
        public void Clear()
        {
            if(TaskId != 0)
            {
                TaskId = 0;
            }
            if(DefParam != 0u)
            {
                DefParam = 0u;
            }
        }
        public void CopyFrom(ref CSTaskEXAcceptTaskReq other)
        {
            TaskId = other.TaskId;
            DefParam = other.DefParam;
        }
        public void WriteTo(CodedOutputStream output)
        {
            if(TaskId != 0)
            {
                output.WriteTag(8u);
                output.WriteInt32(TaskId);
            }
            if(DefParam != 0u)
            {
                output.WriteTag(16u);
                output.WriteUInt32(DefParam);
            }
        }
        public void ReadFrom(CodedInputStream input)
        {
            uint tag;
            while ((tag=input.ReadTag()) != 0u)
            {
                switch(tag)
                {
                case 8u:
                    TaskId = input.ReadInt32();
                    continue;
                case 16u:
                    DefParam = input.ReadUInt32();
                    continue;
                }
                input.SkipLastField();
            }
        }
        public override String ToString()
        {
            MessageFormat result = new MessageFormat();
            result.WriteLine("{");
            result.Indent();
            result.WriteLine("TaskId : " + TaskId.ToString() + ",");
            result.WriteLine("DefParam : " + DefParam.ToString() + " }");
            result.Outdent();
            return result.ToString();
        }
        public static StructMessageParser<CSTaskEXAcceptTaskReq> Parser = new StructMessageParser<CSTaskEXAcceptTaskReq>();
    }
#if UNITY_STANDALONE || UNITY_ANDROID || UNITY_EDITOR || UNITY_IOS
    [Serializable]
#endif
    public struct CSTaskEXAcceptTaskRes : IStructMessage<CSTaskEXAcceptTaskRes>, IStructMessage
    {
        public int TaskId;
        public CSErrCode Ret;
        public DBTaskEXOne Taskdata;
        public int GmAccept;
        public const int SizeOf = 72;
        public int StructSizeof() { return CSTaskEXAcceptTaskRes.SizeOf; }
        public string GetName(){return "CSTaskEXAcceptTaskRes";}
        public int CalculateSize()
        {
            int size = 0;
            if(TaskId != 0)
            {
                size += 1+WireFormat.ComputeInt32Size(TaskId);
            }
            if(Ret != CSErrCode.None)
            {
                size += 1+WireFormat.ComputeEnumSize((int)Ret);
            }
            if(Taskdata.CalculateSize()>0)
            {
                var __objsize = Taskdata.CalculateSize();
                size += 1+__objsize+WireFormat.ComputeLengthSize(__objsize);
            }
            if(GmAccept != 0)
            {
                size += 1+WireFormat.ComputeInt32Size(GmAccept);
            }
            return size;
        }
        public void Clear()
        {
            if(TaskId != 0)
            {
                TaskId = 0;
            }
            if(Ret != CSErrCode.None)
            {
                Ret = CSErrCode.None;
            }
            Taskdata.Clear();
            if(GmAccept != 0)
            {
                GmAccept = 0;
            }
        }
        public void CopyFrom(ref CSTaskEXAcceptTaskRes other)
        {
            TaskId = other.TaskId;
            Ret = other.Ret;
            Taskdata.CopyFrom(ref other.Taskdata);
            GmAccept = other.GmAccept;
        }
        public void WriteTo(CodedOutputStream output)
        {
            if(TaskId != 0)
            {
                output.WriteTag(8u);
                output.WriteInt32(TaskId);
            }
            if(Ret != CSErrCode.None)
            {
                output.WriteTag(16u);
                output.WriteEnum((int)Ret);
            }
            if(Taskdata.CalculateSize()>0)
            {
                output.WriteTag(26u);
                var __objsize=Taskdata.CalculateSize();
                output.WriteLength(__objsize);
                Taskdata.WriteTo(output);
            }
            if(GmAccept != 0)
            {
                output.WriteTag(32u);
                output.WriteInt32(GmAccept);
            }
        }
        public void ReadFrom(CodedInputStream input)
        {
            uint tag;
            while((tag=input.ReadTag()) != 0u)
            {
                switch(tag)
                {
                case 8u:
                    TaskId = input.ReadInt32();
                    continue;
                case 16u:
                    Ret = (CSErrCode)input.ReadEnum();
                    continue;
                case 26u:
                {
                    int len = input.ReadLength();
                    int oldLimit = input.PushLimit(len);
                    Taskdata.ReadFrom(input);
                    
                    input.CheckReadEndOfStreamTag();
                    if (!input.ReachedLimit)
                    {
                            throw InvalidProtocolBufferException.TruncatedMessage();
                    }
                    input.PopLimit(oldLimit);
                    continue;
                }
                case 32u:
                    GmAccept = input.ReadInt32();
                    continue;
                }
                input.SkipLastField();
            }
        }
        public override String ToString()
        {
            MessageFormat result = new MessageFormat();
            result.WriteLine("{");
            result.Indent();
            result.WriteLine("TaskId : " + TaskId.ToString() + ",");
            result.WriteLine("Ret : " + Ret.ToString() + "(" + ((int)Ret).ToString()+ "),");
            result.WriteLine("Taskdata : " + Taskdata.ToString());
            result.WriteLine("GmAccept : " + GmAccept.ToString() + " }");
            result.Outdent();
            return result.ToString();
        }
        public static StructMessageParser<CSTaskEXAcceptTaskRes> Parser = new StructMessageParser<CSTaskEXAcceptTaskRes>();
    }
#if UNITY_STANDALONE || UNITY_ANDROID || UNITY_EDITOR || UNITY_IOS
    [Serializable]
#endif
    public struct CSTaskEXGiveupTaskReq : IStructMessage<CSTaskEXGiveupTaskReq>, IStructMessage
    {
        public int TaskId;
        public const int SizeOf = 8;
        public int StructSizeof() { return 8; }
        public string GetName(){return "CSTaskEXGiveupTaskReq";}
        public int CalculateSize()
        {
            int size = 0;
            if(TaskId != 0)
            {
                size += 1+WireFormat.ComputeInt32Size(TaskId);
            }
            return size;
        }
        public void Clear()
        {
            if(TaskId != 0)
            {
                TaskId = 0;
            }
        }
        public void CopyFrom(ref CSTaskEXGiveupTaskReq other)
        {
            TaskId = other.TaskId;
        }
        public void WriteTo(CodedOutputStream output)
        {
            if(TaskId != 0)
            {
                output.WriteTag(8u);
                output.WriteInt32(TaskId);
            }
        }
        public void ReadFrom(CodedInputStream input)
        {
            uint tag;
            while ((tag=input.ReadTag()) != 0u)
            {
                if( tag != 8u )
                {
                    input.SkipLastField();
                    continue;
                }
                TaskId = input.ReadInt32();
            }
        }
        public override String ToString()
        {
            MessageFormat result = new MessageFormat();
            result.WriteLine("{");
            result.Indent();
            result.WriteLine("TaskId : " + TaskId.ToString() + " }");
            result.Outdent();
            return result.ToString();
        }
        public static StructMessageParser<CSTaskEXGiveupTaskReq> Parser = new StructMessageParser<CSTaskEXGiveupTaskReq>();
    }
#if UNITY_STANDALONE || UNITY_ANDROID || UNITY_EDITOR || UNITY_IOS
    [Serializable]
#endif
    public struct CSTaskEXGiveupTaskRes : IStructMessage<CSTaskEXGiveupTaskRes>, IStructMessage
    {
        public int TaskId;
        public CSErrCode Ret;
        public const int SizeOf = 8;
        public int StructSizeof() { return 8; }
        public string GetName(){return "CSTaskEXGiveupTaskRes";}
        public int CalculateSize()
        {
            int size = 0;
            if(TaskId != 0)
            {
                size += 1+WireFormat.ComputeInt32Size(TaskId);
            }
            if(Ret != CSErrCode.None)
            {
                size += 1+WireFormat.ComputeEnumSize((int)Ret);
            }
            return size;
        }
        public void Clear()
        {
            if(TaskId != 0)
            {
                TaskId = 0;
            }
            if(Ret != CSErrCode.None)
            {
                Ret = CSErrCode.None;
            }
        }
        public void CopyFrom(ref CSTaskEXGiveupTaskRes other)
        {
            TaskId = other.TaskId;
            Ret = other.Ret;
        }
        public void WriteTo(CodedOutputStream output)
        {
            if(TaskId != 0)
            {
                output.WriteTag(8u);
                output.WriteInt32(TaskId);
            }
            if(Ret != CSErrCode.None)
            {
                output.WriteTag(16u);
                output.WriteEnum((int)Ret);
            }
        }
        public void ReadFrom(CodedInputStream input)
        {
            uint tag;
            while ((tag=input.ReadTag()) != 0u)
            {
                switch(tag)
                {
                case 8u:
                    TaskId = input.ReadInt32();
                    continue;
                case 16u:
                    Ret = (CSErrCode)input.ReadEnum();
                    continue;
                }
                input.SkipLastField();
            }
        }
        public override String ToString()
        {
            MessageFormat result = new MessageFormat();
            result.WriteLine("{");
            result.Indent();
            result.WriteLine("TaskId : " + TaskId.ToString() + ",");
            result.WriteLine("Ret : " + Ret.ToString() + "(" + ((int)Ret).ToString()+ ") }");
            result.Outdent();
            return result.ToString();
        }
        public static StructMessageParser<CSTaskEXGiveupTaskRes> Parser = new StructMessageParser<CSTaskEXGiveupTaskRes>();
    }
#if UNITY_STANDALONE || UNITY_ANDROID || UNITY_EDITOR || UNITY_IOS
    [Serializable]
#endif
    public struct CSTaskEXCompleteTaskReq : IStructMessage<CSTaskEXCompleteTaskReq>, IStructMessage
    {
        public int TaskId;
        public int FulfillIndex;
        public const int SizeOf = 8;
        public int StructSizeof() { return 8; }
        public string GetName(){return "CSTaskEXCompleteTaskReq";}
        public int CalculateSize()
        {
            int size = 0;
            if(TaskId != 0)
            {
                size += 1+WireFormat.ComputeInt32Size(TaskId);
            }
            if(FulfillIndex != 0)
            {
                size += 1+WireFormat.ComputeInt32Size(FulfillIndex);
            }
            return size;
        }
        public void Clear()
        {
            if(TaskId != 0)
            {
                TaskId = 0;
            }
            if(FulfillIndex != 0)
            {
                FulfillIndex = 0;
            }
        }
        public void CopyFrom(ref CSTaskEXCompleteTaskReq other)
        {
            TaskId = other.TaskId;
            FulfillIndex = other.FulfillIndex;
        }
        public void WriteTo(CodedOutputStream output)
        {
            if(TaskId != 0)
            {
                output.WriteTag(8u);
                output.WriteInt32(TaskId);
            }
            if(FulfillIndex != 0)
            {
                output.WriteTag(16u);
                output.WriteInt32(FulfillIndex);
            }
        }
        public void ReadFrom(CodedInputStream input)
        {
            uint tag;
            while ((tag=input.ReadTag()) != 0u)
            {
                switch(tag)
                {
                case 8u:
                    TaskId = input.ReadInt32();
                    continue;
                case 16u:
                    FulfillIndex = input.ReadInt32();
                    continue;
                }
                input.SkipLastField();
            }
        }
        public override String ToString()
        {
            MessageFormat result = new MessageFormat();
            result.WriteLine("{");
            result.Indent();
            result.WriteLine("TaskId : " + TaskId.ToString() + ",");
            result.WriteLine("FulfillIndex : " + FulfillIndex.ToString() + " }");
            result.Outdent();
            return result.ToString();
        }
        public static StructMessageParser<CSTaskEXCompleteTaskReq> Parser = new StructMessageParser<CSTaskEXCompleteTaskReq>();
    }
#if UNITY_STANDALONE || UNITY_ANDROID || UNITY_EDITOR || UNITY_IOS
    [Serializable]
#endif
    public struct CSTaskEXCompleteTaskRes : IStructMessage<CSTaskEXCompleteTaskRes>, IStructMessage
    {
        public int TaskId;
        public CSErrCode Ret;
        public int FulfillIndex;
        public const int SizeOf = 16;
        public int StructSizeof() { return CSTaskEXCompleteTaskRes.SizeOf; }
        public string GetName(){return "CSTaskEXCompleteTaskRes";}
        public int CalculateSize()
        {
            int size = 0;
            if(TaskId != 0)
            {
                size += 1+WireFormat.ComputeInt32Size(TaskId);
            }
            if(Ret != CSErrCode.None)
            {
                size += 1+WireFormat.ComputeEnumSize((int)Ret);
            }
            if(FulfillIndex != 0)
            {
                size += 1+WireFormat.ComputeInt32Size(FulfillIndex);
            }
            return size;
        }
        public void Clear()
        {
            if(TaskId != 0)
            {
                TaskId = 0;
            }
            if(Ret != CSErrCode.None)
            {
                Ret = CSErrCode.None;
            }
            if(FulfillIndex != 0)
            {
                FulfillIndex = 0;
            }
        }
        public void CopyFrom(ref CSTaskEXCompleteTaskRes other)
        {
            TaskId = other.TaskId;
            Ret = other.Ret;
            FulfillIndex = other.FulfillIndex;
        }
        public void WriteTo(CodedOutputStream output)
        {
            if(TaskId != 0)
            {
                output.WriteTag(8u);
                output.WriteInt32(TaskId);
            }
            if(Ret != CSErrCode.None)
            {
                output.WriteTag(16u);
                output.WriteEnum((int)Ret);
            }
            if(FulfillIndex != 0)
            {
                output.WriteTag(24u);
                output.WriteInt32(FulfillIndex);
            }
        }
        public void ReadFrom(CodedInputStream input)
        {
            uint tag;
            while ((tag=input.ReadTag()) != 0u)
            {
                switch(tag)
                {
                case 8u:
                    TaskId = input.ReadInt32();
                    continue;
                case 16u:
                    Ret = (CSErrCode)input.ReadEnum();
                    continue;
                case 24u:
                    FulfillIndex = input.ReadInt32();
                    continue;
                }
                input.SkipLastField();
            }
        }
        public override String ToString()
        {
            MessageFormat result = new MessageFormat();
            result.WriteLine("{");
            result.Indent();
            result.WriteLine("TaskId : " + TaskId.ToString() + ",");
            result.WriteLine("Ret : " + Ret.ToString() + "(" + ((int)Ret).ToString()+ "),");
            result.WriteLine("FulfillIndex : " + FulfillIndex.ToString() + " }");
            result.Outdent();
            return result.ToString();
        }
        public static StructMessageParser<CSTaskEXCompleteTaskRes> Parser = new StructMessageParser<CSTaskEXCompleteTaskRes>();
    }
#if UNITY_STANDALONE || UNITY_ANDROID || UNITY_EDITOR || UNITY_IOS
    [Serializable]
#endif
    public struct CSTaskEXHandoverTaskReq : IStructMessage<CSTaskEXHandoverTaskReq>, IStructMessage
    {
        public int TaskId;
        public uint DefParam;
        public const int SizeOf = 8;
        public int StructSizeof() { return 8; }
        public string GetName(){return "CSTaskEXHandoverTaskReq";}
        public int CalculateSize()
        {
            int size = 0;
            if(TaskId != 0)
            {
                size += 1+WireFormat.ComputeInt32Size(TaskId);
            }
            if(DefParam != 0u)
            {
                size += 1+WireFormat.ComputeUInt32Size(DefParam);
            }
            return size;
        }
        public void Clear()
        {
            if(TaskId != 0)
            {
                TaskId = 0;
            }
            if(DefParam != 0u)
            {
                DefParam = 0u;
            }
        }
        public void CopyFrom(ref CSTaskEXHandoverTaskReq other)
        {
            TaskId = other.TaskId;
            DefParam = other.DefParam;
        }
        public void WriteTo(CodedOutputStream output)
        {
            if(TaskId != 0)
            {
                output.WriteTag(8u);
                output.WriteInt32(TaskId);
            }
            if(DefParam != 0u)
            {
                output.WriteTag(16u);
                output.WriteUInt32(DefParam);
            }
        }
        public void ReadFrom(CodedInputStream input)
        {
            uint tag;
            while ((tag=input.ReadTag()) != 0u)
            {
                switch(tag)
                {
                case 8u:
                    TaskId = input.ReadInt32();
                    continue;
                case 16u:
                    DefParam = input.ReadUInt32();
                    continue;
                }
                input.SkipLastField();
            }
        }
        public override String ToString()
        {
            MessageFormat result = new MessageFormat();
            result.WriteLine("{");
            result.Indent();
            result.WriteLine("TaskId : " + TaskId.ToString() + ",");
            result.WriteLine("DefParam : " + DefParam.ToString() + " }");
            result.Outdent();
            return result.ToString();
        }
        public static StructMessageParser<CSTaskEXHandoverTaskReq> Parser = new StructMessageParser<CSTaskEXHandoverTaskReq>();
    }
#if UNITY_STANDALONE || UNITY_ANDROID || UNITY_EDITOR || UNITY_IOS
    [Serializable]
#endif
    public struct CSTaskEXHandoverTaskRes : IStructMessage<CSTaskEXHandoverTaskRes>, IStructMessage
    {
        public int TaskId;
        public uint DefParam;
        public CSErrCode Ret;
        public int TaskDailyLiveness;
        public int LivenessDailyAward;
        public int TaskWeeklyLiveness;
        public int LivenessWeeklyAward;
        public const int SizeOf = 32;
        public int StructSizeof() { return CSTaskEXHandoverTaskRes.SizeOf; }
        public string GetName(){return "CSTaskEXHandoverTaskRes";}
        public int CalculateSize()
        {
            int size = 0;
            if(TaskId != 0)
            {
                size += 1+WireFormat.ComputeInt32Size(TaskId);
            }
            if(DefParam != 0u)
            {
                size += 1+WireFormat.ComputeUInt32Size(DefParam);
            }
            if(Ret != CSErrCode.None)
            {
                size += 1+WireFormat.ComputeEnumSize((int)Ret);
            }
            if(TaskDailyLiveness != 0)
            {
                size += 1+WireFormat.ComputeInt32Size(TaskDailyLiveness);
            }
            if(LivenessDailyAward != 0)
            {
                size += 1+WireFormat.ComputeInt32Size(LivenessDailyAward);
            }
            if(TaskWeeklyLiveness != 0)
            {
                size += 1+WireFormat.ComputeInt32Size(TaskWeeklyLiveness);
            }
            if(LivenessWeeklyAward != 0)
            {
                size += 1+WireFormat.ComputeInt32Size(LivenessWeeklyAward);
            }
            return size;
        }
        public void Clear()
        {
            if(TaskId != 0)
            {
                TaskId = 0;
            }
            if(DefParam != 0u)
            {
                DefParam = 0u;
            }
            if(Ret != CSErrCode.None)
            {
                Ret = CSErrCode.None;
            }
            if(TaskDailyLiveness != 0)
            {
                TaskDailyLiveness = 0;
            }
            if(LivenessDailyAward != 0)
            {
                LivenessDailyAward = 0;
            }
            if(TaskWeeklyLiveness != 0)
            {
                TaskWeeklyLiveness = 0;
            }
            if(LivenessWeeklyAward != 0)
            {
                LivenessWeeklyAward = 0;
            }
        }
        public void CopyFrom(ref CSTaskEXHandoverTaskRes other)
        {
            TaskId = other.TaskId;
            DefParam = other.DefParam;
            Ret = other.Ret;
            TaskDailyLiveness = other.TaskDailyLiveness;
            LivenessDailyAward = other.LivenessDailyAward;
            TaskWeeklyLiveness = other.TaskWeeklyLiveness;
            LivenessWeeklyAward = other.LivenessWeeklyAward;
        }
        public void WriteTo(CodedOutputStream output)
        {
            if(TaskId != 0)
            {
                output.WriteTag(8u);
                output.WriteInt32(TaskId);
            }
            if(DefParam != 0u)
            {
                output.WriteTag(16u);
                output.WriteUInt32(DefParam);
            }
            if(Ret != CSErrCode.None)
            {
                output.WriteTag(24u);
                output.WriteEnum((int)Ret);
            }
            if(TaskDailyLiveness != 0)
            {
                output.WriteTag(32u);
                output.WriteInt32(TaskDailyLiveness);
            }
            if(LivenessDailyAward != 0)
            {
                output.WriteTag(40u);
                output.WriteInt32(LivenessDailyAward);
            }
            if(TaskWeeklyLiveness != 0)
            {
                output.WriteTag(48u);
                output.WriteInt32(TaskWeeklyLiveness);
            }
            if(LivenessWeeklyAward != 0)
            {
                output.WriteTag(56u);
                output.WriteInt32(LivenessWeeklyAward);
            }
        }
        public void ReadFrom(CodedInputStream input)
        {
            uint tag;
            while((tag=input.ReadTag()) != 0u)
            {
                switch(tag)
                {
                case 8u:
                    TaskId = input.ReadInt32();
                    continue;
                case 16u:
                    DefParam = input.ReadUInt32();
                    continue;
                case 24u:
                    Ret = (CSErrCode)input.ReadEnum();
                    continue;
                case 32u:
                    TaskDailyLiveness = input.ReadInt32();
                    continue;
                case 40u:
                    LivenessDailyAward = input.ReadInt32();
                    continue;
                case 48u:
                    TaskWeeklyLiveness = input.ReadInt32();
                    continue;
                case 56u:
                    LivenessWeeklyAward = input.ReadInt32();
                    continue;
                }
                input.SkipLastField();
            }
        }
        public override String ToString()
        {
            MessageFormat result = new MessageFormat();
            result.WriteLine("{");
            result.Indent();
            result.WriteLine("TaskId : " + TaskId.ToString() + ",");
            result.WriteLine("DefParam : " + DefParam.ToString() + ",");
            result.WriteLine("Ret : " + Ret.ToString() + "(" + ((int)Ret).ToString()+ "),");
            result.WriteLine("TaskDailyLiveness : " + TaskDailyLiveness.ToString() + ",");
            result.WriteLine("LivenessDailyAward : " + LivenessDailyAward.ToString() + ",");
            result.WriteLine("TaskWeeklyLiveness : " + TaskWeeklyLiveness.ToString() + ",");
            result.WriteLine("LivenessWeeklyAward : " + LivenessWeeklyAward.ToString() + " }");
            result.Outdent();
            return result.ToString();
        }
        public static StructMessageParser<CSTaskEXHandoverTaskRes> Parser = new StructMessageParser<CSTaskEXHandoverTaskRes>();
    }
#if UNITY_STANDALONE || UNITY_ANDROID || UNITY_EDITOR || UNITY_IOS
    [Serializable]
#endif
    public struct CSTaskEXChangeNotify : IStructMessage<CSTaskEXChangeNotify>, IStructMessage
    {
        public RepeatedDBTaskEXOne_32 ChgTaskList;
        public int TaskDailyLiveness;
        public int LivenessDailyAward;
        public int TaskWeeklyLiveness;
        public int LivenessWeeklyAward;
        public const int SizeOf = 1816;
        public int StructSizeof() { return CSTaskEXChangeNotify.SizeOf; }
        public string GetName(){return "CSTaskEXChangeNotify";}
        public int CalculateSize()
        {
            int size = 0;
            if(ChgTaskList.GetCount() > 0)
            {
                size += ChgTaskList.CalculateSize(10u);
            }
            if(TaskDailyLiveness != 0)
            {
                size += 1+WireFormat.ComputeInt32Size(TaskDailyLiveness);
            }
            if(LivenessDailyAward != 0)
            {
                size += 1+WireFormat.ComputeInt32Size(LivenessDailyAward);
            }
            if(TaskWeeklyLiveness != 0)
            {
                size += 1+WireFormat.ComputeInt32Size(TaskWeeklyLiveness);
            }
            if(LivenessWeeklyAward != 0)
            {
                size += 1+WireFormat.ComputeInt32Size(LivenessWeeklyAward);
            }
            return size;
        }
        public void Clear()
        {
            ChgTaskList.Clear();
            if(TaskDailyLiveness != 0)
            {
                TaskDailyLiveness = 0;
            }
            if(LivenessDailyAward != 0)
            {
                LivenessDailyAward = 0;
            }
            if(TaskWeeklyLiveness != 0)
            {
                TaskWeeklyLiveness = 0;
            }
            if(LivenessWeeklyAward != 0)
            {
                LivenessWeeklyAward = 0;
            }
        }
        public void CopyFrom(ref CSTaskEXChangeNotify other)
        {
            ChgTaskList.CopyFrom(ref other.ChgTaskList);
            TaskDailyLiveness = other.TaskDailyLiveness;
            LivenessDailyAward = other.LivenessDailyAward;
            TaskWeeklyLiveness = other.TaskWeeklyLiveness;
            LivenessWeeklyAward = other.LivenessWeeklyAward;
        }
        public void WriteTo(CodedOutputStream output)
        {
            if(ChgTaskList.GetCount() > 0)
            {
                ChgTaskList.WriteTo(output,10u);
            }
            if(TaskDailyLiveness != 0)
            {
                output.WriteTag(16u);
                output.WriteInt32(TaskDailyLiveness);
            }
            if(LivenessDailyAward != 0)
            {
                output.WriteTag(24u);
                output.WriteInt32(LivenessDailyAward);
            }
            if(TaskWeeklyLiveness != 0)
            {
                output.WriteTag(32u);
                output.WriteInt32(TaskWeeklyLiveness);
            }
            if(LivenessWeeklyAward != 0)
            {
                output.WriteTag(40u);
                output.WriteInt32(LivenessWeeklyAward);
            }
        }
        public void ReadFrom(CodedInputStream input)
        {
            uint tag;
            while ((tag=input.ReadTag()) != 0u)
            {
                switch(tag)
                {
                case 10u:
                    ChgTaskList.ReadFrom(input,10u);
                    continue;
                case 16u:
                    TaskDailyLiveness = input.ReadInt32();
                    continue;
                case 24u:
                    LivenessDailyAward = input.ReadInt32();
                    continue;
                case 32u:
                    TaskWeeklyLiveness = input.ReadInt32();
                    continue;
                case 40u:
                    LivenessWeeklyAward = input.ReadInt32();
                    continue;
                }
                input.SkipLastField();
            }
        }
        public override String ToString()
        {
            MessageFormat result = new MessageFormat();
            result.WriteLine("{");
            result.Indent();
            result.WriteLine("ChgTaskList : " + ChgTaskList.ToString() + ",");
            result.WriteLine("TaskDailyLiveness : " + TaskDailyLiveness.ToString() + ",");
            result.WriteLine("LivenessDailyAward : " + LivenessDailyAward.ToString() + ",");
            result.WriteLine("TaskWeeklyLiveness : " + TaskWeeklyLiveness.ToString() + ",");
            result.WriteLine("LivenessWeeklyAward : " + LivenessWeeklyAward.ToString() + " }");
            result.Outdent();
            return result.ToString();
        }
        public static StructMessageParser<CSTaskEXChangeNotify> Parser = new StructMessageParser<CSTaskEXChangeNotify>();
    }
#if UNITY_STANDALONE || UNITY_ANDROID || UNITY_EDITOR || UNITY_IOS
    [Serializable]
#endif
    public struct CSTaskEXDeleteNotify : IStructMessage<CSTaskEXDeleteNotify>, IStructMessage
    {
        public RepeatedInt_32 DelTaskIDList;
        public const int SizeOf = 136;
        public int StructSizeof() { return CSTaskEXDeleteNotify.SizeOf; }
        public string GetName(){return "CSTaskEXDeleteNotify";}
        public int CalculateSize()
        {
            int size = 0;
            if(DelTaskIDList.GetCount() > 0)
            {
                size += DelTaskIDList.CalculateSize(10u);
            }
            return size;
        }
        public void Clear()
        {
            DelTaskIDList.Clear();
        }
        public void CopyFrom(ref CSTaskEXDeleteNotify other)
        {
            DelTaskIDList.CopyFrom(ref other.DelTaskIDList);
        }
        public void WriteTo(CodedOutputStream output)
        {
            if(DelTaskIDList.GetCount() > 0)
            {
                DelTaskIDList.WriteTo(output,10u);
            }
        }
        public void ReadFrom(CodedInputStream input)
        {
            uint tag;
            while ((tag=input.ReadTag()) != 0u)
            {
                if( tag != 10u )
                {
                    input.SkipLastField();
                    continue;
                }
                DelTaskIDList.ReadFrom(input,10u);
            }
        }
        public override String ToString()
        {
            MessageFormat result = new MessageFormat();
            result.WriteLine("{");
            result.Indent();
            result.WriteLine("DelTaskIDList : " + DelTaskIDList.ToString() + " }");
            result.Outdent();
            return result.ToString();
        }
        public static StructMessageParser<CSTaskEXDeleteNotify> Parser = new StructMessageParser<CSTaskEXDeleteNotify>();
    }
#if UNITY_STANDALONE || UNITY_ANDROID || UNITY_EDITOR || UNITY_IOS
    [Serializable]
#endif
    public struct CSTaskEXUpEXInfoReq : IStructMessage<CSTaskEXUpEXInfoReq>, IStructMessage
    {
        public int TaskId;
        public int ExIdx;
        public DBPositionDir ExposInfo;
        public const int SizeOf = 40;
        public int StructSizeof() { return 40; }
        public string GetName(){return "CSTaskEXUpEXInfoReq";}
        public int CalculateSize()
        {
            int size = 0;
            if(TaskId != 0)
            {
                size += 1+WireFormat.ComputeInt32Size(TaskId);
            }
            if(ExIdx != 0)
            {
                size += 1+WireFormat.ComputeInt32Size(ExIdx);
            }
            if(ExposInfo.CalculateSize()>0)
            {
                var __objsize = ExposInfo.CalculateSize();
                size += 1+__objsize+WireFormat.ComputeLengthSize(__objsize);
            }
            return size;
        }
        public void Clear()
        {
            if(TaskId != 0)
            {
                TaskId = 0;
            }
            if(ExIdx != 0)
            {
                ExIdx = 0;
            }
            ExposInfo.Clear();
        }
        public void CopyFrom(ref CSTaskEXUpEXInfoReq other)
        {
            TaskId = other.TaskId;
            ExIdx = other.ExIdx;
            ExposInfo.CopyFrom(ref other.ExposInfo);
        }
        public void WriteTo(CodedOutputStream output)
        {
            if(TaskId != 0)
            {
                output.WriteTag(8u);
                output.WriteInt32(TaskId);
            }
            if(ExIdx != 0)
            {
                output.WriteTag(16u);
                output.WriteInt32(ExIdx);
            }
            if(ExposInfo.CalculateSize()>0)
            {
                output.WriteTag(26u);
                var __objsize=ExposInfo.CalculateSize();
                output.WriteLength(__objsize);
                ExposInfo.WriteTo(output);
            }
        }
        public void ReadFrom(CodedInputStream input)
        {
            uint tag;
            while((tag=input.ReadTag()) != 0u)
            {
                switch(tag)
                {
                case 8u:
                    TaskId = input.ReadInt32();
                    continue;
                case 16u:
                    ExIdx = input.ReadInt32();
                    continue;
                case 26u:
                {
                    int len = input.ReadLength();
                    int oldLimit = input.PushLimit(len);
                    ExposInfo.ReadFrom(input);
                    
                    input.CheckReadEndOfStreamTag();
                    if (!input.ReachedLimit)
                    {
                            throw InvalidProtocolBufferException.TruncatedMessage();
                    }
                    input.PopLimit(oldLimit);
                    continue;
                }
                }
                input.SkipLastField();
            }
        }
        public override String ToString()
        {
            MessageFormat result = new MessageFormat();
            result.WriteLine("{");
            result.Indent();
            result.WriteLine("TaskId : " + TaskId.ToString() + ",");
            result.WriteLine("ExIdx : " + ExIdx.ToString() + ",");
            result.WriteLine("ExposInfo : " + ExposInfo.ToString());
            result.Outdent();
            return result.ToString();
        }
        public static StructMessageParser<CSTaskEXUpEXInfoReq> Parser = new StructMessageParser<CSTaskEXUpEXInfoReq>();
    }
}
