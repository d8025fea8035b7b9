namespace ProtoCSStruct
{
    /// <summary>
    /// Keys for per-role statistic counters. The values are shared with the client and with
    /// storage, so they must not change.
    /// </summary>
    public enum CSRoleStatisticsID
    {
        None = 0,
        /// <summary>
        /// Counts money in the smallest unit, fen, not in whole currency.
        /// </summary>
        PayMoney = 1,// 现金付费（分)	
        WinBossFight = 2,// 挑战Boss通关数	
        Draw = 3,// 抽卡次数	
        RollbackHero = 4,// 英雄回退	
        KillMonster = 5,// 击杀怪物次数	
        WinDungeon = 6,// 冒险通关次数	
        ShareFacebookCount = 7,//分享次数（FaceBook）	
        InviteFacebookCount = 8,// 邀请次数（FaceBook）	
        ResolveHero = 9,// 分解英雄	
        DrawRen = 10,// 抽卡次数-（常驻池-人类池）	
        DrawShen = 11,// 抽卡次数-（常驻池-神灵池）	
        DrawYao = 12,// 抽卡次数-（常驻池-妖兽池）	
        DrawMainGod = 13,// 抽卡次数-（常驻池-魔神池）	
        DrawVoid = 14,// 抽卡次数-（常驻池-虚空池）	
        EquipIntensifyNum = 15,// 装备强化累积次数	
        CommDraw = 16,// 抽卡次数-（常驻池）	
        RaceDraw = 17,// 抽卡次数-（种族池）	
        UpPoolDraw = 18,// 抽卡次数-（UP池）	
        DrawRealPurpleCardNum = 19,// 抽到真紫色卡的次数	
        CommanderDraw = 20,// 抽卡次数-（指挥官池） 
        /// <summary>
        /// MaxID sits one above the last counter and can serve as an array length.
        /// </summary>
        MaxID = 21,
    }
}
