namespace ProtoCSStruct
{
    /// <summary>
    /// Effect type ids referenced by skill config, so their values must be kept. Gaps include 4,
    /// 21, 53, 60, 63-64 and 66.
    /// </summary>
    public enum EffectType
    {
        None = 0,
        /// <summary>
        /// Damage values are measured in points.
        /// </summary>
        Damage = 1,  // 伤害(值的单位为点)
    
        Heal = 2, // 增加单位HP（值的单位为点）		
        Revive = 3,  // 尸体清除

        AddProp = 5,  // 增加单位属性（此为临时属性）
        ConvProp = 6,  // 一种属性值转化成另一种属性值
        SetState = 7,  // 设定状态（
        AddBuff = 8, // 增加BUFF
        RemoveBuff = 9,   // 移除BUFF
        SetSpellCd = 10,// 设定技能技能CD（技能Type相同的都改变）
        ChangeEnergy = 11,  // 改变技能能量值
        AddRune = 12, // 增加符文
        CleanRune = 13, // 清除符文
            
        AddPropRandom = 14,   // 随机属性（有的属性为正，有的属性负）
        /// <summary>
        /// The rate is given in ten-thousandths of max HP, so 500 takes 5% of max HP.
        /// </summary>
        HpRateDamage = 15,    // 伤害：最大HP的万分比
        HpRateHeal = 16,  // 加血按最大血量按比例
        DOT = 17, // 持续性伤害

        RelativeProp = 18, // 属性间的相对值增加光环（比如攻击+20%HP）

        SoulChain = 19, //灵魂链
        ConvBuff = 20, //受力点转换(先删除最后加在受力点上)
        MagicField = 22, //魔法区域
        CreateBullet = 23, // 创建子弹
        ForceMove = 24, //强行走动
        Charge = 25, //冲锋
        Jump = 26, //跳跃
        KnockFly = 27, //击飞
        KnockBack = 28, //击退
        LightningChain = 29, //连接闪电链
        InstantTriggerDOT = 30, //立即触发的持续性伤害效果
        AddSpellDist = 31, //增加技能距离

        ChgBuffTimeByType = 32, //根据执行效果组、CD类型改变BUFF时间
        ModifySpellEffectDesc = 33, // 修改法术效果描述
        ReduceShdOnDamage = 34, // 伤害时减少护盾
        AddPropOutsideBattle = 35, // 战斗中增加战斗外属性
        ModifySpellCriRate = 36, // 修改技能暴击概率
        AddPropDynamic = 37, //一种动态增加属性，但是属性间有时间相对顺序关系
        InterruptSpell = 38, // 打断技能施法中断
        StealProp = 39, // 剥夺属性
        Execute = 40, // 可击杀
        Summon = 41, // 召唤
        SelfCloneSummon = 42, // 召唤分身
        CastSpellByCond = 43, // 释放技能根据条件
        SetShieldZero = 44, // 护盾清零
        ShenXingNingZhi = 45, // 伸缩凝滞（吸收相应比率的伤害并存储为次数增加新BUFF）
        Taunt = 46, // 嘲讽(优先被攻击)
        ConvertDmgToShield = 47, // 伤害转护盾
        AbsorbDmgToSave = 48, // 吸收伤害后存储
        XianglongSuper = 49, // 乡龙超技
        XianglongPush = 50, // 乡龙推动挪动（碰墙减速）
        SwitchHPRate = 51, // 切换血量比例（受益方原数值低者，对方按同样的比例变换）
        AddSign = 52, // 增加标志
        DispelBuff = 54, // 驱散一个负面
        RandomThunder = 55, // 随机电击
        
        AddShield = 56, // 增加一个人的保护罩
        AddBuffByCond = 57, // 使用条件增加BUFF
        AddPropByCond = 58, // 使用条件增加属性

        ImmuneDmg = 59, // 免疫伤害

        Kill = 61, // 致死战斗
        
        IncSpellDmg = 62, //法术伤害加成,增加魔抗

        DmgConvHeal = 65, //带溢出的跳数伤害转跳数寄生
        ImmuneDeadlyHit = 67, // 免疫致命打击

        CooperativeAttack = 68, // 合力攻击

        InheritPropSummon = 69, // 继承属性召唤
        AddBuffTimeByDist = 70,
        MultiBullet = 71, // 多种子弹
        ForceMoveToCaster = 72, //强行走动至施法者身边
        ForceMoveByCastMode = 73, // 强制移动通过施法模式
        DmgAddByDistance = 74, // 按距离伤害变化
        HurtAddGrayHp = 75, // 受伤增加灰色血
        ChangeGrayHp = 76, // 改变灰色血
        AbsDamage = 77, // 绝对值伤害（护盾、护甲不起作用）
        GravityScherm = 78, // 重力幕（场景障碍）
        Thump = 79, // 十方击（移动加血）
        TJSGin = 80, // 撕裂苍穹连线
        TJSGout = 81, // 撕裂苍穹断线
        AddPropByTargetMaxHp = 82, // 根据目标按一定比例转换自身护盾护甲属性
        AddBuffLevelByPoint = 83, // 增加BUFF等级按扣除血量
        SpecialDmgDS = 84, // 断刃特殊的按目标血量比例扣除获得护甲时效果
        LHJS = 85,
        ChgHeroSide = 86, // 切换英雄阵营
        AddBuffTimeByCond = 87, // 增加BUFF通过条件
        AddNextSpellDmg = 88, // 增加下一次技能伤害
        AddBuffToSelfByPoint = 89, // 扣血加BUFF
        DmgTransfer = 90, // 伤害转移
        SpecialStun1 = 91, // 通过伤害改变条件
        FieldLastManualPos = 92, // 魔法区域为上一次技能指定位置
        CleanSpellCd = 93, // 清除技能CD
        AutoAddExtraBuff = 94, // 自动技能附加BUFF
        ManualAddExtraBuff = 95, // 手动技能附加BUFF
        NormalAddExtraBuff = 96, // 普通攻击附加BUFF
        DmgByBuffTimeLoseHp = 97, // 按BUFF剩余时间掉血
        DDYZ = 98, // 动地影枝，按自身的血量减值贡献伤害
        AddPropByOtherProp = 99, // 按配置属性加value值
        /// <summary>
        /// Per 50 ten-thousandths, that is 0.5%, of HP lost, one buff is added.
        /// </summary>
        PerLostHpAddBuff = 100, // 损失万分之50的血增加一个BUFF
        ChangeMagicFieldTime = 101, // 改变魔法区域的持续时间
        SummonPubEnemy = 102, // 召唤公用怪物
        CNZD = 103, // 创意总动员
        CNZDListenBuff = 104, // 创意总动员通过buff监听中断行为
        DmgBear = 105, // 伤害反弹（伤害源、按配置比例）
        AddPropByCasterTotalDmg = 106, // 根据技能施法者的总伤害按一定比例增加属性
        CauseDmgAddShield = 107, // 根据造成伤害总额度增加DMZ护盾
        ConditionCutCd = 108, // 通过条件减CD
        SetRageMax = 109, // 设置怒气满
        AddZhenQi = 110, // 增加真气
        GetZhenQiAddBuff = 111, // 获得真气后增加BUFF
        SFHWManualSpell = 112, // 随风化雾手动技能效果
        SFHWAutoSpell = 113, // 随风化雾自动技能效果
        AddBuffByZhenQiRate = 114, // 通过真气有一定比例触发BUFF
        BuffTrans = 115, // BUFF内数据转换
        ConditionLoseHpMax = 116, // 通过条件损失一定血上限
        AddPropByHpMaxLose = 117, // 根据当前损失血比例增加属性
        XXFThrow = 118, // 血翳蜂甩头
        XXFThrowDmg = 119, // 血翳蜂甩头伤害
        CreatorDmg = 120, // 对召唤者造成伤害
        Transposition = 121, // 位置交换
        SummonToTarget = 122, // 召唤到目标位置
        BulletRebound = 123, // 子弹反弹
        ConditionInterruptSpell = 124, // 条件打断技能施法
        FlushBuffTime = 125, // 刷新BUFF时间
        Roll = 126, // 骰子
        RobotHeal = 127, // 机械专属治疗
        AddPropByDefLose = 128, // 根据防御损失相应增加伤害
        AddPropOnPropChg = 129, // 当属性发生时增加对应属性
        RemoveBuff1ByBuff2Layer = 130, // 清除BUFF1跟BUFF2层数相关
        AddPropByTargetLoseHpRate = 131, // 按目标血减比例增加伤害
        BtzbFullEnergy = 132, // 不败之本充能
        AddBuffByTargetNum = 133, // 按照召唤演员数量增加相应BUFF
        PandaHealChain = 134, // 竹林恢复
        PandaShenShou = 135, // 竹林神守特殊效果
        AddExtraDmgByDef = 136, // 根据防御增加伤害
        DmgAddByRuneNum = 137, // 根据符文数量增加伤害
        LeaveBattle = 138, // 离开战斗（隐匿）
        AddPropByRecord = 139, // 根据记录加属性（时间流逝）
        AddNextSpellDynamicDmg = 140, // 下一次技能增加伤害（动态）
        WinBattle = 141, // 战斗胜利
        MagicFieldDDYZ = 142, // 动地影枝魔法区域
        SectorRandomCreateBullet = 143, // 扇形随机生成子弹
        SuckProp = 144, // 获取（吸取）目标属性
        BuffDmgByDef = 145, // 根据防御增加BUFF伤害（穿透）
        AddNorSpellDist = 146, // 增加普通攻击距离
        SetBeHurtMaxDmg = 147, // 承受最大伤害
        SpecialDmgZZZS = 148, // 咫尺真实特殊效果
        YTSWLaser = 149, // 银腾鏖舞激光
        ForwardCreateBullet = 150, // 向前投射子弹
        FlushCdXYEZ = 151, // 携影而至刷新CD
        XLZLEffectA = 152, // 寻路追踪效果a
        XLZLEffectB = 153, // 寻路追踪效果b
        DmgSpellHurtAddBuff = 154, // 伤害技能伤害后增加BUFF
        BossSpace = 155, // boss大招战斗空间效果
        SetImmuneState = 156, // 设置免疫状态
        DmgByBuffLayer = 157, // 按BUFF层数造成伤害
        ZCLYForceTransfer = 158, // 自成灵域强行转移
        AddGlobalSign = 159, // 给全局添加标识
        SpecialDmgMYJF = 160, // 满月俱风特殊效果（伤害结果值按护盾转化）
        FlyByCircle = 161, // 按圆形飞行
        ChangeScene = 162, // 切换场景
        RemoveAddToOtherBuff = 163, // 移除BUFF并且背加到其他BUFF上
        AddBuffByALayer = 164, // 等层数增加BUFF
        CreateBulletPosDir = 165, // 创建子弹按位置方向
        SpecialDamage = 166, // 特殊的对攻击目标伤害
        SuckPropForever = 167, // 永久吸取属性
        AddPropBySign = 168, // 通过不同标记加属性
        AddAddShieldGain = 169, // 护盾时间延长
        SummonPhantom = 170, // 召唤幻影
        SpecialDmgFSZS = 171, // 繁星朱实伤害
        MagicFieldJGFD = 172, // 金光符地魔法区域
        ConditionBackHurt = 173, // 条件反伤
        BuffCreateBullet = 174, // BUFF附加的子弹
        ClearSign = 175, // 清楚标记（标记消耗）
        SSSForceTransfer = 176, // 神识诵移强制移动
        YTSWSuckEnergy = 177, // 银腾鏖舞吸取能量
        DmgRateAddByBuffLayer = 178, // 根据BUFF层数增加伤害
        SummonOffset = 179, // 召唤时支持坐标偏移
        ReplaceManualSpell = 180, // 替换当前主动技能
        PerLostHpValueAddBuff = 181, // 每损失XX血增加BUFF
        SetPaintedEggSuccess = 182, // 设置精灵蛋完成
        LoseHpMaxByRate = 183, // 损失最大生命按比例降低最大生命
        HpRateHealLTBY = 184, // 同步自身比例回复生命
        AddRuneByLineRaceNum = 185, // 按种族线加符文
        DmgRateAddByHitIdx = 186, // 按不同命中触发次数增加伤害
        ShieldHGZD = 187, // 护盾护甲转点（溢出转护盾）
        JTZSSplit = 188, // 金箍真经分身
        JTZSSummmon = 189, // 金箍真经分身召唤
        JTZSMix = 190, // 金箍真经分身合体
        Flash = 191, // 闪现
        FlushInheritProp = 192, // 刷新继承的属性
        NoMoveMagicField = 193, // 不动魔法区域支持时间改变时长
        ChangeFacing = 194, // 改变朝向
        RandomNormalSpellCD = 195, // 随机改变普通攻击CD
        AddPropByCasterBuffLayer = 196, // 按BUFF层数给施法者属性增加
        AddPropByTargetBuffLayer = 197, // 按BUFF层数给目标属性增加
        OverflowStealToShield = 198, // 溢出吸血到护盾
        SpecialDmgMJHZ = 199, // 秘境豪杖伤害
        MoveMagicField = 200, // 魔法区域按技能朝向移动
        RandomRadianMagicField = 201, // 魔法区域增加随机角度
        AddCommanderEnergy = 202, // 增加指挥官能量
        SpecialAtkDmg = 203, // 攻击力按流程伤害转换护盾
        AddBuffByGroup = 204, // 按组增加BUFF
        DissolveHeal = 205, // 消融恢复
        PosGroupLoopSummon = 206, // 按位置点组循环召唤
        MoveToTarget = 207, // 移动到目标位置（横跨）
        AbsorbDmgAndImmune = 208, // 吸收伤害并免疫
        SummonEnemy = 209, // 召唤敌人
        SpellEnterCd = 210, // 技能进入CD
        SummonZpzMine = 211, // 召唤竹炮仗的地雷
        MultiOverlayProp = 212, // 特殊属性乘算叠加
        SummonHero = 213, // 召唤英雄
        RandomAddBuffManyLayer = 214, // 随机增加BUFF多层数
        /// <summary>
        /// Max sits one above the last effect. Raise it when adding an effect.
        /// </summary>
        Max = 215,
    }
}
