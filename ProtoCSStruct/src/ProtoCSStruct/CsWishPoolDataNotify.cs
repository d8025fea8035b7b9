/*
 * Notification carrying PoolId, WishHeroId and WishValue as protobuf varint fields 1, 2 and 3.
 * Zero values are left off the wire by both CalculateSize and WriteTo, so their outputs agree.
 * ReadFrom assigns each recognised tag and skips the rest.
 */
namespace ProtoCSStruct {
    public struct CsWishPoolDataNotify
    :IStructMessage<CsWishPoolDataNotify>
    {
        public const int SizeOf = 16;
        public int StructSizeof() {
            return SizeOf;
        }
        public string GetName() {
            return "CsWishPoolDataNotify";
        }
        public int PoolId;
        public int WishHeroId;
        public int WishValue;
        /// <summary>
        /// One tag byte plus a varint for each non-zero field. PoolId = 1, WishHeroId = 0 and
        /// WishValue = 200 give 2 + 0 + 3 = 5, since 200 needs two varint bytes.
        /// </summary>
        public int CalculateSize() {
            int size = 0;
            if (PoolId != 0) {
                size += 1 + WireFormat.ComputeInt32Size(PoolId);
            }
            if (WishHeroId != 0) {
                size += 1 + WireFormat.ComputeInt32Size(WishHeroId);
            }
            if (WishValue != 0) {
                size += 1 + WireFormat.ComputeInt32Size(WishValue);
            }
            return size;
        }
        
        public void Clear() {
            PoolId = 0;
            WishHeroId = 0;
            WishValue = 0;
        }
        public void CopyFrom(ref CsWishPoolDataNotify other) {
            PoolId = other.PoolId;
            WishHeroId = other.WishHeroId;
            WishValue = other.WishValue;
        }
        public void WriteTo(CodedOutputStream output) {
            if (PoolId != 0) {
                output.WriteTag(1<<3|0);
                output.WriteInt32(PoolId);
            }
            if (WishHeroId != 0) {
                output.WriteTag(2<<3|0);
                output.WriteInt32(WishHeroId);
            }
            if (WishValue != 0) {
                output.WriteTag(3<<3|0);
                output.WriteInt32(WishValue);
            }
        }
        /// <summary>
        /// Tags 8, 16 and 24 map to the three fields in order. Any field absent from the input
        /// keeps its earlier value.
        /// </summary>
        public void ReadFrom(CodedInputStream input) {
            uint tag;
            while((tag = input.ReadTag())!=0) {
                switch(tag) {
                    case 1<<3|0:
                    PoolId = input.ReadInt32();
                    break;
                    case 2<<3|0:
                    WishHeroId = input.ReadInt32();
                    break;
                    case 3<<3|0:
                    WishValue = input.ReadInt32();
                    break;
                    default:
                    input.SkipLastField();
                    break;
                }
            }
        }
        /// <summary>
        /// Lists the three values inside braces, with the closing brace on the WishValue line.
        /// </summary>
        public override string ToString()
        {
            MessageFormat ss = new MessageFormat();
            ss.WriteLine("{");
            ss.Indent();
            ss.WriteLine("PoolId : "+PoolId.ToString()+",");
            ss.WriteLine("WishHeroId : "+WishHeroId.ToString()+",");
            ss.WriteLine("WishValue : "+WishValue.ToString()+" }");
            ss.Outdent();
            return ss.ToString();
        }
        public static StructMessageParser<CsWishPoolDataNotify> Parser = new StructMessageParser<CsWishPoolDataNotify>();
    }
}
