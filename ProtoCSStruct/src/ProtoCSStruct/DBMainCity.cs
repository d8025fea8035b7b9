/*
 * Defines two small main-city records as fixed-layout value structs with protocol buffer encoding.
 * DBMainCityOne carries four int32 fields numbered 1 to 4, each written as a varint only when it
 * is non-zero. DBMainCityEnterHero pairs an int32 Id with a repeated Hero container at field 2. In
 * both structs, CalculateSize, WriteTo and ReadFrom cover the fields in the same order, and
 * ReadFrom skips any tag it does not list.
 */
using System.Runtime.InteropServices;
using ProtoCSStruct;

namespace ProtoCSStruct
{
    [StructLayout(LayoutKind.Sequential, Pack = 4)]
    public struct DBMainCityOne : IStructMessage<DBMainCityOne>
    {
        #region Constructor
        /// <summary>
        /// Four 4-byte ints laid out sequentially with no padding give 4 × 4 = 16 bytes.
        /// </summary>
        public const int SizeOf = 16;
        #endregion
        public int Id; 
        public int Level; 
        public int Reward; 
        public int UpEndTime; // == 0 unset

        public int StructSizeof() { return SizeOf; }

        public string GetName()
        {
            return "DBMainCityOne";
        }

        #region Read/Write
        /// <summary>
        /// Each present field costs 1 tag byte plus its varint length. For example, Id 5 and Level
        /// 300 with the other two fields 0 give (1 + 1) + (1 + 2) = 5 bytes.
        /// </summary>
        public int CalculateSize()
        {
            int size = 0;
            if (Id != 0)
            {
                // A negative int32 is encoded as a 10-byte varint, so it costs 11 bytes here.
                size += 1 + WireFormat.ComputeInt32Size(Id);
            }
            if (Level != 0)
            {
                size += 1 + WireFormat.ComputeInt32Size(Level);
            }
            if (Reward != 0)
            {
                size += 1 + WireFormat.ComputeInt32Size(Reward);
            }
            if (UpEndTime != 0)
            {
                size += 1 + WireFormat.ComputeInt32Size(UpEndTime);
            }
            return size;
        }

        public void Clear()
        {
            if (Id != 0) {
                Id = 0;
            }
            if (Level != 0) {
                Level = 0;
            }
            if (Reward != 0) {
                Reward = 0;
            }
            if (UpEndTime != 0) {
                UpEndTime = 0;
            }
        }

        public void CopyFrom(ref DBMainCityOne other)
        {
            Id = other.Id;
            Level = other.Level;
            Reward = other.Reward;
            UpEndTime = other.UpEndTime;
        }

        /// <summary>
        /// The tags come out as 8, 16, 24 and 32, which are field numbers 1 to 4 shifted left by 3
        /// with varint wire type 0, the same values ReadFrom switches on.
        /// </summary>
        public void WriteTo(CodedOutputStream output)
        {
           if (Id != 0) {
                output.WriteTag(1, WireFormat.WireType.Varint);
                output.WriteInt32(Id);
            }
            if (Level != 0) {
                output.WriteTag(2, WireFormat.WireType.Varint);
                output.WriteInt32(Level);
            }
            if (Reward != 0) {
                output.WriteTag(3, WireFormat.WireType.Varint);
                output.WriteInt32(Reward);
            }
            if (UpEndTime != 0) {
                output.WriteTag(4, WireFormat.WireType.Varint);
                output.WriteInt32(UpEndTime);
            }
        }

        /// <summary>
        /// Loops until ReadTag returns 0. A field that appears twice keeps the last value read, and
        /// fields absent from the input are left unchanged.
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
                    case 8: {
                        Id = input.ReadInt32();
                        break;
                    }
                    case 16: {
                        Level = input.ReadInt32();
                        break;
                    }
                    case 24: {
                        Reward = input.ReadInt32();
                        break;
                    }
                    case 32: {
                        UpEndTime = input.ReadInt32();
                        break;
                    }
                }
            }
        }

        /// <summary>
        /// Prints all four fields, including those that are 0.
        /// </summary>
        public override string ToString()
        {
            MessageFormat formatter = new MessageFormat();
            formatter.WriteLine("{");
            formatter.Indent();
            formatter.WriteLine("Id : " + Id.ToString() + ",");
            formatter.WriteLine("Level : " + Level.ToString() + ",");
            formatter.WriteLine("Reward : " + Reward.ToString() + ",");
            formatter.WriteLine("UpEndTime : " + UpEndTime.ToString() + " }");
            formatter.Outdent();
            return formatter.ToString();
        }
        #endregion
        /// <summary>
        /// Shared parser instance for DBMainCityOne.
        /// </summary>
        public static StructMessageParser<DBMainCityOne> Parser = new StructMessageParser<DBMainCityOne>();
    }
    [StructLayout(LayoutKind.Sequential, Pack = 4)]
    public struct DBMainCityEnterHero : IStructMessage<DBMainCityEnterHero>
    {
        #region Constructor
        public const int SizeOf = 48;
        #endregion
        public int Id;
        public RepeatedIDValue32_4 Hero;

        public int StructSizeof() { return SizeOf; }

        public string GetName()
        {
            return "DBMainCityEnterHero";
        }

        #region Read/Write
        /// <summary>
        /// Id is a varint with a one-byte tag. Hero is repeated field 2 and is passed its full tag,
        /// 18 = (2 &lt;&lt; 3) | 2; the size the container returns is its whole contribution.
        /// </summary>
        public int CalculateSize()
        {
            int size = 0;
            if (Id != 0)
            {
                size += 1 + WireFormat.ComputeInt32Size(Id);
            }
            if (Hero.GetCount() != 0)
            {
                size += Hero.CalculateSize(18);
            }
            return size;
        }

        public void Clear()
        {
            if (Id != 0) {
                Id = 0;
            }
            Hero.Clear();
        }

        public void CopyFrom(ref DBMainCityEnterHero other)
        {
            Id = other.Id;
            // Hero is copied through the container's own CopyFrom.
            Hero.CopyFrom(ref other.Hero);
        }

        public void WriteTo(CodedOutputStream output)
        {
           if (Id != 0) {
                output.WriteTag(1, WireFormat.WireType.Varint);
                output.WriteInt32(Id);
            }
            if (Hero.GetCount() != 0) {
                Hero.WriteTo(output, 18);
            }
        }

        /// <summary>
        /// Hero is read only under tag 18. Data for field 2 arriving with the varint wire type (tag
        /// 16) falls to default and is skipped.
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
                    case 8: {
                        Id = input.ReadInt32();
                        break;
                    }
                    case 18: {
                        Hero.ReadFrom(input, 18);
                        break;
                    }
                }
            }
        }

        /// <summary>
        /// Prints Id and the container's own text form.
        /// </summary>
        public override string ToString()
        {
            MessageFormat formatter = new MessageFormat();
            formatter.WriteLine("{");
            formatter.Indent();
            formatter.WriteLine("Id : " + Id.ToString() + ",");
            formatter.WriteLine("Hero : " + Hero.ToString() + " }");
            formatter.Outdent();
            return formatter.ToString();
        }
        #endregion
        /// <summary>
        /// Shared parser instance for DBMainCityEnterHero.
        /// </summary>
        public static StructMessageParser<DBMainCityEnterHero> Parser = new StructMessageParser<DBMainCityEnterHero>();
    }
    #region Nested types

    #endregion
}
