namespace ProtoCSStruct
{
    /// <summary>
    /// Currency ids are persisted, so keep each value as it is. MaxType takes the implicit value
    /// 25.
    /// </summary>
    public enum CurrencyType
    {
        None = 0,
        Chip =1,//代币
        Diamond =2,//钻石
        Energy = 3, //体力
        DungeonCoin =4,//冒险货币
        HeroResolve = 5, // 英雄分解币
        SuperEquipMoney = 6, //装备特殊货币
        HeroExpPool = 7, // 英雄经验池(临时用)
        PlayerExp = 8, // 玩家经验
        FriendGift = 9, // 友情点
        UpPoolCoin = 10, // 限时UP池抽取兑换币
        HighCardCoin = 11, // 高级卡池抽取兑换币
        VipExp = 12,//vip经验
        MMainlandTypeaxType = 13,//主线扫荡
        StarCion = 14,//群星基金
        UnionCoin = 15,//公会功勋
        DispatchExp = 16,//派遣经验
        TreasureCion = 17, //宝条币
        TreasureLowExp = 18, //宝条低级经验药水
        TreasureMidExp = 19, //宝条中级经验药水
        TreasureHighExp = 20, //宝条高级经验药水
        HeroTalentExp = 21, //英雄天赋经验
        CommanderLowExp = 22, //指挥官初级经验
        CommanderMidExp = 23, //指挥官中级经验
        CommanderHighExp = 24, //指挥官高级经验
        MaxType
    }
}
