/*
 * Stores proving-grounds progress as fixed-layout value structs encoded in protocol buffer format.
 * ProvingGridOne is one grid entry with two int32 fields and an int64 UnlockTime. DBProvingGrounds
 * holds a repeated int list Heros, several int counters, an int64 HadReward and a repeated
 * container of ProvingGridOne entries at field 4. Each struct's CalculateSize, WriteTo and
 * ReadFrom visit the fields in ascending field-number order and omit zero values and empty
 * containers, so default values cost no bytes on the wire.
 */
using System.Runtime.InteropServices;
using ProtoCSStruct;

namespace ProtoCSStruct
{
    [StructLayout(LayoutKind.Sequential, Pack = 4)]
    public struct ProvingGridOne : IStructMessage<ProvingGridOne>
    {
        #region Constructor
        /// <summary>
        /// With Pack = 4 the long needs only 4-byte alignment, so the layout is 4 + 4 + 8 = 16
        /// bytes with no padding.
        /// </summary>
        public const int SizeOf = 16;
        #endregion
        public int Id; 
        public int SerialNum; // 格子关卡的编号
        public long UnlockTime; // == 0 unset

        public int StructSizeof() { return SizeOf; }

        public string GetName()
        {
            return "ProvingGridOne";
        }

        #region Read/Write
        /// <summary>
        /// Each present field adds a one-byte tag plus its varint. For example, Id 1, SerialNum 0
        /// and UnlockTime 1 give (1 + 1) + 0 + (1 + 1) = 4 bytes, while a negative UnlockTime would
        /// take 1 + 10.
        /// </summary>
        public int CalculateSize()
        {
            int size = 0;
            if (Id != 0)
            {
                size += 1 + WireFormat.ComputeInt32Size(Id);
            }
            if (SerialNum != 0)
            {
                size += 1 + WireFormat.ComputeInt32Size(SerialNum);
            }
            if (UnlockTime != 0L)
            {
                size += 1 + WireFormat.ComputeInt64Size(UnlockTime);
            }
            return size;
        }

        /// <summary>
        /// Sets all three fields to 0, their unset value, after which CalculateSize returns 0.
        /// </summary>
        public void Clear()
        {
            if (Id != 0) {
                Id = 0;
            }
            if (SerialNum != 0) {
                SerialNum = 0;
            }
            if (UnlockTime != 0L) {
                UnlockTime = 0L;
            }
        }

        public void CopyFrom(ref ProvingGridOne other)
        {
            Id = other.Id;
            SerialNum = other.SerialNum;
            UnlockTime = other.UnlockTime;
        }

        /// <summary>
        /// UnlockTime is written with WriteInt64 under field 3, so its tag byte on the wire is 24,
        /// matching case 24 in ReadFrom.
        /// </summary>
        public void WriteTo(CodedOutputStream output)
        {
           if (Id != 0) {
                output.WriteTag(1, WireFormat.WireType.Varint);
                output.WriteInt32(Id);
            }
            if (SerialNum != 0) {
                output.WriteTag(2, WireFormat.WireType.Varint);
                output.WriteInt32(SerialNum);
            }
            if (UnlockTime != 0L) {
                output.WriteTag(3, WireFormat.WireType.Varint);
                output.WriteInt64(UnlockTime);
            }
        }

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
                        SerialNum = input.ReadInt32();
                        break;
                    }
                    case 24: {
                        UnlockTime = input.ReadInt64();
                        break;
                    }
                }
            }
        }

        /// <summary>
        /// Prints all three fields, including those that are 0.
        /// </summary>
        public override string ToString()
        {
            MessageFormat formatter = new MessageFormat();
            formatter.WriteLine("{");
            formatter.Indent();
            formatter.WriteLine("Id : " + Id.ToString() + ",");
            formatter.WriteLine("SerialNum : " + SerialNum.ToString() + ",");
            formatter.WriteLine("UnlockTime : " + UnlockTime.ToString() + " }");
            formatter.Outdent();
            return formatter.ToString();
        }
        #endregion
        public static StructMessageParser<ProvingGridOne> Parser = new StructMessageParser<ProvingGridOne>();
    }
    [StructLayout(LayoutKind.Sequential, Pack = 4)]
    public struct DBProvingGrounds : IStructMessage<DBProvingGrounds>
    {
        #region Constructor
        /// <summary>
        /// StructSizeof reports this constant, not a size computed from the fields.
        /// </summary>
        public const int SizeOf = 2128;
        #endregion
        public RepeatedInt_8 Heros;
        public int BlessLevel; // == 0 unset
        public int GridCount; // == 0 unset
        /// <summary>
        /// The container is encoded under tag 34 = (4 &lt;&lt; 3) | 2, which is field 4,
        /// length-delimited.
        /// </summary>
        public RepeatedProvingGridOne_128 Grids;
        public int MaxGrids; // == 0 unset
        public long HadReward; // == 0 unset
        public int MainlandGrid; // == 0 unset
        public int DiamondGrid; // == 0 unset

        public int StructSizeof() { return SizeOf; }

        public string GetName()
        {
            return "DBProvingGrounds";
        }

        #region Read/Write
        /// <summary>
        /// Heros and Grids get their sizes from their containers, called with the full tag. Every
        /// other field is a single varint with a one-byte tag, since all field numbers here are
        /// below 16.
        /// </summary>
        public int CalculateSize()
        {
            int size = 0;
            if (Heros.GetCount() != 0)
            {
                size += Heros.CalculateSize(10);
            }
            if (BlessLevel != 0)
            {
                size += 1 + WireFormat.ComputeInt32Size(BlessLevel);
            }
            if (GridCount != 0)
            {
                size += 1 + WireFormat.ComputeInt32Size(GridCount);
            }
            if (Grids.GetCount() != 0)
            {
                size += Grids.CalculateSize(34);
            }
            if (MaxGrids != 0)
            {
                size += 1 + WireFormat.ComputeInt32Size(MaxGrids);
            }
            if (HadReward != 0L)
            {
                // HadReward is an int64, so it is sized with ComputeInt64Size; for example, 1 <<
                // 40 needs 41 bits, which is 6 varint bytes plus the tag.
                size += 1 + WireFormat.ComputeInt64Size(HadReward);
            }
            if (MainlandGrid != 0)
            {
                size += 1 + WireFormat.ComputeInt32Size(MainlandGrid);
            }
            if (DiamondGrid != 0)
            {
                size += 1 + WireFormat.ComputeInt32Size(DiamondGrid);
            }
            return size;
        }

        /// <summary>
        /// Resets both containers through their own Clear and sets every scalar to 0, their unset
        /// value.
        /// </summary>
        public void Clear()
        {
            Heros.Clear();
            if (BlessLevel != 0) {
                BlessLevel = 0;
            }
            if (GridCount != 0) {
                GridCount = 0;
            }
            Grids.Clear();
            if (MaxGrids != 0) {
                MaxGrids = 0;
            }
            if (HadReward != 0L) {
                HadReward = 0L;
            }
            if (MainlandGrid != 0) {
                MainlandGrid = 0;
            }
            if (DiamondGrid != 0) {
                DiamondGrid = 0;
            }
        }

        /// <summary>
        /// Grids is copied through the container's CopyFrom, so how its ProvingGridOne entries are
        /// copied is up to that container.
        /// </summary>
        public void CopyFrom(ref DBProvingGrounds other)
        {
            Heros.CopyFrom(ref other.Heros);
            BlessLevel = other.BlessLevel;
            GridCount = other.GridCount;
            Grids.CopyFrom(ref other.Grids);
            MaxGrids = other.MaxGrids;
            HadReward = other.HadReward;
            MainlandGrid = other.MainlandGrid;
            DiamondGrid = other.DiamondGrid;
        }

        /// <summary>
        /// Writes fields 1 to 8 in order. The scalars use tag (field &lt;&lt; 3) | 0; for example,
        /// MaxGrids at field 5 gives tag 40.
        /// </summary>
        public void WriteTo(CodedOutputStream output)
        {
            if (Heros.GetCount() != 0) {
                Heros.WriteTo(output, 10);
            }
            if (BlessLevel != 0) {
                output.WriteTag(2, WireFormat.WireType.Varint);
                output.WriteInt32(BlessLevel);
            }
            if (GridCount != 0) {
                output.WriteTag(3, WireFormat.WireType.Varint);
                output.WriteInt32(GridCount);
            }
            if (Grids.GetCount() != 0) {
                Grids.WriteTo(output, 34);
            }
            if (MaxGrids != 0) {
                output.WriteTag(5, WireFormat.WireType.Varint);
                output.WriteInt32(MaxGrids);
            }
            if (HadReward != 0L) {
                output.WriteTag(6, WireFormat.WireType.Varint);
                output.WriteInt64(HadReward);
            }
            if (MainlandGrid != 0) {
                output.WriteTag(7, WireFormat.WireType.Varint);
                output.WriteInt32(MainlandGrid);
            }
            if (DiamondGrid != 0) {
                output.WriteTag(8, WireFormat.WireType.Varint);
                output.WriteInt32(DiamondGrid);
            }
        }

        /// <summary>
        /// The case values are the full tags that WriteTo produces: 10 and 34 for the two
        /// containers, and 16, 24, 40, 48, 56 and 64 for the scalars.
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
                    case 10: {
                        Heros.ReadFrom(input, 10);
                        break;
                    }
                    case 16: {
                        BlessLevel = input.ReadInt32();
                        break;
                    }
                    case 24: {
                        GridCount = input.ReadInt32();
                        break;
                    }
                    case 34: {
                        Grids.ReadFrom(input, 34);
                        break;
                    }
                    case 40: {
                        MaxGrids = input.ReadInt32();
                        break;
                    }
                    case 48: {
                        // Tag 48 is field 6, read as an int64 so values beyond the int32 range
                        // survive the round trip.
                        HadReward = input.ReadInt64();
                        break;
                    }
                    case 56: {
                        MainlandGrid = input.ReadInt32();
                        break;
                    }
                    case 64: {
                        DiamondGrid = input.ReadInt32();
                        break;
                    }
                }
            }
        }

        /// <summary>
        /// Prints every field on its own line, with zero values and empty containers included.
        /// </summary>
        public override string ToString()
        {
            MessageFormat formatter = new MessageFormat();
            formatter.WriteLine("{");
            formatter.Indent();
            formatter.WriteLine("Heros : " + Heros.ToString() + ",");
            formatter.WriteLine("BlessLevel : " + BlessLevel.ToString() + ",");
            formatter.WriteLine("GridCount : " + GridCount.ToString() + ",");
            formatter.WriteLine("Grids : " + Grids.ToString() + ",");
            formatter.WriteLine("MaxGrids : " + MaxGrids.ToString() + ",");
            formatter.WriteLine("HadReward : " + HadReward.ToString() + ",");
            formatter.WriteLine("MainlandGrid : " + MainlandGrid.ToString() + ",");
            formatter.WriteLine("DiamondGrid : " + DiamondGrid.ToString() + " }");
            formatter.Outdent();
            return formatter.ToString();
        }
        #endregion
        /// <summary>
        /// Shared parser instance for DBProvingGrounds.
        /// </summary>
        public static StructMessageParser<DBProvingGrounds> Parser = new StructMessageParser<DBProvingGrounds>();
    }
    #region Nested types

    #endregion
}
