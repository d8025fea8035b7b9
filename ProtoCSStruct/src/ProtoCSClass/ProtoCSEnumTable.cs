using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
#region Messages
#pragma warning disable 1591, 0612
#region Enums

namespace ProtoCSClass {

  /// <summary>
  /// Ranks are ordered from lowest to highest, so comparing the numeric values compares rank.
  /// </summary>
  public enum ArenaRankType {
    Novice = 0,
    Bronze = 1,
    Silver = 2,
    Golden = 3,
    Platinum = 4,
    Diamond = 5,
    King = 6,
    TopRank = 7,
  }

  public enum ArenaDetailInfoType {
    None = 0,
    /// <summary>
    ///挑战位
    /// </summary>
    RivalList = 1,
    /// <summary>
    ///排行榜位
    /// </summary>
    RankList = 2,
    /// <summary>
    ///挑战记录位
    /// </summary>
    Record = 3,
    /// <summary>
    ///运动会查看友引
    /// </summary>
    Friend = 4,
  }

  /// <summary>
  /// Max is one past the last arena type and can serve as a count or an upper bound.
  /// </summary>
  public enum ArenaType {
    None = 0,
    Common = 1,
    Star = 2,
    Peak = 3,
    Max = 4,
  }

  public enum ArenaPeakMatchType {
    None = 0,
    RealmTrials = 1,
    CrossRealmTrials = 2,
    Final = 3,
  }

  public enum ArmorResistance {
    None = 0,
    Physical = 1,
    Magic = 2,
  }

  public enum AchievementType {
    None = 0,
    /// <summary>
    ///主角等级
    /// </summary>
    RoleLevel = 1,
    /// <summary>
    ///好友人数
    /// </summary>
    FriendCount = 2,
    /// <summary>
    ///竞技场（挑战）通过数
    /// </summary>
    TotalRound = 3,
  }

  /// <summary>
  ///buff效果触发事件
  /// </summary>
  public enum BuffEffectEvent {
    /// <summary>
    /// Buff trigger events. The numbers are shared with the battle scripts and must not be
    /// renumbered.
    /// </summary>
    None = 0,
    /// <summary>
    ///buff创建
    /// </summary>
    Create = 1,
    /// <summary>
    ///普通攻击后触发
    /// </summary>
    NormalSpellAttack = 2,
    /// <summary>
    ///敌人攻击我方任意目标后触发
    /// </summary>
    EnemyAttackFriend = 3,
    /// <summary>
    ///敌人攻击自己后触发
    /// </summary>
    EnemyAttackSelf = 4,
    /// <summary>
    ///友军祝福自己触发
    /// </summary>
    FriendBlessSelf = 5,
    /// <summary>
    ///击杀英雄后触发
    /// </summary>
    Kill = 6,
    /// <summary>
    ///使之掉血时触发
    /// </summary>
    SelfHurtEnemy = 7,
    /// <summary>
    ///使之回血时触发
    /// </summary>
    SelfHealFriend = 8,
    /// <summary>
    ///属性变化
    /// </summary>
    PropChg = 9,
    /// <summary>
    ///使之受到攻击时（1,2                攻击目标,受击目标   攻击目标,攻击者）
    /// </summary>
    SelfAttackEnemy = 10,
    /// <summary>
    ///友军死亡（1                   死亡目标攻击者）
    /// </summary>
    FriendDie = 11,
    /// <summary>
    ///使之死亡（1                   死亡目标攻击者）
    /// </summary>
    SelfDie = 12,
    /// <summary>
    ///使之受到自己普通攻击时（1   接受普通攻击的目标 ） （复活后重置计时）
    /// </summary>
    BeNormalSpellAttack = 13,
    /// <summary>
    ///自己场上就只有自己一个活人的时候
    /// </summary>
    OnlySelfAlive = 14,
    /// <summary>
    ///关卡开始时
    /// </summary>
    StageStart = 15,
    /// <summary>
    ///t = {obj} 添加控制状态,state,farm
    /// </summary>
    AddControlState = 16,
    /// <summary>
    ///2个参数
    /// </summary>
    BeAddControlState = 17,
    /// <summary>
    ///t = {attacker,target,dmg}暴击伤害触发
    /// </summary>
    CritHurt = 18,
    /// <summary>
    ///被暴击参数同上
    /// </summary>
    BeCritHurt = 19,
    /// <summary>
    ///t = {attacker, target, buff,args.value}护盾被打破
    /// </summary>
    BreakShield = 20,
    /// <summary>
    ///3个参数
    /// </summary>
    BeBreakShield = 21,
    /// <summary>
    ///3个参数目标攻击者     伤害值
    /// </summary>
    EnemyHurtSelf = 22,
    /// <summary>
    ///回能 target {caster, target, buff, ratio, addValue,srcEnergy}
    /// </summary>
    GetEnergy = 23,
    /// <summary>
    ///1参数 hero
    ///return event_args.oldHpStr ~= hp_str or event_args.oldHpPercent ~= percent
    /// </summary>
    HpChg = 24,
    /// <summary>
    ///return event_args.oldHpStr ~= hp_str and event_args.value < 0
    /// </summary>
    LostHp = 25,
    /// <summary>
    ///个数变化
    /// </summary>
    BuffNumChg = 26,
    /// <summary>
    ///2个参数
    /// </summary>
    BuffRemove = 27,
    /// <summary>
    ///添加buff {target,caster,buff}
    /// </summary>
    BeforeBeAttack = 28,
    /// <summary>
    ///触发事件的三个数据 {target,attacker,damage}
    /// </summary>
    DeadlyHit = 29,
    /// <summary>
    ///3个参数 args.target, args.container.attacker, damage
    ///return event_args.Knockback
    /// </summary>
    Knockback = 30,
    /// <summary>
    ///4个参数 { target, skill_id, tile_x, tile_z}
    /// </summary>
    SkillMoveEnd = 31,
    /// <summary>
    ///闪避 {target,attacker}
    /// </summary>
    Dodge = 32,
    /// <summary>
    ///免疫控制
    /// </summary>
    ImmueControlSpell = 33,
    /// <summary>
    ///2个参数 施放者 目标
    /// </summary>
    CastSpell = 34,
    /// <summary>
    ///3个参数 target, attacker, dmgVal
    /// </summary>
    NormalSpellCrit = 35,
    /// <summary>
    ///3个参数
    /// </summary>
    NormalSpellNoCrit = 36,
    /// <summary>
    ///4个参数 受击者,攻击者、伤害值对象、伤害包对象
    /// </summary>
    ManualSpellKill = 37,
    /// <summary>
    ///护盾buff被移除时
    /// </summary>
    SheilBuffRemove = 38,
    /// <summary>
    ///3参数 受击(buff上面owner,受击(基本上只有受击可能会同时接受)，攻击伤害值
    /// </summary>
    OneHurtAboveHpRate = 39,
    /// <summary>
    ///2个参数
    /// </summary>
    FriendKill = 40,
    /// <summary>
    ///准备释放一个主动技能(施法前施放) { attacker, target, spell_id }
    /// </summary>
    PrepareCastSpell = 41,
    /// <summary>
    ///自己修改真气后触发
    /// </summary>
    ChangeZhenQi = 42,
    /// <summary>
    ///治疗暴击 3个参数
    /// </summary>
    HealCri = 43,
    /// <summary>
    ///伤害类免疫（时间免疫火），三个参数{target, attacker, damage_value }
    /// </summary>
    DmgImmuneEx = 44,
    /// <summary>
    ///被治疗后触发时触发 {target,attacker,damage_value }
    /// </summary>
    OnHealed = 45,
    /// <summary>
    ///buff的属性发生改变 参数个数}
    /// </summary>
    BuffAddProp = 46,
    /// <summary>
    ///格挡触发 {target,attacker}
    /// </summary>
    Block = 47,
    /// <summary>
    ///被格挡触发 {target,attacker}
    /// </summary>
    BeBlock = 48,
    /// <summary>
	///3个参数 target, caster, buff
	/// </summary>
    AddBuff = 49,
    /// <summary>
    ///3个参数, target, container.attacker, damage
    /// </summary>
    ReturnBattle = 50,
    /// <summary>
    ///2个参数
    /// </summary>
    BeforeCastSpell = 51,
    /// <summary>
    ///只有友军主动攻击会触发，不触发感叹号。4个参数 caster、target、real_atk、real_spell
    /// </summary>
    CastSpellToFriend = 52,
    /// <summary>
    ///触发额外攻击 call_extra_attack被动
    /// </summary>
    SecondaryAttack = 53,
    /// <summary>
    ///被击飞结束
    /// </summary>
    BeSkillMoveEnd = 54,
    /// <summary>
    ///进入地图动画结束
    /// </summary>
    EnterMapEnd = 55,
    /// <summary>
    ///设置自动技能时使其暴击率为0
    ///	  参数 hero, skill_id, new_suc_prob 
    ///	  return new_suc_prob  
    /// </summary>
    AutoSpellCrit = 56,
    /// <summary>
    ///击飞开始
    /// </summary>
    SkillMoveBegin = 57,
    /// <summary>
    ///被击飞开始
    /// </summary>
    BeSkillMoveBegin = 58,
    /// <summary>
    ///一次技能伤害造成多个敌人伤害
    ///	   3个参数 释放伤害者-target, 攻击目标, skill_info
    /// </summary>
    HurtManyTarget = 59,
    /// <summary>
	/// 3个参数 : 攻击者,
	/// </summary>
    SelfSummonKill = 60,
    /// <summary>
    ///蓄能技能触发被拦截 {target, attacker, chain, args};
    /// </summary>
    ChargeBeBlock = 61,
    /// <summary>
    ///技能打断的时候
    /// </summary>
    SkillBeInterrupt = 62,
    /// <summary>
    ///大招伤害判定多次命中同一个目标的时候的buff特殊处理
    /// </summary>
    HurtSameTargetManyTimes = 63,
    /// <summary>
    ///释放(弹道伤害)技能命中目标时 {攻击者,受击者}
    /// </summary>
    CastDmgSpellToTarget = 64,
    /// <summary>
    ///三个参数 伤害者，目标，伤害数值（命中时判断，击杀后添加并触发）
    /// </summary>
    DoHurtAboveTargetHpRate = 65,
    /// <summary>
    ///定时{fixed_num * self.interval()}
    /// </summary>
    Interval = 99,
    /// <summary>
    /// Max sits one past Interval (99) and bounds all event values.
    /// </summary>
    Max = 100,
  }

  /// <summary>
  /// DownBegin (10) separates the up icons (1 to 3) from the down icons (11 to 13). A down icon's
  /// value is its up counterpart plus 10.
  /// </summary>
  public enum BuffPropIconType {
    None = 0,
    AtkUp = 1,
    DefUp = 2,
    CriUp = 3,
    DownBegin = 10,
    AtkDown = 11,
    DefDown = 12,
    CriDown = 13,
  }

  /// <summary>
  ///buff销毁事件
  ///瞬发buff
  ///挂载者死亡
  ///挂载者移动
  ///释放技能
  ///挂载者怒气空了
  ///被控制
  ///挂载者掉血
  ///挂载者普攻暴击了
  ///连接对象死亡
  /// </summary>
  public enum BuffRemoveEvent {
    /// <summary>
    /// Values 1 to 8 are owner-driven. Values 995 to 999 fall in the external-trigger band, and
    /// 1000 means removal by the system.
    /// </summary>
    None = 0,
    /// <summary>
    ///挂载者死亡
    /// </summary>
    CasterDead = 1,
    /// <summary>
    ///挂载者移动时
    /// </summary>
    Move = 2,
    /// <summary>
    ///释放技能
    /// </summary>
    CastSpell = 3,
    /// <summary>
    ///挂载者怒气空了
    /// </summary>
    NoEnergy = 4,
    /// <summary>
    ///被控制移除
    /// </summary>
    BeControll = 5,
    /// <summary>
    ///当buff的挂载者掉血
    /// </summary>
    OwnerLostHp = 6,
    /// <summary>
    ///当buff的挂载者普攻暴击了
    /// </summary>
    NorSpellCri = 7,
    /// <summary>
    ///连接对象死亡
    /// </summary>
    LinkHeroDead = 8,
    /// <summary>
    ///---***********----外部因素触发（0-999）-------***********-----
    ///持续时间限制
    /// </summary>
    DurationLimit = 995,
    /// <summary>
    ///执行次数限制
    /// </summary>
    ExecCountLimit = 996,
    /// <summary>
    ///GM指令
    /// </summary>
    GM = 997,
    /// <summary>
    ///技能自驱动
    /// </summary>
    SpellRemove = 998,
    /// <summary>
    ///挂载者死亡
    /// </summary>
    OwnerDead = 999,
    /// <summary>
    ///系统驱动
    /// </summary>
    System = 1000,
  }

  /// <summary>
  /// Buff categories. ShowCd (98) and Other (99) sit apart from the main range 0 to 6.
  /// </summary>
  public enum BuffType {
    /// <summary>
    ///注意设计原则：value1 是主BUFF值、value2是副BUFF值
    /// </summary>
    None = 0,
    Positive = 1,
    Negative = 2,
    Damage = 3,
    /// <summary>
    ///控制强度汇总
    /// </summary>
    Control = 4,
    /// <summary>
    ///护盾强度统计
    /// </summary>
    Shield = 5,
    /// <summary>
    ///消融抵抗治疗强度
    /// </summary>
    DissolveHeal = 6,
    ShowCd = 98,
    Other = 99,
  }

  /// <summary>
  /// Max is one past the last subtype (51), so it can size arrays indexed by BuffType2.
  /// </summary>
  public enum BuffType2 {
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
    /// <summary>
    ///嘲讽类型
    /// </summary>
    Taunt = 11,
    Silence = 12,
    Sleep = 13,
    HealToDmg = 14,
    /// <summary>
    ///15 不可选中
    /// </summary>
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
    Max = 52,
  }

}

#endregion


#pragma warning restore 1591, 0612
#endregion
