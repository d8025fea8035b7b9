/*
 * Holds one integer, TreasureId, and converts it to and from the protobuf wire format as field 1
 * under tag 8, encoded as a varint. CalculateSize and WriteTo both skip the field when it is zero,
 * so an all-default message encodes to zero bytes. ReadFrom walks tags until ReadTag returns 0,
 * and ToString prints a one-field block for logs.
 */
using System.Runtime.InteropServices;
namespace ProtoCSStruct
{
    [StructLayout(LayoutKind.Sequential, Size = SizeOf)]
    public struct CsTreasureLevelResetReq : IStructMessage<CsTreasureLevelResetReq>
    {
        public int TreasureId;
        public const int SizeOf = 8;
        public int StructSizeof() => SizeOf;
        public string GetName() => "CsTreasureLevelResetReq";
        /// <summary>
        /// The size is one tag byte plus the varint body: for TreasureId 5 that is 1 + 1 = 2, and 0
        /// gives 0 because zero fields are never written. This must stay in step with WriteTo.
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
        public void CopyFrom(ref CsTreasureLevelResetReq other)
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
        /// Nothing is cleared first. If tag 8 is absent the old TreasureId survives, if it repeats
        /// the last value wins, and unknown tags are stepped over by SkipLastField.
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

        public override string ToString()
        {
            MessageFormat format = new MessageFormat();
            format.WriteLine("{");
            format.Indent();
            format.WriteLine("TreasureId : " + TreasureId + " }");
            format.Outdent();
            return format.ToString();
        }
   
        public static StructMessageParser<CsTreasureLevelResetReq> Parser = new StructMessageParser<CsTreasureLevelResetReq>();
    }
}
