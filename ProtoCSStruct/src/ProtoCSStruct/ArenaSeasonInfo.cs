/*
 * Defines value-type message structs for arena season data that encode and decode themselves in
 * the protobuf wire format through CodedOutputStream and CodedInputStream. Each struct follows the
 * same cycle: CalculateSize predicts the encoded byte count using the same field tests WriteTo
 * uses, WriteTo emits only fields that differ from their default, and ReadFrom loops over tags,
 * assigning known fields and skipping the rest. Nested collections and fixed strings sit inline as
 * struct fields and delegate their own sizing, writing, reading, clearing and copying. ToString
 * renders an indented text dump, and each struct exposes one shared static Parser.
 */
using System;
using System.Collections.Generic;

namespace ProtoCSStruct
{
    /// <summary>
    /// Ten fields on field numbers 1 to 10: int64 and int32 scalars as varints, two fixed strings
    /// and one collection as length-delimited fields, and an enum written as a varint.
    /// </summary>
    public struct SimpleArenaDefenceData : IStructMessage<SimpleArenaDefenceData>
    {
        public long Uid;
        public FixedStructString32 Icon;
        public long CurrRank;
        public long FightPower;
        public FixedStructString32 Name;
        public RepeatedArenaSimpleLineupInfo_4 Lineups;
        public int Integral;
        public int Level;
        public ArenaType ArenaType;
        public int IconFrameId;
        /// <summary>
        /// StructSizeof returns this fixed constant, and nothing in this struct recomputes it, so
        /// it must change whenever a field is added or a fixed-size member changes.
        /// </summary>
        public const int SizeOf = 1504;
        public int StructSizeof() { return SizeOf; }
        public string GetName(){ return "SimpleArenaDefenceData"; }

        /// <summary>
        /// Adds up the exact byte length WriteTo will produce by testing each field with the same
        /// condition WriteTo uses. The leading 1 counts the tag byte, because every tag in this
        /// struct is below 128 and fits in one varint byte. For example, Uid = 300 encodes as a
        /// two-byte varint and adds 1 + 2 = 3, while a negative Uid takes the full ten varint bytes
        /// and adds 11.
        /// </summary>
        public int CalculateSize()
        {
            var size = 0;
            if (Uid != default)
            {
                size += 1 + WireFormat.ComputeInt64Size(Uid);
            }
            // A string costs a tag byte, a length prefix and the payload: an Icon whose encoded
            // bytes number 5 adds 1 + 5 + 1 = 7, and from 128 payload bytes the length prefix
            // grows to two bytes.
            if (Icon.Length > 0)
            {
                var bytes = Icon.CalculateSize();
                size += 1 + bytes + WireFormat.ComputeLengthSize(bytes);                
            }
            if (CurrRank != default)
            {
                size += 1 + WireFormat.ComputeInt64Size(CurrRank);
            }
            if (FightPower != default)
            {
                size += 1 + WireFormat.ComputeInt64Size(FightPower);
            }
            if (Name.Length > 0)
            {
                var bytes = Name.CalculateSize();
                size += 1 + bytes + WireFormat.ComputeLengthSize(bytes);                
            }
            // The collection is given its tag, 50 (field 6, length-delimited), and works out its
            // own size. WriteTo and ReadFrom pass the same value, so all three sites must change
            // together.
            if (Lineups.GetCount() > 0)
            {
                size += Lineups.CalculateSize(50);
            }
            if (Integral != default)
            {
                size += 1 + WireFormat.ComputeInt32Size(Integral);
            }
            if (Level != default)
            {
                size += 1 + WireFormat.ComputeInt32Size(Level);
            }
            // The enum is tested against its zero value, so a member whose underlying number is 0
            // is never written and reads back only as whatever the struct already held.
            if (ArenaType != default)
            {
                size += 1 + WireFormat.ComputeEnumSize((int)ArenaType);
            }
            if (IconFrameId != default)
            {
                size += 1 + WireFormat.ComputeInt32Size(IconFrameId);
            }
            return size;
        }

        /// <summary>
        /// Resets every field so the struct can be reused. This matters before ReadFrom, which
        /// assigns only the fields present in the input and leaves every other field holding its
        /// previous value. The != default guards give the same result as unconditional assignment.
        /// </summary>
        public void Clear()
        {
            if (Uid != default)
            {
                Uid = default;
            }
            Icon.Clear();
            if (CurrRank != default)
            {
                CurrRank = default;
            }
            if (FightPower != default)
            {
                FightPower = default;
            }
            Name.Clear();
            Lineups.Clear();
            if (Integral != default)
            {
                Integral = default;
            }
            if (Level != default)
            {
                Level = default;
            }
            if (ArenaType != default)
            {
                // The enum is reset to its None member instead of to default.
                ArenaType = ArenaType.None;
            }
            if (IconFrameId != default)
            {
                IconFrameId = default;
            }
        }

        /// <summary>
        /// Overwrites all ten fields from other, which is taken by ref so the struct is not copied
        /// on the call. Scalars are assigned directly, while the strings and the collection
        /// delegate to their own CopyFrom.
        /// </summary>
        public void CopyFrom(ref SimpleArenaDefenceData other)
        {
            Uid = other.Uid;
            Icon.CopyFrom(ref other.Icon);
            CurrRank = other.CurrRank;
            FightPower = other.FightPower;
            Name.CopyFrom(ref other.Name);
            Lineups.CopyFrom(ref other.Lineups);
            Integral = other.Integral;
            Level = other.Level;
            ArenaType = other.ArenaType;
            IconFrameId = other.IconFrameId;
        }

        /// <summary>
        /// Writes fields in ascending field-number order, each as a one-byte tag followed by its
        /// value. A tag is the field number times 8 plus the wire type: 8 is field 1 as varint, 18
        /// is field 2 length-delimited, and so on up to 80 for field 10. A default scalar, an empty
        /// string or an empty collection is omitted entirely, and its length is 0 in CalculateSize
        /// too.
        /// </summary>
        public void WriteTo(CodedOutputStream output)
        {
            if (Uid != default)
            {
                output.WriteTag(8);
                output.WriteInt64(Uid);
            }
            if (Icon.Length > 0)
            {
                output.WriteTag(18);
                Icon.WriteTo(output);
            }
            if (CurrRank != default)
            {
                output.WriteTag(24);
                output.WriteInt64(CurrRank);
            }
            if (FightPower != default)
            {
                output.WriteTag(32);
                output.WriteInt64(FightPower);
            }
            if (Name.Length > 0)
            {
                output.WriteTag(42);
                Name.WriteTo(output);
            }
            if (Lineups.GetCount() > 0)
            {
                 // No WriteTag precedes this call, because the collection receives tag 50 and
                 // writes its entries itself.
                 Lineups.WriteTo(output, 50);
            }
            if (Integral != default)
            {
                output.WriteTag(56);
                output.WriteInt32(Integral);
            }
            if (Level != default)
            {
                output.WriteTag(64);
                output.WriteInt32(Level);
            }
            if (ArenaType != default)
            {
                output.WriteTag(72);
                output.WriteEnum((int)ArenaType);
            }
            if (IconFrameId != default)
            {
                output.WriteTag(80);
                output.WriteInt32(IconFrameId);
            }
        }
        /// <summary>
        /// Reads tags until ReadTag returns 0, which marks the end of the input, and dispatches on
        /// the full tag value. A known field number arriving with a different wire type matches no
        /// case and is skipped like an unknown field. If a scalar appears more than once, the last
        /// value read is kept.
        /// </summary>
        public void ReadFrom(CodedInputStream input)
        {
            uint tag;
            while ((tag = input.ReadTag()) != 0)
            {
                switch(tag)
                {
                    // Tags that match no case are skipped rather than rejected, so extra fields in
                    // the input are ignored. Placing default first does not change which case a
                    // tag matches.
                    default:
                        input.SkipLastField();
                        break;
                    case 8:
                        Uid = input.ReadInt64();
                        break;
                    case 18:
                        // A failure while reading the string is rethrown as
                        // InvalidProtocolBufferException, with a message that names
                        // SimpleArenaDefenceData.Icon and adds the original message.
                        try {
                            Icon.ReadFrom(input);
                        } catch (Exception ex) {
                           throw new InvalidProtocolBufferException("proto message string field [SimpleArenaDefenceData.Icon] parse error, " + ex.Message);
                        }
                        break;
                    case 24:
                        CurrRank = input.ReadInt64();
                        break;
                    case 32:
                        FightPower = input.ReadInt64();
                        break;
                    case 42:
                        try {
                            Name.ReadFrom(input);
                        } catch (Exception ex) {
                           throw new InvalidProtocolBufferException("proto message string field [SimpleArenaDefenceData.Name] parse error, " + ex.Message);
                        }
                        break;
                    case 50:
                        Lineups.ReadFrom(input, 50);
                        break;
                    case 56:
                        Integral = input.ReadInt32();
                        break;
                    case 64:
                        Level = input.ReadInt32();
                        break;
                    case 72:
                        // The raw number is cast with no range check, so a value outside the
                        // declared members is stored as is, and ToString prints it with its
                        // number.
                        ArenaType = (ArenaType)input.ReadEnum();
                        break;
                    case 80:
                        IconFrameId = input.ReadInt32();
                        break;
                }
            }
        }
        /// <summary>
        /// Builds a brace-wrapped, indented dump with one "Name : value" line per field in
        /// declaration order. Strings are wrapped in double quotes, the enum shows its name
        /// followed by its number in parentheses, and the last line closes the brace instead of
        /// ending with a comma. Default-valued fields are printed as well, unlike in WriteTo.
        /// </summary>
        public override string ToString()
        {
            var str = new MessageFormat();
            str.WriteLine("{");
            str.Indent();
            str.WriteLine("Uid : " + Uid + ",");
            str.WriteLine("Icon : \"" + Icon.ToString() + "\",");
            str.WriteLine("CurrRank : " + CurrRank + ",");
            str.WriteLine("FightPower : " + FightPower + ",");
            str.WriteLine("Name : \"" + Name.ToString() + "\",");
            str.WriteLine("Lineups : " + Lineups.ToString() + ",");
            str.WriteLine("Integral : " + Integral + ",");
            str.WriteLine("Level : " + Level + ",");
            str.WriteLine("ArenaType : " + ArenaType + "(" + (int)ArenaType + "),");
            str.WriteLine("IconFrameId : " + IconFrameId + " }");
            str.Outdent();
            return str.ToString();
        }
        /// <summary>
        /// One StructMessageParser instance per struct type, created by the static field
        /// initializer and shared by all callers.
        /// </summary>
        public static StructMessageParser<SimpleArenaDefenceData> Parser = new StructMessageParser<SimpleArenaDefenceData>();
    }

    /// <summary>
    /// Pairs the int Num (field 1, varint, tag 8) with a collection on field 2 (length-delimited,
    /// tag 18).
    /// </summary>
    public struct ArenaGroupOne : IStructMessage<ArenaGroupOne>
    {
        public int Num;
        public RepeatedSimpleArenaDefenceData_6 List;
        public const int SizeOf = 9040;
        public int StructSizeof() { return SizeOf; }
        public string GetName(){ return "ArenaGroupOne"; }

        /// <summary>
        /// For example, Num = 5 with an empty List gives 1 + 1 = 2 bytes. Num = 0 with an empty
        /// List gives 0, and in that case WriteTo writes nothing at all.
        /// </summary>
        public int CalculateSize()
        {
            var size = 0;
            if (Num != default)
            {
                size += 1 + WireFormat.ComputeInt32Size(Num);
            }
            if (List.GetCount() > 0)
            {
                size += List.CalculateSize(18);
            }
            return size;
        }

        /// <summary>
        /// Num is zeroed and the collection empties itself, so a following ReadFrom starts from a
        /// blank message.
        /// </summary>
        public void Clear()
        {
            if (Num != default)
            {
                Num = default;
            }
            List.Clear();
        }

        /// <summary>
        /// Copies Num directly and hands the collection to its own CopyFrom, taking other by ref.
        /// </summary>
        public void CopyFrom(ref ArenaGroupOne other)
        {
            Num = other.Num;
            List.CopyFrom(ref other.List);
        }

        /// <summary>
        /// Tag 8 is field 1 as varint. The collection writes its own entries with tag 18, so no
        /// separate WriteTag appears for it.
        /// </summary>
        public void WriteTo(CodedOutputStream output)
        {
            if (Num != default)
            {
                output.WriteTag(8);
                output.WriteInt32(Num);
            }
            if (List.GetCount() > 0)
            {
                 List.WriteTo(output, 18);
            }
        }
        /// <summary>
        /// Only tags 8 and 18 are recognised. Any other tag, including field 2 sent with a
        /// non-length-delimited wire type, is skipped.
        /// </summary>
        public void ReadFrom(CodedInputStream input)
        {
            uint tag;
            while ((tag = input.ReadTag()) != 0)
            {
                switch(tag)
                {
                    default:
                        input.SkipLastField();
                        break;
                    case 8:
                        Num = input.ReadInt32();
                        break;
                    case 18:
                        List.ReadFrom(input, 18);
                        break;
                }
            }
        }
        /// <summary>
        /// Prints Num and then the collection's own text, with the collection line closing the
        /// outer brace.
        /// </summary>
        public override string ToString()
        {
            var str = new MessageFormat();
            str.WriteLine("{");
            str.Indent();
            str.WriteLine("Num : " + Num + ",");
            str.WriteLine("List : " + List.ToString() + " }");
            str.Outdent();
            return str.ToString();
        }
        public static StructMessageParser<ArenaGroupOne> Parser = new StructMessageParser<ArenaGroupOne>();
    }

    /// <summary>
    /// Four int fields on field numbers 1 to 4, all varints with tags 8, 16, 24 and 32. Each pair
    /// holds a previous and a current value, and nothing here checks how they relate.
    /// </summary>
    public struct ArenaRankChange : IStructMessage<ArenaRankChange>
    {
        public long PreRank;
        public long CurRank;
        public int PreIntegral;
        public int CurIntegral;
        public const int SizeOf = 24;
        public int StructSizeof() { return SizeOf; }
        public string GetName(){ return "ArenaRankChange"; }

        /// <summary>
        /// For example, PreRank = 10, CurRank = 200, PreIntegral = 0 and CurIntegral = -1 give
        /// (1+1) + (1+2) + 0 + (1+10) = 16 bytes. ComputeInt32Size counts 10 bytes for a negative
        /// value because it is sign-extended to 64 bits on the wire.
        /// </summary>
        public int CalculateSize()
        {
            var size = 0;
            if (PreRank != default)
            {
                size += 1 + WireFormat.ComputeInt64Size(PreRank);
            }
            if (CurRank != default)
            {
                size += 1 + WireFormat.ComputeInt64Size(CurRank);
            }
            if (PreIntegral != default)
            {
                size += 1 + WireFormat.ComputeInt32Size(PreIntegral);
            }
            if (CurIntegral != default)
            {
                size += 1 + WireFormat.ComputeInt32Size(CurIntegral);
            }
            return size;
        }

        /// <summary>
        /// Zeroes all four fields. A value of 0 cannot be told apart from an absent one after a
        /// round trip, because WriteTo omits zeros.
        /// </summary>
        public void Clear()
        {
            if (PreRank != default)
            {
                PreRank = default;
            }
            if (CurRank != default)
            {
                CurRank = default;
            }
            if (PreIntegral != default)
            {
                PreIntegral = default;
            }
            if (CurIntegral != default)
            {
                CurIntegral = default;
            }
        }

        /// <summary>
        /// Plain field-by-field assignment, with no nested members.
        /// </summary>
        public void CopyFrom(ref ArenaRankChange other)
        {
            PreRank = other.PreRank;
            CurRank = other.CurRank;
            PreIntegral = other.PreIntegral;
            CurIntegral = other.CurIntegral;
        }

        /// <summary>
        /// Field order and tags must stay in step with CalculateSize and ReadFrom, since a size
        /// mismatch would not be detected here.
        /// </summary>
        public void WriteTo(CodedOutputStream output)
        {
            if (PreRank != default)
            {
                output.WriteTag(8);
                output.WriteInt64(PreRank);
            }
            if (CurRank != default)
            {
                output.WriteTag(16);
                output.WriteInt64(CurRank);
            }
            if (PreIntegral != default)
            {
                output.WriteTag(24);
                output.WriteInt32(PreIntegral);
            }
            if (CurIntegral != default)
            {
                output.WriteTag(32);
                output.WriteInt32(CurIntegral);
            }
        }
        /// <summary>
        /// PreRank and CurRank are read as int64 on tags 8 and 16, and the two int32 fields on tags
        /// 24 and 32. Any other tag is skipped.
        /// </summary>
        public void ReadFrom(CodedInputStream input)
        {
            uint tag;
            while ((tag = input.ReadTag()) != 0)
            {
                switch(tag)
                {
                    default:
                        input.SkipLastField();
                        break;
                    case 8:
                        PreRank = input.ReadInt64();
                        break;
                    case 16:
                        CurRank = input.ReadInt64();
                        break;
                    case 24:
                        PreIntegral = input.ReadInt32();
                        break;
                    case 32:
                        CurIntegral = input.ReadInt32();
                        break;
                }
            }
        }
        /// <summary>
        /// Each value is printed on its own line, and the last line also closes the brace.
        /// </summary>
        public override string ToString()
        {
            var str = new MessageFormat();
            str.WriteLine("{");
            str.Indent();
            str.WriteLine("PreRank : " + PreRank + ",");
            str.WriteLine("CurRank : " + CurRank + ",");
            str.WriteLine("PreIntegral : " + PreIntegral + ",");
            str.WriteLine("CurIntegral : " + CurIntegral + " }");
            str.Outdent();
            return str.ToString();
        }
        public static StructMessageParser<ArenaRankChange> Parser = new StructMessageParser<ArenaRankChange>();
    }

    /// <summary>
    /// Four int32 varints on field numbers 1 to 4. Nothing here checks that StartIdx and EndIdx
    /// form an ordered or in-range pair.
    /// </summary>
    public struct PeakArenaTrialMatchOne : IStructMessage<PeakArenaTrialMatchOne>
    {
        public int GroupId;
        public int StartIdx;
        public int EndIdx;
        public int RandInitIdxB;
        public const int SizeOf = 16;
        public int StructSizeof() { return SizeOf; }
        public string GetName(){ return "PeakArenaTrialMatchOne"; }

        /// <summary>
        /// For example, GroupId = 1, StartIdx = 0, EndIdx = 127 and RandInitIdxB = 128 give 2 + 0 +
        /// 2 + 3 = 7 bytes. 127 is the largest value that fits in one varint byte, and 128 needs
        /// two.
        /// </summary>
        public int CalculateSize()
        {
            var size = 0;
            if (GroupId != default)
            {
                size += 1 + WireFormat.ComputeInt32Size(GroupId);
            }
            if (StartIdx != default)
            {
                size += 1 + WireFormat.ComputeInt32Size(StartIdx);
            }
            if (EndIdx != default)
            {
                size += 1 + WireFormat.ComputeInt32Size(EndIdx);
            }
            if (RandInitIdxB != default)
            {
                size += 1 + WireFormat.ComputeInt32Size(RandInitIdxB);
            }
            return size;
        }

        /// <summary>
        /// Zeroes all four ints. After this, CalculateSize returns 0.
        /// </summary>
        public void Clear()
        {
            if (GroupId != default)
            {
                GroupId = default;
            }
            if (StartIdx != default)
            {
                StartIdx = default;
            }
            if (EndIdx != default)
            {
                EndIdx = default;
            }
            if (RandInitIdxB != default)
            {
                RandInitIdxB = default;
            }
        }

        /// <summary>
        /// Field-by-field assignment from other, taken by ref.
        /// </summary>
        public void CopyFrom(ref PeakArenaTrialMatchOne other)
        {
            GroupId = other.GroupId;
            StartIdx = other.StartIdx;
            EndIdx = other.EndIdx;
            RandInitIdxB = other.RandInitIdxB;
        }

        /// <summary>
        /// Writes tags 8, 16, 24 and 32 in order, skipping every field that is zero.
        /// </summary>
        public void WriteTo(CodedOutputStream output)
        {
            if (GroupId != default)
            {
                output.WriteTag(8);
                output.WriteInt32(GroupId);
            }
            if (StartIdx != default)
            {
                output.WriteTag(16);
                output.WriteInt32(StartIdx);
            }
            if (EndIdx != default)
            {
                output.WriteTag(24);
                output.WriteInt32(EndIdx);
            }
            if (RandInitIdxB != default)
            {
                output.WriteTag(32);
                output.WriteInt32(RandInitIdxB);
            }
        }
        /// <summary>
        /// Recognises the four varint tags and skips everything else, leaving absent fields at
        /// their prior values.
        /// </summary>
        public void ReadFrom(CodedInputStream input)
        {
            uint tag;
            while ((tag = input.ReadTag()) != 0)
            {
                switch(tag)
                {
                    default:
                        input.SkipLastField();
                        break;
                    case 8:
                        GroupId = input.ReadInt32();
                        break;
                    case 16:
                        StartIdx = input.ReadInt32();
                        break;
                    case 24:
                        EndIdx = input.ReadInt32();
                        break;
                    case 32:
                        RandInitIdxB = input.ReadInt32();
                        break;
                }
            }
        }
        /// <summary>
        /// One line per field in declaration order, with the last line closing the brace.
        /// </summary>
        public override string ToString()
        {
            var str = new MessageFormat();
            str.WriteLine("{");
            str.Indent();
            str.WriteLine("GroupId : " + GroupId + ",");
            str.WriteLine("StartIdx : " + StartIdx + ",");
            str.WriteLine("EndIdx : " + EndIdx + ",");
            str.WriteLine("RandInitIdxB : " + RandInitIdxB + " }");
            str.Outdent();
            return str.ToString();
        }
        public static StructMessageParser<PeakArenaTrialMatchOne> Parser = new StructMessageParser<PeakArenaTrialMatchOne>();
    }

    /// <summary>
    /// Pairs ArenaGroupId (field 1, tag 8) with a collection on field 2 (tag 18). This struct is
    /// itself held inside ArenaSeasonInfo.PeakMatchCache.
    /// </summary>
    public struct PeakArenaTrialMatchGroupOne : IStructMessage<PeakArenaTrialMatchGroupOne>
    {
        public int ArenaGroupId;
        public RepeatedPeakArenaTrialMatchOne_12 List;
        public const int SizeOf = 208;
        public int StructSizeof() { return SizeOf; }
        public string GetName(){ return "PeakArenaTrialMatchGroupOne"; }

        /// <summary>
        /// An empty collection and a zero id give size 0. Otherwise the collection adds its own
        /// share, computed from tag 18.
        /// </summary>
        public int CalculateSize()
        {
            var size = 0;
            if (ArenaGroupId != default)
            {
                size += 1 + WireFormat.ComputeInt32Size(ArenaGroupId);
            }
            if (List.GetCount() > 0)
            {
                size += List.CalculateSize(18);
            }
            return size;
        }

        /// <summary>
        /// Resets the id and empties the collection through its own Clear.
        /// </summary>
        public void Clear()
        {
            if (ArenaGroupId != default)
            {
                ArenaGroupId = default;
            }
            List.Clear();
        }

        /// <summary>
        /// The collection copy is delegated, so its contents follow that member's CopyFrom rules.
        /// </summary>
        public void CopyFrom(ref PeakArenaTrialMatchGroupOne other)
        {
            ArenaGroupId = other.ArenaGroupId;
            List.CopyFrom(ref other.List);
        }

        /// <summary>
        /// The id is written first, then the collection with tag 18, matching the order used in
        /// CalculateSize.
        /// </summary>
        public void WriteTo(CodedOutputStream output)
        {
            if (ArenaGroupId != default)
            {
                output.WriteTag(8);
                output.WriteInt32(ArenaGroupId);
            }
            if (List.GetCount() > 0)
            {
                 List.WriteTo(output, 18);
            }
        }
        /// <summary>
        /// The collection reads its own entries when tag 18 arrives. Other tags are skipped.
        /// </summary>
        public void ReadFrom(CodedInputStream input)
        {
            uint tag;
            while ((tag = input.ReadTag()) != 0)
            {
                switch(tag)
                {
                    default:
                        input.SkipLastField();
                        break;
                    case 8:
                        ArenaGroupId = input.ReadInt32();
                        break;
                    case 18:
                        List.ReadFrom(input, 18);
                        break;
                }
            }
        }
        /// <summary>
        /// Embeds the collection's own ToString output after the id line.
        /// </summary>
        public override string ToString()
        {
            var str = new MessageFormat();
            str.WriteLine("{");
            str.Indent();
            str.WriteLine("ArenaGroupId : " + ArenaGroupId + ",");
            str.WriteLine("List : " + List.ToString() + " }");
            str.Outdent();
            return str.ToString();
        }
        public static StructMessageParser<PeakArenaTrialMatchGroupOne> Parser = new StructMessageParser<PeakArenaTrialMatchGroupOne>();
    }

    /// <summary>
    /// Scalars sit on fields 1 to 5, 7, 8 and 12, and collections on fields 6, 9, 10 and 11, each
    /// collection length-delimited. WriteTo emits them in ascending field order, so RobotCount
    /// (field 12) comes last even though it is declared after the collections.
    /// </summary>
    public struct ArenaSeasonInfo : IStructMessage<ArenaSeasonInfo>
    {
        /// <summary>
        /// A plain int rather than the ArenaType enum, so it is written with WriteInt32 and read
        /// with ReadInt32 without a cast. On the wire an enum and an int32 share the same varint
        /// form, so both read the same bytes.
        /// </summary>
        public int ArenaType;
        public int ArenaRealmId;
        public int CurSeasonNum;
        public long CurBeginTime;
        public long CurEndTime;
        public RepeatedIDValue32_128 GroupInfos;
        public int PeakArenaState;
        public int PeakArenaSubState;
        public RepeatedPeakArenaTrialMatchGroupOne_128 PeakMatchCache;
        public RepeatedLong_32 PeakFinalSlots;
        public RepeatedRecordBaseInfo_16 PeakFinalRecords;
        public int RobotCount;
        public const int SizeOf = 65744;
        public int StructSizeof() { return SizeOf; }
        public string GetName(){ return "ArenaSeasonInfo"; }

        /// <summary>
        /// Mirrors the tests in WriteTo. For example, ArenaType = 1, CurSeasonNum = 3 and
        /// CurBeginTime = 1000000, with everything else empty, give 2 + 2 + (1+3) = 8 bytes.
        /// 1000000 lies below 2^21, so it needs three varint bytes.
        /// </summary>
        public int CalculateSize()
        {
            var size = 0;
            if (ArenaType != default)
            {
                size += 1 + WireFormat.ComputeInt32Size(ArenaType);
            }
            if (ArenaRealmId != default)
            {
                size += 1 + WireFormat.ComputeInt32Size(ArenaRealmId);
            }
            if (CurSeasonNum != default)
            {
                size += 1 + WireFormat.ComputeInt32Size(CurSeasonNum);
            }
            if (CurBeginTime != default)
            {
                size += 1 + WireFormat.ComputeInt64Size(CurBeginTime);
            }
            if (CurEndTime != default)
            {
                size += 1 + WireFormat.ComputeInt64Size(CurEndTime);
            }
            // GroupInfos uses tag 50 (field 6, length-delimited), passed identically in WriteTo
            // and ReadFrom.
            if (GroupInfos.GetCount() > 0)
            {
                size += GroupInfos.CalculateSize(50);
            }
            if (PeakArenaState != default)
            {
                size += 1 + WireFormat.ComputeInt32Size(PeakArenaState);
            }
            if (PeakArenaSubState != default)
            {
                size += 1 + WireFormat.ComputeInt32Size(PeakArenaSubState);
            }
            // Tag 74 is field 9 as length-delimited, so the same value must appear in all three
            // methods.
            if (PeakMatchCache.GetCount() > 0)
            {
                size += PeakMatchCache.CalculateSize(74);
            }
            // Tag 82 is field 10 with wire type 2. ReadFrom accepts only this tag for the field,
            // so elements sent one by one with the varint tag 80 would fall to the skip branch.
            if (PeakFinalSlots.GetCount() > 0)
            {
                size += PeakFinalSlots.CalculateSize(82);
            }
            if (PeakFinalRecords.GetCount() > 0)
            {
                size += PeakFinalRecords.CalculateSize(90);
            }
            if (RobotCount != default)
            {
                size += 1 + WireFormat.ComputeInt32Size(RobotCount);
            }
            return size;
        }

        /// <summary>
        /// Resets all twelve fields. The four collections are emptied through their own Clear, and
        /// each scalar is set to zero.
        /// </summary>
        public void Clear()
        {
            if (ArenaType != default)
            {
                ArenaType = default;
            }
            if (ArenaRealmId != default)
            {
                ArenaRealmId = default;
            }
            if (CurSeasonNum != default)
            {
                CurSeasonNum = default;
            }
            if (CurBeginTime != default)
            {
                CurBeginTime = default;
            }
            if (CurEndTime != default)
            {
                CurEndTime = default;
            }
            GroupInfos.Clear();
            if (PeakArenaState != default)
            {
                PeakArenaState = default;
            }
            if (PeakArenaSubState != default)
            {
                PeakArenaSubState = default;
            }
            PeakMatchCache.Clear();
            PeakFinalSlots.Clear();
            PeakFinalRecords.Clear();
            if (RobotCount != default)
            {
                RobotCount = default;
            }
        }

        /// <summary>
        /// Copies all twelve fields from other, taken by ref. Scalars are assigned and the
        /// collections delegate to their own CopyFrom.
        /// </summary>
        public void CopyFrom(ref ArenaSeasonInfo other)
        {
            ArenaType = other.ArenaType;
            ArenaRealmId = other.ArenaRealmId;
            CurSeasonNum = other.CurSeasonNum;
            CurBeginTime = other.CurBeginTime;
            CurEndTime = other.CurEndTime;
            GroupInfos.CopyFrom(ref other.GroupInfos);
            PeakArenaState = other.PeakArenaState;
            PeakArenaSubState = other.PeakArenaSubState;
            PeakMatchCache.CopyFrom(ref other.PeakMatchCache);
            PeakFinalSlots.CopyFrom(ref other.PeakFinalSlots);
            PeakFinalRecords.CopyFrom(ref other.PeakFinalRecords);
            RobotCount = other.RobotCount;
        }

        /// <summary>
        /// Each scalar write is a one-byte tag plus a varint, and each collection writes itself
        /// with its own tag. A field whose value is zero or empty produces no bytes.
        /// </summary>
        public void WriteTo(CodedOutputStream output)
        {
            if (ArenaType != default)
            {
                output.WriteTag(8);
                output.WriteInt32(ArenaType);
            }
            if (ArenaRealmId != default)
            {
                output.WriteTag(16);
                output.WriteInt32(ArenaRealmId);
            }
            if (CurSeasonNum != default)
            {
                output.WriteTag(24);
                output.WriteInt32(CurSeasonNum);
            }
            if (CurBeginTime != default)
            {
                output.WriteTag(32);
                output.WriteInt64(CurBeginTime);
            }
            if (CurEndTime != default)
            {
                output.WriteTag(40);
                output.WriteInt64(CurEndTime);
            }
            if (GroupInfos.GetCount() > 0)
            {
                 GroupInfos.WriteTo(output, 50);
            }
            if (PeakArenaState != default)
            {
                output.WriteTag(56);
                output.WriteInt32(PeakArenaState);
            }
            if (PeakArenaSubState != default)
            {
                output.WriteTag(64);
                output.WriteInt32(PeakArenaSubState);
            }
            if (PeakMatchCache.GetCount() > 0)
            {
                 PeakMatchCache.WriteTo(output, 74);
            }
            if (PeakFinalSlots.GetCount() > 0)
            {
                 PeakFinalSlots.WriteTo(output, 82);
            }
            if (PeakFinalRecords.GetCount() > 0)
            {
                 PeakFinalRecords.WriteTo(output, 90);
            }
            if (RobotCount != default)
            {
                output.WriteTag(96);
                output.WriteInt32(RobotCount);
            }
        }
        /// <summary>
        /// Dispatches on the twelve tags written by WriteTo and skips any other tag. Because absent
        /// fields keep their old values, callers reusing an instance should call Clear first.
        /// </summary>
        public void ReadFrom(CodedInputStream input)
        {
            uint tag;
            while ((tag = input.ReadTag()) != 0)
            {
                switch(tag)
                {
                    default:
                        input.SkipLastField();
                        break;
                    case 8:
                        ArenaType = input.ReadInt32();
                        break;
                    case 16:
                        ArenaRealmId = input.ReadInt32();
                        break;
                    case 24:
                        CurSeasonNum = input.ReadInt32();
                        break;
                    case 32:
                        CurBeginTime = input.ReadInt64();
                        break;
                    case 40:
                        CurEndTime = input.ReadInt64();
                        break;
                    case 50:
                        GroupInfos.ReadFrom(input, 50);
                        break;
                    case 56:
                        PeakArenaState = input.ReadInt32();
                        break;
                    case 64:
                        PeakArenaSubState = input.ReadInt32();
                        break;
                    case 74:
                        PeakMatchCache.ReadFrom(input, 74);
                        break;
                    case 82:
                        PeakFinalSlots.ReadFrom(input, 82);
                        break;
                    case 90:
                        PeakFinalRecords.ReadFrom(input, 90);
                        break;
                    // Tag 96 is field 12 as varint, the highest field number in this struct.
                    case 96:
                        RobotCount = input.ReadInt32();
                        break;
                }
            }
        }
        /// <summary>
        /// Prints every field, including empty collections and zero scalars, in declaration order
        /// rather than field-number order.
        /// </summary>
        public override string ToString()
        {
            var str = new MessageFormat();
            str.WriteLine("{");
            str.Indent();
            str.WriteLine("ArenaType : " + ArenaType + ",");
            str.WriteLine("ArenaRealmId : " + ArenaRealmId + ",");
            str.WriteLine("CurSeasonNum : " + CurSeasonNum + ",");
            str.WriteLine("CurBeginTime : " + CurBeginTime + ",");
            str.WriteLine("CurEndTime : " + CurEndTime + ",");
            str.WriteLine("GroupInfos : " + GroupInfos.ToString() + ",");
            str.WriteLine("PeakArenaState : " + PeakArenaState + ",");
            str.WriteLine("PeakArenaSubState : " + PeakArenaSubState + ",");
            str.WriteLine("PeakMatchCache : " + PeakMatchCache.ToString() + ",");
            str.WriteLine("PeakFinalSlots : " + PeakFinalSlots.ToString() + ",");
            str.WriteLine("PeakFinalRecords : " + PeakFinalRecords.ToString() + ",");
            str.WriteLine("RobotCount : " + RobotCount + " }");
            str.Outdent();
            return str.ToString();
        }
        /// <summary>
        /// Shared parser instance for ArenaSeasonInfo, created by the static initializer.
        /// </summary>
        public static StructMessageParser<ArenaSeasonInfo> Parser = new StructMessageParser<ArenaSeasonInfo>();
    }

    /// <summary>
    /// Two int32 varints, Index on field 1 (tag 8) and Level on field 2 (tag 16). The type name is
    /// used as declared, including its lowercase first letter.
    /// </summary>
    public struct subSchoolOne : IStructMessage<subSchoolOne>
    {
        public int Index;
        public int Level;
        public const int SizeOf = 8;
        public int StructSizeof() { return SizeOf; }
        public string GetName(){ return "subSchoolOne"; }

        /// <summary>
        /// For example, Index = 3 and Level = 0 give 1 + 1 = 2 bytes, because the zero Level is
        /// left out.
        /// </summary>
        public int CalculateSize()
        {
            var size = 0;
            if (Index != default)
            {
                size += 1 + WireFormat.ComputeInt32Size(Index);
            }
            if (Level != default)
            {
                size += 1 + WireFormat.ComputeInt32Size(Level);
            }
            return size;
        }

        /// <summary>
        /// Zeroes both fields, leaving a message that encodes to nothing.
        /// </summary>
        public void Clear()
        {
            if (Index != default)
            {
                Index = default;
            }
            if (Level != default)
            {
                Level = default;
            }
        }

        public void CopyFrom(ref subSchoolOne other)
        {
            Index = other.Index;
            Level = other.Level;
        }

        /// <summary>
        /// Index is written before Level, matching the order in CalculateSize.
        /// </summary>
        public void WriteTo(CodedOutputStream output)
        {
            if (Index != default)
            {
                output.WriteTag(8);
                output.WriteInt32(Index);
            }
            if (Level != default)
            {
                output.WriteTag(16);
                output.WriteInt32(Level);
            }
        }
        /// <summary>
        /// Reads tags 8 and 16 and skips anything else.
        /// </summary>
        public void ReadFrom(CodedInputStream input)
        {
            uint tag;
            while ((tag = input.ReadTag()) != 0)
            {
                switch(tag)
                {
                    default:
                        input.SkipLastField();
                        break;
                    case 8:
                        Index = input.ReadInt32();
                        break;
                    case 16:
                        Level = input.ReadInt32();
                        break;
                }
            }
        }
        public override string ToString()
        {
            var str = new MessageFormat();
            str.WriteLine("{");
            str.Indent();
            str.WriteLine("Index : " + Index + ",");
            str.WriteLine("Level : " + Level + " }");
            str.Outdent();
            return str.ToString();
        }
        public static StructMessageParser<subSchoolOne> Parser = new StructMessageParser<subSchoolOne>();
    }

    /// <summary>
    /// Two int32 varints, Diffculty on field 1 and IsUnlock on field 2, plus a collection on field
    /// 3 (tag 26). IsUnlock is an int, so any non-zero value is stored and written as is.
    /// </summary>
    public struct PracticeOne : IStructMessage<PracticeOne>
    {
        public int Diffculty;
        public int IsUnlock;
        public RepeatedsubSchoolOne_12 SubSchools;
        public const int SizeOf = 112;
        public int StructSizeof() { return SizeOf; }
        public string GetName(){ return "PracticeOne"; }

        /// <summary>
        /// Tag 26 is field 3 as length-delimited. The collection's share comes from its own
        /// CalculateSize, and only when it has entries.
        /// </summary>
        public int CalculateSize()
        {
            var size = 0;
            if (Diffculty != default)
            {
                size += 1 + WireFormat.ComputeInt32Size(Diffculty);
            }
            if (IsUnlock != default)
            {
                size += 1 + WireFormat.ComputeInt32Size(IsUnlock);
            }
            if (SubSchools.GetCount() > 0)
            {
                size += SubSchools.CalculateSize(26);
            }
            return size;
        }

        /// <summary>
        /// Zeroes both ints and empties SubSchools through its own Clear.
        /// </summary>
        public void Clear()
        {
            if (Diffculty != default)
            {
                Diffculty = default;
            }
            if (IsUnlock != default)
            {
                IsUnlock = default;
            }
            SubSchools.Clear();
        }

        /// <summary>
        /// Assigns both ints and delegates the collection copy, with other taken by ref.
        /// </summary>
        public void CopyFrom(ref PracticeOne other)
        {
            Diffculty = other.Diffculty;
            IsUnlock = other.IsUnlock;
            SubSchools.CopyFrom(ref other.SubSchools);
        }

        /// <summary>
        /// Writes Diffculty, then IsUnlock, then the collection with tag 26, leaving out zero or
        /// empty fields.
        /// </summary>
        public void WriteTo(CodedOutputStream output)
        {
            if (Diffculty != default)
            {
                output.WriteTag(8);
                output.WriteInt32(Diffculty);
            }
            if (IsUnlock != default)
            {
                output.WriteTag(16);
                output.WriteInt32(IsUnlock);
            }
            if (SubSchools.GetCount() > 0)
            {
                 SubSchools.WriteTo(output, 26);
            }
        }
        /// <summary>
        /// The collection reads its own data on tag 26. Unknown tags are skipped, and fields that
        /// are not present keep their earlier values.
        /// </summary>
        public void ReadFrom(CodedInputStream input)
        {
            uint tag;
            while ((tag = input.ReadTag()) != 0)
            {
                switch(tag)
                {
                    default:
                        input.SkipLastField();
                        break;
                    case 8:
                        Diffculty = input.ReadInt32();
                        break;
                    case 16:
                        IsUnlock = input.ReadInt32();
                        break;
                    case 26:
                        SubSchools.ReadFrom(input, 26);
                        break;
                }
            }
        }
        /// <summary>
        /// Prints both ints and then the collection's text, which closes the brace.
        /// </summary>
        public override string ToString()
        {
            var str = new MessageFormat();
            str.WriteLine("{");
            str.Indent();
            str.WriteLine("Diffculty : " + Diffculty + ",");
            str.WriteLine("IsUnlock : " + IsUnlock + ",");
            str.WriteLine("SubSchools : " + SubSchools.ToString() + " }");
            str.Outdent();
            return str.ToString();
        }
        /// <summary>
        /// Shared parser instance for PracticeOne, created by the static initializer.
        /// </summary>
        public static StructMessageParser<PracticeOne> Parser = new StructMessageParser<PracticeOne>();
    }

}
