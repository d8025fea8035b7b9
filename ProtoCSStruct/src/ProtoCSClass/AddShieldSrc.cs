using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
#region Messages
#pragma warning disable 1591, 0612
#region Enums

namespace ProtoCSClass {

  /// <summary>
  ///四则运算enum
  /// </summary>
  public enum AddShieldSrc {
    /// <summary>
    /// Selects which value a shield amount is based on. The values are wire values.
    /// </summary>
    SrcMaxHp = 0,
    /// <summary>
    ///rec_self.atk
    /// </summary>
    SrcAtk = 1,
    /// <summary>
    ///self.hp
    /// </summary>
    SrcGrayHp = 2,
    /// <summary>
    ///self.hp *  1.4 + init.atk*0.5
    /// </summary>
    SrcGrayHpAddAtk = 3,
    /// <summary>
    ///special_buff_owner
    /// </summary>
    SpeicalBuffOwenr = 4,
    /// <summary>
    ///buff_owner.atk
    /// </summary>
    BuffOwnerAtk = 5,
    /// <summary>
    ///self.hp_max
    /// </summary>
    SrcInitHpMax = 6,
    /// <summary>
    ///rec_self.def
    /// </summary>
    SrcDef = 7,
    /// <summary>
    ///target.hp_max
    /// </summary>
    TargetMaxHp = 8,
  }

}

#endregion


#pragma warning restore 1591, 0612
#endregion
