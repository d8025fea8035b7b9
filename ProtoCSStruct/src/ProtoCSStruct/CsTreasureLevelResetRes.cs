/*
 * Carries an error code, an identifier and a repeated drop list as protobuf fields 1, 2 and 3. The
 * two scalars are varints under tags 8 and 16. Drops is handed to RepeatedDropDataOne_16 with tag
 * 26, which is length-delimited; WriteTo writes no tag for it here, so that type writes its own.
 * Every method treats default values as absent, so CalculateSize and WriteTo must keep the same
 * conditions and the same field order.
 */
using System.Runtime.InteropServices;
namespace ProtoCSStruct
{
    [StructLayout(LayoutKind.Sequential, Size = SizeOf)]
    public struct CsTreasureLevelResetRes : IStructMessage<CsTreasureLevelResetRes>
    {
        public CSErrCode Ret;
        public int TreasureId;
        public RepeatedDropDataOne_16 Drops;
        /// <summary>
        /// StructLayout's Size makes the struct occupy at least this many bytes. StructSizeof
        /// returns the same constant, so the two change together.
        /// </summary>
        public const int SizeOf = 400;
        public int StructSizeof() => SizeOf;
        public string GetName() => "CsTreasureLevelResetRes";
        public int CalculateSize()
        {
            int size = 0;
            if (Ret != default)
            {
                size += 1 + WireFormat.ComputeEnumSize((int)Ret);
            }
            if (TreasureId != 0)
            {
                size += 1 + WireFormat.ComputeInt32Size(TreasureId);
            }
            // The tag is passed in rather than counted here, so no extra 1 is added as it is for
            // the scalar fields above.
            if (Drops.GetCount() != 0)
            {
				size += Drops.CalculateSize(26);
            }
            return size;
        }
        public void Clear()
        {
            if (Ret != default)
            {
                Ret = default;
            }
            if (TreasureId != default)
            {
                TreasureId = default;
            }
            Drops.Clear();
        }
        public void CopyFrom(ref CsTreasureLevelResetRes other)
        {

            Ret = other.Ret;
            TreasureId = other.TreasureId;
            Drops.CopyFrom(ref other.Drops);
        }
        public void WriteTo(CodedOutputStream output)
        {
            if (Ret != default)
            {
                output.WriteTag(8);
                output.WriteEnum((int)Ret);
            }
            if (TreasureId != default)
            {
                output.WriteTag(16);
                output.WriteInt32(TreasureId);
            }
            if (Drops.GetCount() != 0)
            {
                Drops.WriteTo(output, 26);
            }
        }
        /// <summary>
        /// Fields missing from the input keep their earlier values, including any Drops already
        /// held, so call Clear before reusing the struct. A Ret number with no CSErrCode member is
        /// still stored, because C# enum casts do not check the range.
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

                            TreasureId = input.ReadInt32();
                            break;
                        }
                    case 26:
                        {

                            Drops.ReadFrom(input, 26);
                            break;
                        }
                }
            }
        }

        /// <summary>
        /// Ret is shown as its enum text followed by its numeric value in parentheses. The closing
        /// brace is added to the last field line.
        /// </summary>
        public override string ToString()
        {
            MessageFormat format = new MessageFormat();
            format.WriteLine("{");
            format.Indent();
            format.WriteLine("Ret : " + Ret + "(" + (int)Ret + ")," );
            format.WriteLine("TreasureId : " + TreasureId + "," );
            format.WriteLine("Drops : " + Drops + " }");
            format.Outdent();
            return format.ToString();
        }
   
        public static StructMessageParser<CsTreasureLevelResetRes> Parser = new StructMessageParser<CsTreasureLevelResetRes>();
    }
}
