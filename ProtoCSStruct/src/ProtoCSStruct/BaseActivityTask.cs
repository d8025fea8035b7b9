/*
 * Encodes one task entry as three varint fields: TaskId as field 1, QuestId as field 2 and the
 * unsigned RewardStatus as field 3. CalculateSize, WriteTo and ReadFrom use the same tags 8, 16
 * and 24 and skip zero values, so an all-zero task has size 0 and writes no bytes. The struct
 * holds only value-type fields, so CopyFrom amounts to three assignments.
 */
using Welritra;

namespace ProtoCSStruct
{
    public struct BaseActivityTask : IStructMessage<BaseActivityTask>, IStructMessage
    {

        /// <summary>
        /// Fixed constant returned by StructSizeof. It does not depend on which fields are set.
        /// </summary>
        public const int SizeOf = 16;
        public int TaskId;
        public int QuestId;
        public uint RewardStatus;


        public int StructSizeof()
        {
            return SizeOf;
        }


        public string GetName()
        {
            return "BaseActivityTask";
        }


        /// <summary>
        /// Example: TaskId = 7, QuestId = 0 and RewardStatus = 1 give (1 + 1) + (1 + 1) = 4 bytes.
        /// QuestId contributes nothing because zero is omitted.
        /// </summary>
        public int CalculateSize()
        {
            int size = 0;
            if (TaskId != 0)
            {
                size += 1 + WireFormat.ComputeInt32Size(TaskId);
            }
            if (QuestId != 0)
            {
                size += 1 + WireFormat.ComputeInt32Size(QuestId);
            }
            // RewardStatus is unsigned, so it is sized with ComputeUInt32Size and written with
            // WriteUInt32, matching ReadUInt32 on tag 24.
            if (RewardStatus != 0u)
            {
                size += 1 + WireFormat.ComputeUInt32Size(RewardStatus);
            }
            return size;
        }


        public void Clear()
        {
            if (TaskId != 0)
            {
                TaskId = 0;
            }
            if (QuestId != 0)
            {
                QuestId = 0;
            }
            if (RewardStatus != 0u)
            {
                RewardStatus = 0u;
            }
        }


        public void CopyFrom(ref BaseActivityTask other)
        {
            TaskId = other.TaskId;
            QuestId = other.QuestId;
            RewardStatus = other.RewardStatus;
        }


        public void WriteTo(CodedOutputStream output)
        {
            if (TaskId != 0)
            {
                output.WriteTag(8u);
                output.WriteInt32(TaskId);
            }
            if (QuestId != 0)
            {
                output.WriteTag(16u);
                output.WriteInt32(QuestId);
            }
            if (RewardStatus != 0u)
            {
                output.WriteTag(24u);
                output.WriteUInt32(RewardStatus);
            }
        }


        /// <summary>
        /// Checks tags 8, 16 and 24 in turn and skips any other tag. A field whose tag does not
        /// appear keeps its current value.
        /// </summary>
        public void ReadFrom(CodedInputStream input)
        {
            uint tag;
            while ((tag = input.ReadTag()) != 0u)
            {
                if (tag != 8u)
                {
                    if (tag != 16u)
                    {
                        if (tag != 24u)
                        {
                            input.SkipLastField();
                        }
                        else
                        {
                            RewardStatus = input.ReadUInt32();
                        }
                    }
                    else
                    {
                        QuestId = input.ReadInt32();
                    }
                }
                else
                {
                    TaskId = input.ReadInt32();
                }
            }
        }


        /// <summary>
        /// Produces one "Name : value" line per field inside braces, the last ending in " }".
        /// </summary>
        public override string ToString()
        {
            MessageFormat messageFormat = new MessageFormat();
            messageFormat.WriteLine("{");
            messageFormat.Indent();
            messageFormat.WriteLine("TaskId : " + TaskId.ToString() + ",");
            messageFormat.WriteLine("QuestId : " + QuestId.ToString() + ",");
            messageFormat.WriteLine("RewardStatus : " + RewardStatus.ToString() + " }");
            messageFormat.Outdent();
            return messageFormat.ToString();
        }


        /// <summary>
        /// Shared parser instance for this type, set by the static initializer.
        /// </summary>
        public static StructMessageParser<BaseActivityTask> Parser = new StructMessageParser<BaseActivityTask>();
    }

}
