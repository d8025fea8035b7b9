namespace ProtoCSStruct
{
    /// <summary>
    /// Value 10 is not used.
    /// </summary>
    public enum DungeonAwardType
    {
        None = 0,
        Relic = 1,//遗物
        Drop = 2,//Drop掉落
        AddHP = 3,// 加血
        DecreseHP = 4, //减血
        AddEnergy = 5,// 加能量
        DecreseEnergy = 6, // 减能量
        EventStat = 7, //获得事件状态
        Employee = 8, //佣兵
        Discount = 9, //折扣
        Revive = 11,
        EnterLayer = 12,
        ExitLayer = 13,
        /// <summary>
        /// Values 11-14 match the DungeonEventType values for the same names.
        /// </summary>
        Icon = 14,
    }
}
