/*
 * Stores forty-six numbered fields in one value-type struct and converts them to and from the
 * protobuf wire format. Most fields are integer scalars; six are fixed-capacity string structs,
 * and the last, OtherCurrency, is a nested message struct. CalculateSize and WriteTo walk the
 * fields in the same ascending field-number order and skip the same zero or empty values, so the
 * size predicted by one matches what the other writes. ReadFrom assigns only the fields whose tags
 * appear in the input, so a value read into a used struct keeps any field the input leaves out
 * unless Clear runs first. Clear, CopyFrom and ToString also visit every field in declaration
 * order.
 */
using System;
using ProtoCSStruct;


namespace ProtoCSStruct {
    /// <summary>
    /// Because this is a struct, plain assignment copies all forty-six fields, including the
    /// embedded string structs and OtherCurrency. CopyFrom and the ref parameters below let callers
    /// copy into or read from an existing instance without an extra whole-struct copy as an
    /// argument.
    /// </summary>
    public struct DBRoleOtherData : IStructMessage<DBRoleOtherData> {

        /// <summary>
        /// Constant returned by StructSizeof. Nothing here derives it from the field list, so
        /// adding, removing or resizing fields leaves this number unchanged.
        /// </summary>
        public const int SizeOf = 984;

        /// <summary>
        /// Field numbers follow declaration order, 1 through 46. Each number appears twice more: in
        /// WriteTo's WriteTag call and, shifted left by three bits and combined with the wire type,
        /// as a case value in ReadFrom. All three must agree for a field to round-trip.
        /// </summary>
        public uint LastVersionUpdateCompensate;
        public int ShareCountYestoday;
        public int ContinueLoginDays;
        public long LastLoginDayTime;
        public long LastGetSignRewardTime;
        public int OnlineRewardID;
        public long OnlineRewardIDStartTime;
        public int OnlineRewardTimeLeft;
        public long FinishNewbieGuideTime;
        public long FinishBrokenGrantShareTime;
        public int HideMyInfo;
        public long InviteMeUid;
        /// <summary>
        /// Text fields are fixed-capacity string structs rather than .NET strings. They are sent as
        /// length-delimited fields 13, 14, 16, 17, 19 and 33. CalculateSize and WriteTo decide
        /// presence by Length alone, and each one is read, written, cleared and copied through its
        /// own methods.
        /// </summary>
        public FixedStructString128 Adid;
        public FixedStructString32 InstallChannel;
        public int AccumulativeSignCount;
        public FixedStructString32 AccountEmail;
        public FixedStructString32 NewNick;
        public int NewGender;
        public FixedStructString32 NewIcon;
        public int TimingDraw;
        public int PlayerInitItemVer;
        public int ExpCardEndTime;
        public int PlayerCurEnergy;
        public long LastRecoverEnergyTime;
        public int RenameTimes;
        public long PlayerArenaMoney;
        public long PlayerEquipMoney;
        public long PlayerSuperEquipMoney;
        public int GmLevel;
        public long OnlineExpStartTime;
        public long OnlineExpAllTime;
        public int CurrFriendGift;
        public FixedStructString64 LastDeviceId;
        public long UpPoolCoin;
        public long HighDrawCoin;
        public long StarCoin;
        public int TotalLoginDays;
        /// <summary>
        /// Unsigned like field 1, so it is written with WriteUInt32 and read with ReadUInt32 rather
        /// than the signed Int32 calls used by the other 32-bit fields.
        /// </summary>
        public uint SpecificLogicBit;
        public long UnionCoin;
        public long TreasureCion;
        public long TreasureLowExp;
        public long TreasureMidExp;
        public long TreasureHighExp;
        public long HeroTalentExp;
        public int ClosePayChanel;
        /// <summary>
        /// Nested message, field 46, written as a length-delimited block. Unlike the string fields,
        /// its presence is decided by a nonzero CalculateSize rather than a Length check.
        /// </summary>
        public DBOtherCurrency OtherCurrency;

        /// <summary>
        /// Returns the constant SizeOf as declared; it does not measure the struct and is unrelated
        /// to the wire size from CalculateSize.
        /// </summary>
        public int StructSizeof() {
			return SizeOf; 
		}

		/// <summary>
		/// Returns the type name as a literal. The error messages in ReadFrom build their field
		/// paths separately, so renaming the type means updating both.
		/// </summary>
		public string GetName() {
			return "DBRoleOtherData";
		}

		/// <summary>
		/// A single parser instance shared by every caller through this static field.
		/// </summary>
		public static ProtoCSStruct.StructMessageParser<DBRoleOtherData> Parser = new ProtoCSStruct.StructMessageParser<DBRoleOtherData>();

        /// <summary>
        /// Computes the exact number of bytes WriteTo will produce. Each nonzero scalar costs its
        /// tag bytes plus its varint size. Each non-empty string or nested message costs its tag, a
        /// length prefix and its content. A tag is the field number shifted left three bits plus
        /// the wire type, encoded as a varint. So fields 1 to 15 fit in one tag byte (15 &lt;&lt; 3
        /// = 120 &lt; 128), while fields 16 to 46 need two (16 &lt;&lt; 3 | 2 = 130).
        /// </summary>
        public int CalculateSize()
        {
            // An all-zero struct with empty strings and an empty OtherCurrency yields 0, matching
            // a WriteTo call that writes nothing.
            int size = 0;
            if (LastVersionUpdateCompensate != 0) {
                // Worked example: a value of 300 needs a two-byte varint, so this adds 1 + 2 = 3
                // bytes. A value of 5 adds 1 + 1 = 2 bytes.
                size += 1 + WireFormat.ComputeUInt32Size(LastVersionUpdateCompensate);
            }
            if (ShareCountYestoday != 0) {
                size += 1 + WireFormat.ComputeInt32Size(ShareCountYestoday);
            }
            if (ContinueLoginDays != 0) {
                size += 1 + WireFormat.ComputeInt32Size(ContinueLoginDays);
            }
            if (LastLoginDayTime != 0) {
                size += 1 + WireFormat.ComputeInt64Size(LastLoginDayTime);
            }
            if (LastGetSignRewardTime != 0) {
                size += 1 + WireFormat.ComputeInt64Size(LastGetSignRewardTime);
            }
            if (OnlineRewardID != 0) {
                size += 1 + WireFormat.ComputeInt32Size(OnlineRewardID);
            }
            if (OnlineRewardIDStartTime != 0) {
                size += 1 + WireFormat.ComputeInt64Size(OnlineRewardIDStartTime);
            }
            if (OnlineRewardTimeLeft != 0) {
                size += 1 + WireFormat.ComputeInt32Size(OnlineRewardTimeLeft);
            }
            if (FinishNewbieGuideTime != 0) {
                size += 1 + WireFormat.ComputeInt64Size(FinishNewbieGuideTime);
            }
            if (FinishBrokenGrantShareTime != 0) {
                size += 1 + WireFormat.ComputeInt64Size(FinishBrokenGrantShareTime);
            }
            if (HideMyInfo != 0) {
                size += 1 + WireFormat.ComputeInt32Size(HideMyInfo);
            }
            if (InviteMeUid != 0) {
                size += 1 + WireFormat.ComputeInt64Size(InviteMeUid);
            }
            // Three parts are counted: one tag byte, the string's own content size and the varint
            // length prefix. For a 10-byte content this gives 1 + 10 + 1 = 12. A content of 200
            // bytes needs a two-byte prefix, giving 1 + 200 + 2 = 203.
            if (Adid.Length != 0) {
                var msgSize = Adid.CalculateSize();
                size += 1 + msgSize + WireFormat.ComputeLengthSize(msgSize);
            }
            if (InstallChannel.Length != 0) {
                var msgSize = InstallChannel.CalculateSize();
                size += 1 + msgSize + WireFormat.ComputeLengthSize(msgSize);
            }
            // Field 15 is the last one-byte tag: 15 << 3 | 0 = 120, below 128.
            if (AccumulativeSignCount != 0) {
                size += 1 + WireFormat.ComputeInt32Size(AccumulativeSignCount);
            }
            if (AccountEmail.Length != 0) {
                var msgSize = AccountEmail.CalculateSize();
                // From field 16 on the tag constant is 2, because 16 << 3 | 2 = 130 no longer fits
                // in a single varint byte. Every later field up to 46 (at most 46 << 3 | 2 = 370)
                // stays within two bytes.
                size += 2 + msgSize + WireFormat.ComputeLengthSize(msgSize);
            }
            if (NewNick.Length != 0) {
                var msgSize = NewNick.CalculateSize();
                size += 2 + msgSize + WireFormat.ComputeLengthSize(msgSize);
            }
            if (NewGender != 0) {
                size += 2 + WireFormat.ComputeInt32Size(NewGender);
            }
            if (NewIcon.Length != 0) {
                var msgSize = NewIcon.CalculateSize();
                size += 2 + msgSize + WireFormat.ComputeLengthSize(msgSize);
            }
            if (TimingDraw != 0) {
                size += 2 + WireFormat.ComputeInt32Size(TimingDraw);
            }
            if (PlayerInitItemVer != 0) {
                size += 2 + WireFormat.ComputeInt32Size(PlayerInitItemVer);
            }
            if (ExpCardEndTime != 0) {
                size += 2 + WireFormat.ComputeInt32Size(ExpCardEndTime);
            }
            if (PlayerCurEnergy != 0) {
                size += 2 + WireFormat.ComputeInt32Size(PlayerCurEnergy);
            }
            if (LastRecoverEnergyTime != 0) {
                size += 2 + WireFormat.ComputeInt64Size(LastRecoverEnergyTime);
            }
            if (RenameTimes != 0) {
                size += 2 + WireFormat.ComputeInt32Size(RenameTimes);
            }
            if (PlayerArenaMoney != 0) {
                size += 2 + WireFormat.ComputeInt64Size(PlayerArenaMoney);
            }
            if (PlayerEquipMoney != 0) {
                size += 2 + WireFormat.ComputeInt64Size(PlayerEquipMoney);
            }
            if (PlayerSuperEquipMoney != 0) {
                size += 2 + WireFormat.ComputeInt64Size(PlayerSuperEquipMoney);
            }
            if (GmLevel != 0) {
                size += 2 + WireFormat.ComputeInt32Size(GmLevel);
            }
            if (OnlineExpStartTime != 0) {
                size += 2 + WireFormat.ComputeInt64Size(OnlineExpStartTime);
            }
            if (OnlineExpAllTime != 0) {
                size += 2 + WireFormat.ComputeInt64Size(OnlineExpAllTime);
            }
            // Field 32's tag is 32 << 3 = 256. It is still counted as two bytes, since two-byte
            // varints reach up to 16383.
            if (CurrFriendGift != 0) {
                size += 2 + WireFormat.ComputeInt32Size(CurrFriendGift);
            }
            if (LastDeviceId.Length != 0) {
                var msgSize = LastDeviceId.CalculateSize();
                size += 2 + msgSize + WireFormat.ComputeLengthSize(msgSize);
            }
            if (UpPoolCoin != 0) {
                size += 2 + WireFormat.ComputeInt64Size(UpPoolCoin);
            }
            if (HighDrawCoin != 0) {
                size += 2 + WireFormat.ComputeInt64Size(HighDrawCoin);
            }
            if (StarCoin != 0) {
                size += 2 + WireFormat.ComputeInt64Size(StarCoin);
            }
            if (TotalLoginDays != 0) {
                size += 2 + WireFormat.ComputeInt32Size(TotalLoginDays);
            }
            if (SpecificLogicBit != 0) {
                size += 2 + WireFormat.ComputeUInt32Size(SpecificLogicBit);
            }
            if (UnionCoin != 0) {
                size += 2 + WireFormat.ComputeInt64Size(UnionCoin);
            }
            if (TreasureCion != 0) {
                size += 2 + WireFormat.ComputeInt64Size(TreasureCion);
            }
            if (TreasureLowExp != 0) {
                size += 2 + WireFormat.ComputeInt64Size(TreasureLowExp);
            }
            if (TreasureMidExp != 0) {
                size += 2 + WireFormat.ComputeInt64Size(TreasureMidExp);
            }
            if (TreasureHighExp != 0) {
                size += 2 + WireFormat.ComputeInt64Size(TreasureHighExp);
            }
            if (HeroTalentExp != 0) {
                size += 2 + WireFormat.ComputeInt64Size(HeroTalentExp);
            }
            if (ClosePayChanel != 0) {
                size += 2 + WireFormat.ComputeInt32Size(ClosePayChanel);
            }
            // OtherCurrency's size is computed twice, once to test for emptiness and once to use.
            // An empty nested message is left out entirely. For a nested size of 5 this adds 2 + 5
            // + 1 = 8 bytes.
            if (OtherCurrency.CalculateSize() != 0) {
                var msgSize = OtherCurrency.CalculateSize();
                size += 2 + msgSize + WireFormat.ComputeLengthSize(msgSize);
            }
            // The total excludes any length prefix for this message itself; a parent embedding it
            // adds that, just as this method does for OtherCurrency.
            return size;
        }

        /// <summary>
        /// Returns the struct to its empty state. Numeric fields are set to zero only when they are
        /// not already zero, which gives the same result as assigning unconditionally. The string
        /// structs and OtherCurrency are reset through their own Clear calls. After this, every
        /// scalar is skipped by CalculateSize and WriteTo.
        /// </summary>
        public void Clear() {
            if (LastVersionUpdateCompensate != 0) {
                LastVersionUpdateCompensate = 0;
            }
            if (ShareCountYestoday != 0) {
                ShareCountYestoday = 0;
            }
            if (ContinueLoginDays != 0) {
                ContinueLoginDays = 0;
            }
            if (LastLoginDayTime != 0) {
                LastLoginDayTime = 0L;
            }
            if (LastGetSignRewardTime != 0) {
                LastGetSignRewardTime = 0L;
            }
            if (OnlineRewardID != 0) {
                OnlineRewardID = 0;
            }
            if (OnlineRewardIDStartTime != 0) {
                OnlineRewardIDStartTime = 0L;
            }
            if (OnlineRewardTimeLeft != 0) {
                OnlineRewardTimeLeft = 0;
            }
            if (FinishNewbieGuideTime != 0) {
                FinishNewbieGuideTime = 0L;
            }
            if (FinishBrokenGrantShareTime != 0) {
                FinishBrokenGrantShareTime = 0L;
            }
            if (HideMyInfo != 0) {
                HideMyInfo = 0;
            }
            if (InviteMeUid != 0) {
                InviteMeUid = 0L;
            }
            // String fields are cleared without a preceding check, unlike the numeric fields
            // around them.
            Adid.Clear();
            InstallChannel.Clear();
            if (AccumulativeSignCount != 0) {
                AccumulativeSignCount = 0;
            }
            AccountEmail.Clear();
            NewNick.Clear();
            if (NewGender != 0) {
                NewGender = 0;
            }
            NewIcon.Clear();
            if (TimingDraw != 0) {
                TimingDraw = 0;
            }
            if (PlayerInitItemVer != 0) {
                PlayerInitItemVer = 0;
            }
            if (ExpCardEndTime != 0) {
                ExpCardEndTime = 0;
            }
            if (PlayerCurEnergy != 0) {
                PlayerCurEnergy = 0;
            }
            if (LastRecoverEnergyTime != 0) {
                LastRecoverEnergyTime = 0L;
            }
            if (RenameTimes != 0) {
                RenameTimes = 0;
            }
            if (PlayerArenaMoney != 0) {
                PlayerArenaMoney = 0L;
            }
            if (PlayerEquipMoney != 0) {
                PlayerEquipMoney = 0L;
            }
            if (PlayerSuperEquipMoney != 0) {
                PlayerSuperEquipMoney = 0L;
            }
            if (GmLevel != 0) {
                GmLevel = 0;
            }
            if (OnlineExpStartTime != 0) {
                OnlineExpStartTime = 0L;
            }
            if (OnlineExpAllTime != 0) {
                OnlineExpAllTime = 0L;
            }
            if (CurrFriendGift != 0) {
                CurrFriendGift = 0;
            }
            LastDeviceId.Clear();
            if (UpPoolCoin != 0) {
                UpPoolCoin = 0L;
            }
            if (HighDrawCoin != 0) {
                HighDrawCoin = 0L;
            }
            if (StarCoin != 0) {
                StarCoin = 0L;
            }
            if (TotalLoginDays != 0) {
                TotalLoginDays = 0;
            }
            if (SpecificLogicBit != 0) {
                SpecificLogicBit = 0;
            }
            if (UnionCoin != 0) {
                UnionCoin = 0L;
            }
            if (TreasureCion != 0) {
                TreasureCion = 0L;
            }
            if (TreasureLowExp != 0) {
                TreasureLowExp = 0L;
            }
            if (TreasureMidExp != 0) {
                TreasureMidExp = 0L;
            }
            if (TreasureHighExp != 0) {
                TreasureHighExp = 0L;
            }
            if (HeroTalentExp != 0) {
                HeroTalentExp = 0L;
            }
            if (ClosePayChanel != 0) {
                ClosePayChanel = 0;
            }
            // The nested message is reset through its own Clear rather than by assigning a default
            // value.
            OtherCurrency.Clear();
        }

        /// <summary>
        /// Overwrites every field of this instance with the corresponding field of other. Nothing
        /// is merged, so values here that other lacks are replaced with other's zeros. The ref
        /// parameter avoids copying the whole struct as an argument. Scalars are assigned directly,
        /// while string structs and OtherCurrency go through their own CopyFrom.
        /// </summary>
        public void CopyFrom(ref DBRoleOtherData other) {
            LastVersionUpdateCompensate = other.LastVersionUpdateCompensate;
            ShareCountYestoday = other.ShareCountYestoday;
            ContinueLoginDays = other.ContinueLoginDays;
            LastLoginDayTime = other.LastLoginDayTime;
            LastGetSignRewardTime = other.LastGetSignRewardTime;
            OnlineRewardID = other.OnlineRewardID;
            OnlineRewardIDStartTime = other.OnlineRewardIDStartTime;
            OnlineRewardTimeLeft = other.OnlineRewardTimeLeft;
            FinishNewbieGuideTime = other.FinishNewbieGuideTime;
            FinishBrokenGrantShareTime = other.FinishBrokenGrantShareTime;
            HideMyInfo = other.HideMyInfo;
            InviteMeUid = other.InviteMeUid;
            // Strings are copied through their own CopyFrom with other's field passed by ref,
            // rather than by struct assignment.
            Adid.CopyFrom(ref other.Adid);
            InstallChannel.CopyFrom(ref other.InstallChannel);
            AccumulativeSignCount = other.AccumulativeSignCount;
            AccountEmail.CopyFrom(ref other.AccountEmail);
            NewNick.CopyFrom(ref other.NewNick);
            NewGender = other.NewGender;
            NewIcon.CopyFrom(ref other.NewIcon);
            TimingDraw = other.TimingDraw;
            PlayerInitItemVer = other.PlayerInitItemVer;
            ExpCardEndTime = other.ExpCardEndTime;
            PlayerCurEnergy = other.PlayerCurEnergy;
            LastRecoverEnergyTime = other.LastRecoverEnergyTime;
            RenameTimes = other.RenameTimes;
            PlayerArenaMoney = other.PlayerArenaMoney;
            PlayerEquipMoney = other.PlayerEquipMoney;
            PlayerSuperEquipMoney = other.PlayerSuperEquipMoney;
            GmLevel = other.GmLevel;
            OnlineExpStartTime = other.OnlineExpStartTime;
            OnlineExpAllTime = other.OnlineExpAllTime;
            CurrFriendGift = other.CurrFriendGift;
            LastDeviceId.CopyFrom(ref other.LastDeviceId);
            UpPoolCoin = other.UpPoolCoin;
            HighDrawCoin = other.HighDrawCoin;
            StarCoin = other.StarCoin;
            TotalLoginDays = other.TotalLoginDays;
            SpecificLogicBit = other.SpecificLogicBit;
            UnionCoin = other.UnionCoin;
            TreasureCion = other.TreasureCion;
            TreasureLowExp = other.TreasureLowExp;
            TreasureMidExp = other.TreasureMidExp;
            TreasureHighExp = other.TreasureHighExp;
            HeroTalentExp = other.HeroTalentExp;
            ClosePayChanel = other.ClosePayChanel;
            // The nested message is copied last through its own CopyFrom, matching its position as
            // field 46.
            OtherCurrency.CopyFrom(ref other.OtherCurrency);
        }

        /// <summary>
        /// Emits fields in ascending field-number order, skipping zero scalars, empty strings and
        /// an empty OtherCurrency under the same tests CalculateSize uses. It writes no tag or
        /// length for this message as a whole. A caller embedding it in another message must write
        /// those first, as the OtherCurrency branch at the end does.
        /// </summary>
        public void WriteTo(CodedOutputStream output)
        {
            if (LastVersionUpdateCompensate != 0) {
                // WriteTag(1, Varint) produces the single byte 8, which is the value ReadFrom
                // matches as its first case.
                output.WriteTag(1, WireFormat.WireType.Varint);
                output.WriteUInt32(LastVersionUpdateCompensate);
            }
            if (ShareCountYestoday != 0) {
                output.WriteTag(2, WireFormat.WireType.Varint);
                output.WriteInt32(ShareCountYestoday);
            }
            if (ContinueLoginDays != 0) {
                output.WriteTag(3, WireFormat.WireType.Varint);
                output.WriteInt32(ContinueLoginDays);
            }
            if (LastLoginDayTime != 0) {
                output.WriteTag(4, WireFormat.WireType.Varint);
                output.WriteInt64(LastLoginDayTime);
            }
            if (LastGetSignRewardTime != 0) {
                output.WriteTag(5, WireFormat.WireType.Varint);
                output.WriteInt64(LastGetSignRewardTime);
            }
            if (OnlineRewardID != 0) {
                output.WriteTag(6, WireFormat.WireType.Varint);
                output.WriteInt32(OnlineRewardID);
            }
            if (OnlineRewardIDStartTime != 0) {
                output.WriteTag(7, WireFormat.WireType.Varint);
                output.WriteInt64(OnlineRewardIDStartTime);
            }
            if (OnlineRewardTimeLeft != 0) {
                output.WriteTag(8, WireFormat.WireType.Varint);
                output.WriteInt32(OnlineRewardTimeLeft);
            }
            if (FinishNewbieGuideTime != 0) {
                output.WriteTag(9, WireFormat.WireType.Varint);
                output.WriteInt64(FinishNewbieGuideTime);
            }
            if (FinishBrokenGrantShareTime != 0) {
                output.WriteTag(10, WireFormat.WireType.Varint);
                output.WriteInt64(FinishBrokenGrantShareTime);
            }
            if (HideMyInfo != 0) {
                output.WriteTag(11, WireFormat.WireType.Varint);
                output.WriteInt32(HideMyInfo);
            }
            if (InviteMeUid != 0) {
                output.WriteTag(12, WireFormat.WireType.Varint);
                output.WriteInt64(InviteMeUid);
            }
            // Only the tag is written here before the string's own WriteTo, with no WriteLength
            // call. CalculateSize, by contrast, counts a length prefix for this field, unlike the
            // explicit WriteLength step in the OtherCurrency branch.
            if (Adid.Length != 0) {
                output.WriteTag(13, WireFormat.WireType.LengthDelimited);
                Adid.WriteTo(output);
            }
            if (InstallChannel.Length != 0) {
                output.WriteTag(14, WireFormat.WireType.LengthDelimited);
                InstallChannel.WriteTo(output);
            }
            if (AccumulativeSignCount != 0) {
                output.WriteTag(15, WireFormat.WireType.Varint);
                output.WriteInt32(AccumulativeSignCount);
            }
            if (AccountEmail.Length != 0) {
                // Field 16 is the first field whose tag spans two bytes on the wire. WriteTag
                // handles the encoding, and CalculateSize accounts for it with its constant of 2.
                output.WriteTag(16, WireFormat.WireType.LengthDelimited);
                AccountEmail.WriteTo(output);
            }
            if (NewNick.Length != 0) {
                output.WriteTag(17, WireFormat.WireType.LengthDelimited);
                NewNick.WriteTo(output);
            }
            if (NewGender != 0) {
                output.WriteTag(18, WireFormat.WireType.Varint);
                output.WriteInt32(NewGender);
            }
            if (NewIcon.Length != 0) {
                output.WriteTag(19, WireFormat.WireType.LengthDelimited);
                NewIcon.WriteTo(output);
            }
            if (TimingDraw != 0) {
                output.WriteTag(20, WireFormat.WireType.Varint);
                output.WriteInt32(TimingDraw);
            }
            if (PlayerInitItemVer != 0) {
                output.WriteTag(21, WireFormat.WireType.Varint);
                output.WriteInt32(PlayerInitItemVer);
            }
            if (ExpCardEndTime != 0) {
                output.WriteTag(22, WireFormat.WireType.Varint);
                output.WriteInt32(ExpCardEndTime);
            }
            if (PlayerCurEnergy != 0) {
                output.WriteTag(23, WireFormat.WireType.Varint);
                output.WriteInt32(PlayerCurEnergy);
            }
            if (LastRecoverEnergyTime != 0) {
                output.WriteTag(24, WireFormat.WireType.Varint);
                output.WriteInt64(LastRecoverEnergyTime);
            }
            if (RenameTimes != 0) {
                output.WriteTag(25, WireFormat.WireType.Varint);
                output.WriteInt32(RenameTimes);
            }
            if (PlayerArenaMoney != 0) {
                output.WriteTag(26, WireFormat.WireType.Varint);
                output.WriteInt64(PlayerArenaMoney);
            }
            if (PlayerEquipMoney != 0) {
                output.WriteTag(27, WireFormat.WireType.Varint);
                output.WriteInt64(PlayerEquipMoney);
            }
            if (PlayerSuperEquipMoney != 0) {
                output.WriteTag(28, WireFormat.WireType.Varint);
                output.WriteInt64(PlayerSuperEquipMoney);
            }
            if (GmLevel != 0) {
                output.WriteTag(29, WireFormat.WireType.Varint);
                // GmLevel, like the other Int32 fields, is written as a signed varint, paired with
                // ReadInt32 in ReadFrom.
                output.WriteInt32(GmLevel);
            }
            if (OnlineExpStartTime != 0) {
                output.WriteTag(30, WireFormat.WireType.Varint);
                output.WriteInt64(OnlineExpStartTime);
            }
            if (OnlineExpAllTime != 0) {
                output.WriteTag(31, WireFormat.WireType.Varint);
                output.WriteInt64(OnlineExpAllTime);
            }
            if (CurrFriendGift != 0) {
                output.WriteTag(32, WireFormat.WireType.Varint);
                output.WriteInt32(CurrFriendGift);
            }
            if (LastDeviceId.Length != 0) {
                output.WriteTag(33, WireFormat.WireType.LengthDelimited);
                LastDeviceId.WriteTo(output);
            }
            if (UpPoolCoin != 0) {
                output.WriteTag(34, WireFormat.WireType.Varint);
                output.WriteInt64(UpPoolCoin);
            }
            if (HighDrawCoin != 0) {
                output.WriteTag(35, WireFormat.WireType.Varint);
                output.WriteInt64(HighDrawCoin);
            }
            if (StarCoin != 0) {
                output.WriteTag(36, WireFormat.WireType.Varint);
                output.WriteInt64(StarCoin);
            }
            if (TotalLoginDays != 0) {
                output.WriteTag(37, WireFormat.WireType.Varint);
                output.WriteInt32(TotalLoginDays);
            }
            if (SpecificLogicBit != 0) {
                output.WriteTag(38, WireFormat.WireType.Varint);
                output.WriteUInt32(SpecificLogicBit);
            }
            if (UnionCoin != 0) {
                output.WriteTag(39, WireFormat.WireType.Varint);
                output.WriteInt64(UnionCoin);
            }
            if (TreasureCion != 0) {
                output.WriteTag(40, WireFormat.WireType.Varint);
                output.WriteInt64(TreasureCion);
            }
            if (TreasureLowExp != 0) {
                output.WriteTag(41, WireFormat.WireType.Varint);
                output.WriteInt64(TreasureLowExp);
            }
            if (TreasureMidExp != 0) {
                output.WriteTag(42, WireFormat.WireType.Varint);
                output.WriteInt64(TreasureMidExp);
            }
            if (TreasureHighExp != 0) {
                output.WriteTag(43, WireFormat.WireType.Varint);
                output.WriteInt64(TreasureHighExp);
            }
            if (HeroTalentExp != 0) {
                output.WriteTag(44, WireFormat.WireType.Varint);
                output.WriteInt64(HeroTalentExp);
            }
            if (ClosePayChanel != 0) {
                output.WriteTag(45, WireFormat.WireType.Varint);
                output.WriteInt32(ClosePayChanel);
            }
            // The order matters: tag, then the length from a fresh CalculateSize, then the body.
            // ReadFrom reads that length and limits the nested parse to exactly that many bytes,
            // so the length must equal what OtherCurrency.WriteTo emits.
            if (OtherCurrency.CalculateSize() != 0) {
                output.WriteTag(46, WireFormat.WireType.LengthDelimited);
                var msgSize = OtherCurrency.CalculateSize();
                output.WriteLength(msgSize);
                OtherCurrency.WriteTo(output);
            }
        }

        /// <summary>
        /// Reads tags until ReadTag returns 0, which ends the loop at the end of input or at a
        /// pushed limit. Each case value is field number &lt;&lt; 3 | wire type. A known field
        /// number arriving with a different wire type therefore matches no case and is skipped like
        /// an unknown field. Fields absent from the input keep their current values. A scalar that
        /// appears twice ends with the later value.
        /// </summary>
        public void ReadFrom(CodedInputStream input)
        {
            uint tag;
            while ((tag = input.ReadTag()) != 0)
            {
                switch(tag) {
                    default:
                        // Unknown tags are consumed and discarded, so input carrying extra fields
                        // still parses. Their data is not kept and will not be written back by
                        // WriteTo.
                        input.SkipLastField();
                        break;
                    // 8 = field 1 << 3 | wire type 0 (varint).
                    case 8: {
                        // Reading as UInt32 matches the WriteUInt32 call for field 1 in WriteTo.
                        LastVersionUpdateCompensate = input.ReadUInt32();
                        break;
                    }
                    case 16: {
                        ShareCountYestoday = input.ReadInt32();
                        break;
                    }
                    case 24: {
                        ContinueLoginDays = input.ReadInt32();
                        break;
                    }
                    case 32: {
                        LastLoginDayTime = input.ReadInt64();
                        break;
                    }
                    case 40: {
                        LastGetSignRewardTime = input.ReadInt64();
                        break;
                    }
                    case 48: {
                        OnlineRewardID = input.ReadInt32();
                        break;
                    }
                    case 56: {
                        OnlineRewardIDStartTime = input.ReadInt64();
                        break;
                    }
                    case 64: {
                        OnlineRewardTimeLeft = input.ReadInt32();
                        break;
                    }
                    case 72: {
                        FinishNewbieGuideTime = input.ReadInt64();
                        break;
                    }
                    case 80: {
                        FinishBrokenGrantShareTime = input.ReadInt64();
                        break;
                    }
                    case 88: {
                        HideMyInfo = input.ReadInt32();
                        break;
                    }
                    case 96: {
                        InviteMeUid = input.ReadInt64();
                        break;
                    }
                    // 106 = field 13 << 3 | wire type 2 (length-delimited). The string struct
                    // reads its own length and content from the stream.
                    case 106: {
                        try {
                            Adid.ReadFrom(input);
                        } catch (Exception e) {
                            // Any failure inside the string's read is turned into an
                            // InvalidProtocolBufferException. Its text names the field and appends
                            // the original exception's message.
                            throw new InvalidProtocolBufferException("proto message string field [DBRoleOtherData.Adid] parse error, " + e.Message);
                        }
                        break;
                    }
                    case 114: {
                        try {
                            InstallChannel.ReadFrom(input);
                        } catch (Exception e) {
                            throw new InvalidProtocolBufferException("proto message string field [DBRoleOtherData.InstallChannel] parse error, " + e.Message);
                        }
                        break;
                    }
                    case 120: {
                        AccumulativeSignCount = input.ReadInt32();
                        break;
                    }
                    // 130 = field 16 << 3 | 2. ReadTag returns the decoded tag number, so the
                    // two-byte encoding on the wire is compared here as the plain value 130.
                    case 130: {
                        try {
                            AccountEmail.ReadFrom(input);
                        } catch (Exception e) {
                            throw new InvalidProtocolBufferException("proto message string field [DBRoleOtherData.AccountEmail] parse error, " + e.Message);
                        }
                        break;
                    }
                    case 138: {
                        try {
                            NewNick.ReadFrom(input);
                        } catch (Exception e) {
                            throw new InvalidProtocolBufferException("proto message string field [DBRoleOtherData.NewNick] parse error, " + e.Message);
                        }
                        break;
                    }
                    case 144: {
                        NewGender = input.ReadInt32();
                        break;
                    }
                    case 154: {
                        try {
                            NewIcon.ReadFrom(input);
                        } catch (Exception e) {
                            throw new InvalidProtocolBufferException("proto message string field [DBRoleOtherData.NewIcon] parse error, " + e.Message);
                        }
                        break;
                    }
                    case 160: {
                        TimingDraw = input.ReadInt32();
                        break;
                    }
                    case 168: {
                        PlayerInitItemVer = input.ReadInt32();
                        break;
                    }
                    case 176: {
                        ExpCardEndTime = input.ReadInt32();
                        break;
                    }
                    case 184: {
                        PlayerCurEnergy = input.ReadInt32();
                        break;
                    }
                    case 192: {
                        LastRecoverEnergyTime = input.ReadInt64();
                        break;
                    }
                    case 200: {
                        RenameTimes = input.ReadInt32();
                        break;
                    }
                    case 208: {
                        PlayerArenaMoney = input.ReadInt64();
                        break;
                    }
                    case 216: {
                        PlayerEquipMoney = input.ReadInt64();
                        break;
                    }
                    case 224: {
                        PlayerSuperEquipMoney = input.ReadInt64();
                        break;
                    }
                    case 232: {
                        GmLevel = input.ReadInt32();
                        break;
                    }
                    case 240: {
                        OnlineExpStartTime = input.ReadInt64();
                        break;
                    }
                    case 248: {
                        OnlineExpAllTime = input.ReadInt64();
                        break;
                    }
                    // 256 = field 32 << 3 | 0. It is the same varint encoding as the lower fields,
                    // just with a larger decoded tag value.
                    case 256: {
                        CurrFriendGift = input.ReadInt32();
                        break;
                    }
                    // 266 = field 33 << 3 | 2, the last string field. Its errors are wrapped the
                    // same way as the other strings.
                    case 266: {
                        try {
                            LastDeviceId.ReadFrom(input);
                        } catch (Exception e) {
                            throw new InvalidProtocolBufferException("proto message string field [DBRoleOtherData.LastDeviceId] parse error, " + e.Message);
                        }
                        break;
                    }
                    case 272: {
                        UpPoolCoin = input.ReadInt64();
                        break;
                    }
                    case 280: {
                        HighDrawCoin = input.ReadInt64();
                        break;
                    }
                    case 288: {
                        StarCoin = input.ReadInt64();
                        break;
                    }
                    case 296: {
                        TotalLoginDays = input.ReadInt32();
                        break;
                    }
                    case 304: {
                        SpecificLogicBit = input.ReadUInt32();
                        break;
                    }
                    case 312: {
                        UnionCoin = input.ReadInt64();
                        break;
                    }
                    case 320: {
                        TreasureCion = input.ReadInt64();
                        break;
                    }
                    case 328: {
                        TreasureLowExp = input.ReadInt64();
                        break;
                    }
                    case 336: {
                        TreasureMidExp = input.ReadInt64();
                        break;
                    }
                    case 344: {
                        TreasureHighExp = input.ReadInt64();
                        break;
                    }
                    case 352: {
                        HeroTalentExp = input.ReadInt64();
                        break;
                    }
                    case 360: {
                        ClosePayChanel = input.ReadInt32();
                        break;
                    }
                    // 370 = field 46 << 3 | 2. Unlike the string cases, the length is read here
                    // and used to fence the nested parse. OtherCurrency is read into its current
                    // value without being cleared first.
                    case 370: {
                        int length = input.ReadLength();
                        // PushLimit caps reading at the next length bytes and returns the previous
                        // limit. That cap makes ReadTag inside OtherCurrency.ReadFrom return 0 at
                        // the block's end instead of running into this message's later fields.
                        int oldLimit = input.PushLimit(length);
                        OtherCurrency.ReadFrom(input);
                        input.CheckReadEndOfStreamTag();
                        // Check that we've read exactly as much data as expected.
                        if (!input.ReachedLimit) {
                            // Reached when the nested parse stopped before consuming the whole
                            // block, so a block longer than its nested fields fails rather than
                            // being ignored.
                            throw InvalidProtocolBufferException.TruncatedMessage();
                        }
                        // Restores the outer limit saved from PushLimit so the loop can continue
                        // with this message's remaining fields.
                        input.PopLimit(oldLimit);
                        break;
                    }
                }
            }
        }

        /// <summary>
        /// Builds an indented, multi-line text dump through MessageFormat. It prints all forty-six
        /// fields, including zero and empty ones that WriteTo would omit. String values are wrapped
        /// in double quotes, numbers are printed bare, and every line but the last ends with a
        /// comma.
        /// </summary>
        public override string ToString()
        {
            var format = new MessageFormat();
            format.WriteLine("{");
            format.Indent();
            format.WriteLine("LastVersionUpdateCompensate : " + LastVersionUpdateCompensate.ToString() + ",");
            format.WriteLine("ShareCountYestoday : " + ShareCountYestoday.ToString() + ",");
            format.WriteLine("ContinueLoginDays : " + ContinueLoginDays.ToString() + ",");
            format.WriteLine("LastLoginDayTime : " + LastLoginDayTime.ToString() + ",");
            format.WriteLine("LastGetSignRewardTime : " + LastGetSignRewardTime.ToString() + ",");
            format.WriteLine("OnlineRewardID : " + OnlineRewardID.ToString() + ",");
            format.WriteLine("OnlineRewardIDStartTime : " + OnlineRewardIDStartTime.ToString() + ",");
            format.WriteLine("OnlineRewardTimeLeft : " + OnlineRewardTimeLeft.ToString() + ",");
            format.WriteLine("FinishNewbieGuideTime : " + FinishNewbieGuideTime.ToString() + ",");
            format.WriteLine("FinishBrokenGrantShareTime : " + FinishBrokenGrantShareTime.ToString() + ",");
            format.WriteLine("HideMyInfo : " + HideMyInfo.ToString() + ",");
            format.WriteLine("InviteMeUid : " + InviteMeUid.ToString() + ",");
            // The string's own ToString supplies the text placed between the added quote marks.
            format.WriteLine("Adid : \"" + Adid.ToString() + "\",");
            format.WriteLine("InstallChannel : \"" + InstallChannel.ToString() + "\",");
            format.WriteLine("AccumulativeSignCount : " + AccumulativeSignCount.ToString() + ",");
            format.WriteLine("AccountEmail : \"" + AccountEmail.ToString() + "\",");
            format.WriteLine("NewNick : \"" + NewNick.ToString() + "\",");
            format.WriteLine("NewGender : " + NewGender.ToString() + ",");
            format.WriteLine("NewIcon : \"" + NewIcon.ToString() + "\",");
            format.WriteLine("TimingDraw : " + TimingDraw.ToString() + ",");
            format.WriteLine("PlayerInitItemVer : " + PlayerInitItemVer.ToString() + ",");
            format.WriteLine("ExpCardEndTime : " + ExpCardEndTime.ToString() + ",");
            format.WriteLine("PlayerCurEnergy : " + PlayerCurEnergy.ToString() + ",");
            format.WriteLine("LastRecoverEnergyTime : " + LastRecoverEnergyTime.ToString() + ",");
            format.WriteLine("RenameTimes : " + RenameTimes.ToString() + ",");
            format.WriteLine("PlayerArenaMoney : " + PlayerArenaMoney.ToString() + ",");
            format.WriteLine("PlayerEquipMoney : " + PlayerEquipMoney.ToString() + ",");
            format.WriteLine("PlayerSuperEquipMoney : " + PlayerSuperEquipMoney.ToString() + ",");
            format.WriteLine("GmLevel : " + GmLevel.ToString() + ",");
            format.WriteLine("OnlineExpStartTime : " + OnlineExpStartTime.ToString() + ",");
            format.WriteLine("OnlineExpAllTime : " + OnlineExpAllTime.ToString() + ",");
            format.WriteLine("CurrFriendGift : " + CurrFriendGift.ToString() + ",");
            format.WriteLine("LastDeviceId : \"" + LastDeviceId.ToString() + "\",");
            format.WriteLine("UpPoolCoin : " + UpPoolCoin.ToString() + ",");
            format.WriteLine("HighDrawCoin : " + HighDrawCoin.ToString() + ",");
            format.WriteLine("StarCoin : " + StarCoin.ToString() + ",");
            format.WriteLine("TotalLoginDays : " + TotalLoginDays.ToString() + ",");
            format.WriteLine("SpecificLogicBit : " + SpecificLogicBit.ToString() + ",");
            format.WriteLine("UnionCoin : " + UnionCoin.ToString() + ",");
            format.WriteLine("TreasureCion : " + TreasureCion.ToString() + ",");
            format.WriteLine("TreasureLowExp : " + TreasureLowExp.ToString() + ",");
            format.WriteLine("TreasureMidExp : " + TreasureMidExp.ToString() + ",");
            format.WriteLine("TreasureHighExp : " + TreasureHighExp.ToString() + ",");
            format.WriteLine("HeroTalentExp : " + HeroTalentExp.ToString() + ",");
            format.WriteLine("ClosePayChanel : " + ClosePayChanel.ToString() + ",");
            // The nested message's own ToString output is appended as the final entry, with no
            // trailing comma, before the indent is undone.
            format.WriteLine("OtherCurrency : " + OtherCurrency.ToString());
            format.Outdent();
            return format.ToString();
        }
        
    }
}
