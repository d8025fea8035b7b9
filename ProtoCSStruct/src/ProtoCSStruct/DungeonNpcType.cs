namespace ProtoCSStruct
{
    // npc委托类型
    public enum DungeonNpcType
    {
        /// <summary>
        /// Kinds of NPC commission.
        /// </summary>
        None = 0,
        Accept = 1, // 接受
        Handup = 2, // 挂机
        AcceptAndHandUp = 3, // 接受并征询挂机
        GetExpress = 4, // 接受物品
        GiveExpress = 5, // 提交物品
        GiveThenGetExpress = 6, // 交换
    }
}
