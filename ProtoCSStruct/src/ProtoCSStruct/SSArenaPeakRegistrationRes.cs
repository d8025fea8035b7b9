/*
 * Carries a single int return code and encodes it as protobuf field 1, a varint under tag 8; when
 * the code is zero it is left out, so the encoding has no bytes at all.
 */
using Welritra;

namespace ProtoCSStruct
{
    public struct SSArenaPeakRegistrationRes : IStructMessage<SSArenaPeakRegistrationRes>
    {
        public const int SizeOf = 8;
        public int Ret;

        public static StructMessageParser<SSArenaPeakRegistrationRes> Parser = new StructMessageParser<SSArenaPeakRegistrationRes>();

        public int StructSizeof()
        {
            return SizeOf;
        }

        public string GetName()
        {
            return "SSArenaPeakRegistrationRes";
        }

        /// <summary>
        /// Example: Ret = 1 gives 1 tag byte + 1 varint byte = 2; Ret = 0 gives 0.
        /// </summary>
        public int CalculateSize()
        {
            int size = 0;
            if (Ret != 0)
            {
                size += 1 + WireFormat.ComputeInt32Size(Ret);
            }
            return size;
        }

        public void Clear()
        {
            if (Ret != 0)
            {
                Ret = 0;
            }
        }

        public void CopyFrom(ref SSArenaPeakRegistrationRes other)
        {
            Ret = other.Ret;
        }

        public void WriteTo(CodedOutputStream output)
        {
            if (Ret != 0)
            {
                output.WriteTag(8u);
                output.WriteInt32(Ret);
            }
        }

        /// <summary>
        /// Input with no tag 8 leaves Ret at its prior value; unknown tags are skipped.
        /// </summary>
        public void ReadFrom(CodedInputStream input)
        {
            uint tag;
            while ((tag = input.ReadTag()) != 0)
            {
                switch (tag)
                {
                    case 8: // Ret
                        Ret = input.ReadInt32();
                        break;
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

            format.WriteLine("Ret : " + Ret + " }");
            format.Outdent();

            return format.ToString();
        }
    }
}
