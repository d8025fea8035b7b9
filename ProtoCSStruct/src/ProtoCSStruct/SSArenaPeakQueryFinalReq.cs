/*
 * Carries a 64-bit Uid and a 32-bit RealmId and encodes them as protobuf fields 1 and 2, both
 * varints, under tags 8 and 16. CalculateSize, WriteTo and ReadFrom use those same tags. Zero
 * values are neither counted nor written, and ReadFrom leaves a field untouched when its tag is
 * absent from the input.
 */
using Welritra;
using System;

namespace ProtoCSStruct
{
    public struct SSArenaPeakQueryFinalReq : IStructMessage<SSArenaPeakQueryFinalReq>
    {
        public const int SizeOf = 16;
        public Int64 Uid;
        public int RealmId;

        public static StructMessageParser<SSArenaPeakQueryFinalReq> Parser = new StructMessageParser<SSArenaPeakQueryFinalReq>();

        public int StructSizeof()
        {
            return SizeOf;
        }

        public string GetName()
        {
            return "SSArenaPeakQueryFinalReq";
        }

        /// <summary>
        /// Example: Uid = 1 and RealmId = 0 gives 1 + 1 = 2 bytes, since RealmId is skipped; with
        /// both at zero the size is 0.
        /// </summary>
        public int CalculateSize()
        {
            int size = 0;
            if (Uid != 0L)
            {
                size += 1 + WireFormat.ComputeInt64Size(Uid);
            }
            if (RealmId != 0)
            {
                size += 1 + WireFormat.ComputeInt32Size(RealmId);
            }
            return size;
        }

        public void Clear()
        {
            if (Uid != 0L)
            {
                Uid = 0L;
            }
            if (RealmId != 0)
            {
                RealmId = 0;
            }
        }

        public void CopyFrom(ref SSArenaPeakQueryFinalReq other)
        {
            Uid = other.Uid;
            RealmId = other.RealmId;
        }

        public void WriteTo(CodedOutputStream output)
        {
            if (Uid != 0L)
            {
                output.WriteTag(8u);
                output.WriteInt64(Uid);
            }
            if (RealmId != 0)
            {
                // 16 is field 2 shifted left three bits with wire type 0 for a varint.
                output.WriteTag(16u);
                output.WriteInt32(RealmId);
            }
        }

        public void ReadFrom(CodedInputStream input)
        {
            uint tag;
            while ((tag = input.ReadTag()) != 0)
            {
                switch (tag)
                {
                    case 8: // Uid
                        Uid = input.ReadInt64();
                        break;
                    case 16: // RealmId
                        RealmId = input.ReadInt32();
                        break;
                    // Unknown tags are skipped, so input with extra fields still parses and Uid
                    // and RealmId are still picked up.
                    default:
                        input.SkipLastField();
                        break;
                }
            }
        }

        public override string ToString()
        {
            MessageFormat format = new MessageFormat();
            format.WriteLine("{");
            format.Indent();

            format.WriteLine("Uid : " + Uid + ",");
            format.WriteLine("RealmId : " + RealmId + " }");
            format.Outdent();

            return format.ToString();
        }
    }
}
