/*
 * Holds a result code and a realm id as a two-int message with protobuf encoding. Each value is
 * sent only when nonzero, so an all-zero struct writes zero bytes.
 */
namespace ProtoCSStruct
{
    public struct SSArenaDelVideoRes : IStructMessage<SSArenaDelVideoRes>, IStructMessage
    {
        public const int SizeOf = 8;
        public int Ret; 	// 结果 ret
        public int RealmId; 	//大区

        public int StructSizeof()
        {
            return 8;
        }

        public string GetName()
        {
            return "SSArenaDelVideoRes";
        }

        /// <summary>
        /// Each nonzero int adds one tag byte plus its varint length, so Ret 1 with RealmId 5
        /// totals 2 + 2 = 4 bytes.
        /// </summary>
        public int CalculateSize()
        {
            int bytes = 0;
            if (Ret != 0)
            {
                bytes += 1 + WireFormat.ComputeInt32Size(Ret);
            }

            if (RealmId != 0)
            {
                bytes += 1 + WireFormat.ComputeInt32Size(RealmId);
            }

            return bytes;
        }

        /// <summary>
        /// Reset both fields before reusing the struct with ReadFrom, because ReadFrom only assigns
        /// fields whose tags appear in the input.
        /// </summary>
        public void Clear()
        {
            if (Ret != 0)
            {
                Ret = 0;
            }

            if (RealmId != 0)
            {
                RealmId = 0;
            }
        }

        public void CopyFrom(ref SSArenaDelVideoRes other)
        {
            Ret = other.Ret;
            RealmId = other.RealmId;
        }

        public void WriteTo(CodedOutputStream output)
        {
            if (Ret != 0)
            {
                output.WriteTag(8u); /*int,int32 Ret*/
                output.WriteInt32(Ret);
            }

            if (RealmId != 0)
            {
                // Tag 16 is field 2 as a varint; the matching case in ReadFrom must keep the same
                // value.
                output.WriteTag(16u); /*int,int32 RealmId*/
                output.WriteInt32(RealmId);
            }
        }

        public void ReadFrom(CodedInputStream input)
        {
            uint tag;
            // ReadTag returns 0 once the input or the current limit is exhausted, and that ends
            // the loop.
            while ((tag = input.ReadTag()) != 0)
            {
                switch (tag)
                {
                    case 8: /*int,int32 Ret*/
                        Ret = input.ReadInt32();
                        break;
                    case 16: /*int,int32 RealmId*/
                        RealmId = input.ReadInt32();
                        break;
                    default:
                        input.SkipLastField();
                        break;
                }
            }
        }

        public override string ToString()
        {
            // Builds a brace-wrapped, indented text dump; the closing brace is placed on the last
            // field's line.
            MessageFormat writer = new MessageFormat();
            writer.WriteLine("{");
            writer.Indent();
            writer.WriteLine("Ret : " + Ret.ToString() + ",");
            writer.WriteLine("RealmId : " + RealmId.ToString() + " }");
            writer.Outdent();
            return writer.ToString();
        }

        public static StructMessageParser<SSArenaDelVideoRes> Parser =
            new StructMessageParser<SSArenaDelVideoRes>();
    }
}
