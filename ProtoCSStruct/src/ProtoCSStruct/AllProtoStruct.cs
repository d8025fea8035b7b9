/*
 * Defines value-type messages that encode to and decode from the protobuf wire format through
 * Google.Protobuf's CodedOutputStream and CodedInputStream. Each struct offers the same
 * operations: CalculateSize predicts the encoded byte count, WriteTo emits tag/value pairs in
 * ascending field order, ReadFrom dispatches on raw tag values, Clear zeroes fields, and CopyFrom
 * copies from a ref argument. Scalars equal to 0, and an enum equal to None, are neither counted
 * nor written. DBDrawInfo embeds DrawControl and PieceLoopInfo as length-delimited submessages, so
 * each one's CalculateSize must match its WriteTo byte for byte for the enclosing length prefix to
 * be right. Repeated fields are delegated to container types that are handed the wire tag they are
 * encoded under.
 */
using System.Collections.Generic;
using Google.Protobuf;
using Google.Protobuf.Collections;
using Google.Protobuf.Reflection;


namespace ProtoCSStruct {
    /// <summary>
    /// Message with two varint fields (field numbers 1 and 2) and one repeated field (field 3).
    /// Each tag value used below is field_number &lt;&lt; 3 | wire_type, e.g. 8 = 1&lt;&lt;3|0 and
    /// 26 = 3&lt;&lt;3|2.
    /// </summary>
    public struct DrawBalanceInfo : IStructMessage<DrawBalanceInfo>{

        /// <summary>
        /// Fixed constant that StructSizeof returns; nothing in this struct derives it from the
        /// field layout.
        /// </summary>
        public const int SizeOf = 24;

        // message fields
        public int TLevel;
        public int IsBalance;
        /// <summary>
        /// Repeated container stored inline in the struct; it is encoded under tag 26, which is
        /// field 3 with wire type 2 (length-delimited).
        /// </summary>
        public RepeatedInt_2 ConcentrateHeros;

        public int StructSizeof() {
            return SizeOf;
        }

        public string GetName() {
            return "DrawBalanceInfo";
        }

        /// <summary>
        /// Each non-zero scalar costs one tag byte plus its varint, e.g. TLevel = 5 gives 1 + 1 = 2
        /// bytes and TLevel = 300 gives 1 + 2 = 3 bytes; a negative int32 is sized as a 10-byte
        /// varint by ComputeInt32Size. An all-zero, empty message returns 0.
        /// </summary>
        public int CalculateSize() {
            int size = 0;
            if ((TLevel != 0)) {
                size += 1 + WireFormat.ComputeInt32Size(TLevel);
            }
            if ((IsBalance != 0)) {
                size += 1 + WireFormat.ComputeInt32Size(IsBalance);
            }
            // The container is only consulted when it holds elements, mirroring the same check in
            // WriteTo so that size and output agree.
            if ((ConcentrateHeros.GetCount() != 0)) {
                size += ConcentrateHeros.CalculateSize(26);
            }
            return size;
        }

        /// <summary>
        /// The != 0 guards only skip stores that would not change anything, so the end state is
        /// every scalar zero and the repeated field emptied by its own Clear.
        /// </summary>
        public void Clear() {
            if ((TLevel != 0)) {
                TLevel = 0;
            }
            if ((IsBalance != 0)) {
                IsBalance = 0;
            }
            ConcentrateHeros.Clear();
        }

        /// <summary>
        /// Passing other by ref avoids copying the whole struct as an argument; scalars are
        /// assigned and the repeated field copies through its own CopyFrom.
        /// </summary>
        public void CopyFrom(ref DrawBalanceInfo other) {
            TLevel = other.TLevel;
            IsBalance = other.IsBalance;
            ConcentrateHeros.CopyFrom(ref other.ConcentrateHeros);
        }

        /// <summary>
        /// Zero scalars are omitted, so a reader that finds no tag for a field leaves it as 0 on a
        /// freshly cleared struct. The tags 8 and 16 are fields 1 and 2 as varints.
        /// </summary>
        public void WriteTo(CodedOutputStream output) {
            if ((TLevel != 0)) {
                output.WriteTag(8);
                output.WriteInt32(TLevel);
            }
            if ((IsBalance != 0)) {
                output.WriteTag(16);
                output.WriteInt32(IsBalance);
            }
            if ((ConcentrateHeros.GetCount() != 0)) {
                ConcentrateHeros.WriteTo(output, 26);
            }
        }

        /// <summary>
        /// Reads until ReadTag returns 0, which marks the end of input or of a limit pushed by an
        /// enclosing reader. Fields are not reset first: absent fields keep earlier values, and a
        /// scalar tag seen twice keeps the last value. A known field number arriving with another
        /// wire type, e.g. field 1 as tag 10, falls to default and is skipped.
        /// </summary>
        public void ReadFrom(CodedInputStream input) {
            uint tag;
            while ((tag = input.ReadTag()) != 0) {
                switch(tag) {
                    case 8: {
                        TLevel = input.ReadInt32();
                        break;
                    }
                    case 16: {
                        IsBalance = input.ReadInt32();
                        break;
                    }
                    case 26: {
                        // The repeated container reads the bytes that follow tag 26; the tag is
                        // passed so it matches what WriteTo emitted.
                        ConcentrateHeros.ReadFrom(input, 26);
                        break;
                    }
                    default: {
                        // Skips the value belonging to the unmatched tag so the loop can continue
                        // with the next field.
                        input.SkipLastField();
                        break;
                    }
                }
            }
        }

        /// <summary>
        /// Builds an indented "name : value" listing between braces; the closing brace is appended
        /// to the last field's line instead of being written on its own line.
        /// </summary>
        public override string ToString() {
            MessageFormat info = new MessageFormat();
            info.WriteLine("{");
            info.Indent();
            info.WriteLine("TLevel : " + TLevel.ToString() + ",");
            info.WriteLine("IsBalance : " + IsBalance.ToString() + ",");
            info.WriteLine("ConcentrateHeros : " + ConcentrateHeros.ToString() + " }");
            info.Outdent();
            return info.ToString();
        }

        /// <summary>
        /// One shared parser instance per struct type, held in a public static field.
        /// </summary>
        public static StructMessageParser<DrawBalanceInfo> Parser = new StructMessageParser<DrawBalanceInfo>();
    }

    /// <summary>
    /// Message of two repeated submessage lists, fields 1 and 2, both length-delimited (tags 10 =
    /// 1&lt;&lt;3|2 and 18 = 2&lt;&lt;3|2). It has no scalars, so Clear and CopyFrom only delegate
    /// to the containers.
    /// </summary>
    public struct DrawControl : IStructMessage<DrawControl>{

        /// <summary>
        /// Constant returned by StructSizeof; it is not computed from the containers here.
        /// </summary>
        public const int SizeOf = 672;

        // message fields
        public RepeatedDrawStatisticsOne_64 StatList;
        public RepeatedDrawBalanceInfo_6 BalanceData;

        public int StructSizeof() {
            return SizeOf;
        }

        public string GetName() {
            return "DrawControl";
        }

        /// <summary>
        /// Sum of the two containers' contributions, each only when non-empty; with both lists
        /// empty the result is 0, and DBDrawInfo then omits ControlData from its encoding entirely.
        /// </summary>
        public int CalculateSize() {
            int size = 0;
            if ((StatList.GetCount() != 0)) {
                size += StatList.CalculateSize(10);
            }
            if ((BalanceData.GetCount() != 0)) {
                size += BalanceData.CalculateSize(18);
            }
            return size;
        }

        public void Clear() {
            StatList.Clear();
            BalanceData.Clear();
        }

        /// <summary>
        /// Each container copies itself from the corresponding container of other, reached by ref
        /// so the large struct is not copied as an argument.
        /// </summary>
        public void CopyFrom(ref DrawControl other) {
            StatList.CopyFrom(ref other.StatList);
            BalanceData.CopyFrom(ref other.BalanceData);
        }

        /// <summary>
        /// Emitted in field order under the same non-empty conditions that CalculateSize uses,
        /// which keeps the length prefix written by DBDrawInfo accurate.
        /// </summary>
        public void WriteTo(CodedOutputStream output) {
            if ((StatList.GetCount() != 0)) {
                StatList.WriteTo(output, 10);
            }
            if ((BalanceData.GetCount() != 0)) {
                BalanceData.WriteTo(output, 18);
            }
        }

        /// <summary>
        /// When this runs as DBDrawInfo's nested ControlData, the caller's PushLimit makes ReadTag
        /// return 0 at the end of the submessage bytes, which ends this loop.
        /// </summary>
        public void ReadFrom(CodedInputStream input) {
            uint tag;
            while ((tag = input.ReadTag()) != 0) {
                switch(tag) {
                    case 10: {
                        StatList.ReadFrom(input, 10);
                        break;
                    }
                    case 18: {
                        BalanceData.ReadFrom(input, 18);
                        break;
                    }
                    default: {
                        input.SkipLastField();
                        break;
                    }
                }
            }
        }

        /// <summary>
        /// Nested container listings are inserted inline after each field name.
        /// </summary>
        public override string ToString() {
            MessageFormat info = new MessageFormat();
            info.WriteLine("{");
            info.Indent();
            info.WriteLine("StatList : " + StatList.ToString() + ",");
            info.WriteLine("BalanceData : " + BalanceData.ToString() + " }");
            info.Outdent();
            return info.ToString();
        }

        /// <summary>
        /// Shared static parser for DrawControl.
        /// </summary>
        public static StructMessageParser<DrawControl> Parser = new StructMessageParser<DrawControl>();
    }

    /// <summary>
    /// Message whose field numbers start at 4: an enum at field 4 and three int32 fields at 5, 6
    /// and 7, so the varint tags are 32, 40, 48 and 56.
    /// </summary>
    public struct DrawLoopLib : IStructMessage<DrawLoopLib>{

        /// <summary>
        /// Constant returned by StructSizeof, not derived here.
        /// </summary>
        public const int SizeOf = 16;

        // message fields
        public DrawType DrawType;
        public int UpPoolId;
        public int BigLoopGroupId;
        public int SubType;

        public int StructSizeof() {
            return SizeOf;
        }

        public string GetName() {
            return "DrawLoopLib";
        }

        /// <summary>
        /// DrawType counts only when it differs from DrawType.None, and it is sized as the varint
        /// of its integer value; e.g. an enum value of 2 with every other field zero gives 1 + 1 =
        /// 2 bytes.
        /// </summary>
        public int CalculateSize() {
            int size = 0;
            if ((DrawType != DrawType.None)) {
                size += 1 + WireFormat.ComputeEnumSize((int) DrawType);
            }
            if ((UpPoolId != 0)) {
                size += 1 + WireFormat.ComputeInt32Size(UpPoolId);
            }
            if ((BigLoopGroupId != 0)) {
                size += 1 + WireFormat.ComputeInt32Size(BigLoopGroupId);
            }
            if ((SubType != 0)) {
                size += 1 + WireFormat.ComputeInt32Size(SubType);
            }
            return size;
        }

        /// <summary>
        /// Resets DrawType to None and the ints to 0, which is the state in which CalculateSize
        /// returns 0.
        /// </summary>
        public void Clear() {
            if ((DrawType != DrawType.None)) {
                DrawType = DrawType.None;
            }
            if ((UpPoolId != 0)) {
                UpPoolId = 0;
            }
            if ((BigLoopGroupId != 0)) {
                BigLoopGroupId = 0;
            }
            if ((SubType != 0)) {
                SubType = 0;
            }
        }

        public void CopyFrom(ref DrawLoopLib other) {
            DrawType = other.DrawType;
            UpPoolId = other.UpPoolId;
            BigLoopGroupId = other.BigLoopGroupId;
            SubType = other.SubType;
        }

        /// <summary>
        /// Tag 32 is 4&lt;&lt;3|0, field 4 as a varint; the enum is written as its integer value.
        /// </summary>
        public void WriteTo(CodedOutputStream output) {
            if ((DrawType != DrawType.None)) {
                output.WriteTag(32);
                output.WriteEnum((int) DrawType);
            }
            if ((UpPoolId != 0)) {
                output.WriteTag(40);
                output.WriteInt32(UpPoolId);
            }
            if ((BigLoopGroupId != 0)) {
                output.WriteTag(48);
                output.WriteInt32(BigLoopGroupId);
            }
            if ((SubType != 0)) {
                output.WriteTag(56);
                output.WriteInt32(SubType);
            }
        }

        /// <summary>
        /// Absent fields keep their previous values, so a caller that wants only decoded content
        /// clears the struct first.
        /// </summary>
        public void ReadFrom(CodedInputStream input) {
            uint tag;
            while ((tag = input.ReadTag()) != 0) {
                switch(tag) {
                    case 32: {
                        // The C# cast does not check the range, so a number with no named DrawType
                        // member is stored as is.
                        DrawType = (DrawType) input.ReadEnum();
                        break;
                    }
                    case 40: {
                        UpPoolId = input.ReadInt32();
                        break;
                    }
                    case 48: {
                        BigLoopGroupId = input.ReadInt32();
                        break;
                    }
                    case 56: {
                        SubType = input.ReadInt32();
                        break;
                    }
                    default: {
                        input.SkipLastField();
                        break;
                    }
                }
            }
        }

        public override string ToString() {
            MessageFormat info = new MessageFormat();
            info.WriteLine("{");
            info.Indent();
            // Prints the enum name followed by its number; for a value with no named member both
            // parts show the number, e.g. "99(99)".
            info.WriteLine("DrawType : " + DrawType.ToString() + "(" + ((int) DrawType).ToString() + "),");
            info.WriteLine("UpPoolId : " + UpPoolId.ToString() + ",");
            info.WriteLine("BigLoopGroupId : " + BigLoopGroupId.ToString() + ",");
            info.WriteLine("SubType : " + SubType.ToString() + " }");
            info.Outdent();
            return info.ToString();
        }

        /// <summary>
        /// Shared static parser for DrawLoopLib.
        /// </summary>
        public static StructMessageParser<DrawLoopLib> Parser = new StructMessageParser<DrawLoopLib>();
    }

    /// <summary>
    /// Message of three int32 fields, numbers 1 to 3 with varint tags 8, 16 and 24; DBDrawInfo
    /// embeds it as submessage field 31.
    /// </summary>
    public struct PieceLoopInfo : IStructMessage<PieceLoopInfo>{

        /// <summary>
        /// Constant returned by StructSizeof, not derived here.
        /// </summary>
        public const int SizeOf = 16;

        // message fields
        public int TotalTimes;
        public int StartGroupIndex;
        public int BigLoopGroupIndex;

        public int StructSizeof() {
            return SizeOf;
        }

        public string GetName() {
            return "PieceLoopInfo";
        }

        /// <summary>
        /// Returns 0 when all three fields are zero, and DBDrawInfo then writes no PieceLoopInfo at
        /// all; e.g. TotalTimes = 3 with the rest zero gives 1 + 1 = 2.
        /// </summary>
        public int CalculateSize() {
            int size = 0;
            if ((TotalTimes != 0)) {
                size += 1 + WireFormat.ComputeInt32Size(TotalTimes);
            }
            if ((StartGroupIndex != 0)) {
                size += 1 + WireFormat.ComputeInt32Size(StartGroupIndex);
            }
            if ((BigLoopGroupIndex != 0)) {
                size += 1 + WireFormat.ComputeInt32Size(BigLoopGroupIndex);
            }
            return size;
        }

        /// <summary>
        /// Zeroes the three fields; the guards only avoid redundant stores.
        /// </summary>
        public void Clear() {
            if ((TotalTimes != 0)) {
                TotalTimes = 0;
            }
            if ((StartGroupIndex != 0)) {
                StartGroupIndex = 0;
            }
            if ((BigLoopGroupIndex != 0)) {
                BigLoopGroupIndex = 0;
            }
        }

        public void CopyFrom(ref PieceLoopInfo other) {
            TotalTimes = other.TotalTimes;
            StartGroupIndex = other.StartGroupIndex;
            BigLoopGroupIndex = other.BigLoopGroupIndex;
        }

        /// <summary>
        /// Writes only non-zero fields in ascending field order, under the same conditions that
        /// CalculateSize checks.
        /// </summary>
        public void WriteTo(CodedOutputStream output) {
            if ((TotalTimes != 0)) {
                output.WriteTag(8);
                output.WriteInt32(TotalTimes);
            }
            if ((StartGroupIndex != 0)) {
                output.WriteTag(16);
                output.WriteInt32(StartGroupIndex);
            }
            if ((BigLoopGroupIndex != 0)) {
                output.WriteTag(24);
                output.WriteInt32(BigLoopGroupIndex);
            }
        }

        /// <summary>
        /// As a nested message the loop ends at the limit that DBDrawInfo pushes, not at the end of
        /// the whole input.
        /// </summary>
        public void ReadFrom(CodedInputStream input) {
            uint tag;
            while ((tag = input.ReadTag()) != 0) {
                switch(tag) {
                    case 8: {
                        TotalTimes = input.ReadInt32();
                        break;
                    }
                    case 16: {
                        StartGroupIndex = input.ReadInt32();
                        break;
                    }
                    case 24: {
                        BigLoopGroupIndex = input.ReadInt32();
                        break;
                    }
                    default: {
                        input.SkipLastField();
                        break;
                    }
                }
            }
        }

        /// <summary>
        /// Listing of the three counters in the same brace format as the other messages.
        /// </summary>
        public override string ToString() {
            MessageFormat info = new MessageFormat();
            info.WriteLine("{");
            info.Indent();
            info.WriteLine("TotalTimes : " + TotalTimes.ToString() + ",");
            info.WriteLine("StartGroupIndex : " + StartGroupIndex.ToString() + ",");
            info.WriteLine("BigLoopGroupIndex : " + BigLoopGroupIndex.ToString() + " }");
            info.Outdent();
            return info.ToString();
        }

        /// <summary>
        /// Shared static parser for PieceLoopInfo.
        /// </summary>
        public static StructMessageParser<PieceLoopInfo> Parser = new StructMessageParser<PieceLoopInfo>();
    }

    /// <summary>
    /// Largest message, using field numbers 7 to 32 with gaps. Tags 128 and above need two varint
    /// bytes, which is why later fields add 2 instead of 1 in CalculateSize. ControlData (field 25)
    /// and PieceLoopInfo (field 31) are nested structs written with a length prefix; the other
    /// composite fields are repeated containers.
    /// </summary>
    public struct DBDrawInfo : IStructMessage<DBDrawInfo>{

        /// <summary>
        /// Constant returned by StructSizeof; nothing here computes it from the member sizes.
        /// </summary>
        public const int SizeOf = 20280;

        // message fields
        public int NextRaceRefreshTime;
        public int NowRace;
        public int RewardComm;
        public int RewardUp;
        public RepeatedInt_2 OpenRace;
        public int FirstDescID;
        public int GmFirstDrawID;
        public RepeatedDrawAwardData_16 TypeAwards;
        public RepeatedUpPoolShopOne_16 UpPoolShops;
        public int TenDescID;
        public int TempFirstDescID;
        public DrawControl ControlData;
        public int RealPurpleCount;
        public int RaceDrawOffsetDays;
        public RepeatedDrawLoopLib_16 DrawLoopLibs;
        public RepeatedDBDrawInfoOne_16 DrawList;
        public int FirstIndexId;
        public PieceLoopInfo PieceLoopInfo;
        public RepeatedInt_8 HopesCommander;

        public int StructSizeof() {
            return SizeOf;
        }

        public string GetName() {
            return "DBDrawInfo";
        }

        /// <summary>
        /// The added constant is the tag's own varint length: a tag below 128 fits in one byte,
        /// e.g. FirstDescID's tag 120 = 15&lt;&lt;3, while GmFirstDrawID's tag 128 = 16&lt;&lt;3
        /// needs two. The field order and conditions here must match WriteTo.
        /// </summary>
        public int CalculateSize() {
            int size = 0;
            if ((NextRaceRefreshTime != 0)) {
                size += 1 + WireFormat.ComputeInt32Size(NextRaceRefreshTime);
            }
            if ((NowRace != 0)) {
                size += 1 + WireFormat.ComputeInt32Size(NowRace);
            }
            if ((RewardComm != 0)) {
                size += 1 + WireFormat.ComputeInt32Size(RewardComm);
            }
            if ((RewardUp != 0)) {
                size += 1 + WireFormat.ComputeInt32Size(RewardUp);
            }
            if ((OpenRace.GetCount() != 0)) {
                size += OpenRace.CalculateSize(114);
            }
            if ((FirstDescID != 0)) {
                size += 1 + WireFormat.ComputeInt32Size(FirstDescID);
            }
            if ((GmFirstDrawID != 0)) {
                // Example: GmFirstDrawID = 7 costs 2 tag bytes + 1 value byte = 3.
                size += 2 + WireFormat.ComputeInt32Size(GmFirstDrawID);
            }
            if ((TypeAwards.GetCount() != 0)) {
                size += TypeAwards.CalculateSize(138);
            }
            if ((UpPoolShops.GetCount() != 0)) {
                size += UpPoolShops.CalculateSize(162);
            }
            if ((TenDescID != 0)) {
                size += 2 + WireFormat.ComputeInt32Size(TenDescID);
            }
            if ((TempFirstDescID != 0)) {
                size += 2 + WireFormat.ComputeInt32Size(TempFirstDescID);
            }
            // Submessage cost is tag (202 = 25<<3|2, two bytes), then the length varint, then the
            // body. Example: a 10-byte ControlData body gives 2 + 10 + ComputeLengthSize(10) = 2 +
            // 10 + 1 = 13. An empty ControlData adds nothing.
            if ((ControlData.CalculateSize() != 0)) {
                int sized__ControlData = ControlData.CalculateSize();
                size += 2 + sized__ControlData + WireFormat.ComputeLengthSize(sized__ControlData);
            }
            if ((RealPurpleCount != 0)) {
                size += 2 + WireFormat.ComputeInt32Size(RealPurpleCount);
            }
            if ((RaceDrawOffsetDays != 0)) {
                size += 2 + WireFormat.ComputeInt32Size(RaceDrawOffsetDays);
            }
            if ((DrawLoopLibs.GetCount() != 0)) {
                size += DrawLoopLibs.CalculateSize(226);
            }
            if ((DrawList.GetCount() != 0)) {
                size += DrawList.CalculateSize(234);
            }
            if ((FirstIndexId != 0)) {
                size += 2 + WireFormat.ComputeInt32Size(FirstIndexId);
            }
            // PieceLoopInfo uses tag 250 = 31<<3|2, still two tag bytes; e.g. a 2-byte body gives
            // 2 + 2 + 1 = 5.
            if ((PieceLoopInfo.CalculateSize() != 0)) {
                int sized__PieceLoopInfo = PieceLoopInfo.CalculateSize();
                size += 2 + sized__PieceLoopInfo + WireFormat.ComputeLengthSize(sized__PieceLoopInfo);
            }
            // Tag 258 = 32<<3|2 is above 255 but still encodes in two varint bytes, hence the same
            // prefix of 2.
            if ((HopesCommander.GetCount() != 0)) {
                size += HopesCommander.CalculateSize(258);
            }
            return size;
        }

        /// <summary>
        /// Nested structs are cleared in place through their own Clear, so their inline containers
        /// are emptied as well.
        /// </summary>
        public void Clear() {
            if ((NextRaceRefreshTime != 0)) {
                NextRaceRefreshTime = 0;
            }
            if ((NowRace != 0)) {
                NowRace = 0;
            }
            if ((RewardComm != 0)) {
                RewardComm = 0;
            }
            if ((RewardUp != 0)) {
                RewardUp = 0;
            }
            OpenRace.Clear();
            if ((FirstDescID != 0)) {
                FirstDescID = 0;
            }
            if ((GmFirstDrawID != 0)) {
                GmFirstDrawID = 0;
            }
            TypeAwards.Clear();
            UpPoolShops.Clear();
            if ((TenDescID != 0)) {
                TenDescID = 0;
            }
            if ((TempFirstDescID != 0)) {
                TempFirstDescID = 0;
            }
            ControlData.Clear();
            if ((RealPurpleCount != 0)) {
                RealPurpleCount = 0;
            }
            if ((RaceDrawOffsetDays != 0)) {
                RaceDrawOffsetDays = 0;
            }
            DrawLoopLibs.Clear();
            DrawList.Clear();
            if ((FirstIndexId != 0)) {
                FirstIndexId = 0;
            }
            PieceLoopInfo.Clear();
            HopesCommander.Clear();
        }

        /// <summary>
        /// Nested structs and containers are copied through their own CopyFrom by ref; scalars are
        /// assigned directly, field by field.
        /// </summary>
        public void CopyFrom(ref DBDrawInfo other) {
            NextRaceRefreshTime = other.NextRaceRefreshTime;
            NowRace = other.NowRace;
            RewardComm = other.RewardComm;
            RewardUp = other.RewardUp;
            OpenRace.CopyFrom(ref other.OpenRace);
            FirstDescID = other.FirstDescID;
            GmFirstDrawID = other.GmFirstDrawID;
            TypeAwards.CopyFrom(ref other.TypeAwards);
            UpPoolShops.CopyFrom(ref other.UpPoolShops);
            TenDescID = other.TenDescID;
            TempFirstDescID = other.TempFirstDescID;
            ControlData.CopyFrom(ref other.ControlData);
            RealPurpleCount = other.RealPurpleCount;
            RaceDrawOffsetDays = other.RaceDrawOffsetDays;
            DrawLoopLibs.CopyFrom(ref other.DrawLoopLibs);
            DrawList.CopyFrom(ref other.DrawList);
            FirstIndexId = other.FirstIndexId;
            PieceLoopInfo.CopyFrom(ref other.PieceLoopInfo);
            HopesCommander.CopyFrom(ref other.HopesCommander);
        }

        /// <summary>
        /// Emits fields in ascending field-number order; each condition and tag must mirror
        /// CalculateSize, or any length prefix written around this message by an enclosing writer
        /// will disagree with the bytes actually produced.
        /// </summary>
        public void WriteTo(CodedOutputStream output) {
            if ((NextRaceRefreshTime != 0)) {
                output.WriteTag(56);
                output.WriteInt32(NextRaceRefreshTime);
            }
            if ((NowRace != 0)) {
                output.WriteTag(64);
                output.WriteInt32(NowRace);
            }
            if ((RewardComm != 0)) {
                output.WriteTag(72);
                output.WriteInt32(RewardComm);
            }
            if ((RewardUp != 0)) {
                output.WriteTag(80);
                output.WriteInt32(RewardUp);
            }
            if ((OpenRace.GetCount() != 0)) {
                OpenRace.WriteTo(output, 114);
            }
            if ((FirstDescID != 0)) {
                output.WriteTag(120);
                output.WriteInt32(FirstDescID);
            }
            if ((GmFirstDrawID != 0)) {
                output.WriteTag(128);
                output.WriteInt32(GmFirstDrawID);
            }
            if ((TypeAwards.GetCount() != 0)) {
                TypeAwards.WriteTo(output, 138);
            }
            if ((UpPoolShops.GetCount() != 0)) {
                UpPoolShops.WriteTo(output, 162);
            }
            if ((TenDescID != 0)) {
                output.WriteTag(168);
                output.WriteInt32(TenDescID);
            }
            if ((TempFirstDescID != 0)) {
                output.WriteTag(192);
                output.WriteInt32(TempFirstDescID);
            }
            // The body size has to be known before the body is written because the length prefix
            // precedes it; WriteTo must then produce exactly that many bytes.
            if ((ControlData.CalculateSize() != 0)) {
                output.WriteTag(202);
                int sized = ControlData.CalculateSize();
                output.WriteLength(sized);
                ControlData.WriteTo(output);
            }
            if ((RealPurpleCount != 0)) {
                output.WriteTag(208);
                output.WriteInt32(RealPurpleCount);
            }
            if ((RaceDrawOffsetDays != 0)) {
                output.WriteTag(216);
                output.WriteInt32(RaceDrawOffsetDays);
            }
            if ((DrawLoopLibs.GetCount() != 0)) {
                DrawLoopLibs.WriteTo(output, 226);
            }
            if ((DrawList.GetCount() != 0)) {
                DrawList.WriteTo(output, 234);
            }
            if ((FirstIndexId != 0)) {
                output.WriteTag(240);
                output.WriteInt32(FirstIndexId);
            }
            // Same pattern as ControlData under tag 250, and skipped when every PieceLoopInfo
            // field is zero.
            if ((PieceLoopInfo.CalculateSize() != 0)) {
                output.WriteTag(250);
                int sized = PieceLoopInfo.CalculateSize();
                output.WriteLength(sized);
                PieceLoopInfo.WriteTo(output);
            }
            if ((HopesCommander.GetCount() != 0)) {
                HopesCommander.WriteTo(output, 258);
            }
        }

        /// <summary>
        /// Scalars are assigned directly and composite fields read into the existing members
        /// without clearing, so decoding into a struct that is not empty merges with its old
        /// contents.
        /// </summary>
        public void ReadFrom(CodedInputStream input) {
            uint tag;
            while ((tag = input.ReadTag()) != 0) {
                switch(tag) {
                    case 56: {
                        NextRaceRefreshTime = input.ReadInt32();
                        break;
                    }
                    case 64: {
                        NowRace = input.ReadInt32();
                        break;
                    }
                    case 72: {
                        RewardComm = input.ReadInt32();
                        break;
                    }
                    case 80: {
                        RewardUp = input.ReadInt32();
                        break;
                    }
                    case 114: {
                        OpenRace.ReadFrom(input, 114);
                        break;
                    }
                    case 120: {
                        FirstDescID = input.ReadInt32();
                        break;
                    }
                    case 128: {
                        GmFirstDrawID = input.ReadInt32();
                        break;
                    }
                    case 138: {
                        TypeAwards.ReadFrom(input, 138);
                        break;
                    }
                    case 162: {
                        UpPoolShops.ReadFrom(input, 162);
                        break;
                    }
                    case 168: {
                        TenDescID = input.ReadInt32();
                        break;
                    }
                    case 192: {
                        TempFirstDescID = input.ReadInt32();
                        break;
                    }
                    case 202: {
                        // ReadLength gives the submessage byte count. PushLimit makes the stream
                        // report end of input after that many bytes, so the nested loop cannot
                        // consume the outer message's later fields; it returns the previous limit.
                        int length = input.ReadLength();
                        int oldLimit = input.PushLimit(length);
                        ControlData.ReadFrom(input);
                        // Confirms that the nested loop stopped on the end-of-input tag and not on
                        // some other tag.
                        input.CheckReadEndOfStreamTag();
                        // Check that we've read exactly as much data as expected.
                        if (!input.ReachedLimit) {
                            // Thrown when the nested reader stopped before consuming every byte
                            // that the length prefix promised.
                            throw InvalidProtocolBufferException.TruncatedMessage();
                        }
                        // Restores the outer limit so the outer loop can read past the submessage;
                        // it has to come after the checks, and skipping it would end the outer
                        // loop at the submessage boundary.
                        input.PopLimit(oldLimit);
                        break;
                    }
                    case 208: {
                        RealPurpleCount = input.ReadInt32();
                        break;
                    }
                    case 216: {
                        RaceDrawOffsetDays = input.ReadInt32();
                        break;
                    }
                    case 226: {
                        DrawLoopLibs.ReadFrom(input, 226);
                        break;
                    }
                    case 234: {
                        DrawList.ReadFrom(input, 234);
                        break;
                    }
                    case 240: {
                        FirstIndexId = input.ReadInt32();
                        break;
                    }
                    case 250: {
                        // Same length-limited read as ControlData: read the length, push a limit,
                        // decode, verify that the whole span was consumed, then restore the outer
                        // limit.
                        int length = input.ReadLength();
                        int oldLimit = input.PushLimit(length);
                        PieceLoopInfo.ReadFrom(input);
                        input.CheckReadEndOfStreamTag();
                        // Check that we've read exactly as much data as expected.
                        if (!input.ReachedLimit) {
                            throw InvalidProtocolBufferException.TruncatedMessage();
                        }
                        input.PopLimit(oldLimit);
                        break;
                    }
                    case 258: {
                        HopesCommander.ReadFrom(input, 258);
                        break;
                    }
                    default: {
                        input.SkipLastField();
                        break;
                    }
                }
            }
        }

        /// <summary>
        /// Nested messages print their own braced listings; their lines take no trailing comma
        /// here, unlike the other fields.
        /// </summary>
        public override string ToString() {
            MessageFormat info = new MessageFormat();
            info.WriteLine("{");
            info.Indent();
            info.WriteLine("NextRaceRefreshTime : " + NextRaceRefreshTime.ToString() + ",");
            info.WriteLine("NowRace : " + NowRace.ToString() + ",");
            info.WriteLine("RewardComm : " + RewardComm.ToString() + ",");
            info.WriteLine("RewardUp : " + RewardUp.ToString() + ",");
            info.WriteLine("OpenRace : " + OpenRace.ToString() + ",");
            info.WriteLine("FirstDescID : " + FirstDescID.ToString() + ",");
            info.WriteLine("GmFirstDrawID : " + GmFirstDrawID.ToString() + ",");
            info.WriteLine("TypeAwards : " + TypeAwards.ToString() + ",");
            info.WriteLine("UpPoolShops : " + UpPoolShops.ToString() + ",");
            info.WriteLine("TenDescID : " + TenDescID.ToString() + ",");
            info.WriteLine("TempFirstDescID : " + TempFirstDescID.ToString() + ",");
            info.WriteLine("ControlData : " + ControlData.ToString());
            info.WriteLine("RealPurpleCount : " + RealPurpleCount.ToString() + ",");
            info.WriteLine("RaceDrawOffsetDays : " + RaceDrawOffsetDays.ToString() + ",");
            info.WriteLine("DrawLoopLibs : " + DrawLoopLibs.ToString() + ",");
            info.WriteLine("DrawList : " + DrawList.ToString() + ",");
            info.WriteLine("FirstIndexId : " + FirstIndexId.ToString() + ",");
            info.WriteLine("PieceLoopInfo : " + PieceLoopInfo.ToString());
            info.WriteLine("HopesCommander : " + HopesCommander.ToString() + " }");
            info.Outdent();
            return info.ToString();
        }

        /// <summary>
        /// Shared static parser for DBDrawInfo.
        /// </summary>
        public static StructMessageParser<DBDrawInfo> Parser = new StructMessageParser<DBDrawInfo>();
    }

    /// <summary>
    /// Message with four int32 fields (numbers 1 to 4), a repeated field Slots at number 5 under
    /// tag 42 = 5&lt;&lt;3|2, and IsLock at number 6 under tag 48.
    /// </summary>
    public struct DBCommander : IStructMessage<DBCommander>{

        /// <summary>
        /// Constant returned by StructSizeof, not computed here.
        /// </summary>
        public const int SizeOf = 64;

        // message fields
        public int SerialNum;
        public int DescId;
        public int Level;
        public int Exp;
        public RepeatedInt_8 Slots;
        public int IsLock;

        public int StructSizeof() {
            return SizeOf;
        }

        public string GetName() {
            return "DBCommander";
        }

        /// <summary>
        /// Every tag here is below 128, so each non-zero scalar adds 1 + varint length; e.g. Level
        /// = 150 adds 1 + 2 = 3 because 150 needs two varint bytes.
        /// </summary>
        public int CalculateSize() {
            int size = 0;
            if ((SerialNum != 0)) {
                size += 1 + WireFormat.ComputeInt32Size(SerialNum);
            }
            if ((DescId != 0)) {
                size += 1 + WireFormat.ComputeInt32Size(DescId);
            }
            if ((Level != 0)) {
                size += 1 + WireFormat.ComputeInt32Size(Level);
            }
            if ((Exp != 0)) {
                size += 1 + WireFormat.ComputeInt32Size(Exp);
            }
            if ((Slots.GetCount() != 0)) {
                size += Slots.CalculateSize(42);
            }
            if ((IsLock != 0)) {
                size += 1 + WireFormat.ComputeInt32Size(IsLock);
            }
            return size;
        }

        /// <summary>
        /// Zeroes the scalars and empties Slots through its own Clear.
        /// </summary>
        public void Clear() {
            if ((SerialNum != 0)) {
                SerialNum = 0;
            }
            if ((DescId != 0)) {
                DescId = 0;
            }
            if ((Level != 0)) {
                Level = 0;
            }
            if ((Exp != 0)) {
                Exp = 0;
            }
            Slots.Clear();
            if ((IsLock != 0)) {
                IsLock = 0;
            }
        }

        public void CopyFrom(ref DBCommander other) {
            SerialNum = other.SerialNum;
            DescId = other.DescId;
            Level = other.Level;
            Exp = other.Exp;
            Slots.CopyFrom(ref other.Slots);
            IsLock = other.IsLock;
        }

        /// <summary>
        /// Slots sits between Exp and IsLock because output follows field numbers 4, 5 and 6 in
        /// that order.
        /// </summary>
        public void WriteTo(CodedOutputStream output) {
            if ((SerialNum != 0)) {
                output.WriteTag(8);
                output.WriteInt32(SerialNum);
            }
            if ((DescId != 0)) {
                output.WriteTag(16);
                output.WriteInt32(DescId);
            }
            if ((Level != 0)) {
                output.WriteTag(24);
                output.WriteInt32(Level);
            }
            if ((Exp != 0)) {
                output.WriteTag(32);
                output.WriteInt32(Exp);
            }
            if ((Slots.GetCount() != 0)) {
                Slots.WriteTo(output, 42);
            }
            if ((IsLock != 0)) {
                output.WriteTag(48);
                output.WriteInt32(IsLock);
            }
        }

        /// <summary>
        /// As an element of DBCommanderData's List, each commander is presumably read within a
        /// limit set by the container, which ends this loop; absent fields keep their prior values.
        /// </summary>
        public void ReadFrom(CodedInputStream input) {
            uint tag;
            while ((tag = input.ReadTag()) != 0) {
                switch(tag) {
                    case 8: {
                        SerialNum = input.ReadInt32();
                        break;
                    }
                    case 16: {
                        DescId = input.ReadInt32();
                        break;
                    }
                    case 24: {
                        Level = input.ReadInt32();
                        break;
                    }
                    case 32: {
                        Exp = input.ReadInt32();
                        break;
                    }
                    case 42: {
                        Slots.ReadFrom(input, 42);
                        break;
                    }
                    case 48: {
                        IsLock = input.ReadInt32();
                        break;
                    }
                    default: {
                        input.SkipLastField();
                        break;
                    }
                }
            }
        }

        /// <summary>
        /// Brace-wrapped listing of the commander's fields, with the Slots container printed
        /// inline.
        /// </summary>
        public override string ToString() {
            MessageFormat info = new MessageFormat();
            info.WriteLine("{");
            info.Indent();
            info.WriteLine("SerialNum : " + SerialNum.ToString() + ",");
            info.WriteLine("DescId : " + DescId.ToString() + ",");
            info.WriteLine("Level : " + Level.ToString() + ",");
            info.WriteLine("Exp : " + Exp.ToString() + ",");
            info.WriteLine("Slots : " + Slots.ToString() + ",");
            info.WriteLine("IsLock : " + IsLock.ToString() + " }");
            info.Outdent();
            return info.ToString();
        }

        /// <summary>
        /// Shared static parser for DBCommander.
        /// </summary>
        public static StructMessageParser<DBCommander> Parser = new StructMessageParser<DBCommander>();
    }

    /// <summary>
    /// Holds a repeated list of DBCommander at field 1 (tag 10 = 1&lt;&lt;3|2) plus three int32
    /// counters at fields 2 to 4 (tags 16, 24 and 32).
    /// </summary>
    public struct DBCommanderData : IStructMessage<DBCommanderData>{

        /// <summary>
        /// Constant returned by StructSizeof, not derived here.
        /// </summary>
        public const int SizeOf = 16408;

        // message fields
        public RepeatedDBCommander_256 List;
        public int CurMaxSerialNumber;
        public int CurMaxCount;
        public int CurCommanderId;

        public int StructSizeof() {
            return SizeOf;
        }

        public string GetName() {
            return "DBCommanderData";
        }

        /// <summary>
        /// The list contributes only when it has elements; the counters each add 1 tag byte plus
        /// their varint, e.g. CurMaxCount = 200 adds 1 + 2 = 3.
        /// </summary>
        public int CalculateSize() {
            int size = 0;
            if ((List.GetCount() != 0)) {
                size += List.CalculateSize(10);
            }
            if ((CurMaxSerialNumber != 0)) {
                size += 1 + WireFormat.ComputeInt32Size(CurMaxSerialNumber);
            }
            if ((CurMaxCount != 0)) {
                size += 1 + WireFormat.ComputeInt32Size(CurMaxCount);
            }
            if ((CurCommanderId != 0)) {
                size += 1 + WireFormat.ComputeInt32Size(CurCommanderId);
            }
            return size;
        }

        /// <summary>
        /// Empties the list through its own Clear and zeroes the three counters.
        /// </summary>
        public void Clear() {
            List.Clear();
            if ((CurMaxSerialNumber != 0)) {
                CurMaxSerialNumber = 0;
            }
            if ((CurMaxCount != 0)) {
                CurMaxCount = 0;
            }
            if ((CurCommanderId != 0)) {
                CurCommanderId = 0;
            }
        }

        /// <summary>
        /// The list copies element data through its own CopyFrom; the counters are assigned
        /// directly from other.
        /// </summary>
        public void CopyFrom(ref DBCommanderData other) {
            List.CopyFrom(ref other.List);
            CurMaxSerialNumber = other.CurMaxSerialNumber;
            CurMaxCount = other.CurMaxCount;
            CurCommanderId = other.CurCommanderId;
        }

        /// <summary>
        /// The list is written first, under tag 10, then the non-zero counters, matching the order
        /// and conditions in CalculateSize.
        /// </summary>
        public void WriteTo(CodedOutputStream output) {
            if ((List.GetCount() != 0)) {
                List.WriteTo(output, 10);
            }
            if ((CurMaxSerialNumber != 0)) {
                output.WriteTag(16);
                output.WriteInt32(CurMaxSerialNumber);
            }
            if ((CurMaxCount != 0)) {
                output.WriteTag(24);
                output.WriteInt32(CurMaxCount);
            }
            if ((CurCommanderId != 0)) {
                output.WriteTag(32);
                output.WriteInt32(CurCommanderId);
            }
        }

        /// <summary>
        /// Tag 10 hands the list bytes to the container; a counter seen twice keeps its last value,
        /// and unmatched tags are skipped.
        /// </summary>
        public void ReadFrom(CodedInputStream input) {
            uint tag;
            while ((tag = input.ReadTag()) != 0) {
                switch(tag) {
                    case 10: {
                        List.ReadFrom(input, 10);
                        break;
                    }
                    case 16: {
                        CurMaxSerialNumber = input.ReadInt32();
                        break;
                    }
                    case 24: {
                        CurMaxCount = input.ReadInt32();
                        break;
                    }
                    case 32: {
                        CurCommanderId = input.ReadInt32();
                        break;
                    }
                    default: {
                        input.SkipLastField();
                        break;
                    }
                }
            }
        }

        /// <summary>
        /// Prints the list's own listing followed by the three counters.
        /// </summary>
        public override string ToString() {
            MessageFormat info = new MessageFormat();
            info.WriteLine("{");
            info.Indent();
            info.WriteLine("List : " + List.ToString() + ",");
            info.WriteLine("CurMaxSerialNumber : " + CurMaxSerialNumber.ToString() + ",");
            info.WriteLine("CurMaxCount : " + CurMaxCount.ToString() + ",");
            info.WriteLine("CurCommanderId : " + CurCommanderId.ToString() + " }");
            info.Outdent();
            return info.ToString();
        }

        /// <summary>
        /// Shared static parser for DBCommanderData.
        /// </summary>
        public static StructMessageParser<DBCommanderData> Parser = new StructMessageParser<DBCommanderData>();
    }

} // namespace ProtoCSStruct 
