/*
 * Holds one repeated field and converts it to and from the protobuf wire format as field 1,
 * length-delimited (tag 10). CalculateSize and WriteTo both skip the field when Info holds no
 * entries, so an empty message measures zero bytes and writes nothing. ReadFrom reads tags until
 * it gets a zero tag, hands each tag-10 field to Info, and skips every other tag.
 */
namespace ProtoCSStruct
{
    public struct DBAutoChallengeData : IStructMessage<DBAutoChallengeData>, IStructMessage
    {
        public const int SizeOf = 24840;

        public RepeatedOneChallengeInfo_8 Info;

        public int StructSizeof()
        {
            return SizeOf;
        }

        public string GetName()
        {
            return "DBAutoChallengeData";
        }

        public int CalculateSize()
        {
            var size = 0;
            if (Info.GetCount() != 0)
            {
                // Tag 10 is (1 << 3) | 2, field 1 with wire type 2, and WriteTo and ReadFrom use
                // the same value.
                size += Info.CalculateSize(10);
            }

            return size;
        }

        public void Clear()
        {
            Info.Clear();
        }

        public void CopyFrom(ref DBAutoChallengeData other)
        {
            Info.CopyFrom(ref other.Info);
        }

        public void WriteTo(CodedOutputStream output)
        {
            if (Info.GetCount() != 0)
            {
                Info.WriteTo(output, 10);
            }
        }

        public void ReadFrom(CodedInputStream input)
        {
            uint tag;
            while ((tag = input.ReadTag()) != 0u)
            {
                if (tag != 10u)
                {
                    // Unknown fields are skipped rather than rejected, so input with extra fields
                    // still loads.
                    input.SkipLastField();
                }
                else
                {
                    Info.ReadFrom(input, 10);
                }
            }
        }

        public override string ToString()
        {
            var messageFormat = new MessageFormat();
            messageFormat.WriteLine("{");
            messageFormat.Indent();
            messageFormat.WriteLine("Info : " + Info + " }");
            messageFormat.Outdent();
            return messageFormat.ToString();
        }

        public static StructMessageParser<DBAutoChallengeData> Parser =
            new StructMessageParser<DBAutoChallengeData>();
    }
}
