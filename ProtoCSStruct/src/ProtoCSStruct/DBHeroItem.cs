namespace ProtoCSStruct
{
    /// <summary>
    /// Hero field ids used to store and exchange hero data. Max sits one above the last field.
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
        RenownLv = 9,   // 图鉴等级
        RenownExp = 10,   // 图鉴经验
        RenownPosPassMainland = 11,   // 图鉴位置
        RenownPosArenaTimes = 12,   // 图鉴位置
        HeroAtlasGroupId = 13,// 图鉴中假卡的组ID
        Equipment = 14, // 装备
        TalentSpellId = 15, // 魂技技能ID
        RenownPosLv = 16, //图鉴位置等级
        FetterInfo = 17, // 羁绊信息
        EquipEnchantSuit = 18,
        /// <summary>
        /// Retired but still present, so that stored value 19 keeps its meaning.
        /// </summary>
        EquipmentSuit = 19,//装备自动强化，确认升级过了改到问题才执行  [废弃]
        CarrySpell = 20,// 魂技携带态
        GmTalentSteps = 21, // GM为英雄设置的临时阶数
        Artifact = 22, // 指挥官神器
        IconLevel = 23, // 资料海报等级
        StarTalentLevel = 24, // 群星被动等级
        WeaponId = 25, // 武器ID
        WeaponLevel = 26, // 武器等级
        /// <summary>
        /// Raise Max when adding a field after WeaponLevel.
        /// </summary>
        Max = 27,
    }
}
