namespace ProtoCSStruct
{
    /// <summary>
    /// Effects of items used in a dungeon.
    /// </summary>
    public enum DungeonItemUseType
    {
        None = 0,
        ReviveAll = 1, // 复活所有
        ReverOne = 2, // 复活一个
        AddHp = 3, // 加hp
        AddRenownIcon = 4, // 增加图鉴标志图标
        ItemNeedResetDaily = 5, // 这个物品需要每日重置
        AddTreasureEnergy = 6, // 增加能量
    }
}
