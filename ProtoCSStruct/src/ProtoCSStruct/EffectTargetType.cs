namespace ProtoCSStruct
{
    /// <summary>
    /// Who an effect targets. The values are referenced in config.
    /// </summary>
    public enum EffectTargetType
    {
        None = 0,
        All = 1,   // 全局对象
        Enemy = 2,    // 敌人
        Friend = 3,  // 朋友
        Self = 4,  // 自己
        Position = 5,  //  位置（对玩家，范围攻击选择的屏幕点；子弹则为子弹位置）
        EffectDecide = 6, // 由效果所在功能决定（目前技能后续效果使用）
        FriendDescId = 7, // 描述为辅助英雄
        EnemyDescId = 8, // 描述为敌人英雄
        UseLastEffectTarget = 9, // 使用最近一次目标缓存子弹
        BuffOwner = 10,  // BUFF宿主（AI:BUFF附加的目标）
        BuffCaster = 11,  // BUFF施法者（AI:BUFF来源）
        Summon = 12, // 指向召唤物自己
        BuffOwnerEnemy = 13, // BUFF拥有者敌对目标
        DescIdNotSelf = 14, // BUFF拥有者英雄（不含BUFF拥有者）
        Creator = 15, // 召唤物是我的
        BuffOwnerAi = 16, // AI时则为宿主的对手，否则为自己的对手
        FriendExcludeSelf = 17, // 除自己以外的友方英雄
        BuffAttacker = 18, // BUFF最近攻击者
        SpecialSummon = 19, // 指向所有召唤物
        Commander = 20, // 指向指挥官技能使用者
    }
}
