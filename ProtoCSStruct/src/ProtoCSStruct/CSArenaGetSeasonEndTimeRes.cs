/*
 * Holds a season end-time response: a result code and two repeated fields, all encoded in protobuf
 * wire format. Ret is a single varint under tag 8. TimeList and Infos are length-delimited fields
 * 2 and 3 under tags 18 and 26. Sizing, writing, reading, copying and clearing of both repeated
 * fields go to their own structs, while this struct only decides whether to call them and with
 * which tag.
 */
namespace ProtoCSStruct
{
    public struct CSArenaGetSeasonEndTimeRes : IStructMessage<CSArenaGetSeasonEndTimeRes>, IStructMessage
    {
        /// <summary>
        /// Constant returned by StructSizeof; nothing here computes it.
        /// </summary>
        public const int SizeOf = 216;
        public CSErrCode Ret; // 0x1                序号:0
        public RepeatedIDValue64_4 TimeList; // 0x2                序号:1
        public RepeatedArenaSimpleSeasonInfo_4 Infos; // 0x3                序号:2

        public int StructSizeof()
        {
            return SizeOf;
        }

        public string GetName()
        {
            return "CSArenaGetSeasonEndTimeRes";
        }

        /// <summary>
        /// A zero Ret and empty repeated fields contribute nothing, so a default response sizes to
        /// 0 and WriteTo then emits no bytes. Example: Ret of value 3 alone gives 1 + 1 = 2.
        /// </summary>
        public int CalculateSize()
        {
            int size = 0;
            if ((int)Ret != 0) {
                size += 1 + WireFormat.ComputeEnumSize((int)Ret);
            }
            if (TimeList.GetCount() > 0) {
                size += TimeList.CalculateSize(18);
            }
            if (Infos.GetCount() > 0) {
                size += Infos.CalculateSize(26);
            }
            return size;
        }

        /// <summary>
        /// Both repeated fields are cleared unconditionally; Ret ends at None.
        /// </summary>
        public void Clear()
        {
            if ((int)Ret != 0) {
                Ret = CSErrCode.None;
            }
            TimeList.Clear();
            Infos.Clear();
        }

        public void CopyFrom(ref CSArenaGetSeasonEndTimeRes other)
        {
            Ret = other.Ret;
            TimeList.CopyFrom(ref other.TimeList);
            Infos.CopyFrom(ref other.Infos);
        }

        public void WriteTo(CodedOutputStream output)
        {
            if ((int)Ret != 0) {
                output.WriteTag(8);
                output.WriteEnum((int)Ret);
            }
            if (TimeList.GetCount() > 0) {
                TimeList.WriteTo(output, 18);
            }
            if (Infos.GetCount() > 0) {
                Infos.WriteTo(output, 26);
            }
        }

        /// <summary>
        /// Tag 26 is field 3 with wire type 2 (3 &lt;&lt; 3 | 2), and control passes to
        /// Infos.ReadFrom with that tag. Fields missing from the input keep their prior values.
        /// </summary>
        public void ReadFrom(CodedInputStream input)
        {
            uint tag;
            while ((tag = input.ReadTag()) != 0) {
                switch (tag) {
                case 8: {
                    Ret = (CSErrCode)input.ReadEnum();
                    break;
                }
                case 18: {
                    TimeList.ReadFrom(input, 18);
                    break;
                }
                case 26: {
                    Infos.ReadFrom(input, 26);
                    break;
                }
                default: {
                    input.SkipLastField();
                    break;
                }
                }
            }
        }

        /// <summary>
        /// Each repeated field renders through its own ToString inside the outer braces.
        /// </summary>
        public override string ToString()
        {
            MessageFormat sb = new MessageFormat();
            sb.WriteLine("{");
            sb.Indent();
            sb.WriteLine("Ret : " + Ret.ToString() + "(" + ((int)Ret).ToString() + "),");
            sb.WriteLine("TimeList : " + TimeList.ToString() + ",");
            sb.WriteLine("Infos : " + Infos.ToString() + " }");
            sb.Outdent();
            return sb.ToString();
        }

        public static StructMessageParser<CSArenaGetSeasonEndTimeRes> Parser = new StructMessageParser<CSArenaGetSeasonEndTimeRes>();
    }
}
