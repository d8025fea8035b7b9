/*
 * Represents a query keyed by an arena type number and an arena realm id, both plain ints. They
 * are encoded as protobuf varint fields 1 and 2. Each value is written only when nonzero, and
 * ReadFrom assigns only the fields it actually finds in the input.
 */
namespace ProtoCSStruct
{
    public struct SSArenaQuerySeasonReq : IStructMessage<SSArenaQuerySeasonReq>, IStructMessage
    {
        public const int SizeOf = 8;
        public int ArenaType;
        public int ArenaRealmId;

        public int StructSizeof()
        {
            return 8;
        }

        public string GetName()
        {
            return "SSArenaQuerySeasonReq";
        }

        /// <summary>
        /// Returns exactly the number of bytes WriteTo emits. That is zero for an all-zero struct;
        /// for ArenaType 2 with ArenaRealmId 1001 it is (1+1) + (1+2) = 5, since 1001 needs two
        /// varint bytes.
        /// </summary>
        public int CalculateSize()
        {
            int bytes = 0;
            if (ArenaType != 0)
            {
                bytes += 1 + WireFormat.ComputeInt32Size(ArenaType);
            }

            if (ArenaRealmId != 0)
            {
                bytes += 1 + WireFormat.ComputeInt32Size(ArenaRealmId);
            }

            return bytes;
        }

        /// <summary>
        /// Zeroes both fields; the nonzero checks only avoid redundant writes and do not change the
        /// result.
        /// </summary>
        public void Clear()
        {
            if (ArenaType != 0)
            {
                ArenaType = 0;
            }

            if (ArenaRealmId != 0)
            {
                ArenaRealmId = 0;
            }
        }

        public void CopyFrom(ref SSArenaQuerySeasonReq other)
        {
            ArenaType = other.ArenaType;
            ArenaRealmId = other.ArenaRealmId;
        }

        public void WriteTo(CodedOutputStream output)
        {
            if (ArenaType != 0)
            {
                output.WriteTag(8u); /*int,int32 ArenaType*/
                output.WriteInt32(ArenaType);
            }

            if (ArenaRealmId != 0)
            {
                output.WriteTag(16u); /*int,int32 ArenaRealmId*/
                output.WriteInt32(ArenaRealmId);
            }
        }

        public void ReadFrom(CodedInputStream input)
        {
            uint tag;
            while ((tag = input.ReadTag()) != 0)
            {
                switch (tag)
                {
                    // Tags 8 and 16 are field numbers 1 and 2 shifted left by three, with wire
                    // type 0 (varint).
                    case 8: /*int,int32 ArenaType*/
                        ArenaType = input.ReadInt32();
                        break;
                    case 16: /*int,int32 ArenaRealmId*/
                        ArenaRealmId = input.ReadInt32();
                        break;
                    // Unrecognised fields are consumed and dropped, so they do not survive if this
                    // struct is encoded again.
                    default:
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
            writer.WriteLine("ArenaType : " + ArenaType.ToString() + ",");
            writer.WriteLine("ArenaRealmId : " + ArenaRealmId.ToString() + " }");
            writer.Outdent();
            return writer.ToString();
        }

        public static StructMessageParser<SSArenaQuerySeasonReq> Parser =
            new StructMessageParser<SSArenaQuerySeasonReq>();
    }
}
