/*
 * Protobuf enums for activities, their status, timing, point sources, reward status and
 * auto-challenge state. In every enum the zero member is what an unset field reads as.
 */
using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
#region Messages
#pragma warning disable 1591, 0612
#region Enums

namespace ProtoCSClass {

  public enum ActivityNewOpType {
    None = 0,
    TurnCard = 1,
    GetReward = 2,
    GetRewardLinkTask = 3,
  }

  public enum ActivityNewStatusType {
    None = 0,
    Start = 1,
    End = 2,
    Close = 3,
  }

  public enum ActivityNewTimeType {
    ActivityNewTimeTypNone = 0,
    ActivityNewTimeTypCreateRole = 1,
    ActivityNewTimeTypLoginDay = 2,
    ActivityNewTimeTypOpenDay = 3,
    ActivityNewTimeTypConfigTime = 4,
  }

  public enum ActivityNewType {
    None = 0,
    /// <summary>
    /// ActivityNewType values are spaced 10000 apart, running from Bingo at 10000 to ArenaStar at
    /// 30000.
    /// </summary>
    Bingo = 10000,
    DrawRacePointDouble = 20000,
    ArenaStar = 30000,
  }

  public enum ActivityPointStartType {
    None = 0,
    /// <summary>
    /// RealmOpen is the only non-zero start type.
    /// </summary>
    RealmOpen = 1,
  }

  public enum ActivityPointType {
    None = 0,
    CostDiamond = 1,
    CommDraw = 2,
    RaceDraw = 3,
    HeroWeapon = 4,
    FirstPay = 5,
    MonthlyCard1 = 6,
    MonthlyCard2 = 7,
    DailyTask = 8,
    VipExp = 9,
    UpPoolDraw = 10,
    CommanderDraw = 11,
  }

  public enum ActivityType {
    None = 0,
    FocusFacebook = 1,
    ContinueLogin = 2,
    ClientFinish = 3,
    DailyStat = 4,
    PayDiamondDaily = 5,
    LatestApk = 6,
    /// <summary>
    /// ActivityType jumps from 6 to 9; 7 and 8 are unassigned.
    /// </summary>
    OnlineInTime = 9,
    OnlineInTimeEx = 10,
  }

  public enum AutoChallengeState {
    None = 0,
    AutoChallengeing = 1,
    AutoChallengeStop = 2,
  }

  public enum BaseActivityRewardStatus {
    None = 0,
    Base = 1,
    Ex = 2,
    /// <summary>
    /// All equals Base plus Ex numerically: 1 + 2 = 3.
    /// </summary>
    All = 3,
  }

  public enum BaseActivityType {
    None = 0,
    Dungeon = 1,
    Dispatch = 2,
    BossNest = 3,
    MemoryCorridor = 4,
  }

}

#endregion


#pragma warning restore 1591, 0612
#endregion
