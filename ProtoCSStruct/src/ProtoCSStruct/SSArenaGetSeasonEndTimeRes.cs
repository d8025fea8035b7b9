/*
 * Carries a result code plus two repeated fields, TimeList and Infos, encoded as protobuf fields 1
 * to 3. Each repeated field hands its sizing, writing and reading to its own type and passes the
 * field's tag along. A zero Ret and empty lists are left out of the encoding, so CalculateSize and
 * WriteTo stay in agreement.
 */
namespace ProtoCSStruct
{
    public struct SSArenaGetSeasonEndTimeRes : IStructMessage<SSArenaGetSeasonEndTimeRes>, IStructMessage
    {
        public const int SizeOf = 216;
        public int Ret;
        public RepeatedIDValue64_4 TimeList; 	//赛季结束时间列表
        public RepeatedArenaSimpleSeasonInfo_4 Infos; 	//赛季信息列表

        public int StructSizeof()
        {
            return SizeOf;
        }

        public string GetName()
        {
            return "SSArenaGetSeasonEndTimeRes";
        }

        public int CalculateSize()
        {
            int bytes = 0;
            if (Ret != 0)
            {
                bytes += 1 + WireFormat.ComputeInt32Size(Ret);
            }

            if (TimeList.GetCount() != 0)
            {
                // Tag 18 is field 2 length-delimited and 26 is field 3. The list types receive the
                // tag, so the same number drives sizing, writing and the case match in ReadFrom.
                bytes += TimeList.CalculateSize(18u);
            }

            if (Infos.GetCount() != 0)
            {
                bytes += Infos.CalculateSize(26u);
            }

            return bytes;
        }

        public void Clear()
        {
            if (Ret != 0)
            {
                Ret = 0;
            }

            // The lists are cleared through their own Clear without a count check, unlike the
            // scalar field above.
            TimeList.Clear();
            Infos.Clear();
        }

        public void CopyFrom(ref SSArenaGetSeasonEndTimeRes other)
        {
            Ret = other.Ret;
            // Passing by ref avoids a temporary copy of the list struct.
            TimeList.CopyFrom(ref other.TimeList);
            Infos.CopyFrom(ref other.Infos);
        }

        public void WriteTo(CodedOutputStream output)
        {
            if (Ret != 0)
            {
                output.WriteTag(8u); /*int,int32 Ret*/
                output.WriteInt32(Ret);
            }

            if (TimeList.GetCount() != 0)
            {
                TimeList.WriteTo(output, 18u);
            }

            if (Infos.GetCount() != 0)
            {
                Infos.WriteTo(output, 26u);
            }
        }

        public void ReadFrom(CodedInputStream input)
        {
            uint tag;
            while ((tag = input.ReadTag()) != 0)
            {
                switch (tag)
                {
                    case 8: /*int,int32 Ret*/
                        Ret = input.ReadInt32();
                        break;
                    // A list tag may appear more than once in the input; each occurrence is handed
                    // to the list's ReadFrom together with its tag.
                    case 18: /*RepeatedIDValue64_4,IDValue64[4] TimeList*/
                        TimeList.ReadFrom(input, 18u);
                        break;
                    case 26: /*RepeatedArenaSimpleSeasonInfo_4,ArenaSimpleSeasonInfo[4] Infos*/
                        Infos.ReadFrom(input, 26u);
                        break;
                    default:
                        input.SkipLastField();
                        break;
                }
            }
        }

        public override string ToString()
        {
            // Embeds each list's own text inside the brace-wrapped dump.
            MessageFormat writer = new MessageFormat();
            writer.WriteLine("{");
            writer.Indent();
            writer.WriteLine("Ret : " + Ret.ToString() + ",");
            writer.WriteLine("TimeList : " + TimeList.ToString() + ",");
            writer.WriteLine("Infos : " + Infos.ToString() + " }");
            writer.Outdent();
            return writer.ToString();
        }

        public static StructMessageParser<SSArenaGetSeasonEndTimeRes> Parser =
            new StructMessageParser<SSArenaGetSeasonEndTimeRes>();
    }
}
