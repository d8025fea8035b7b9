namespace ProtoCSStruct
{
    /// <summary> 副本事件希望效果类型 </summary>
    public enum DungeonEffectType
    {
        None = 0,
        ChangeStat = 1, // 改变事件状态
        AddEvent = 2, // 刷主线关卡
        KillOneHero = 3, //杀死一个英雄
    }
}
