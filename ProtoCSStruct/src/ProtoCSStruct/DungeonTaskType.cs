namespace ProtoCSStruct
{
    /// <summary>
    /// Dungeon task kinds. There is no 6.
    /// </summary>
    public enum DungeonTaskType
    {
        None = 0,
        Collect = 1, // 采集
        KillMonster = 2, // 杀怪
        KillAndCollect = 3, // 杀怪+收集
        Post = 4, // 护送
        QuestAndAnswer = 5, // 问答
        SaveHostage = 7, // 救人
        KillSpy = 8, // 杀内鬼
        ConvoyNPC = 9, // 护送NPC到目标点
        RecruitDrill = 10, // 招收演员
        LineupDrill = 11, // 组成一个戏剧
        UseAddHPOrReviveLimit = 12,// 使用了补血道具或者复活石
        CompleteInTime = 13,// 限时完成
    }
}
