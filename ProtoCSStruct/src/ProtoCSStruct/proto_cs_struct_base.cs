/*
 * Declares integer-valued enumerations for battle outcomes and battle kinds, and for buff icons,
 * buff removal causes, buff categories, buff sub-kinds and buff trigger events. Each member has an
 * explicit number, so reordering the members keeps their values. Casting any other integer to one
 * of these types still succeeds but matches no named member.
 */
namespace ProtoCSStruct
{
    public enum CSBattleResultType {
        /// <summary>
        /// Zero is the default value of every enum, so an uninitialized field of these types reads
        /// as None.
        /// </summary>
        None = 0,
        Success = 1,
        Failed = 2,
        FailedTimeout = 3,
    }

    public enum CSBattleType {
        None = 0,
        Mainland = 1,
        Arena = 2,
        Simulator = 3,
    }

    public enum BuffPropIconType
    {
        None = 0,
        AtkUp = 1,
        DefUp = 2,
        CriUp = 3,
        /// <summary>
        /// DownBegin splits the range: 1 to 3 sit below it and 11 to 13 above. Each member above it
        /// is its counterpart plus 10, for example DefUp 2 and DefDown 12.
        /// </summary>
        DownBegin = 10,
        AtkDown = 11,
        DefDown = 12,
        CriDown = 13,
    }

    public enum BuffRemoveEvent
    {
        None = 0,
        CasterDead = 1,
        Move = 2,
        CastSpell = 3,
        NoEnergy = 4,
        BeControll = 5,
        OwnerLostHp = 6,
        NorSpellCri = 7,
        LinkHeroDead = 8,
        /// <summary>
        /// The values jump from 8 to a block from 995 to 1000 that is listed out of numeric order.
        /// For example, ExecCountLimit 996 sits below SpellRemove 998 even though it is declared
        /// later.
        /// </summary>
        SpellRemove = 998,
        GM = 997,
        ExecCountLimit = 996,
        DurationLimit = 995,
        OwnerDead = 999,
        System = 1000,
    }

    public enum BuffType
    {
        None = 0,
        Positive = 1,
        Negative = 2,
        Damage = 3,
        Control = 4,
        Shield = 5,
        DissolveHeal = 6,
        /// <summary>
        /// The values skip from 6 to 98 and 99, so numbers 7 to 97 have no name.
        /// </summary>
        ShowCd = 98,
        Other = 99,
    }

    /// <summary>
    /// This is a separate type from BuffType, and shared names carry different numbers: Shield is 3
    /// here but 5 there. Converting between the two by integer does not keep the name.
    /// </summary>
    public enum BuffType2
    {
        None = 0,
        ReduceDefense = 1,
        Dot = 2,
        Shield = 3,
        AddSpeed = 4,
        AddAttack = 5,
        BeDown = 6,
        ForceMove = 7,
        StrongDisarm = 8,
        NoMove = 9,
        Stun = 10,
        Taunt = 11,
        Silence = 12,
        Sleep = 13,
        HealToDmg = 14,
        NoSelected = 15,
        ImmuneBeControlled = 16,
        NoEnergy = 17,
        ImmuneDamage = 18,
        OnlyCastActive = 19,
        ActiveNoMove = 20,
        ImmuneControllCanMove = 21,
        Disarm = 22,
        SubSpeed = 23,
        SubAttack = 24,
        AddDefense = 25,
        AddBeDmg = 26,
        SubBeDmg = 27,
        AddBePhysicalDmg = 28,
        SubBePhysicalDmg = 29,
        AddBeMagicDmg = 30,
        SubBeMagicDmg = 31,
        AddHit = 32,
        SubHit = 33,
        AddBlockRate = 34,
        SubBlockRate = 35,
        AddBlockPower = 36,
        SubBlockPower = 37,
        AddUncri = 38,
        SubUncri = 39,
        AddCriRate = 40,
        SubCriRate = 41,
        AddCriPower = 42,
        SubCriPower = 43,
        AddStealRate = 44,
        SubStealRate = 45,
        AddHeal = 46,
        SubHeal = 47,
        AddBeHeal = 48,
        SubBeHeal = 49,
        AddGetEnergyRate = 50,
        SubGetEnergyRate = 51,
        /// <summary>
        /// Max is one past the last member, 51, so it equals the count of values 0 to 51. It can
        /// therefore size an array indexed by this enum.
        /// </summary>
        Max = 52,
    }

    public enum BuffEffectEvent {
        None = 0,
        Create = 1,
        NormalSpellAttack = 2,
        EnemyAttackFriend = 3,
        EnemyAttackSelf = 4,
        FriendBlessSelf = 5,
        Kill = 6,
        SelfHurtEnemy = 7,
        SelfHealFriend = 8,
        PropChg = 9,
        SelfAttackEnemy = 10,
        FriendDie = 11,
        SelfDie = 12,
        BeNormalSpellAttack = 13,
        OnlySelfAlive = 14,
        StageStart = 15,
        AddControlState = 16,
        BeAddControlState = 17,
        CritHurt = 18,
        BeCritHurt = 19,
        BreakShield = 20,
        BeBreakShield = 21,
        EnemyHurtSelf = 22,
        GetEnergy = 23,
        HpChg = 24,
        LostHp = 25,
        BuffNumChg = 26,
        BuffRemove = 27,
        BeforeBeAttack = 28,
        DeadlyHit = 29,
        Knockback = 30,
        SkillMoveEnd = 31,
        Dodge = 32,
        ImmueControlSpell = 33,
        CastSpell = 34,
        NormalSpellCrit = 35,
        NormalSpellNoCrit = 36,
        ManualSpellKill = 37,
        SheilBuffRemove = 38,
        OneHurtAboveHpRate = 39,
        FriendKill = 40,
        PrepareCastSpell = 41,
        ChangeZhenQi = 42,
        HealCri = 43,
        DmgImmuneEx = 44,
        OnHealed = 45,
        BuffAddProp = 46,
        Block = 47,
        BeBlock = 48,
        AddBuff = 49,
        ReturnBattle = 50,
        BeforeCastSpell = 51,
        CastSpellToFriend = 52,
        SecondaryAttack = 53,
        BeSkillMoveEnd = 54,
        EnterMapEnd = 55,
        AutoSpellCrit = 56,
        SkillMoveBegin = 57,
        BeSkillMoveBegin = 58,
        HurtManyTarget = 59,
        SelfSummonKill = 60,
        ChargeBeBlock = 61,
        SkillBeInterrupt = 62,
        HurtSameTargetManyTimes = 63,
        CastDmgSpellToTarget = 64,
        DoHurtAboveTargetHpRate = 65,
        /// <summary>
        /// Values 66 to 98 are unnamed. Max 100 is one past Interval, so an array of length Max
        /// covers indices 0 to 99.
        /// </summary>
        Interval = 99,
        Max = 100,
    }
}
