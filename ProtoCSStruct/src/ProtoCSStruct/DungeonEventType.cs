namespace ProtoCSStruct
{
    /// <summary>
    /// Dungeon event types. Values up to 17 are shared with CampaignEventType.
    /// </summary>
    public enum DungeonEventType
    {
        None = 0, // 未知
        Mainland = 1, // 怪物战斗
        Tresure = 2, // 财宝
        Spring = 3, // 泉眼
        Employee = 4, // 佣兵
        Shop = 5, // 商店
        Trap = 6, // 机关
        TrapSwitch = 7, // 机关开关
        Riddle = 8, // 大谜题
        RiddleSmall = 9, // 小谜题
        Door = 10, // 门
        Revive = 11, // 复活点
        EnterLayer = 12, // 打开入口
        ExitLayer = 13, // 打开出口
        ActiveIcon = 14, // 激活标志
        Block = 15, // 阻塞
        Dialog = 16, // 对话
        Collect = 17, // 采集
        Terrain = 18, // 地形
        TransportVehicle = 19, // 运载工具
        Battery = 20, // 电池
        PaintedEggshell = 21, // 彩蛋
        EndPoint = 22, // 终点
        RaceRemove = 23, // 种族转换装置
        ChooseHeroPoint = 24, // 选择点
        RaceChess = 25, // 种族棋子
        TransforDoor = 26, // 变身门
        NPC = 27, // npc
        QuestionAnswer = 28, // questionAnswer
        /// <summary>
        /// Max sits one above the last event.
        /// </summary>
        Max = 29,
    }
}
