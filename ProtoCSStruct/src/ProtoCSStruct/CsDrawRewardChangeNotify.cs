/*
 * Notification carrying an int NowRace and a 64-bit NextRaceRefreshTime, encoded as protobuf
 * varint fields 1 and 2. Each field is omitted when zero, and CalculateSize and WriteTo follow the
 * same rule. ReadFrom fills the two fields by tag and skips any other tag.
 */
namespace ProtoCSStruct {
    public struct CsDrawRewardChangeNotify
    :IStructMessage<CsDrawRewardChangeNotify>
    {
        public const int SizeOf = 16;
        public int StructSizeof() {
            return SizeOf;
        }
        public string GetName() {
            return "CsDrawRewardChangeNotify";
        }
        public int NowRace;
        /// <summary>
        /// Stored as long and written with WriteInt64, so values beyond the int range survive the
        /// round trip. Larger values take more varint bytes.
        /// </summary>
        public long NextRaceRefreshTime;
        public int CalculateSize() {
            int size = 0;
            if (NowRace != 0) {
                size += 1 + WireFormat.ComputeInt32Size(NowRace);
            }
            // Sized with ComputeInt64Size to match the WriteInt64 call in WriteTo. Using the Int32
            // variants on either side would make the size and the output disagree.
            if (NextRaceRefreshTime != 0) {
                size += 1 + WireFormat.ComputeInt64Size(NextRaceRefreshTime);
            }
            return size;
        }
        
        public void Clear() {
            NowRace = 0;
            NextRaceRefreshTime = 0;
        }
        public void CopyFrom(ref CsDrawRewardChangeNotify other) {
            NowRace = other.NowRace;
            NextRaceRefreshTime = other.NextRaceRefreshTime;
        }
        public void WriteTo(CodedOutputStream output) {
            if (NowRace != 0) {
                output.WriteTag(1<<3|0);
                output.WriteInt32(NowRace);
            }
            if (NextRaceRefreshTime != 0) {
                output.WriteTag(2<<3|0);
                output.WriteInt64(NextRaceRefreshTime);
            }
        }
        /// <summary>
        /// Tag 16 is read as a 64-bit varint. Fields not present keep their previous values, so
        /// Clear a reused instance first.
        /// </summary>
        public void ReadFrom(CodedInputStream input) {
            uint tag;
            while((tag = input.ReadTag())!=0) {
                switch(tag) {
                    case 1<<3|0:
                    NowRace = input.ReadInt32();
                    break;
                    case 2<<3|0:
                    NextRaceRefreshTime = input.ReadInt64();
                    break;
                    default:
                    input.SkipLastField();
                    break;
                }
            }
        }
        public override string ToString()
        {
            MessageFormat ss = new MessageFormat();
            ss.WriteLine("{");
            ss.Indent();
            ss.WriteLine("NowRace : "+NowRace.ToString()+",");
            ss.WriteLine("NextRaceRefreshTime : "+NextRaceRefreshTime.ToString()+" }");
            ss.Outdent();
            return ss.ToString();
        }
        public static StructMessageParser<CsDrawRewardChangeNotify> Parser = new StructMessageParser<CsDrawRewardChangeNotify>();
    }
}
