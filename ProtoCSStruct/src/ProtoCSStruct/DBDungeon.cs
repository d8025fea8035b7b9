/*
 * Holds one stored dungeon state as a value-type message and converts it to and from the protobuf
 * wire format. CalculateSize, WriteTo and ReadFrom visit the same fields in ascending field-number
 * order and use the same tag numbers. A change to one field's tag must therefore be made in all
 * three, and in the tag byte count CalculateSize adds. Nested and repeated members delegate to
 * their own sizing, writing, reading, clearing and copying methods. Zero scalars, empty lists and
 * nested members of size 0 are never written, so on read they keep whatever the target already
 * held.
 */
namespace ProtoCSStruct
{
    #region Messages
    /// <summary>
    /// As a struct it is copied whenever it is passed by value, which is why CopyFrom takes its
    /// source by ref.
    /// </summary>
    public struct DBDungeon : IStructMessage<DBDungeon>
    {
        /// <summary>
        /// Constant returned by StructSizeof; nothing in this struct computes it or checks it
        /// against the member layout.
        /// </summary>
        public const int SizeOf = 28264;
        /// <summary>
        /// Field 1 (tag 10 = 1 &lt;&lt; 3 | wire type 2): a nested message written with a length
        /// prefix, and omitted when its own CalculateSize is 0.
        /// </summary>
        public ProtoCSStruct.DungeonHero HeroInfo;
        public ProtoCSStruct.DungeonLayer Layer;
        /// <summary>
        /// Field 3, the only 64-bit member; it is encoded as an Int64 varint, so a negative value
        /// costs 10 bytes.
        /// </summary>
        public long NextFreshTime;
        public int NowLayerIndex;
        public int NowRoom;
        /// <summary>
        /// Field 6 (tag 50), a nested message handled like HeroInfo.
        /// </summary>
        public ProtoCSStruct.Postion Pos;
        /// <summary>
        /// Field 8 (tag 64); field number 7 is not used by this struct, so input carrying it is
        /// skipped.
        /// </summary>
        public int Direction;
        /// <summary>
        /// Field 10 (tag 82, wire type 2); repeated members are handed their tag and write both the
        /// tag and their data themselves.
        /// </summary>
        public RepeatedInt_8 PropId;
        public RepeatedDungeonRelicAward_64 Relics;
        public RepeatedDungeonShopOne_4 Shops;
        /// <summary>
        /// Field 15 (tag 122), the last field whose tag fits in a single varint byte.
        /// </summary>
        public RepeatedDungeonEnemyInfo_8 DungeonEnemy;
        /// <summary>
        /// Field 17 (tag 138), the first field whose tag takes two bytes; because the tag is passed
        /// to the member's own sizing, CalculateSize adds no constant for it.
        /// </summary>
        public RepeatedDropDataOne_32 Drops;
        /// <summary>
        /// Field 20 (tag 160), the first scalar with a field number of 16 or more, so from here on
        /// CalculateSize adds 2 tag bytes for each scalar instead of 1.
        /// </summary>
        public int AllPassed;
        public int MustEnterRoom;
        public int Keys;
        public int LastRoom;
        public int TreasureIndex;
        public int NowTreasure;
        public int TransmitDoorTimes;
        /// <summary>
        /// Field 32 (tag 258); field numbers 30 and 31 are unused here, so input tags for them go
        /// to SkipLastField.
        /// </summary>
        public RepeatedDungeonDropOne_64 EventBindDrops;
        /// <summary>
        /// Field 33 (tag 266), a nested message read under a pushed length limit.
        /// </summary>
        public ProtoCSStruct.DBDungeonNextChoosenLayer Chooselayer;
        public int TodayEmpoyee;
        public int AllComplete;
        public int IconChoosen;
        public int SceneIndex;
        public int TodayLayer;
        public int Diffculty;
        public int Yitai;
        public int TodayMainline;
        public int CurDungeonId;
        public int MaxPassDungeonId;
        public int AllDungeonPassTimes;
        public int TodayTaskGroup;
        /// <summary>
        /// Fields 46 and 47 (tags 370 and 378) are the two repeated integer lists in this range.
        /// </summary>
        public RepeatedInt_8 AcceptedTaskEventId;
        public RepeatedInt_8 FinishedTaskEventId;
        public int RenownLv;
        public int RenownExp;
        public int TodayTaskFailedTimes;
        public int AddnewRandomRoom;
        public int BattleSignRoom;
        public int BattleSignEventId;
        public int SpecialHeroHp;
        public int TodayGetEnergy;
        public int TodayRenownReward;
        public int AcceptTaskLayer;
        /// <summary>
        /// Field 58 (tag 466), the last repeated member.
        /// </summary>
        public RepeatedEmployeeChoosen_4 EmployeeList;
        public int LastEnterTime;
        public int DungeonRewardAddRate;
        public int DungeonTreasureNowExp;
        /// <summary>
        /// Field 62 (tag 496), the highest field number; its tag still takes two varint bytes, as
        /// does every tag below 16384.
        /// </summary>
        public int DungeonEnterDays;

        /// <summary>
        /// Returns the fixed SizeOf constant whatever the content; unlike CalculateSize, it does
        /// not depend on which fields are set.
        /// </summary>
        public int StructSizeof()
        {
            return SizeOf;
        }

        /// <summary>
        /// Returns the message name as a fixed literal that matches the struct name.
        /// </summary>
        public string GetName()
        {
            return "DBDungeon";
        }

        /// <summary>
        /// Computes the exact byte count WriteTo emits by applying the same presence checks in the
        /// same order, adding tag bytes plus payload for each present field. Scalars cost 1 tag
        /// byte for field numbers below 16 and 2 above, and nested messages also add a varint
        /// length prefix. Zero scalars and empty members add nothing, so an all-default DBDungeon
        /// has size 0.
        /// </summary>
        public int CalculateSize()
        {
            int size = 0;
            // A nested member counts as present only when its encoded size is nonzero, so one
            // whose fields are all default is left out entirely rather than written as a length-0
            // entry.
            if (HeroInfo.CalculateSize() != 0)
            {
                int calSize = HeroInfo.CalculateSize();
                // Tag byte, length prefix, then payload: a 150-byte HeroInfo needs a 2-byte length
                // varint because 150 > 127, so it adds 1 + 150 + 2 = 153.
                size += 1 + calSize + WireFormat.ComputeLengthSize(calSize);
            }
            if (Layer.CalculateSize() != 0)
            {
                int calSize = Layer.CalculateSize();
                size += 1 + calSize + WireFormat.ComputeLengthSize(calSize);
            }
            if (NextFreshTime != 0L)
            {
                // Example: a value of 300 encodes as the varint bytes 0xAC 0x02, so this adds 1 +
                // 2 = 3, while a negative value adds 1 + 10.
                size += 1 + WireFormat.ComputeInt64Size(NextFreshTime);
            }
            if (NowLayerIndex != 0)
            {
                // Int32 varints take 1 byte for values 1 to 127, and negative int32 values are
                // sign-extended to 10 bytes, as in standard protobuf encoding.
                size += 1 + WireFormat.ComputeInt32Size(NowLayerIndex);
            }
            if (NowRoom != 0)
            {
                size += 1 + WireFormat.ComputeInt32Size(NowRoom);
            }
            if (Pos.CalculateSize() != 0)
            {
                int calSize = Pos.CalculateSize();
                size += 1 + calSize + WireFormat.ComputeLengthSize(calSize);
            }
            if (Direction != 0)
            {
                size += 1 + WireFormat.ComputeInt32Size(Direction);
            }
            if (PropId.GetCount() != 0)
            {
                // No tag bytes are added here. The tag is passed in, so the repeated member's own
                // CalculateSize has to count the tag, any length prefix and the elements, matching
                // what its WriteTo emits with the same tag.
                size += PropId.CalculateSize(82);
            }
            if (Relics.GetCount() != 0)
            {
                size += Relics.CalculateSize(106);
            }
            if (Shops.GetCount() != 0)
            {
                size += Shops.CalculateSize(114);
            }
            if (DungeonEnemy.GetCount() != 0)
            {
                size += DungeonEnemy.CalculateSize(122);
            }
            if (Drops.GetCount() != 0)
            {
                size += Drops.CalculateSize(138);
            }
            if (AllPassed != 0)
            {
                // Example with the two-byte tag: AllPassed = 1 adds 2 + 1 = 3 bytes, the tag 160
                // being written as 0xA0 0x01 and the value as 0x01.
                size += 2 + WireFormat.ComputeInt32Size(AllPassed);
            }
            if (MustEnterRoom != 0)
            {
                size += 2 + WireFormat.ComputeInt32Size(MustEnterRoom);
            }
            if (Keys != 0)
            {
                size += 2 + WireFormat.ComputeInt32Size(Keys);
            }
            if (LastRoom != 0)
            {
                size += 2 + WireFormat.ComputeInt32Size(LastRoom);
            }
            if (TreasureIndex != 0)
            {
                size += 2 + WireFormat.ComputeInt32Size(TreasureIndex);
            }
            if (NowTreasure != 0)
            {
                size += 2 + WireFormat.ComputeInt32Size(NowTreasure);
            }
            if (TransmitDoorTimes != 0)
            {
                size += 2 + WireFormat.ComputeInt32Size(TransmitDoorTimes);
            }
            if (EventBindDrops.GetCount() != 0)
            {
                size += EventBindDrops.CalculateSize(258);
            }
            if (Chooselayer.CalculateSize() != 0)
            {
                int calSize = Chooselayer.CalculateSize();
                // Same layout as the earlier nested members, but tag 266 takes two bytes; a
                // 20-byte Chooselayer adds 2 + 20 + 1 = 23.
                size += 2 + calSize + WireFormat.ComputeLengthSize(calSize);
            }
            if (TodayEmpoyee != 0)
            {
                size += 2 + WireFormat.ComputeInt32Size(TodayEmpoyee);
            }
            if (AllComplete != 0)
            {
                size += 2 + WireFormat.ComputeInt32Size(AllComplete);
            }
            if (IconChoosen != 0)
            {
                size += 2 + WireFormat.ComputeInt32Size(IconChoosen);
            }
            if (SceneIndex != 0)
            {
                size += 2 + WireFormat.ComputeInt32Size(SceneIndex);
            }
            if (TodayLayer != 0)
            {
                size += 2 + WireFormat.ComputeInt32Size(TodayLayer);
            }
            if (Diffculty != 0)
            {
                size += 2 + WireFormat.ComputeInt32Size(Diffculty);
            }
            if (Yitai != 0)
            {
                size += 2 + WireFormat.ComputeInt32Size(Yitai);
            }
            if (TodayMainline != 0)
            {
                size += 2 + WireFormat.ComputeInt32Size(TodayMainline);
            }
            if (CurDungeonId != 0)
            {
                size += 2 + WireFormat.ComputeInt32Size(CurDungeonId);
            }
            if (MaxPassDungeonId != 0)
            {
                size += 2 + WireFormat.ComputeInt32Size(MaxPassDungeonId);
            }
            if (AllDungeonPassTimes != 0)
            {
                size += 2 + WireFormat.ComputeInt32Size(AllDungeonPassTimes);
            }
            if (TodayTaskGroup != 0)
            {
                size += 2 + WireFormat.ComputeInt32Size(TodayTaskGroup);
            }
            if (AcceptedTaskEventId.GetCount() != 0)
            {
                size += AcceptedTaskEventId.CalculateSize(370);
            }
            if (FinishedTaskEventId.GetCount() != 0)
            {
                size += FinishedTaskEventId.CalculateSize(378);
            }
            if (RenownLv != 0)
            {
                size += 2 + WireFormat.ComputeInt32Size(RenownLv);
            }
            if (RenownExp != 0)
            {
                size += 2 + WireFormat.ComputeInt32Size(RenownExp);
            }
            if (TodayTaskFailedTimes != 0)
            {
                size += 2 + WireFormat.ComputeInt32Size(TodayTaskFailedTimes);
            }
            if (AddnewRandomRoom != 0)
            {
                size += 2 + WireFormat.ComputeInt32Size(AddnewRandomRoom);
            }
            if (BattleSignRoom != 0)
            {
                size += 2 + WireFormat.ComputeInt32Size(BattleSignRoom);
            }
            if (BattleSignEventId != 0)
            {
                size += 2 + WireFormat.ComputeInt32Size(BattleSignEventId);
            }
            if (SpecialHeroHp != 0)
            {
                size += 2 + WireFormat.ComputeInt32Size(SpecialHeroHp);
            }
            if (TodayGetEnergy != 0)
            {
                size += 2 + WireFormat.ComputeInt32Size(TodayGetEnergy);
            }
            if (TodayRenownReward != 0)
            {
                size += 2 + WireFormat.ComputeInt32Size(TodayRenownReward);
            }
            if (AcceptTaskLayer != 0)
            {
                size += 2 + WireFormat.ComputeInt32Size(AcceptTaskLayer);
            }
            if (EmployeeList.GetCount() != 0)
            {
                size += EmployeeList.CalculateSize(466);
            }
            if (LastEnterTime != 0)
            {
                size += 2 + WireFormat.ComputeInt32Size(LastEnterTime);
            }
            if (DungeonRewardAddRate != 0)
            {
                size += 2 + WireFormat.ComputeInt32Size(DungeonRewardAddRate);
            }
            if (DungeonTreasureNowExp != 0)
            {
                size += 2 + WireFormat.ComputeInt32Size(DungeonTreasureNowExp);
            }
            if (DungeonEnterDays != 0)
            {
                size += 2 + WireFormat.ComputeInt32Size(DungeonEnterDays);
            }
            // The total is the sum of the per-field costs, so a field written in WriteTo but not
            // counted here would make this result too small.
            return size;
        }

        /// <summary>
        /// Resets every member to its default: scalars to 0, and nested and repeated members
        /// through their own Clear. Afterwards no scalar passes the presence checks in
        /// CalculateSize or WriteTo.
        /// </summary>
        public void Clear()
        {
            HeroInfo.Clear();
            Layer.Clear();
            // Assigning only when the value is nonzero leaves the same end state as assigning
            // unconditionally; every scalar below follows this pattern.
            if (NextFreshTime != 0L)
            {
                NextFreshTime = 0L;
            }
            if (NowLayerIndex != 0)
            {
                NowLayerIndex = 0;
            }
            if (NowRoom != 0)
            {
                NowRoom = 0;
            }
            // Nested and repeated members are cleared unconditionally, with no presence test.
            Pos.Clear();
            if (Direction != 0)
            {
                Direction = 0;
            }
            PropId.Clear();
            Relics.Clear();
            Shops.Clear();
            DungeonEnemy.Clear();
            Drops.Clear();
            if (AllPassed != 0)
            {
                AllPassed = 0;
            }
            if (MustEnterRoom != 0)
            {
                MustEnterRoom = 0;
            }
            if (Keys != 0)
            {
                Keys = 0;
            }
            if (LastRoom != 0)
            {
                LastRoom = 0;
            }
            if (TreasureIndex != 0)
            {
                TreasureIndex = 0;
            }
            if (NowTreasure != 0)
            {
                NowTreasure = 0;
            }
            if (TransmitDoorTimes != 0)
            {
                TransmitDoorTimes = 0;
            }
            EventBindDrops.Clear();
            Chooselayer.Clear();
            if (TodayEmpoyee != 0)
            {
                TodayEmpoyee = 0;
            }
            if (AllComplete != 0)
            {
                AllComplete = 0;
            }
            if (IconChoosen != 0)
            {
                IconChoosen = 0;
            }
            if (SceneIndex != 0)
            {
                SceneIndex = 0;
            }
            if (TodayLayer != 0)
            {
                TodayLayer = 0;
            }
            if (Diffculty != 0)
            {
                Diffculty = 0;
            }
            if (Yitai != 0)
            {
                Yitai = 0;
            }
            if (TodayMainline != 0)
            {
                TodayMainline = 0;
            }
            if (CurDungeonId != 0)
            {
                CurDungeonId = 0;
            }
            if (MaxPassDungeonId != 0)
            {
                MaxPassDungeonId = 0;
            }
            if (AllDungeonPassTimes != 0)
            {
                AllDungeonPassTimes = 0;
            }
            if (TodayTaskGroup != 0)
            {
                TodayTaskGroup = 0;
            }
            AcceptedTaskEventId.Clear();
            FinishedTaskEventId.Clear();
            if (RenownLv != 0)
            {
                RenownLv = 0;
            }
            if (RenownExp != 0)
            {
                RenownExp = 0;
            }
            if (TodayTaskFailedTimes != 0)
            {
                TodayTaskFailedTimes = 0;
            }
            if (AddnewRandomRoom != 0)
            {
                AddnewRandomRoom = 0;
            }
            if (BattleSignRoom != 0)
            {
                BattleSignRoom = 0;
            }
            if (BattleSignEventId != 0)
            {
                BattleSignEventId = 0;
            }
            if (SpecialHeroHp != 0)
            {
                SpecialHeroHp = 0;
            }
            if (TodayGetEnergy != 0)
            {
                TodayGetEnergy = 0;
            }
            if (TodayRenownReward != 0)
            {
                TodayRenownReward = 0;
            }
            if (AcceptTaskLayer != 0)
            {
                AcceptTaskLayer = 0;
            }
            EmployeeList.Clear();
            if (LastEnterTime != 0)
            {
                LastEnterTime = 0;
            }
            if (DungeonRewardAddRate != 0)
            {
                DungeonRewardAddRate = 0;
            }
            if (DungeonTreasureNowExp != 0)
            {
                DungeonTreasureNowExp = 0;
            }
            if (DungeonEnterDays != 0)
            {
                DungeonEnterDays = 0;
            }
        }

        /// <summary>
        /// Overwrites every member from other, field by field in declaration order. Scalars are
        /// assigned, and nested and repeated members copy through their own CopyFrom. Taking other
        /// by ref avoids copying the whole source struct for the call. Unlike ReadFrom, no earlier
        /// scalar value survives.
        /// </summary>
        public void CopyFrom(ref DBDungeon other)
        {
            // Passing other.HeroInfo by ref lets the nested CopyFrom read the source member in
            // place.
            HeroInfo.CopyFrom(ref other.HeroInfo);
            Layer.CopyFrom(ref other.Layer);
            NextFreshTime = other.NextFreshTime;
            NowLayerIndex = other.NowLayerIndex;
            NowRoom = other.NowRoom;
            Pos.CopyFrom(ref other.Pos);
            Direction = other.Direction;
            PropId.CopyFrom(ref other.PropId);
            Relics.CopyFrom(ref other.Relics);
            Shops.CopyFrom(ref other.Shops);
            DungeonEnemy.CopyFrom(ref other.DungeonEnemy);
            Drops.CopyFrom(ref other.Drops);
            AllPassed = other.AllPassed;
            MustEnterRoom = other.MustEnterRoom;
            Keys = other.Keys;
            LastRoom = other.LastRoom;
            TreasureIndex = other.TreasureIndex;
            NowTreasure = other.NowTreasure;
            TransmitDoorTimes = other.TransmitDoorTimes;
            EventBindDrops.CopyFrom(ref other.EventBindDrops);
            Chooselayer.CopyFrom(ref other.Chooselayer);
            TodayEmpoyee = other.TodayEmpoyee;
            AllComplete = other.AllComplete;
            IconChoosen = other.IconChoosen;
            SceneIndex = other.SceneIndex;
            TodayLayer = other.TodayLayer;
            Diffculty = other.Diffculty;
            Yitai = other.Yitai;
            TodayMainline = other.TodayMainline;
            CurDungeonId = other.CurDungeonId;
            MaxPassDungeonId = other.MaxPassDungeonId;
            AllDungeonPassTimes = other.AllDungeonPassTimes;
            TodayTaskGroup = other.TodayTaskGroup;
            AcceptedTaskEventId.CopyFrom(ref other.AcceptedTaskEventId);
            FinishedTaskEventId.CopyFrom(ref other.FinishedTaskEventId);
            RenownLv = other.RenownLv;
            RenownExp = other.RenownExp;
            TodayTaskFailedTimes = other.TodayTaskFailedTimes;
            AddnewRandomRoom = other.AddnewRandomRoom;
            BattleSignRoom = other.BattleSignRoom;
            BattleSignEventId = other.BattleSignEventId;
            SpecialHeroHp = other.SpecialHeroHp;
            TodayGetEnergy = other.TodayGetEnergy;
            TodayRenownReward = other.TodayRenownReward;
            AcceptTaskLayer = other.AcceptTaskLayer;
            EmployeeList.CopyFrom(ref other.EmployeeList);
            LastEnterTime = other.LastEnterTime;
            DungeonRewardAddRate = other.DungeonRewardAddRate;
            DungeonTreasureNowExp = other.DungeonTreasureNowExp;
            DungeonEnterDays = other.DungeonEnterDays;
        }

        /// <summary>
        /// Emits the present fields in ascending field-number order. Each scalar is a tag varint
        /// followed by a value varint, and each nested message is a tag, a length and then its
        /// bytes. Repeated members get their tag and write themselves. The presence rules mirror
        /// CalculateSize, so its result matches the bytes written here.
        /// </summary>
        public void WriteTo(CodedOutputStream output)
        {
            if (HeroInfo.CalculateSize() != 0)
            {
                // Tag 10 is field 1 with wire type 2. The length has to come before the payload,
                // so the nested size is computed before HeroInfo.WriteTo runs.
                output.WriteTag(10);
                int calSize = HeroInfo.CalculateSize();
                // The length written here must be the same value CalculateSize counted through
                // ComputeLengthSize, or the two sizes disagree.
                output.WriteLength(calSize);
                HeroInfo.WriteTo(output);
            }
            if (Layer.CalculateSize() != 0)
            {
                output.WriteTag(18);
                int calSize = Layer.CalculateSize();
                output.WriteLength(calSize);
                Layer.WriteTo(output);
            }
            if (NextFreshTime != 0L)
            {
                // Tag 24 is field 3 with wire type 0 (varint).
                output.WriteTag(24);
                output.WriteInt64(NextFreshTime);
            }
            if (NowLayerIndex != 0)
            {
                output.WriteTag(32);
                output.WriteInt32(NowLayerIndex);
            }
            if (NowRoom != 0)
            {
                output.WriteTag(40);
                output.WriteInt32(NowRoom);
            }
            if (Pos.CalculateSize() != 0)
            {
                output.WriteTag(50);
                int calSize = Pos.CalculateSize();
                output.WriteLength(calSize);
                Pos.WriteTo(output);
            }
            if (Direction != 0)
            {
                output.WriteTag(64);
                output.WriteInt32(Direction);
            }
            if (PropId.GetCount() != 0)
            {
                // Only the nonempty check is made here, so an empty list produces no bytes; the
                // member writes its own tag and data.
                PropId.WriteTo(output, 82);
            }
            if (Relics.GetCount() != 0)
            {
                Relics.WriteTo(output, 106);
            }
            if (Shops.GetCount() != 0)
            {
                Shops.WriteTo(output, 114);
            }
            if (DungeonEnemy.GetCount() != 0)
            {
                DungeonEnemy.WriteTo(output, 122);
            }
            if (Drops.GetCount() != 0)
            {
                Drops.WriteTo(output, 138);
            }
            if (AllPassed != 0)
            {
                // Tag 160 is field 20 with wire type 0, and WriteTag emits it as two bytes.
                output.WriteTag(160);
                output.WriteInt32(AllPassed);
            }
            if (MustEnterRoom != 0)
            {
                output.WriteTag(184);
                output.WriteInt32(MustEnterRoom);
            }
            if (Keys != 0)
            {
                output.WriteTag(192);
                output.WriteInt32(Keys);
            }
            if (LastRoom != 0)
            {
                output.WriteTag(200);
                output.WriteInt32(LastRoom);
            }
            if (TreasureIndex != 0)
            {
                output.WriteTag(216);
                output.WriteInt32(TreasureIndex);
            }
            if (NowTreasure != 0)
            {
                output.WriteTag(224);
                output.WriteInt32(NowTreasure);
            }
            if (TransmitDoorTimes != 0)
            {
                output.WriteTag(232);
                output.WriteInt32(TransmitDoorTimes);
            }
            if (EventBindDrops.GetCount() != 0)
            {
                EventBindDrops.WriteTo(output, 258);
            }
            if (Chooselayer.CalculateSize() != 0)
            {
                // Tag 266 is field 33 with wire type 2, emitted as two bytes ahead of the length.
                output.WriteTag(266);
                int calSize = Chooselayer.CalculateSize();
                output.WriteLength(calSize);
                Chooselayer.WriteTo(output);
            }
            if (TodayEmpoyee != 0)
            {
                output.WriteTag(272);
                output.WriteInt32(TodayEmpoyee);
            }
            if (AllComplete != 0)
            {
                output.WriteTag(280);
                output.WriteInt32(AllComplete);
            }
            if (IconChoosen != 0)
            {
                output.WriteTag(288);
                output.WriteInt32(IconChoosen);
            }
            if (SceneIndex != 0)
            {
                output.WriteTag(296);
                output.WriteInt32(SceneIndex);
            }
            if (TodayLayer != 0)
            {
                output.WriteTag(304);
                output.WriteInt32(TodayLayer);
            }
            if (Diffculty != 0)
            {
                output.WriteTag(312);
                output.WriteInt32(Diffculty);
            }
            if (Yitai != 0)
            {
                output.WriteTag(320);
                output.WriteInt32(Yitai);
            }
            if (TodayMainline != 0)
            {
                output.WriteTag(328);
                output.WriteInt32(TodayMainline);
            }
            if (CurDungeonId != 0)
            {
                output.WriteTag(336);
                output.WriteInt32(CurDungeonId);
            }
            if (MaxPassDungeonId != 0)
            {
                output.WriteTag(344);
                output.WriteInt32(MaxPassDungeonId);
            }
            if (AllDungeonPassTimes != 0)
            {
                output.WriteTag(352);
                output.WriteInt32(AllDungeonPassTimes);
            }
            if (TodayTaskGroup != 0)
            {
                output.WriteTag(360);
                output.WriteInt32(TodayTaskGroup);
            }
            if (AcceptedTaskEventId.GetCount() != 0)
            {
                AcceptedTaskEventId.WriteTo(output, 370);
            }
            if (FinishedTaskEventId.GetCount() != 0)
            {
                FinishedTaskEventId.WriteTo(output, 378);
            }
            if (RenownLv != 0)
            {
                output.WriteTag(384);
                output.WriteInt32(RenownLv);
            }
            if (RenownExp != 0)
            {
                output.WriteTag(392);
                output.WriteInt32(RenownExp);
            }
            if (TodayTaskFailedTimes != 0)
            {
                output.WriteTag(400);
                output.WriteInt32(TodayTaskFailedTimes);
            }
            if (AddnewRandomRoom != 0)
            {
                output.WriteTag(408);
                output.WriteInt32(AddnewRandomRoom);
            }
            if (BattleSignRoom != 0)
            {
                output.WriteTag(416);
                output.WriteInt32(BattleSignRoom);
            }
            if (BattleSignEventId != 0)
            {
                output.WriteTag(424);
                output.WriteInt32(BattleSignEventId);
            }
            if (SpecialHeroHp != 0)
            {
                output.WriteTag(432);
                output.WriteInt32(SpecialHeroHp);
            }
            if (TodayGetEnergy != 0)
            {
                output.WriteTag(440);
                output.WriteInt32(TodayGetEnergy);
            }
            if (TodayRenownReward != 0)
            {
                output.WriteTag(448);
                output.WriteInt32(TodayRenownReward);
            }
            if (AcceptTaskLayer != 0)
            {
                output.WriteTag(456);
                output.WriteInt32(AcceptTaskLayer);
            }
            if (EmployeeList.GetCount() != 0)
            {
                EmployeeList.WriteTo(output, 466);
            }
            if (LastEnterTime != 0)
            {
                output.WriteTag(472);
                output.WriteInt32(LastEnterTime);
            }
            if (DungeonRewardAddRate != 0)
            {
                output.WriteTag(480);
                output.WriteInt32(DungeonRewardAddRate);
            }
            if (DungeonTreasureNowExp != 0)
            {
                output.WriteTag(488);
                output.WriteInt32(DungeonTreasureNowExp);
            }
            if (DungeonEnterDays != 0)
            {
                // This is the last field, and nothing follows it: there is no end marker, so the
                // reader stops at the end of the stream or at its pushed limit.
                output.WriteTag(496);
                output.WriteInt32(DungeonEnterDays);
            }
        }

        /// <summary>
        /// Merges wire data into the current contents without clearing them first. A field missing
        /// from the input keeps its prior value, and a scalar that appears twice ends with the last
        /// value read. A fresh decode therefore needs Clear beforehand. The switch maps tags to
        /// fields; nested messages are read under a length limit, repeated members read their own
        /// data, and unknown tags are skipped.
        /// </summary>
        public void ReadFrom(CodedInputStream input)
        {
            uint tag;
            // ReadTag returns 0 at the end of the input or at a pushed limit, which ends this
            // loop; this is also how a nested ReadFrom stops at the end of its bytes.
            while ((tag = input.ReadTag()) != 0)
            {
                switch (tag)
                {
                    case 10:
                        {
                            // Reads the length prefix of the nested HeroInfo bytes.
                            int length = input.ReadLength();
                            // PushLimit caps reading at length bytes from here and returns the
                            // previous limit, so HeroInfo.ReadFrom cannot consume tags of later
                            // DBDungeon fields; with length 12, it sees only the next 12 bytes.
                            int oldLimit = input.PushLimit(length);
                            HeroInfo.ReadFrom(input);
                            // Runs after the nested loop has ended at tag 0, before the limit
                            // check below.
                            input.CheckReadEndOfStreamTag();
                            // Check that we've read exactly as much data as expected.
                            if (!input.ReachedLimit)
                            {
                                // Reached when the nested read stopped before using up all length
                                // bytes. The exception leaves the fields already read in place,
                                // because nothing is rolled back.
                                throw InvalidProtocolBufferException.TruncatedMessage();
                            }
                            // Restores the outer limit so this loop continues with the bytes after
                            // the nested message; without it, later fields would stay capped by
                            // the inner limit.
                            input.PopLimit(oldLimit);
                            break;
                        }
                    case 18:
                        {
                            int length = input.ReadLength();
                            int oldLimit = input.PushLimit(length);
                            Layer.ReadFrom(input);
                            input.CheckReadEndOfStreamTag();
                            // Check that we've read exactly as much data as expected.
                            if (!input.ReachedLimit)
                            {
                                throw InvalidProtocolBufferException.TruncatedMessage();
                            }
                            input.PopLimit(oldLimit);
                            break;
                        }
                    case 24:
                        {
                            // Because case labels include the wire type, field 3 sent with wire
                            // type 2 arrives as tag 26 and goes to the default branch instead of
                            // here.
                            NextFreshTime = input.ReadInt64();
                            break;
                        }
                    case 32:
                        {
                            NowLayerIndex = input.ReadInt32();
                            break;
                        }
                    case 40:
                        {
                            NowRoom = input.ReadInt32();
                            break;
                        }
                    case 50:
                        {
                            int length = input.ReadLength();
                            int oldLimit = input.PushLimit(length);
                            Pos.ReadFrom(input);
                            input.CheckReadEndOfStreamTag();
                            // Check that we've read exactly as much data as expected.
                            if (!input.ReachedLimit)
                            {
                                throw InvalidProtocolBufferException.TruncatedMessage();
                            }
                            input.PopLimit(oldLimit);
                            break;
                        }
                    case 64:
                        {
                            Direction = input.ReadInt32();
                            break;
                        }
                    case 82:
                        {
                            // Each occurrence of tag 82 triggers one call, and the tag is passed
                            // through to PropId.ReadFrom, which reads the data that follows it.
                            PropId.ReadFrom(input, 82);
                            break;
                        }
                    case 106:
                        {
                            Relics.ReadFrom(input, 106);
                            break;
                        }
                    case 114:
                        {
                            Shops.ReadFrom(input, 114);
                            break;
                        }
                    case 122:
                        {
                            DungeonEnemy.ReadFrom(input, 122);
                            break;
                        }
                    case 138:
                        {
                            Drops.ReadFrom(input, 138);
                            break;
                        }
                    case 160:
                        {
                            // ReadTag returns the two-byte tag as a single uint, so the case label
                            // uses the full tag value 160 rather than the field number.
                            AllPassed = input.ReadInt32();
                            break;
                        }
                    case 184:
                        {
                            MustEnterRoom = input.ReadInt32();
                            break;
                        }
                    case 192:
                        {
                            Keys = input.ReadInt32();
                            break;
                        }
                    case 200:
                        {
                            LastRoom = input.ReadInt32();
                            break;
                        }
                    case 216:
                        {
                            TreasureIndex = input.ReadInt32();
                            break;
                        }
                    case 224:
                        {
                            NowTreasure = input.ReadInt32();
                            break;
                        }
                    case 232:
                        {
                            TransmitDoorTimes = input.ReadInt32();
                            break;
                        }
                    case 258:
                        {
                            EventBindDrops.ReadFrom(input, 258);
                            break;
                        }
                    case 266:
                        {
                            // Same limit handling as for HeroInfo, applied to field 33.
                            int length = input.ReadLength();
                            int oldLimit = input.PushLimit(length);
                            Chooselayer.ReadFrom(input);
                            input.CheckReadEndOfStreamTag();
                            // Check that we've read exactly as much data as expected.
                            if (!input.ReachedLimit)
                            {
                                throw InvalidProtocolBufferException.TruncatedMessage();
                            }
                            input.PopLimit(oldLimit);
                            break;
                        }
                    case 272:
                        {
                            TodayEmpoyee = input.ReadInt32();
                            break;
                        }
                    case 280:
                        {
                            AllComplete = input.ReadInt32();
                            break;
                        }
                    case 288:
                        {
                            IconChoosen = input.ReadInt32();
                            break;
                        }
                    case 296:
                        {
                            SceneIndex = input.ReadInt32();
                            break;
                        }
                    case 304:
                        {
                            TodayLayer = input.ReadInt32();
                            break;
                        }
                    case 312:
                        {
                            Diffculty = input.ReadInt32();
                            break;
                        }
                    case 320:
                        {
                            Yitai = input.ReadInt32();
                            break;
                        }
                    case 328:
                        {
                            TodayMainline = input.ReadInt32();
                            break;
                        }
                    case 336:
                        {
                            CurDungeonId = input.ReadInt32();
                            break;
                        }
                    case 344:
                        {
                            MaxPassDungeonId = input.ReadInt32();
                            break;
                        }
                    case 352:
                        {
                            AllDungeonPassTimes = input.ReadInt32();
                            break;
                        }
                    case 360:
                        {
                            TodayTaskGroup = input.ReadInt32();
                            break;
                        }
                    case 370:
                        {
                            AcceptedTaskEventId.ReadFrom(input, 370);
                            break;
                        }
                    case 378:
                        {
                            FinishedTaskEventId.ReadFrom(input, 378);
                            break;
                        }
                    case 384:
                        {
                            RenownLv = input.ReadInt32();
                            break;
                        }
                    case 392:
                        {
                            RenownExp = input.ReadInt32();
                            break;
                        }
                    case 400:
                        {
                            TodayTaskFailedTimes = input.ReadInt32();
                            break;
                        }
                    case 408:
                        {
                            AddnewRandomRoom = input.ReadInt32();
                            break;
                        }
                    case 416:
                        {
                            BattleSignRoom = input.ReadInt32();
                            break;
                        }
                    case 424:
                        {
                            BattleSignEventId = input.ReadInt32();
                            break;
                        }
                    case 432:
                        {
                            SpecialHeroHp = input.ReadInt32();
                            break;
                        }
                    case 440:
                        {
                            TodayGetEnergy = input.ReadInt32();
                            break;
                        }
                    case 448:
                        {
                            TodayRenownReward = input.ReadInt32();
                            break;
                        }
                    case 456:
                        {
                            AcceptTaskLayer = input.ReadInt32();
                            break;
                        }
                    case 466:
                        {
                            EmployeeList.ReadFrom(input, 466);
                            break;
                        }
                    case 472:
                        {
                            LastEnterTime = input.ReadInt32();
                            break;
                        }
                    case 480:
                        {
                            DungeonRewardAddRate = input.ReadInt32();
                            break;
                        }
                    case 488:
                        {
                            DungeonTreasureNowExp = input.ReadInt32();
                            break;
                        }
                    case 496:
                        {
                            DungeonEnterDays = input.ReadInt32();
                            break;
                        }
                    // Any tag not matched above lands here, including unused field numbers and
                    // known numbers sent with a different wire type.
                    default:
                        // Skips the data that followed the tag just read, so decoding resumes at
                        // the next tag; the skipped data is not kept in this struct.
                        input.SkipLastField();
                        break;
                }
            }
        }

        /// <summary>
        /// Builds an indented, multi-line text dump of every field, including zero and empty ones,
        /// which WriteTo would leave out.
        /// </summary>
        public override string ToString()
        {
            // MessageFormat collects the lines and tracks the indent level set by Indent and
            // Outdent.
            var message = new MessageFormat();
            message.WriteLine("{");
            message.Indent();
            // Nested messages are printed without a trailing comma, while scalar and repeated
            // lines get one.
            message.WriteLine("HeroInfo : " + HeroInfo.ToString());
            message.WriteLine("Layer : " + Layer.ToString());
            // Scalars use their default ToString, so numbers print as plain decimals.
            message.WriteLine("NextFreshTime : " + NextFreshTime.ToString() + ",");
            message.WriteLine("NowLayerIndex : " + NowLayerIndex.ToString() + ",");
            message.WriteLine("NowRoom : " + NowRoom.ToString() + ",");
            message.WriteLine("Pos : " + Pos.ToString());
            message.WriteLine("Direction : " + Direction.ToString() + ",");
            message.WriteLine("PropId : " + PropId.ToString() + ",");
            message.WriteLine("Relics : " + Relics.ToString() + ",");
            message.WriteLine("Shops : " + Shops.ToString() + ",");
            message.WriteLine("DungeonEnemy : " + DungeonEnemy.ToString() + ",");
            message.WriteLine("Drops : " + Drops.ToString() + ",");
            message.WriteLine("AllPassed : " + AllPassed.ToString() + ",");
            message.WriteLine("MustEnterRoom : " + MustEnterRoom.ToString() + ",");
            message.WriteLine("Keys : " + Keys.ToString() + ",");
            message.WriteLine("LastRoom : " + LastRoom.ToString() + ",");
            message.WriteLine("TreasureIndex : " + TreasureIndex.ToString() + ",");
            message.WriteLine("NowTreasure : " + NowTreasure.ToString() + ",");
            message.WriteLine("TransmitDoorTimes : " + TransmitDoorTimes.ToString() + ",");
            message.WriteLine("EventBindDrops : " + EventBindDrops.ToString() + ",");
            message.WriteLine("Chooselayer : " + Chooselayer.ToString());
            message.WriteLine("TodayEmpoyee : " + TodayEmpoyee.ToString() + ",");
            message.WriteLine("AllComplete : " + AllComplete.ToString() + ",");
            message.WriteLine("IconChoosen : " + IconChoosen.ToString() + ",");
            message.WriteLine("SceneIndex : " + SceneIndex.ToString() + ",");
            message.WriteLine("TodayLayer : " + TodayLayer.ToString() + ",");
            message.WriteLine("Diffculty : " + Diffculty.ToString() + ",");
            message.WriteLine("Yitai : " + Yitai.ToString() + ",");
            message.WriteLine("TodayMainline : " + TodayMainline.ToString() + ",");
            message.WriteLine("CurDungeonId : " + CurDungeonId.ToString() + ",");
            message.WriteLine("MaxPassDungeonId : " + MaxPassDungeonId.ToString() + ",");
            message.WriteLine("AllDungeonPassTimes : " + AllDungeonPassTimes.ToString() + ",");
            message.WriteLine("TodayTaskGroup : " + TodayTaskGroup.ToString() + ",");
            message.WriteLine("AcceptedTaskEventId : " + AcceptedTaskEventId.ToString() + ",");
            message.WriteLine("FinishedTaskEventId : " + FinishedTaskEventId.ToString() + ",");
            message.WriteLine("RenownLv : " + RenownLv.ToString() + ",");
            message.WriteLine("RenownExp : " + RenownExp.ToString() + ",");
            message.WriteLine("TodayTaskFailedTimes : " + TodayTaskFailedTimes.ToString() + ",");
            message.WriteLine("AddnewRandomRoom : " + AddnewRandomRoom.ToString() + ",");
            message.WriteLine("BattleSignRoom : " + BattleSignRoom.ToString() + ",");
            message.WriteLine("BattleSignEventId : " + BattleSignEventId.ToString() + ",");
            message.WriteLine("SpecialHeroHp : " + SpecialHeroHp.ToString() + ",");
            message.WriteLine("TodayGetEnergy : " + TodayGetEnergy.ToString() + ",");
            message.WriteLine("TodayRenownReward : " + TodayRenownReward.ToString() + ",");
            message.WriteLine("AcceptTaskLayer : " + AcceptTaskLayer.ToString() + ",");
            message.WriteLine("EmployeeList : " + EmployeeList.ToString() + ",");
            message.WriteLine("LastEnterTime : " + LastEnterTime.ToString() + ",");
            message.WriteLine("DungeonRewardAddRate : " + DungeonRewardAddRate.ToString() + ",");
            message.WriteLine("DungeonTreasureNowExp : " + DungeonTreasureNowExp.ToString() + ",");
            // The last field closes the brace on its own line instead of a separate closing line.
            message.WriteLine("DungeonEnterDays : " + DungeonEnterDays.ToString() + " }");
            // Outdent matches the Indent at the start, so the indent level returns to where it
            // began.
            message.Outdent();
            return message.ToString();
        }

        /// <summary>
        /// A single parser instance held in a public static field and shared by all callers;
        /// reassigning it changes DBDungeon.Parser for every user.
        /// </summary>
        public static StructMessageParser<DBDungeon> Parser = new StructMessageParser<DBDungeon>();
    }
    #endregion
}
