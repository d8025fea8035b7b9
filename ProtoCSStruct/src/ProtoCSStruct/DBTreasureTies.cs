/*
 * Holds a TiesId and Level pair as protobuf varint fields 1 and 2 (tags 8 and 16). It uses the
 * same size, write and read pattern as the other messages here. Zero values are omitted, so an
 * all-zero pair encodes to zero bytes.
 */
using Welritra;

namespace ProtoCSStruct
{
    public struct DBTreasureTies : IStructMessage<DBTreasureTies>, IStructMessage
    {

        /// <summary>
        /// Two 4-byte fields give 2 × 4 = 8.
        /// </summary>
        public const int SizeOf = 8;
        public int TiesId;

        public int Level;


        public int StructSizeof()
        {
            return SizeOf;
        }


        public string GetName()
        {
            return "DBTreasureTies";
        }


        /// <summary>
        /// Example: TiesId = 200 and Level = 1. Since 200 needs a two-byte varint, the total is (1
        /// + 2) + (1 + 1) = 5 bytes.
        /// </summary>
        public int CalculateSize()
        {
            int size = 0;
            if (TiesId != 0)
            {
                size += 1 + WireFormat.ComputeInt32Size(TiesId);
            }
            if (Level != 0)
            {
                size += 1 + WireFormat.ComputeInt32Size(Level);
            }
            return size;
        }


        public void Clear()
        {
            if (TiesId != 0)
            {
                TiesId = 0;
            }
            if (Level != 0)
            {
                Level = 0;
            }
        }


        public void CopyFrom(ref DBTreasureTies other)
        {
            TiesId = other.TiesId;
            Level = other.Level;
        }


        public void WriteTo(CodedOutputStream output)
        {
            if (TiesId != 0)
            {
                output.WriteTag(8u);
                output.WriteInt32(TiesId);
            }
            if (Level != 0)
            {
                output.WriteTag(16u);
                output.WriteInt32(Level);
            }
        }


        public void ReadFrom(CodedInputStream input)
        {
            uint tag;
            while ((tag = input.ReadTag()) != 0u)
            {
                if (tag != 8u)
                {
                    if (tag != 16u)
                    {
                        input.SkipLastField();
                    }
                    else
                    {
                        Level = input.ReadInt32();
                    }
                }
                else
                {
                    TiesId = input.ReadInt32();
                }
            }
        }


        /// <summary>
        /// Two lines inside braces, the second closing with " }".
        /// </summary>
        public override string ToString()
        {
            MessageFormat messageFormat = new MessageFormat();
            messageFormat.WriteLine("{");
            messageFormat.Indent();
            messageFormat.WriteLine("TiesId : " + TiesId.ToString() + ",");
            messageFormat.WriteLine("Level : " + Level.ToString() + " }");
            messageFormat.Outdent();
            return messageFormat.ToString();
        }


        public static StructMessageParser<DBTreasureTies> Parser = new StructMessageParser<DBTreasureTies>();


    }

}
