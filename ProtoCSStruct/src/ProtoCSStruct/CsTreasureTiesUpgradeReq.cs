/*
 * Carries a single integer, TiesId, encoded as protobuf field 1 under tag 8 as a varint. Zero is
 * the unset value: it adds nothing to CalculateSize and is not written. ReadFrom leaves TiesId
 * untouched when tag 8 is absent.
 */
using System.Runtime.InteropServices;
namespace ProtoCSStruct
{
    [StructLayout(LayoutKind.Sequential, Size = SizeOf)]
    public struct CsTreasureTiesUpgradeReq : IStructMessage<CsTreasureTiesUpgradeReq>
    {
        public int TiesId;
        public const int SizeOf = 8;
        public int StructSizeof() => SizeOf;
        public string GetName() => "CsTreasureTiesUpgradeReq";
        /// <summary>
        /// For TiesId 1 the result is 2 bytes: one for tag 8 and one for the varint.
        /// </summary>
        public int CalculateSize()
        {
            int size = 0;
            if (TiesId != 0)
            {
                size += 1 + WireFormat.ComputeInt32Size(TiesId);
            }
            return size;
        }
        public void Clear()
        {
            if (TiesId != default)
            {
                TiesId = default;
            }
        }
        public void CopyFrom(ref CsTreasureTiesUpgradeReq other)
        {

            TiesId = other.TiesId;
        }
        public void WriteTo(CodedOutputStream output)
        {
            if (TiesId != default)
            {
                output.WriteTag(8);
                output.WriteInt32(TiesId);
            }
        }
        /// <summary>
        /// Loops over tags until ReadTag gives 0. Any tag other than 8 goes to SkipLastField, so
        /// unrecognised fields are stepped over rather than misread.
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

                            TiesId = input.ReadInt32();
                            break;
                        }
                }
            }
        }

        /// <summary>
        /// Output is a brace-wrapped block, with the closing brace on the field line.
        /// </summary>
        public override string ToString()
        {
            MessageFormat format = new MessageFormat();
            format.WriteLine("{");
            format.Indent();
            format.WriteLine("TiesId : " + TiesId + " }");
            format.Outdent();
            return format.ToString();
        }
   
        public static StructMessageParser<CsTreasureTiesUpgradeReq> Parser = new StructMessageParser<CsTreasureTiesUpgradeReq>();
    }
}
