/*
 * Wraps a single realm id as a protobuf message whose encoding is empty when the id is zero.
 */
namespace ProtoCSStruct
{
    public struct SSArenaGetSeasonEndTimeReq : IStructMessage<SSArenaGetSeasonEndTimeReq>, IStructMessage
    {
        public const int SizeOf = 8;
        public int RealmID;

        /// <summary>
        /// Returns the fixed struct-size constant, not the encoded length, which CalculateSize
        /// gives.
        /// </summary>
        public int StructSizeof()
        {
            return 8;
        }

        public string GetName()
        {
            return "SSArenaGetSeasonEndTimeReq";
        }

        public int CalculateSize()
        {
            int bytes = 0;
            if (RealmID != 0)
            {
                // Tag 8 (field 1, varint) fits in one byte, hence the 1 +; a realm id of 1 costs 2
                // bytes.
                bytes += 1 + WireFormat.ComputeInt32Size(RealmID);
            }

            return bytes;
        }

        public void Clear()
        {
            if (RealmID != 0)
            {
                RealmID = 0;
            }
        }

        /// <summary>
        /// Copies the value even when it is zero, whereas an encode/decode round trip only carries
        /// nonzero values across.
        /// </summary>
        public void CopyFrom(ref SSArenaGetSeasonEndTimeReq other)
        {
            RealmID = other.RealmID;
        }

        public void WriteTo(CodedOutputStream output)
        {
            if (RealmID != 0)
            {
                output.WriteTag(8u); /*int,int32 RealmID*/
                output.WriteInt32(RealmID);
            }
        }

        public void ReadFrom(CodedInputStream input)
        {
            uint tag;
            while ((tag = input.ReadTag()) != 0)
            {
                switch (tag)
                {
                    case 8: /*int,int32 RealmID*/
                        RealmID = input.ReadInt32();
                        break;
                    default:
                        // Skipping unknown tags lets a sender add extra fields without breaking
                        // this reader.
                        input.SkipLastField();
                        break;
                }
            }
        }

        public override string ToString()
        {
            MessageFormat writer = new MessageFormat();
            writer.WriteLine("{");
            writer.Indent();
            writer.WriteLine("RealmID : " + RealmID.ToString() + " }");
            writer.Outdent();
            return writer.ToString();
        }

        /// <summary>
        /// Shared parser instance for this type, created once when the struct type is initialised.
        /// </summary>
        public static StructMessageParser<SSArenaGetSeasonEndTimeReq> Parser =
            new StructMessageParser<SSArenaGetSeasonEndTimeReq>();
    }
}
