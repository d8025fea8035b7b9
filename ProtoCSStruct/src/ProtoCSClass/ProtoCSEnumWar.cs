using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
#region Messages
#pragma warning disable 1591, 0612
#region Enums

namespace ProtoCSClass {

  /// <summary>
  ///绑定关系
  /// </summary>
  public enum AdjustOpType {
    /// <summary>
    /// Lineup adjustment operations.
    /// </summary>
    None = 0,
    GoInto = 1,
    Leave = 2,
    ChangePos = 3,
  }

  /// <summary>
  ///---------------- enum 定义------------
  ///关卡战斗IO
  /// </summary>
  public enum BattleIOType {
    /// <summary>
    ///IO谁发的，C>S：由client发给server  S>C:由Server发给client  C<>S：双方都可能发  CS：由Server广播的东东
    ///客户端发送的BattleIOType
    /// </summary>
    None = 0,
    /// <summary>
    ///参数:英雄Id，功能Type
    /// </summary>
    SetAutoFight = 1,
    /// <summary>
    ///C>S参数:英雄Id，技能Id 后期可以增加用手操作时的技能的方向, 技能强制执行标记
    /// </summary>
    HeroCastSpell = 2,
    /// <summary>
    /// Values below 899 are sent by the client, and from 899 up they are sent by the server, as the
    /// notes on None and GMGetHeroDebugInfoOut state.
    /// </summary>
    GetPlayerBattleHeros = 3,
    /// <summary>
    ///0:客户端响应逻辑端的技能请求 1:客户端施放指定技能 2:逻辑端暂停战斗（指挥官、自动释放技能、强制干预 3：逻辑端恢复战斗（指挥官，自动释放技能、强制干预。。
    /// </summary>
    HeroCastSpellSelectTest = 4,
    /// <summary>
    ///C>S：操作暂停时间的恢复 参数isTeam,确定恢复之后的目的
    /// </summary>
    ResumePauseBattle = 5,
    /// <summary>
    ///C<>S：计算单个英雄当前属性的请求,可以一次计算一批
    /// </summary>
    CalcHeroProp = 6,
    /// <summary>
    ///-- 客户端发送GM指令
    /// </summary>
    GM = 7,
    /// <summary>
    ///客户端请求释放技能，如果客户端在等待服务端响应的话 ，会发送BattleIOType_CastSpellOnSvrPermit许可指令
    ///-- 参数: heroIndex??,  targetIndex, spellId
    /// </summary>
    CastSpellOnCltReq = 8,
    CastSpellOnSvrPermit = 9,
    PauseBattle = 14,
    HeroMoveInput = 15,
    TDHeroOutInput = 16,
    GetHeroPropInput = 27,
    CalcTeamPowerInput = 28,
    CalcEquipPowerInput = 29,
    SkipBattle = 30,
    PauseFrame = 31,
    /// <summary>
    ///客户端GM查看英雄调试信息
    /// </summary>
    GMGetHeroDebugInfo = 32,
    CancelCastSpell = 33,
    EndingMovieFinish = 34,
    /// <summary>
    ///计算当前战斗中某英雄某属性系统的属性信息
    /// </summary>
    CalcHeroPropOneSysInput = 35,
    /// <summary>
    ///服务器发送的BattleIOType，900以后的指令
    ///客户端发送GM的返回指令（服务器发送IO_GMGetHeroDebugInfo命令时返回此指令）
    /// </summary>
    GMGetHeroDebugInfoOut = 899,
    /// <summary>
    /// From 900 up, the ids are server-side commands.
    /// </summary>
    ILRuntimeInitFinish = 900,
    SuperSpellFreezeOtherResume = 995,
    SuperSpellTimeFreeze = 996,
    SuperSpellTimeResume = 997,
    /// <summary>
    ///S>C 相应设置自动攻击的命令，参数UserId
    /// </summary>
    SetAutoFightOut = 998,
    /// <summary>
    ///S>C 返回玩家的战斗士兵
    /// </summary>
    PlayerBattleHerosOut = 999,
    /// <summary>
    ///服务器主动发送的命令
    /// </summary>
    BattleInit = 1000,
    /// <summary>
    /// Server-pushed battle notifications start at 1000.
    /// </summary>
    HeroHurt = 1001,
    HeroEnergyChange = 1002,
    HeroDie = 1003,
    HeroEnter = 1004,
    HeroLeave = 1005,
    BattleEnd = 1006,
    AddBuff = 1010,
    RemoveBuff = 1011,
    AddState = 1012,
    RemoveState = 1013,
    ChangeSpellRune = 1014,
    SpellBulletCreate = 1018,
    SpellBulletDestroy = 1019,
    /// <summary>
    ///准备施放技能通知
    /// </summary>
    SpellPrepare = 1020,
    /// <summary>
    ///技能施放通知
    /// </summary>
    SpellAttack = 1021,
    /// <summary>
    ///技能命中通知
    /// </summary>
    SpellHit = 1022,
    /// <summary>
    ///技能打断通知
    /// </summary>
    SpellInterrupt = 1023,
    /// <summary>
    ///跳转效果通知
    /// </summary>
    SpellJump = 1024,
    /// <summary>
    ///技能蓄能结束
    /// </summary>
    SpellChargeEnd = 1025,
    /// <summary>
    ///送出技能的冷却信息
    /// </summary>
    SpellCDInfo = 1030,
    /// <summary>
    ///通用cdArgs
    /// </summary>
    SpellCommonCDInfo = 1031,
    CastSpellResult = 1032,
    /// <summary>
    ///---服务器发送战斗行为的指令 ：参数 英雄对象（types.Iserver_hero_impl）
    /// </summary>
    AddSpellOutput = 1033,
    CastSpellSelectTestResult = 1034,
    SpellAreaInfoOutput = 1035,
    /// <summary>
    ///IO_Add服务器发送AddBuff,RemoveBuff,SpellJump,StopMove,StartMove给客户端
    /// </summary>
    ReplaceManualSpellOutput = 1036,
    /// <summary>
    ///增加移动，参数t = {hero, target_pos, ignore_direction}握手移动指令
    /// </summary>
    StartMove = 1040,
    /// <summary>
    ///InS 停止移动，参数：t = {hero, x, z}
    /// </summary>
    StopMove = 1041,
    /// <summary>
    ///S->C TD刷新波开始通知，参数 编监编号
    /// </summary>
    TDWaveStart = 1050,
    /// <summary>
    ///S->C TD刷新波结束通知，参数 编监编号
    /// </summary>
    TDWaveEnd = 1051,
    /// <summary>
    ///S->C TD英雄备选列表
    /// </summary>
    TDHeroCardInfo = 1052,
    /// <summary>
    ///IS S->C TD战斗中英雄改变站位位置(下阵)
    /// </summary>
    TDHeroOutOutput = 1053,
    /// <summary>
    ///Out 英雄位置发送Actor{Target_pos = pos_sync_data}
    /// </summary>
    HeroProp = 1101,
    /// <summary>
    ///返回计算请求的信息
    /// </summary>
    GetHeroPropOutput = 1102,
    /// <summary>
    ///返回计算队伍战力的结果
    /// </summary>
    CalcTeamPowerOutput = 1103,
    /// <summary>
    ///返回计算装备战力的结果
    /// </summary>
    CalcEquipPowerOutput = 1104,
    /// <summary>
    ///属性发生改变 {hero_id, prop_id, value} --百分比属性需要x10000
    /// </summary>
    HeroPropChangeOutput = 1105,
    /// <summary>
    /// Percentage properties in HeroPropChangeOutput arrive scaled by 10000. For example, 25% is
    /// sent as 2500.
    /// </summary>
    HeroRageChange = 1106,
    HeroHideState = 1107,
    GlobalSignOutput = 1108,
    HeroPropIconList = 1109,
    /// <summary>
    ///服务端英雄击飞/被击飞时的出入场时间修改通知
    /// </summary>
    SubDelayEnterTime = 1110,
    ActorPosSync = 1111,
    HeroStopState = 1112,
    /// <summary>
    ///指挥官怒气改变通知
    /// </summary>
    CommanderEnergyChange = 1113,
    /// <summary>
    ///消融加血
    /// </summary>
    DissolveHealChange = 1114,
    /// <summary>
    ///战斗小阶段结束
    /// </summary>
    BattleStageEnd = 1115,
    /// <summary>
    ///每个小阶段初始化完成之后向客户端发送的数据
    /// </summary>
    StageInitFinish = 1116,
    /// <summary>
    /// Input and output ids for the statistics request sit next to each other.
    /// </summary>
    BattleGetStatisticsInput = 1117,
    BattleGetStatisticsOutput = 1118,
    // 发送服务器cd信息
    BuffCdInfoOutput = 1119,
    /// <summary>
    ///输出技能的统计
    /// </summary>
    BattleSpellStatisticsOutput = 1120,
    /// <summary>
    ///计算当前战斗中某英雄某属性系统的属性信息的返回
    /// </summary>
    CalcHeroPropOneSysOutput = 1121,
  }

}

#endregion


#pragma warning restore 1591, 0612
#endregion
