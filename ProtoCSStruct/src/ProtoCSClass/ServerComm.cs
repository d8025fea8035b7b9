/*
 * Declares the numeric code sets under ProtoCSClass: unit property IDs, role statistics, common
 * parameter keys, currencies, chat, draw, drop, dungeon and campaign event kinds, battle effect
 * kinds and targeting, and hero, commander and equipment attributes. Each enum gives every member
 * an explicit int value and starts with None = 0, so default(T) and any zero-filled field of these
 * types read as None. Values are not always contiguous, and several enums end with a Max, MaxID or
 * MaxType member one above their highest real value. Some names repeat across enums with different
 * numbers, so casting one enum to another keeps the number but not the meaning.
 */
namespace ProtoCSClass {
    /// <summary>
    /// Property IDs sit in numeric bands: Base members at 1 to 29, BaseRate at 42 to 46, TotalRate
    /// at 49 to 54, EquipRate at 57 to 61, Equip at 64 to 84, Total at 89 to 119 and unprefixed
    /// ones from 123. The offset between bands is not fixed, so one member cannot be computed from
    /// another. For example, BaseHpMax 2 to EquipHpMax 64 is 62 but BaseCriRate 8 to EquipCriRate
    /// 69 is 61, and EquipHpMax 64 to TotalHpMax 89 is 25 while EquipDmgRate 77 to TotalDmgRate 112
    /// is 35.
    /// </summary>
    public enum CSPropIDType
    {
        None = 0,
        Hp = 1,
        BaseHpMax = 2,
        BaseSpeed = 3,
        BaseAtk = 4,
        BaseDef = 5,
        BaseMagicDef = 6,
        Power = 7,
        BaseCriRate = 8,
        BaseCriPower = 9,
        BaseUncri = 10,
        BaseHit = 11,
        BaseDodge = 12,
        BaseAtkSpeedValue = 13,
        BaseAtkSpeedRate = 14,
        BaseBlockRate = 15,
        BaseDmgRate = 16,
        BaseUndmgRate = 17,
        BaseBlockPower = 18,
        BaseSteal = 19,
        /// <summary>
        /// Values 20 and 21 have no member, like several other holes in this enum. Casting such an
        /// int still produces a CSPropIDType, but Enum.IsDefined returns false for it and ToString
        /// prints the bare number.
        /// </summary>
        BaseHeal = 22,
        BaseBeHeal = 23,
        BaseQuality = 28,
        BaseStar = 29,
        BaseRateHpMax = 42,
        BaseRateSpeed = 43,
        BaseRateAtk = 44,
        BaseRateDef = 45,
        BaseRateMagicDef = 46,
        /// <summary>
        /// TotalRateHp has no BaseRate or EquipRate counterpart, so the rate bands do not line up
        /// member for member: TotalRateHpMax is 50 against BaseRateHpMax 42 and EquipRateHpMax 57.
        /// </summary>
        TotalRateHp = 49,
        TotalRateHpMax = 50,
        TotalRateSpeed = 51,
        TotalRateAtk = 52,
        TotalRateDef = 53,
        TotalRateMagicDef = 54,
        EquipRateHpMax = 57,
        EquipRateSpeed = 58,
        EquipRateAtk = 59,
        EquipRateDef = 60,
        EquipRateMagicDef = 61,
        EquipHpMax = 64,
        EquipSpeed = 65,
        EquipAtk = 66,
        EquipDef = 67,
        EquipMagicDef = 68,
        EquipCriRate = 69,
        EquipCriPower = 70,
        EquipUncri = 71,
        EquipHit = 72,
        EquipDodge = 73,
        EquipAtkSpeedValue = 74,
        EquipAtkSpeedRate = 75,
        EquipDmgRate = 77,
        EquipUndmgRate = 78,
        EquipSteal = 80,
        EquipBlockRate = 81,
        EquipBlockPower = 82,
        EquipHeal = 83,
        EquipBeHeal = 84,
        TotalHpMax = 89,
        TotalSpeed = 90,
        TotalAtk = 91,
        TotalDef = 92,
        TotalMagicDef = 93,
        TotalCriRate = 94,
        TotalCriPower = 95,
        TotalUncri = 96,
        TotalHit = 97,
        TotalDodge = 98,
        TotalAtkSpeedValue = 99,
        TotalAtkSpeedRate = 100,
        TotalBlockRate = 101,
        TotalBlockPower = 102,
        TotalDmgRate = 112,
        TotalUndmgRate = 113,
        TotalSteal = 115,
        TotalHeal = 118,
        TotalBeHeal = 119,
        InitHpMax = 123,
        HpMax = 124,
        Speed = 125,
        Atk = 126,
        Def = 127,
        MagicDef = 128,
        CriRate = 129,
        CriPower = 130,
        Uncri = 131,
        Hit = 132,
        Dodge = 133,
        AtkSpeedValue = 134,
        AtkSpeedRate = 135,
        BlockRate = 136,
        DmgRate = 137,
        UndmgRate = 138,
        BlockPower = 139,
        Steal = 140,
        Shield = 142,
        Heal = 143,
        BeHeal = 144,
        EasyHurtRate = 145,
        DmgConvRate = 146,
        NorSpellDistRate = 147,
        AllDmgIsReal = 148,
        ExtraAtk = 151,
        ExtraDef = 152,
        ExtraMagicDef = 153,
        ExtraHpMax = 154,
        ExtraAtkRate = 161,
        ExtraDefRate = 162,
        ExtraMagicDefRate = 163,
        ExtraHpMaxRate = 164,
        ProfAddDmgRate = 170,
        ProfRduDmgRate = 171,
        PhysicalRateAdd = 172,
        PhysicalRateRdu = 173,
        MagicDmgReduceRate = 188,
        MagicDmgAddRate = 191,
        ExtraPower = 192,
        /// <summary>
        /// The five enhance slots are interleaved as id and rate pairs. Slot N has its id at 198 +
        /// 2N and its rate one above it, so slot 3 gives EnhancePropId3 = 204 and EnhancePropRate3
        /// = 205.
        /// </summary>
        EnhancePropId1 = 200,
        EnhancePropRate1 = 201,
        EnhancePropId2 = 202,
        EnhancePropRate2 = 203,
        EnhancePropId3 = 204,
        EnhancePropRate3 = 205,
        EnhancePropId4 = 206,
        EnhancePropRate4 = 207,
        EnhancePropId5 = 208,
        EnhancePropRate5 = 209,
        Energy = 210,
        EnergyMax = 211,
        ReboundRate = 212,
        GetEnergyRate = 213,
        KillGetEnergyRate = 214,
        HurtGetEnergyRate = 215,
        DoPositiveAddTime = 216,
        DoPositiveAddRate = 217,
        DoControlTime = 218,
        DoProCounterRate = 219,
        BeProCounterRate = 220,
        CounterMeleeRate = 221,
        CounterRemoteRate = 222,
        SkillCdCutRate = 223,
        RecliHpRecover = 224,
        DoubleKillGetEnergy = 225,
        GrepHp = 226,
        HurtAddGrepHpRate = 227,
        SplitAtcExtraNum = 228,
        SplitAtcSubRate = 229,
        ForBitMove = 230,
        NorAtkGetEnergyRate = 231,
        NorAtkStealRate = 232,
        SkillCutByEnergyRate = 233,
        NorAtkExtraCriRate = 234,
        NorAtkExtraCriPower = 235,
        ZhenQi = 236,
        ZhenQiMax = 237,
        ZhenQiEffectValue = 238,
        NoCriDmgDerateRate = 242,
        ManualSpellDmgRate = 243,
        CriDmgDerateRate = 244,
        IgnoreDefRate = 245,
        CounterTankRate = 246,
        NorAtkExtraUndmg = 247,
        CounterMeleeCriRate = 251,
        CounterRemoteCriRate = 252,
        CounterMeleeCriPower = 253,
        CounterRemoteCriPower = 254,
        ReductionMeleeCriRate = 255,
        ReductionRemoteCriRate = 256,
        ReductionMeleeCriPower = 257,
        ReductionRemoteCriPower = 258,
        CounterMeleeBlockRate = 259,
        CounterRemoteBlockRate = 260,
        CounterMeleeBlockPower = 261,
        CounterRemoteBlockPower = 262,
        CounterMeleeHit = 263,
        CounterRemoteHit = 264,
        ReductionMeleeDmgRate = 265,
        ReductionRemoteDmgRate = 266,
        /// <summary>
        /// Unlike the older bands, spell hit, spell resistance and crit power resistance each take
        /// four consecutive values in Base, Equip, Total, unprefixed order: 267 to 270, 271 to 274
        /// and 275 to 278. Within these three groups only, the unprefixed value is the Base value
        /// plus 3.
        /// </summary>
        BaseSpellHit = 267,
        EquipSpellHit = 268,
        TotalSpellHit = 269,
        SpellHit = 270,
        BaseSpellRes = 271,
        EquipSpellRes = 272,
        TotalSpellRes = 273,
        SpellRes = 274,
        BaseCriPowerRes = 275,
        EquipCriPowerRes = 276,
        TotalCriPowerRes = 277,
        CriPowerRes = 278,
        /// <summary>
        /// Max is one above the highest member, CriPowerRes = 278. Because of the holes it works as
        /// an exclusive upper bound for range checks or array sizing, not as a count of members.
        /// </summary>
        Max = 279,
    }
}
namespace ProtoCSClass {
    /// <summary>
    /// Values run without gaps from 0 to 20, so MaxID (21) equals the number of members including
    /// None. An array of length MaxID can therefore be indexed by any defined ID.
    /// </summary>
    public enum CSRoleStatisticsID
    {
        None = 0,
        PayMoney = 1,
        WinBossFight = 2,
        Draw = 3,
        RollbackHero = 4,
        KillMonster = 5,
        WinDungeon = 6,
        ShareFacebookCount = 7,
        InviteFacebookCount = 8,
        ResolveHero = 9,
        DrawRen = 10,
        DrawShen = 11,
        DrawYao = 12,
        DrawMainGod = 13,
        DrawVoid = 14,
        EquipIntensifyNum = 15,
        CommDraw = 16,
        RaceDraw = 17,
        UpPoolDraw = 18,
        DrawRealPurpleCardNum = 19,
        CommanderDraw = 20,
        MaxID = 21,
    }
}
namespace ProtoCSClass {
    public enum CalcHeroPropSysType
    {
        None = 0,
        Equipment = 1,
    }
}
namespace ProtoCSClass {
    /// <summary>
    /// Members 1 to 17 match DungeonEventType by both name and value, from Mainland = 1 through
    /// Collect = 17. From 18 on the two enums differ: 18 is OilWell here but Terrain there, so an
    /// int above 17 taken from one cannot be read with the other.
    /// </summary>
    public enum CampaignEventType
    {
        None = 0,
        Mainland = 1,
        Tresure = 2,
        Spring = 3,
        Employee = 4,
        Shop = 5,
        Trap = 6,
        TrapSwitch = 7,
        Riddle = 8,
        RiddleSmall = 9,
        Door = 10,
        Revive = 11,
        EnterLayer = 12,
        ExitLayer = 13,
        ActiveIcon = 14,
        Block = 15,
        Dialog = 16,
        Collect = 17,
        OilWell = 18,
        OilPumper = 19,
        BacteriaCleaner = 20,
        Bacteria = 21,
        Box = 22,
        Teleport = 23,
        InteractableCleaner = 24,
        BlockBacteria = 25,
        PreasureDevice = 26,
        Drama = 27,
        Controller = 28,
        Turret = 29,
        DialogBuild = 30,
        Destructive = 31,
        AddRelicOne = 32,
        MemoryAccessory = 33,
        MemoryAssembly = 34,
        /// <summary>
        /// Max is 35 because the values 0 to 34 are contiguous, so it also equals the member count
        /// including None.
        /// </summary>
        Max = 35,
    }
}
namespace ProtoCSClass {
    /// <summary>
    /// Channels are contiguous from 0 to 5, and this enum has no Max member.
    /// </summary>
    public enum ChatChannelType
    {
        None = 0,
        Friend = 1,
        World = 2,
        Union = 3,
        UnionSys = 4,
        BigRealm = 5,
    }
}
namespace ProtoCSClass {
    /// <summary>
    /// No member has the value 1 because the values start at Emoticon = 2. An int of 1 still casts
    /// to ChatType but is undefined.
    /// </summary>
    public enum ChatType
    {
        None = 0,
        Emoticon = 2,
        PrivilegeEmoticon = 3,
        MagicEmotion = 4,
        FriendSendChip = 5,
        FriendRoomInvite = 6,
    }
}
namespace ProtoCSClass {
    public enum ClientBitFlagType
    {
        None = 0,
        NewMatchTip = 1,
    }
}
namespace ProtoCSClass {
    /// <summary>
    /// Keys run from 1 to 186 with holes at 73, 74, 82 to 84 and 99. There is no Max member, so the
    /// highest key is known only from the list itself.
    /// </summary>
    public enum CommParamKey
    {
        None = 0,
        RoleBornChip = 1,
        RoleBornDiamond = 2,
        MaxHangupTime = 3,
        QuickHangupTime = 4,
        FreeHangupTimes = 5,
        AllHangupTimes = 6,
        QuickFreshTime = 7,
        QuickCost1st = 8,
        QuickCost2nd = 9,
        QuickCost3rd = 10,
        HeroResetFreeLevel = 11,
        HeroResetCostDiaMond = 12,
        HeroResolveFenchen = 13,
        HeroAutoResolveStar = 14,
        EquipSpeacialPos = 15,
        EquipSpeacialStar = 16,
        TujianDiamond = 17,
        HeroResolveCurrency = 18,
        /// <summary>
        /// The numbered treasure keys are spread over separate ranges: 1 to 3 at 19 to 21, 4 and 5
        /// at 38 and 39, and 6 at 120. Key N therefore cannot be found by adding N to a base value.
        /// </summary>
        DungronTreasureId1 = 19,
        DungronTreasureId2 = 20,
        DungronTreasureId3 = 21,
        AbyssDropChipRate = 22,
        AbyssTriggerRelicRate = 23,
        AbyssDiamondCount = 24,
        ProvingGridResetCost = 25,
        DrawHopesRate = 26,
        DrawCommLoopBegin = 27,
        DrawCommLoopEnd = 28,
        DrawRaceLoopBegin = 29,
        DrawRaceLoopEnd = 30,
        RankAwardValue = 31,
        SendFriendGiftDailyLimit = 32,
        RecvFriendGiftDailyLimit = 33,
        ProvingInitGridCount = 34,
        IconInitWeight = 35,
        DungeonSneakAttack = 36,
        DungeonTreasureCost1st = 37,
        DungronTreasureId4 = 38,
        DungronTreasureId5 = 39,
        AddMaxHeroOnce = 40,
        ReNameCost = 41,
        MainCityUpgradeCost = 42,
        MainCityMailTitle = 43,
        RoleUnionDailyActive = 44,
        MainCityMailContent = 45,
        MainCityFactoryCost = 46,
        MainCityInstituteCost = 47,
        OpenExclusiveArtifactStar = 48,
        ActiveExclusiveArtifactCost = 49,
        UnionNoticesMaxCharCount = 50,
        CreateUnionCost = 51,
        ReUnionNameCost = 52,
        ApplyUnionMaxCount = 53,
        AutoChangeLeaderDays = 54,
        PermitUnionApplyTitle = 55,
        PermitUnionApplyContent = 56,
        UnionUpgradeTitle = 57,
        UnionUpgradeContent = 58,
        UnionDissolveTitle = 59,
        UnionDissolveContent = 60,
        KickOutUnionTitle = 61,
        KickOutUnionContent = 62,
        JoinUnionSecCd = 63,
        MaxUnionLevel = 64,
        FactoryCoolDown1 = 65,
        FactoryCoolDown2 = 66,
        AbyssRenOpen = 67,
        AbyssShenOpen = 68,
        AbyssYaoOpen = 69,
        AbyssDailyTimes = 70,
        DispatchTaskRefreshDiamond = 71,
        DispatchExtraRewardMaxRate = 72,
        EquipementRaceAddPropRate = 75,
        BossNestDailyAwardTimes = 76,
        DungeonFirstMaxPower = 77,
        NoviciateReturnItem = 78,
        DungeonAwardroomId = 79,
        DungeonTransDoor1 = 80,
        DungeonTransDoor2 = 81,
        EquipRefreshLockOne = 85,
        EquipRefreshLockTwo = 86,
        EquipRefreshLockThree = 87,
        EnterUpPoolWareId = 88,
        DrawUpPoolLoopBegin = 89,
        DrawUpPoolLoopEnd = 90,
        HeroLvUpNeedExp = 91,
        HeroLvUpNeedChip = 92,
        UnlockCommonDrawTimes = 93,
        UnlockRaceDrawTimes = 94,
        EquipSkillInitMaxLevel = 95,
        EquipSkillAddExpOnece = 96,
        VipWeeklyRewardLevel = 97,
        UnlockUpPoolServerDay = 98,
        UnionBossFightCD = 100,
        ActiveExclusiveArtifactCost2 = 101,
        UnionOpenHurtTitle = 102,
        UnionOpenHurtContent = 103,
        HeroRollBackRace1Item = 104,
        HeroRollBackRace2Item = 105,
        HeroRollBackRace3Item = 106,
        DungeonAwardroomId1 = 107,
        UnionBossFinalMailTitle = 108,
        UnionBossFinalMailContent = 109,
        DispatchOneKeyFunOpenVipLevel = 110,
        HeroRollBackCostDiamond = 111,
        HeroRBWeaponItemId = 112,
        HeroRBWeaponItemCount = 113,
        HeroArichiveReward = 114,
        ScoreRankActivity1 = 115,
        DungeonRenownRewardId = 116,
        MemoryCorridorLevel = 117,
        MemoryCorridorStar = 118,
        MemoryCorridorWeaponLevel = 119,
        DungronTreasureId6 = 120,
        DungronTreasureMax = 121,
        DunegonRandomTaskRate = 122,
        DungronTreasureIdFinal = 123,
        HeroUpStarSpecialItem = 124,
        BaseActivityRewardMailTitle = 125,
        BaseActivityRewardMailContent = 126,
        BasicSummonRedPoint = 127,
        FactionSummonRedPoint = 128,
        LimitSummonRedPoint = 129,
        BaseActivityBossNestAddTimes = 130,
        EquipAutoResolveMin = 131,
        EquipAutoResolveMax = 132,
        BossMaxRewardTimes = 133,
        Extradrop = 134,
        RecommendheroesMax = 135,
        HeroTalentResetCost = 136,
        TreasureResetCost = 137,
        TransDoorUnlockTime = 138,
        RefreshMonsterIconMaxDelayTime = 139,
        RefreshMonsterIconIntervalTime = 140,
        BuyOneDrawCardCost = 141,
        BuyTenDrawCardCost = 142,
        BossInitRewardTimes = 143,
        PassCardTaskMaxCount = 144,
        PassCardTaskPayExCount = 145,
        PassCardTaskUpdateCost = 146,
        /// <summary>
        /// CurrencyType also has CommanderLowExp, CommanderMidExp and CommanderHighExp, but at 22
        /// to 24 rather than 147 to 149. The same name maps to different numbers in the two enums.
        /// </summary>
        CommanderLowExp = 147,
        CommanderMidExp = 148,
        CommanderHighExp = 149,
        CommanderExpSubRate = 150,
        /// <summary>
        /// The three Frontlines key triples are not evenly spaced: the first is 151 to 153, the
        /// second 175 to 177 and the third 178 to 180. The key for a given set cannot be reached
        /// from the first set by a fixed step.
        /// </summary>
        FrontlinesMaxTimes = 151,
        FrontlinesInitEnterTimes = 152,
        FrontlinesDailyAwardTimes = 153,
        MemoryCorridorCommanderLevel = 154,
        PassCardPointExchange = 155,
        PassCardPointExchangeDropID = 156,
        SkipBattleMainlandId = 157,
        SkipBattlePowerAdvantage = 158,
        FrontlinesTicketItemID = 159,
        UnlockUpPoolDrawTimes = 160,
        FrontlinesSingleMaxTime = 161,
        UserSkipCount = 162,
        /// <summary>
        /// The eight numbered employee keys are consecutive, so key N is 162 + N. For example,
        /// WildernessSpecialEmployee5 = 167.
        /// </summary>
        WildernessSpecialEmployee1 = 163,
        WildernessSpecialEmployee2 = 164,
        WildernessSpecialEmployee3 = 165,
        WildernessSpecialEmployee4 = 166,
        WildernessSpecialEmployee5 = 167,
        WildernessSpecialEmployee6 = 168,
        WildernessSpecialEmployee7 = 169,
        WildernessSpecialEmployee8 = 170,
        PlayerNickPrefix = 171,
        MaxFormationCount = 172,
        BossPowerDisparity = 173,
        StopAutoChallenge = 174,
        FrontlinesMaxTimes2 = 175,
        FrontlinesInitEnterTimes2 = 176,
        FrontlinesDailyAwardTimes2 = 177,
        FrontlinesMaxTimes3 = 178,
        FrontlinesInitEnterTimes3 = 179,
        FrontlinesDailyAwardTimes3 = 180,
        AutoChallengeIntervalTime = 181,
        WilderSuperRelicCount = 182,
        WilderSuperRelicRate = 183,
        ExchangeCodeOpen = 184,
        CommanderPoolWishHeroCount = 185,
        CommanderPoolEnterWishRate = 186,
    }
}
namespace ProtoCSClass {
    /// <summary>
    /// Contiguous from 0 to 4, so Max = 5 equals the member count including None.
    /// </summary>
    public enum CommanderAttr
    {
        None = 0,
        Level = 1,
        Exp = 2,
        HeroSlot = 3,
        Lock = 4,
        Max = 5,
    }
}
namespace ProtoCSClass {
    public enum CommanderEnergyChangeReason
    {
        None = 0,
        EffectChange = 1,
        SpellConsume = 2,
    }
}
namespace ProtoCSClass {
    /// <summary>
    /// Values are contiguous from 0 to 24, so MaxType (25) equals the member count including None
    /// and can size an array indexed by currency.
    /// </summary>
    public enum CurrencyType
    {
        None = 0,
        Chip = 1,
        Diamond = 2,
        Energy = 3,
        DungeonCoin = 4,
        HeroResolve = 5,
        SuperEquipMoney = 6,
        HeroExpPool = 7,
        PlayerExp = 8,
        FriendGift = 9,
        UpPoolCoin = 10,
        HighCardCoin = 11,
        VipExp = 12,
        MMainlandTypeaxType = 13,
        StarCion = 14,
        UnionCoin = 15,
        DispatchExp = 16,
        TreasureCion = 17,
        TreasureLowExp = 18,
        TreasureMidExp = 19,
        TreasureHighExp = 20,
        HeroTalentExp = 21,
        CommanderLowExp = 22,
        CommanderMidExp = 23,
        CommanderHighExp = 24,
        MaxType = 25,
    }
}
namespace ProtoCSClass {
    /// <summary>
    /// Contiguous from 0 to 6, so Max = 7 is one above DelBlacklist and equals the member count
    /// including None.
    /// </summary>
    public enum DBFriendOpType
    {
        None = 0,
        Invite = 1,
        AgreeAdd = 2,
        Refuse = 3,
        Delete = 4,
        AddBlacklist = 5,
        DelBlacklist = 6,
        Max = 7,
    }
}
namespace ProtoCSClass {
    /// <summary>
    /// Contiguous from 0 to 26, with Max = 27. Level is 1 here as in CommanderAttr and
    /// EquipmentAttr, but Exp is 3 here and 2 in those two enums, so shared names do not imply
    /// shared values.
    /// </summary>
    public enum DBHeroItem
    {
        None = 0,
        Level = 1,
        Star = 2,
        Exp = 3,
        HeroTalent = 4,
        TalentSteps = 5,
        SpellLv = 6,
        ResonanceIndex = 7,
        IsJoinBattle = 8,
        RenownLv = 9,
        RenownExp = 10,
        RenownPosPassMainland = 11,
        RenownPosArenaTimes = 12,
        HeroAtlasGroupId = 13,
        Equipment = 14,
        TalentSpellId = 15,
        RenownPosLv = 16,
        FetterInfo = 17,
        EquipEnchantSuit = 18,
        EquipmentSuit = 19,
        CarrySpell = 20,
        GmTalentSteps = 21,
        Artifact = 22,
        IconLevel = 23,
        StarTalentLevel = 24,
        WeaponId = 25,
        WeaponLevel = 26,
        Max = 27,
    }
}
namespace ProtoCSClass {
    /// <summary>
    /// Values rise in the listed order from NoOpen = 1 to Received = 4, so a numeric comparison
    /// between two states follows that order.
    /// </summary>
    public enum DispatchTaskState
    {
        None = 0,
        NoOpen = 1,
        Doing = 2,
        Finished = 3,
        Received = 4,
    }
}
namespace ProtoCSClass {
    public enum DrawControlType
    {
        None = 0,
        ToFocus = 1,
        ToBalance = 2,
        ChapterUp = 3,
        Feature = 4,
        Race = 5,
    }
}
namespace ProtoCSClass {
    public enum DrawGoodsType
    {
        None = 0,
        Hero = 1,
        Item = 2,
    }
}
namespace ProtoCSClass {
    /// <summary>
    /// Values 4 and 8 have no member: Noviciate jumps to 5 and Commander to 9. DrawType is
    /// therefore not a dense index.
    /// </summary>
    public enum DrawType
    {
        None = 0,
        Comm = 1,
        Race = 2,
        FriendShip = 3,
        Noviciate = 5,
        UpPool = 6,
        WishPool = 7,
        Commander = 9,
        PurplePiece = 10,
    }
}
namespace ProtoCSClass {
    public enum DropFromType
    {
        None = 0,
        Vip = 1,
        Institute = 2,
        OpenActivity = 3,
        BossRecommend = 4,
    }
}
namespace ProtoCSClass {
    /// <summary>
    /// The two drop kinds sit at 2000 and 2001 rather than right after None. A zero or
    /// uninitialized value reads as None and never as CommDrop.
    /// </summary>
    public enum DropType
    {
        None = 0,
        CommDrop = 2000,
        OtherDrop = 2001,
    }
}
namespace ProtoCSClass {
    /// <summary>
    /// Value 10 has no member. Revive, EnterLayer and ExitLayer take 11 to 13 as in
    /// DungeonEventType and CampaignEventType, and Icon takes 14 where those enums have ActiveIcon.
    /// Values 1 to 9 name different things than in the event enums.
    /// </summary>
    public enum DungeonAwardType
    {
        None = 0,
        Relic = 1,
        Drop = 2,
        AddHP = 3,
        DecreseHP = 4,
        AddEnergy = 5,
        DecreseEnergy = 6,
        EventStat = 7,
        Employee = 8,
        Discount = 9,
        Revive = 11,
        EnterLayer = 12,
        ExitLayer = 13,
        Icon = 14,
    }
}
namespace ProtoCSClass {
    public enum DungeonEffectType
    {
        None = 0,
        ChangeStat = 1,
        AddEvent = 2,
        KillOneHero = 3,
    }
}
namespace ProtoCSClass {
    public enum DungeonEventStat
    {
        None = 0,
        Useless = 1,
        Complete = 2,
        Finish = 3,
    }
}
namespace ProtoCSClass {
    /// <summary>
    /// Values 0 to 28 are contiguous, and Max (29) is one above the last member, QuestionAnswer =
    /// 28.
    /// </summary>
    public enum DungeonEventType
    {
        None = 0,
        Mainland = 1,
        Tresure = 2,
        Spring = 3,
        Employee = 4,
        Shop = 5,
        Trap = 6,
        TrapSwitch = 7,
        Riddle = 8,
        RiddleSmall = 9,
        Door = 10,
        Revive = 11,
        EnterLayer = 12,
        ExitLayer = 13,
        ActiveIcon = 14,
        Block = 15,
        Dialog = 16,
        Collect = 17,
        Terrain = 18,
        TransportVehicle = 19,
        Battery = 20,
        PaintedEggshell = 21,
        EndPoint = 22,
        RaceRemove = 23,
        ChooseHeroPoint = 24,
        RaceChess = 25,
        TransforDoor = 26,
        NPC = 27,
        QuestionAnswer = 28,
        Max = 29,
    }
}
namespace ProtoCSClass {
    /// <summary>
    /// Max = 8 closes the contiguous range 0 to 7, but Elite = 100 is declared after it. A loop
    /// from 1 up to Max visits Burst through Control and never Elite, and an array sized by Max
    /// cannot be indexed by Elite.
    /// </summary>
    public enum DungeonIconType
    {
        None = 0,
        Burst = 1,
        Skill = 2,
        Agility = 3,
        Blood = 4,
        Defend = 5,
        Debuff = 6,
        Control = 7,
        Max = 8,
        Elite = 100,
    }
}
namespace ProtoCSClass {
    public enum DungeonItemUseType
    {
        None = 0,
        ReviveAll = 1,
        ReverOne = 2,
        AddHp = 3,
        AddRenownIcon = 4,
        ItemNeedResetDaily = 5,
        AddTreasureEnergy = 6,
    }
}
namespace ProtoCSClass {
    /// <summary>
    /// The values are plain codes, not bit masks, and the enum has no Flags attribute.
    /// AcceptAndHandUp = 3 happens to equal Accept | Handup, but GiveThenGetExpress = 6 is not
    /// GetExpress | GiveExpress, which is 4 | 5 = 5.
    /// </summary>
    public enum DungeonNpcType
    {
        None = 0,
        Accept = 1,
        Handup = 2,
        AcceptAndHandUp = 3,
        GetExpress = 4,
        GiveExpress = 5,
        GiveThenGetExpress = 6,
    }
}
namespace ProtoCSClass {
    public enum DungeonRecliClass
    {
        None = 0,
        Common = 1,
        Icon = 2,
    }
}
namespace ProtoCSClass {
    /// <summary>
    /// Value 6 has no member: QuestAndAnswer = 5 is followed by SaveHostage = 7.
    /// </summary>
    public enum DungeonTaskType
    {
        None = 0,
        Collect = 1,
        KillMonster = 2,
        KillAndCollect = 3,
        Post = 4,
        QuestAndAnswer = 5,
        SaveHostage = 7,
        KillSpy = 8,
        ConvoyNPC = 9,
        RecruitDrill = 10,
        LineupDrill = 11,
        UseAddHPOrReviveLimit = 12,
        CompleteInTime = 13,
    }
}
namespace ProtoCSClass {
    public enum DynamicItemType
    {
        None = 0,
        FirstDrawFragment = 1,
        TenDrawFragment = 2,
    }
}
namespace ProtoCSClass {
    /// <summary>
    /// Contiguous from 0 to 12, so Max = 13 equals the member count including None.
    /// </summary>
    public enum EffectAreaType
    {
        None = 0,
        P2P = 1,
        Circle = 2,
        Rect = 3,
        Sector = 4,
        Tricyclic = 5,
        SelectCamp = 6,
        SectorWithSelect = 7,
        CircleOffset = 8,
        RectWithSelect = 9,
        TYSWSelect = 10,
        RectWithBuffOwner = 11,
        ZAxlesRange = 12,
        Max = 13,
    }
}
namespace ProtoCSClass {
    /// <summary>
    /// Values run without gaps from 0 to 20 and, unlike most enums here, there is no Max member to
    /// bound them.
    /// </summary>
    public enum EffectTargetType
    {
        None = 0,
        All = 1,
        Enemy = 2,
        Friend = 3,
        Self = 4,
        Position = 5,
        EffectDecide = 6,
        FriendDescId = 7,
        EnemyDescId = 8,
        UseLastEffectTarget = 9,
        BuffOwner = 10,
        BuffCaster = 11,
        Summon = 12,
        BuffOwnerEnemy = 13,
        DescIdNotSelf = 14,
        Creator = 15,
        BuffOwnerAi = 16,
        FriendExcludeSelf = 17,
        BuffAttacker = 18,
        SpecialSummon = 19,
        Commander = 20,
    }
}
namespace ProtoCSClass {
    /// <summary>
    /// Values run from 1 to 214 with holes at 4, 21, 53, 60, 63, 64 and 66. That leaves 207 named
    /// effects besides None, so Max = 215 is an exclusive upper bound rather than a count. A table
    /// indexed by EffectType needs 215 slots and will contain unused entries.
    /// </summary>
    public enum EffectType
    {
        None = 0,
        Damage = 1,
        Heal = 2,
        Revive = 3,
        AddProp = 5,
        ConvProp = 6,
        SetState = 7,
        AddBuff = 8,
        RemoveBuff = 9,
        SetSpellCd = 10,
        ChangeEnergy = 11,
        AddRune = 12,
        CleanRune = 13,
        AddPropRandom = 14,
        HpRateDamage = 15,
        HpRateHeal = 16,
        DOT = 17,
        RelativeProp = 18,
        SoulChain = 19,
        ConvBuff = 20,
        MagicField = 22,
        CreateBullet = 23,
        ForceMove = 24,
        Charge = 25,
        Jump = 26,
        KnockFly = 27,
        KnockBack = 28,
        LightningChain = 29,
        InstantTriggerDOT = 30,
        AddSpellDist = 31,
        ChgBuffTimeByType = 32,
        ModifySpellEffectDesc = 33,
        ReduceShdOnDamage = 34,
        AddPropOutsideBattle = 35,
        ModifySpellCriRate = 36,
        AddPropDynamic = 37,
        InterruptSpell = 38,
        StealProp = 39,
        Execute = 40,
        Summon = 41,
        SelfCloneSummon = 42,
        CastSpellByCond = 43,
        SetShieldZero = 44,
        ShenXingNingZhi = 45,
        Taunt = 46,
        ConvertDmgToShield = 47,
        AbsorbDmgToSave = 48,
        XianglongSuper = 49,
        XianglongPush = 50,
        SwitchHPRate = 51,
        AddSign = 52,
        DispelBuff = 54,
        RandomThunder = 55,
        AddShield = 56,
        AddBuffByCond = 57,
        AddPropByCond = 58,
        ImmuneDmg = 59,
        Kill = 61,
        IncSpellDmg = 62,
        DmgConvHeal = 65,
        ImmuneDeadlyHit = 67,
        CooperativeAttack = 68,
        InheritPropSummon = 69,
        AddBuffTimeByDist = 70,
        MultiBullet = 71,
        ForceMoveToCaster = 72,
        ForceMoveByCastMode = 73,
        DmgAddByDistance = 74,
        HurtAddGrayHp = 75,
        ChangeGrayHp = 76,
        AbsDamage = 77,
        GravityScherm = 78,
        Thump = 79,
        TJSGin = 80,
        TJSGout = 81,
        AddPropByTargetMaxHp = 82,
        AddBuffLevelByPoint = 83,
        SpecialDmgDS = 84,
        LHJS = 85,
        ChgHeroSide = 86,
        AddBuffTimeByCond = 87,
        AddNextSpellDmg = 88,
        AddBuffToSelfByPoint = 89,
        DmgTransfer = 90,
        SpecialStun1 = 91,
        FieldLastManualPos = 92,
        CleanSpellCd = 93,
        AutoAddExtraBuff = 94,
        ManualAddExtraBuff = 95,
        NormalAddExtraBuff = 96,
        DmgByBuffTimeLoseHp = 97,
        DDYZ = 98,
        AddPropByOtherProp = 99,
        PerLostHpAddBuff = 100,
        ChangeMagicFieldTime = 101,
        SummonPubEnemy = 102,
        CNZD = 103,
        CNZDListenBuff = 104,
        DmgBear = 105,
        AddPropByCasterTotalDmg = 106,
        CauseDmgAddShield = 107,
        ConditionCutCd = 108,
        SetRageMax = 109,
        AddZhenQi = 110,
        GetZhenQiAddBuff = 111,
        SFHWManualSpell = 112,
        SFHWAutoSpell = 113,
        AddBuffByZhenQiRate = 114,
        BuffTrans = 115,
        ConditionLoseHpMax = 116,
        AddPropByHpMaxLose = 117,
        XXFThrow = 118,
        XXFThrowDmg = 119,
        CreatorDmg = 120,
        Transposition = 121,
        SummonToTarget = 122,
        BulletRebound = 123,
        ConditionInterruptSpell = 124,
        FlushBuffTime = 125,
        Roll = 126,
        RobotHeal = 127,
        AddPropByDefLose = 128,
        AddPropOnPropChg = 129,
        RemoveBuff1ByBuff2Layer = 130,
        AddPropByTargetLoseHpRate = 131,
        BtzbFullEnergy = 132,
        AddBuffByTargetNum = 133,
        PandaHealChain = 134,
        PandaShenShou = 135,
        AddExtraDmgByDef = 136,
        DmgAddByRuneNum = 137,
        LeaveBattle = 138,
        AddPropByRecord = 139,
        AddNextSpellDynamicDmg = 140,
        WinBattle = 141,
        MagicFieldDDYZ = 142,
        SectorRandomCreateBullet = 143,
        SuckProp = 144,
        BuffDmgByDef = 145,
        AddNorSpellDist = 146,
        SetBeHurtMaxDmg = 147,
        SpecialDmgZZZS = 148,
        YTSWLaser = 149,
        ForwardCreateBullet = 150,
        FlushCdXYEZ = 151,
        XLZLEffectA = 152,
        XLZLEffectB = 153,
        DmgSpellHurtAddBuff = 154,
        BossSpace = 155,
        SetImmuneState = 156,
        DmgByBuffLayer = 157,
        ZCLYForceTransfer = 158,
        AddGlobalSign = 159,
        SpecialDmgMYJF = 160,
        FlyByCircle = 161,
        ChangeScene = 162,
        RemoveAddToOtherBuff = 163,
        AddBuffByALayer = 164,
        CreateBulletPosDir = 165,
        SpecialDamage = 166,
        SuckPropForever = 167,
        AddPropBySign = 168,
        AddAddShieldGain = 169,
        SummonPhantom = 170,
        SpecialDmgFSZS = 171,
        MagicFieldJGFD = 172,
        ConditionBackHurt = 173,
        BuffCreateBullet = 174,
        ClearSign = 175,
        SSSForceTransfer = 176,
        YTSWSuckEnergy = 177,
        DmgRateAddByBuffLayer = 178,
        SummonOffset = 179,
        ReplaceManualSpell = 180,
        PerLostHpValueAddBuff = 181,
        SetPaintedEggSuccess = 182,
        LoseHpMaxByRate = 183,
        HpRateHealLTBY = 184,
        AddRuneByLineRaceNum = 185,
        DmgRateAddByHitIdx = 186,
        ShieldHGZD = 187,
        JTZSSplit = 188,
        JTZSSummmon = 189,
        JTZSMix = 190,
        Flash = 191,
        FlushInheritProp = 192,
        NoMoveMagicField = 193,
        ChangeFacing = 194,
        RandomNormalSpellCD = 195,
        AddPropByCasterBuffLayer = 196,
        AddPropByTargetBuffLayer = 197,
        OverflowStealToShield = 198,
        SpecialDmgMJHZ = 199,
        MoveMagicField = 200,
        RandomRadianMagicField = 201,
        AddCommanderEnergy = 202,
        SpecialAtkDmg = 203,
        AddBuffByGroup = 204,
        DissolveHeal = 205,
        PosGroupLoopSummon = 206,
        MoveToTarget = 207,
        AbsorbDmgAndImmune = 208,
        SummonEnemy = 209,
        SpellEnterCd = 210,
        SummonZpzMine = 211,
        MultiOverlayProp = 212,
        SummonHero = 213,
        RandomAddBuffManyLayer = 214,
        Max = 215,
    }
}
namespace ProtoCSClass {
    public enum EmployeeRuleType
    {
        None = 0,
        Race = 1,
        Prof = 2,
        Duty = 3,
        Tier = 4,
        System = 5,
        IsFirst = 6,
        IsSpecial = 7,
        IsGroup = 8,
        UpPool = 9,
        MaxHero = 10,
    }
}
namespace ProtoCSClass {
    public enum EnterBattleType
    {
        None = 0,
        DelayEnter = 1,
    }
}
namespace ProtoCSClass {
    /// <summary>
    /// Contiguous from 0 to 14, so Max = 15 is one above RandomProp and equals the member count
    /// including None.
    /// </summary>
    public enum EquipmentAttr
    {
        None = 0,
        Level = 1,
        Exp = 2,
        StarLv = 3,
        StarSpellLv = 4,
        OwnerHeroSerialNum = 5,
        AppendProp = 6,
        ChangeSpellOld = 7,
        ChangeSpellNew = 8,
        RaceAdd = 9,
        ArtifacOwner = 10,
        DescId = 11,
        AllSkillExp = 12,
        MainProp = 13,
        RandomProp = 14,
        Max = 15,
    }
}
