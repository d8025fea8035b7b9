/*
 * Wraps one integer identifier and serialises it as protobuf field 1, tag 8, encoded as a varint.
 * A zero identifier counts as unset: CalculateSize returns 0 and WriteTo emits nothing, so a
 * reader gets the same zero back by default. ReadFrom stops when ReadTag yields 0.
 */
using System.Runtime.InteropServices;
namespace ProtoCSStruct
{
    [StructLayout(LayoutKind.Sequential, Size = SizeOf)]
    public struct CsTreasureSkillUpgradeReq : IStructMessage<CsTreasureSkillUpgradeReq>
    {
        public int TreasureId;
        public const int SizeOf = 8;
        public int StructSizeof() => SizeOf;
        public string GetName() => "CsTreasureSkillUpgradeReq";
        /// <summary>
        /// Returns one tag byte plus the varint length. An identifier of 200 needs two varint
        /// bytes, giving 3.
        /// </summary>
        public int CalculateSize()
        {
            int size = 0;
            if (TreasureId != 0)
            {
                size += 1 + WireFormat.ComputeInt32Size(TreasureId);
            }
            return size;
        }
        public void Clear()
        {
            if (TreasureId != default)
            {
                TreasureId = default;
            }
        }
        public void CopyFrom(ref CsTreasureSkillUpgradeReq other)
        {

            TreasureId = other.TreasureId;
        }
        public void WriteTo(CodedOutputStream output)
        {
            if (TreasureId != default)
            {
                output.WriteTag(8);
                output.WriteInt32(TreasureId);
            }
        }
        /// <summary>
        /// A repeated tag 8 overwrites the value, other tags are skipped, and a missing tag leaves
        /// the previous value in place because the struct is not cleared here.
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

                            TreasureId = input.ReadInt32();
                            break;
                        }
                }
            }
        }

        /// <summary>
        /// The closing brace is added to the single field line rather than written on its own line.
        /// </summary>
        public override string ToString()
        {
            MessageFormat format = new MessageFormat();
            format.WriteLine("{");
            format.Indent();
            format.WriteLine("TreasureId : " + TreasureId + " }");
            format.Outdent();
            return format.ToString();
        }
   
        public static StructMessageParser<CsTreasureSkillUpgradeReq> Parser = new StructMessageParser<CsTreasureSkillUpgradeReq>();
    }
}
