namespace ProtoCSStruct
{
    /// <summary>
    /// Numbers campaign events. Values 1-17 match DungeonEventType, but from 18 on the two enums
    /// differ, so do not cast between them beyond 17.
    /// </summary>
    public enum CampaignEventType
    {
        None = 0,// 未知
        Mainland = 1,// 妖物战斗
        Tresure = 2,// 财宝
        Spring = 3,// 泉眼
        Employee = 4,// 佣兵
        Shop = 5,// 商店
        Trap = 6,// 机关
        TrapSwitch = 7,// 机关开关
        Riddle = 8,// 大谜题
        RiddleSmall = 9,// 小谜题
        Door = 10,// 门
        Revive = 11,// 复活点
        EnterLayer = 12,// 打开入口
        ExitLayer = 13,// 打开出口
        ActiveIcon = 14,// 激活标志
        Block = 15,// 阻塞
        Dialog = 16,// 对话
        Collect = 17,// 采集
        OilWell = 18,// 油井
        OilPumper = 19,// 抽油地
        BacteriaCleaner = 20,// 细菌清理
        Bacteria = 21,// 细菌
        Box = 22,// 宝箱
        Teleport = 23,// 传送带
        InteractableCleaner = 24,// 互动清除物
        BlockBacteria = 25,// 阻塞的细菌
        PreasureDevice = 26,// 压力装置
        Drama = 27,// 剧情
        Controller = 28,// 控制器
        Turret = 29,// 炮塔
        DialogBuild = 30,// 聊天建筑
        Destructive = 31,// 粉碎标志
        AddRelicOne = 32,// 选择恩赐（恩赐重复会变圣器）
        MemoryAccessory = 33,// 回忆饰品
        MemoryAssembly = 34,// 回忆宝库
        /// <summary>
        /// Max sits one above the last event type.
        /// </summary>
        Max = 35,
    }
}
