/*
 * Protobuf enums for match cancel reasons, battle kinds and battle outcomes; apart from the cancel
 * reason, each has None as its zero value.
 */
using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
#region Messages
#pragma warning disable 1591, 0612
#region Enums

namespace ProtoCSClass {

  /// <summary>
  ///战斗匹配取消的原因
  /// </summary>
  public enum BattleMatchCancelReason {
    /// <summary>
    /// PlayerCancel is also the zero value, so an unset reason field reads as PlayerCancel.
    /// </summary>
    PlayerCancel = 0,
  }

  /// <summary>
  ///战斗类型
  /// </summary>
  public enum CSBattleType {
    None = 0,
    Mainland = 1,
    Arena = 2,
    Simulator = 3,
  }

  /// <summary>
  ///战斗结果类型
  /// </summary>
  public enum CSBattleResultType {
    None = 0,
    Success = 1,
    Failed = 2,
    FailedTimeout = 3,
  }

}

#endregion


#pragma warning restore 1591, 0612
#endregion
