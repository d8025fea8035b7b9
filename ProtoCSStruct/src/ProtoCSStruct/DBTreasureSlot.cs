/*
 * Holds one treasure slot as four Int32 fields, Id, Star, Level and SkillLevel, mapped to protobuf
 * varint fields 1–4 (tags 8, 16, 24, 32). Every method shares that mapping and treats zero as
 * absent, so a cleared slot has size 0 and writes no bytes. ReadFrom overwrites only the fields
 * whose tags appear, so Clear should run before reading into a reused slot.
 */
using Welritra;

namespace ProtoCSStruct
{
    public struct DBTreasureSlot : IStructMessage<DBTreasureSlot>, IStructMessage
    {

        /// <summary>
        /// Four 4-byte fields give 4 × 4 = 16. StructSizeof returns this value unchanged.
        /// </summary>
        public const int SizeOf = 16;
        public int Id;

        public int Star;

        public int Level;

        public int SkillLevel;


        public int StructSizeof()
        {
            return SizeOf;
        }


        public string GetName()
        {
            return "DBTreasureSlot";
        }


        /// <summary>
        /// Example: Id = 5 and Star = 3, with Level and SkillLevel zero, give (1 + 1) + (1 + 1) = 4
        /// bytes.
        /// </summary>
        public int CalculateSize()
        {
            int size = 0;
            if (Id != 0)
            {
                size += 1 + WireFormat.ComputeInt32Size(Id);
            }
            if (Star != 0)
            {
                size += 1 + WireFormat.ComputeInt32Size(Star);
            }
            if (Level != 0)
            {
                size += 1 + WireFormat.ComputeInt32Size(Level);
            }
            if (SkillLevel != 0)
            {
                size += 1 + WireFormat.ComputeInt32Size(SkillLevel);
            }
            return size;
        }


        /// <summary>
        /// Zeroes all four fields, so the slot then encodes to zero bytes.
        /// </summary>
        public void Clear()
        {
            if (Id != 0)
            {
                Id = 0;
            }
            if (Star != 0)
            {
                Star = 0;
            }
            if (Level != 0)
            {
                Level = 0;
            }
            if (SkillLevel != 0)
            {
                SkillLevel = 0;
            }
        }


        public void CopyFrom(ref DBTreasureSlot other)
        {
            Id = other.Id;
            Star = other.Star;
            Level = other.Level;
            SkillLevel = other.SkillLevel;
        }


        /// <summary>
        /// Writes tags 8, 16, 24 and 32 in order, skipping any field that holds zero.
        /// </summary>
        public void WriteTo(CodedOutputStream output)
        {
            if (Id != 0)
            {
                output.WriteTag(8u);
                output.WriteInt32(Id);
            }
            if (Star != 0)
            {
                output.WriteTag(16u);
                output.WriteInt32(Star);
            }
            if (Level != 0)
            {
                output.WriteTag(24u);
                output.WriteInt32(Level);
            }
            if (SkillLevel != 0)
            {
                output.WriteTag(32u);
                output.WriteInt32(SkillLevel);
            }
        }


        /// <summary>
        /// Splits at 16. Tags 8 and 16 map to Id and Star, 24 and 32 map to Level and SkillLevel,
        /// and everything else is skipped. A repeated tag overwrites the earlier value.
        /// </summary>
        public void ReadFrom(CodedInputStream input)
        {
            uint tag;
            while ((tag = input.ReadTag()) != 0u)
            {
                if (tag <= 16u)
                {
                    if (tag != 8u)
                    {
                        if (tag != 16u)
                        {
                            input.SkipLastField();
                        }
                        else
                        {
                            Star = input.ReadInt32();
                        }
                    }
                    else
                    {
                        Id = input.ReadInt32();
                    }
                }
                else if (tag != 24u)
                {
                    if (tag != 32u)
                    {
                        input.SkipLastField();
                    }
                    else
                    {
                        SkillLevel = input.ReadInt32();
                    }
                }
                else
                {
                    Level = input.ReadInt32();
                }
            }
        }


        /// <summary>
        /// One "Name : value" line per field inside braces.
        /// </summary>
        public override string ToString()
        {
            MessageFormat messageFormat = new MessageFormat();
            messageFormat.WriteLine("{");
            messageFormat.Indent();
            messageFormat.WriteLine("Id : " + Id.ToString() + ",");
            messageFormat.WriteLine("Star : " + Star.ToString() + ",");
            messageFormat.WriteLine("Level : " + Level.ToString() + ",");
            messageFormat.WriteLine("SkillLevel : " + SkillLevel.ToString() + " }");
            messageFormat.Outdent();
            return messageFormat.ToString();
        }


        public static StructMessageParser<DBTreasureSlot> Parser = new StructMessageParser<DBTreasureSlot>();


    }

}
