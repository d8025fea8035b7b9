namespace ProtoCSStruct
{
    /// <summary>
    /// Equipment field ids. Max sits one above the last field.
    /// </summary>
    public enum EquipmentAttr
    {
        None = 0,
        Level = 1,//强化等级
        Exp = 2,//强化经验
        StarLv = 3,//进星级别
        StarSpellLv = 4,//星级法术等级
        OwnerHeroSerialNum = 5,//装备主人（英雄流水号）
        AppendProp = 6,//附加属性
        ChangeSpellOld = 7,//变化前的法术
        ChangeSpellNew = 8,//变化后的法术
        RaceAdd = 9,//种族加成
        ArtifacOwner = 10,//专属神器属主模板编码如：HeroDevil
        DescId = 11,//专属神器描述ID
        AllSkillExp = 12,//缩少最高星级所有装备的经验数量
        MainProp = 13,// 特殊神器的被动属性
        RandomProp = 14, // 对应的洗炼属性
        Max = 15,
    }
}
