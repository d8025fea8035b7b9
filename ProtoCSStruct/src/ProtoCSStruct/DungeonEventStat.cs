namespace ProtoCSStruct
{
    /// <summary> 副本事件游戏态 </summary>
    public enum DungeonEventStat
    {
        None = 0, // 无状态
        Useless = 1, //不可操作
        Complete = 2, // 可操作
        Finish = 3, //结束
    }
}
