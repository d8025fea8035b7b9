/*
 * Holds an error code, TiesId and Level and maps them to protobuf fields 1, 2 and 3 with tags 8,
 * 16 and 24, each a varint. WriteTo, CalculateSize and ReadFrom must agree on those tags and on
 * skipping default values. ToString prints the code as text plus its number. The wire layout
 * matches CsTreasureSkillUpgradeRes field for field; only the third field's name differs.
 */
using System.Runtime.InteropServices;
namespace ProtoCSStruct
{
    [StructLayout(LayoutKind.Sequential, Size = SizeOf)]
    public struct CsTreasureTiesUpgradeRes : IStructMessage<CsTreasureTiesUpgradeRes>
    {
        public CSErrCode Ret;
        public int TiesId;
        public int Level;
        public const int SizeOf = 16;
        public int StructSizeof() => SizeOf;
        public string GetName() => "CsTreasureTiesUpgradeRes";
        /// <summary>
        /// Adds a tag byte plus a varint for each non-zero field. With only Ret set to 2 the total
        /// is 2, and all-zero fields give 0.
        /// </summary>
        public int CalculateSize()
        {
            int size = 0;
            if (Ret != default)
            {
                size += 1 + WireFormat.ComputeEnumSize((int)Ret);
            }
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
            if (Ret != default)
            {
                Ret = default;
            }
            if (TiesId != default)
            {
                TiesId = default;
            }
            if (Level != default)
            {
                Level = default;
            }
        }
        /// <summary>
        /// Copies all three fields, so afterwards this struct equals other whatever it held before.
        /// </summary>
        public void CopyFrom(ref CsTreasureTiesUpgradeRes other)
        {

            Ret = other.Ret;
            TiesId = other.TiesId;
            Level = other.Level;
        }
        public void WriteTo(CodedOutputStream output)
        {
            if (Ret != default)
            {
                output.WriteTag(8);
                output.WriteEnum((int)Ret);
            }
            if (TiesId != default)
            {
                output.WriteTag(16);
                output.WriteInt32(TiesId);
            }
            if (Level != default)
            {
                output.WriteTag(24);
                output.WriteInt32(Level);
            }
        }
        /// <summary>
        /// Nothing is cleared up front. Decoding into a reused struct therefore leaves Level or
        /// TiesId from the last message when the new input omits them. A Ret number outside
        /// CSErrCode is kept as it is by the enum cast.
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
                    case 8:
                        {

                            Ret = (CSErrCode)input.ReadEnum();
                            break;
                        }
                    case 16:
                        {

                            TiesId = input.ReadInt32();
                            break;
                        }
                    case 24:
                        {

                            Level = input.ReadInt32();
                            break;
                        }
                }
            }
        }

        /// <summary>
        /// Ret appears as its enum text followed by the raw number in parentheses.
        /// </summary>
        public override string ToString()
        {
            MessageFormat format = new MessageFormat();
            format.WriteLine("{");
            format.Indent();
            format.WriteLine("Ret : " + Ret + "(" + (int)Ret + ")," );
            format.WriteLine("TiesId : " + TiesId + "," );
            format.WriteLine("Level : " + Level + " }");
            format.Outdent();
            return format.ToString();
        }
   
        public static StructMessageParser<CsTreasureTiesUpgradeRes> Parser = new StructMessageParser<CsTreasureTiesUpgradeRes>();
    }
}
