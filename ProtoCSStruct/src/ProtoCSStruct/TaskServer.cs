/*
 * Holds server-to-server messages: an empty random-task request, and a response with a list of
 * task ints plus the time of the last reset. It also holds a statistics-change message with one
 * RepeatedDBIDValue_32 list, and a message with two string lists of phone registration info. All
 * follow the same protobuf pattern: size, write and read handle the fields in the same order, zero
 * or empty fields are left out, and unknown tags are skipped. Repeated fields receive their full
 * tag, 10 for field 1 and 18 for field 2, both length-delimited, and the same tag value is passed
 * in all three methods.
 */
using System;


using Google.Protobuf;

using Google.Protobuf.Collections;



namespace ProtoCSStruct

{
    #region Messages

    #region 由G-GAME 申请随机任务
    /// <summary>
    /// Carries no fields: it encodes to zero bytes and prints as "{ }", so only the message type
    /// itself tells the receiver what is asked.
    /// </summary>
    public struct SSRandomTaskReq : IStructMessage<SSRandomTaskReq>
    {
        public const int SizeOf = 8;
        #region 字段定义
        #endregion
        #region 初始化定义
        public int StructSizeof() { return SizeOf; }
        public string GetName() { return "SSRandomTaskReq"; }
        public int CalculateSize()
        {
            int size = 0;
            return size;
        }
        public void Clear()
        {
        }
        public void CopyFrom(ref SSRandomTaskReq other)
        {
        }
        public void WriteTo(CodedOutputStream output)
        {
        }
        /// <summary>
        /// With no known fields, ReadFrom still consumes its input, skipping every tag until
        /// ReadTag returns 0.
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
                        break;
                }
            }
        }
        public override string ToString()
        {
            MessageFormat msg = new MessageFormat();
            msg.WriteLine("{ }");
            return msg.ToString();
        }

        #endregion


        public static StructMessageParser<SSRandomTaskReq> Parser = new StructMessageParser<SSRandomTaskReq>();
    }

    /// <summary>
    /// 随即任务返回
    /// </summary>

    public struct SSRandomTaskRes : IStructMessage<SSRandomTaskRes>
    {
        public const int SizeOf = 144;
        #region 字段定义

        /// <summary>
        /// Sent as field 1 under tag 10 through the repeated type. An empty list is left out on the
        /// wire.
        /// </summary>
        public RepeatedInt_32 RandomTasks;

        /// <summary>
        /// A signed Int64 written as a plain varint under tag 16. Zero is left out, so a reader
        /// sees 0 when no reset time was set.
        /// </summary>
        public System.Int64 LastResetRandomTaskTime;
        #endregion
        #region 初始化定义
        public int StructSizeof() { return SizeOf; }
        public string GetName() { return "SSRandomTaskRes"; }
        public int CalculateSize()
        {
            int size = 0;
            if (RandomTasks.GetCount() != 0)
            {
                size += RandomTasks.CalculateSize(10u);
            }
            if (LastResetRandomTaskTime != 0)
            {
                // Example: a LastResetRandomTaskTime of 1000 takes a 2-byte varint, so this adds
                // 3. Any negative value adds 11.
                size += 1 + WireFormat.ComputeInt64Size(LastResetRandomTaskTime);
            }
            return size;
        }
        public void Clear()
        {
            RandomTasks.Clear();
            if (LastResetRandomTaskTime != 0)
            {
                LastResetRandomTaskTime = 0;
            }
        }
        public void CopyFrom(ref SSRandomTaskRes other)
        {
            RandomTasks.CopyFrom(ref other.RandomTasks);
            LastResetRandomTaskTime = other.LastResetRandomTaskTime;
        }
        public void WriteTo(CodedOutputStream output)
        {
            if (RandomTasks.GetCount() != 0)
            {
                RandomTasks.WriteTo(output, 10u);
            }
            if (LastResetRandomTaskTime != 0)
            {
                output.WriteTag(2, WireFormat.WireType.Varint);
                output.WriteInt64(LastResetRandomTaskTime);
            }
        }
        public void ReadFrom(CodedInputStream input)
        {
            uint tag;
            // Tag 10 fills RandomTasks and tag 16 sets LastResetRandomTaskTime. RandomTasks is not
            // emptied here, so call Clear before reusing a struct for a new parse.
            while ((tag = input.ReadTag()) != 0)
            {
                switch (tag)
                {
                    default:
                        input.SkipLastField();
                        break;
                    case 10:
                        RandomTasks.ReadFrom(input, 10u);
                        break;
                    case 16:
                        LastResetRandomTaskTime = input.ReadInt64();
                        break;
                }
            }
        }
        public override string ToString()
        {
            MessageFormat msg = new MessageFormat();
            msg.WriteLine("{");
            msg.Indent();
            msg.WriteLine("RandomTasks : " + RandomTasks.ToString() + ",");
            msg.WriteLine("LastResetRandomTaskTime : " + LastResetRandomTaskTime.ToString() + " }");
            msg.Outdent();
            return msg.ToString();
        }

        #endregion


        public static StructMessageParser<SSRandomTaskRes> Parser = new StructMessageParser<SSRandomTaskRes>();
    }

    #endregion

    #region 统计
    public struct SSStatisticsChg : IStructMessage<SSStatisticsChg>
    {
        public const int SizeOf = 520;
        #region 字段定义

        /// <summary>
        /// The field 1 list. Size, write and read all pass tag 10, so changing its field number
        /// means changing all three.
        /// </summary>
        public RepeatedDBIDValue_32 ChgStat;
        #endregion
        #region 初始化定义
        public int StructSizeof() { return SizeOf; }
        public string GetName() { return "SSStatisticsChg"; }
        public int CalculateSize()
        {
            int size = 0;
            if (ChgStat.GetCount() != 0)
            {
                size += ChgStat.CalculateSize(10u);
            }
            return size;
        }
        public void Clear()
        {
            ChgStat.Clear();
        }
        public void CopyFrom(ref SSStatisticsChg other)
        {
            ChgStat.CopyFrom(ref other.ChgStat);
        }
        public void WriteTo(CodedOutputStream output)
        {
            if (ChgStat.GetCount() != 0)
            {
                ChgStat.WriteTo(output, 10u);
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
                        break;
                    case 10:
                        ChgStat.ReadFrom(input, 10u);
                        break;
                }
            }
        }
        public override string ToString()
        {
            MessageFormat msg = new MessageFormat();
            msg.WriteLine("{");
            msg.Indent();
            msg.WriteLine("ChgStat : " + ChgStat.ToString() + " }");
            msg.Outdent();
            return msg.ToString();
        }

        #endregion


        public static StructMessageParser<SSStatisticsChg> Parser = new StructMessageParser<SSStatisticsChg>();
    }
    #endregion

    #region 玩家手机注册信息

    /// <summary>
    /// Carries two string lists as fields 1 and 2. Each list is sized, written and read on its own.
    /// </summary>
    public struct SSGmPlayerPhoneInfo : IStructMessage<SSGmPlayerPhoneInfo>
    {
        public const int SizeOf = 4624;
        #region 字段定义
        public RepeatedFixedStructString32_32 Playerphoneinfokey;
        public RepeatedFixedStructString32_32 Playerphoneinfovalue;
        #endregion
        #region 初始化定义
        public int StructSizeof() { return SizeOf; }
        public string GetName() { return "SSGmPlayerPhoneInfo"; }
        public int CalculateSize()
        {
            int size = 0;
            // Keys go under tag 10 and values under tag 18. Both tags are length-delimited because
            // each element is a string.
            if (Playerphoneinfokey.GetCount() != 0)
            {
                size += Playerphoneinfokey.CalculateSize(10u);
            }
            if (Playerphoneinfovalue.GetCount() != 0)
            {
                size += Playerphoneinfovalue.CalculateSize(18u);
            }
            return size;
        }
        public void Clear()
        {
            Playerphoneinfokey.Clear();
            Playerphoneinfovalue.Clear();
        }
        public void CopyFrom(ref SSGmPlayerPhoneInfo other)
        {
            Playerphoneinfokey.CopyFrom(ref other.Playerphoneinfokey);
            Playerphoneinfovalue.CopyFrom(ref other.Playerphoneinfovalue);
        }
        public void WriteTo(CodedOutputStream output)
        {
            if (Playerphoneinfokey.GetCount() != 0)
            {
                Playerphoneinfokey.WriteTo(output, 10u);
            }
            if (Playerphoneinfovalue.GetCount() != 0)
            {
                Playerphoneinfovalue.WriteTo(output, 18u);
            }
        }
        public void ReadFrom(CodedInputStream input)
        {
            uint tag;
            while ((tag = input.ReadTag()) != 0)
            {
                // The cases come before default here, unlike the other ReadFrom methods in this
                // file. The order of case labels has no effect on which branch runs.
                switch (tag)
                {
                    case 10:
                        {
                            try
                            {
                                // A failure while reading either list is rethrown as
                                // InvalidProtocolBufferException. The new exception names the
                                // field and keeps only the original message text.
                                Playerphoneinfokey.ReadFrom(input, 10u);
                            }
                            catch (Exception computeSizeException)
                            {
                                throw new InvalidProtocolBufferException("proto message string field [SSGmPlayerPhoneInfo.Playerphoneinfokey] parse error, " + computeSizeException.Message);
                            }
                        }
                        break;

                    case 18:
                        {
                            try
                            {
                                Playerphoneinfovalue.ReadFrom(input, 18u);
                            }
                            catch (Exception computeSizeException)
                            {
                                throw new InvalidProtocolBufferException("proto message string field [SSGmPlayerPhoneInfo.Playerphoneinfovalue] parse error, " + computeSizeException.Message);
                            }
                        }
                        break;

                    default:
                        input.SkipLastField();
                        break;

                }
            }
        }
        public override string ToString()
        {
            MessageFormat msg = new MessageFormat();
            msg.WriteLine("{");
            msg.Indent();
            // Each list prints through its own ToString, keys first, with the closing brace on the
            // values line.
            msg.WriteLine("Playerphoneinfokey : " + Playerphoneinfokey.ToString() + ",");
            msg.WriteLine("Playerphoneinfovalue : " + Playerphoneinfovalue.ToString() + " }");
            msg.Outdent();

            return msg.ToString();
        }

        #endregion

        /// <summary>
        /// One parser instance for this message type, shared through a static field.
        /// </summary>
        public static StructMessageParser<SSGmPlayerPhoneInfo> Parser = new StructMessageParser<SSGmPlayerPhoneInfo>();
    }
    #endregion


    #endregion

}
