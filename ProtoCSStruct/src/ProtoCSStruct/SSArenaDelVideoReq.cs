/*
 * Holds a realm id and a list of battle ids as a fixed-size value-type message and converts it to
 * and from protobuf wire format. CalculateSize and WriteTo apply the same skip rules, so the
 * predicted size matches the bytes written. ReadFrom dispatches on each tag until the input runs
 * out. A zero RealmId or an empty list is not encoded at all.
 */
namespace ProtoCSStruct
{
    public struct SSArenaDelVideoReq : IStructMessage<SSArenaDelVideoReq>, IStructMessage
    {
        public const int SizeOf = 1040;
        public int RealmId; 	//大区
        public RepeatedUlong_128 BattleIdList; 	//要删除的对局id列表

        public int StructSizeof()
        {
            return SizeOf;
        }

        public string GetName()
        {
            return "SSArenaDelVideoReq";
        }

        public int CalculateSize()
        {
            int bytes = 0;
            if (RealmId != 0)
            {
                // One tag byte plus the varint; for example, RealmId 300 needs two varint bytes,
                // giving 3 in total.
                bytes += 1 + WireFormat.ComputeInt32Size(RealmId);
            }

            if (BattleIdList.GetCount() != 0)
            {
                // Tag 18 is field 2 with the length-delimited wire type. The same tag goes to the
                // list in WriteTo and ReadFrom, so all three places must change together.
                bytes += BattleIdList.CalculateSize(18u);
            }

            return bytes;
        }

        public void Clear()
        {
            if (RealmId != 0)
            {
                RealmId = 0;
            }

            BattleIdList.Clear();
        }

        public void CopyFrom(ref SSArenaDelVideoReq other)
        {
            RealmId = other.RealmId;
            BattleIdList.CopyFrom(ref other.BattleIdList);
        }

        public void WriteTo(CodedOutputStream output)
        {
            if (RealmId != 0)
            {
                output.WriteTag(8u); /*int,int32 RealmId*/
                output.WriteInt32(RealmId);
            }

            if (BattleIdList.GetCount() != 0)
            {
                BattleIdList.WriteTo(output, 18u);
            }
        }

        public void ReadFrom(CodedInputStream input)
        {
            uint tag;
            while ((tag = input.ReadTag()) != 0)
            {
                switch (tag)
                {
                    case 8: /*int,int32 RealmId*/
                        RealmId = input.ReadInt32();
                        break;
                    case 18: /*RepeatedUlong_128,ulong[128] BattleIdList*/
                        BattleIdList.ReadFrom(input, 18u);
                        break;
                    default:
                        // Unknown tags are skipped rather than rejected, and so is a known field
                        // number sent with a different wire type, because its tag differs.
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
            writer.WriteLine("RealmId : " + RealmId.ToString() + ",");
            writer.WriteLine("BattleIdList : " + BattleIdList.ToString() + " }");
            writer.Outdent();
            return writer.ToString();
        }

        public static StructMessageParser<SSArenaDelVideoReq> Parser =
            new StructMessageParser<SSArenaDelVideoReq>();
    }
}
