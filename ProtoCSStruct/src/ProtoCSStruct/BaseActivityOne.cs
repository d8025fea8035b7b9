/*
 * Holds one activity record as a fixed-layout value type and converts it to and from the protobuf
 * wire format through the Welritra coded streams. CalculateSize, WriteTo and ReadFrom share one
 * field-to-tag mapping. Type, Idx, StartTime and ExCondition are varint fields 1, 2, 3 and 5, and
 * TaskList is length-delimited field 6. A zero field or an empty TaskList is left out of both the
 * size and the output, so a cleared record encodes to nothing. ReadFrom overwrites only the fields
 * it meets, so Clear must come first for a fresh parse.
 */
using System;
using Welritra;

namespace ProtoCSStruct
{
    public struct BaseActivityOne : IStructMessage<BaseActivityOne>, IStructMessage
    {

        /// <summary>
        /// StructSizeof returns this constant as it is. It is not measured from the fields below,
        /// so changing them leaves it untouched.
        /// </summary>
        public const int SizeOf = 544;
        public int Type;
        public int Idx;
        public long StartTime;
        public int ExCondition;
        public RepeatedBaseActivityTask_32 TaskList;


        public int StructSizeof()
        {
            return SizeOf;
        }


        public string GetName()
        {
            return "BaseActivityOne";
        }


        /// <summary>
        /// Adds one tag byte plus the encoded value for each non-zero scalar. Every tag used here
        /// is below 128, so the tag always takes one byte. Example: Type = 3 and the rest zero
        /// gives 1 + 1 = 2 bytes, the same bytes WriteTo emits.
        /// </summary>
        public int CalculateSize()
        {
            int size = 0;
            if (Type != 0)
            {
                size += 1 + WireFormat.ComputeInt32Size(Type);
            }
            if (Idx != 0)
            {
                size += 1 + WireFormat.ComputeInt32Size(Idx);
            }
            if (StartTime != 0L)
            {
                size += 1 + WireFormat.ComputeInt64Size(StartTime);
            }
            if (ExCondition != 0)
            {
                size += 1 + WireFormat.ComputeInt32Size(ExCondition);
            }
            if (TaskList.GetCount() != 0)
            {
                // No separate 1 is added here because the tag is handed to the list's own
                // CalculateSize. Tag 50 is field 6 with wire type 2 (6 × 8 + 2).
                size += TaskList.CalculateSize(50u);
            }
            return size;
        }


        /// <summary>
        /// Afterwards every scalar is zero and TaskList is emptied, so CalculateSize returns 0 and
        /// WriteTo writes nothing.
        /// </summary>
        public void Clear()
        {
            if (Type != 0)
            {
                Type = 0;
            }
            if (Idx != 0)
            {
                Idx = 0;
            }
            if (StartTime != 0L)
            {
                StartTime = 0L;
            }
            if (ExCondition != 0)
            {
                ExCondition = 0;
            }
            TaskList.Clear();
        }


        /// <summary>
        /// Copies the scalars by value and delegates the list to its own CopyFrom. Because other is
        /// taken by ref, the source struct is read in place rather than copied.
        /// </summary>
        public void CopyFrom(ref BaseActivityOne other)
        {
            Type = other.Type;
            Idx = other.Idx;
            StartTime = other.StartTime;
            ExCondition = other.ExCondition;
            TaskList.CopyFrom(ref other.TaskList);
        }


        /// <summary>
        /// Uses the same tags and zero checks as CalculateSize, in ascending tag order, so size and
        /// output stay in step.
        /// </summary>
        public void WriteTo(CodedOutputStream output)
        {
            if (Type != 0)
            {
                output.WriteTag(8u);
                output.WriteInt32(Type);
            }
            if (Idx != 0)
            {
                output.WriteTag(16u);
                output.WriteInt32(Idx);
            }
            if (StartTime != 0L)
            {
                output.WriteTag(24u);
                output.WriteInt64(StartTime);
            }
            if (ExCondition != 0)
            {
                // Tag 40 is field 5. Field number 4 is not used by this struct.
                output.WriteTag(40u);
                output.WriteInt32(ExCondition);
            }
            if (TaskList.GetCount() != 0)
            {
                TaskList.WriteTo(output, 50u);
            }
        }


        /// <summary>
        /// Reads tags until ReadTag returns 0. A repeated scalar tag overwrites the earlier value.
        /// Unknown tags, including 32 for field 4, are discarded through SkipLastField.
        /// </summary>
        public void ReadFrom(CodedInputStream input)
        {
            uint tag;
            while ((tag = input.ReadTag()) != 0u)
            {
                // Tags up to 16 cover Type (8) and Idx (16). Larger tags are matched in the else
                // branches.
                if (tag <= 16u)
                {
                    if (tag != 8u)
                    {
                        if (tag == 16u)
                        {
                            Idx = input.ReadInt32();
                        }
                        else
                        {
                            input.SkipLastField();
                        }
                    }
                    else
                    {
                        Type = input.ReadInt32();
                    }
                }
                else if (tag != 24u)
                {
                    if (tag != 40u)
                    {
                        if (tag != 50u)
                        {
                            input.SkipLastField();
                        }
                        else
                        {
                            // Each occurrence of tag 50 is handed to the list.
                            TaskList.ReadFrom(input, 50u);
                        }
                    }
                    else
                    {
                        ExCondition = input.ReadInt32();
                    }
                }
                else
                {
                    StartTime = input.ReadInt64();
                }
            }
        }


        /// <summary>
        /// Renders a brace-enclosed, indented block with one "Name : value" line per field. The
        /// last line closes with " }".
        /// </summary>
        public override string ToString()
        {
            MessageFormat messageFormat = new MessageFormat();
            messageFormat.WriteLine("{");
            messageFormat.Indent();
            messageFormat.WriteLine("Type : " + Type.ToString() + ",");
            messageFormat.WriteLine("Idx : " + Idx.ToString() + ",");
            messageFormat.WriteLine("StartTime : " + StartTime.ToString() + ",");
            messageFormat.WriteLine("ExCondition : " + ExCondition.ToString() + ",");
            messageFormat.WriteLine("TaskList : " + TaskList.ToString() + " }");
            messageFormat.Outdent();
            return messageFormat.ToString();
        }


        /// <summary>
        /// One shared parser for this message type, created once by the static initializer.
        /// </summary>
        public static StructMessageParser<BaseActivityOne> Parser = new StructMessageParser<BaseActivityOne>();


    }
}
