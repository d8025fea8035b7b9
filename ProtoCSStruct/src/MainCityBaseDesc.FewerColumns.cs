/*
 * Holds one row of a city-level table, loaded either by column name from a text table or by
 * position from a binary table. The constructor creates the three cost and three reward slots up
 * front, and both readers then write into those slots in place. Both readers set the two key
 * values first and return straight after them when readKeyOnly is true, so every other property
 * keeps its current value, which is the default on a new object. The binary reader uses no names,
 * so the order of its reads must match the file's column order.
 */
using Welritra;

public class MainCityBaseDesc
{
  public int Id { get; protected set; } // 主城等级id

  public int level { get; protected set; } // 主城等级

  public int systemLimitId { get; protected set; } // *system.id

  public int otherSystemLimitId { get; protected set; } // *system.id

  public int otherSystemLimitlv { get; protected set; } // *主城等级表.主城升级等级

  public int upgradeTime { get; protected set; } // 升级基础时间
  public int initCDTime { get; protected set; } // CD消耗单位时间

  /// <summary>
  /// Always three slots after construction. Slot N is filled from the upgradeCost_N_type,
  /// upgradeCost_N_id and upgradeCost_N_value columns.
  /// </summary>
  public UpgradeCost[] upgradeCost { get; protected set; }

  /// <summary>
  /// Always three slots, filled from the upgradeReward_N_* columns in the same way as upgradeCost.
  /// </summary>
  public UpgradeReward[] upgradeReward { get; protected set; }

  public int rewardCity { get; protected set; } // $主城奖励城市建筑类型，用于限界计算

  public int rewardType { get; protected set; } // 主城奖励类型：1-属性，2-技能，3-英雄增益，4-城市属性

  public int rewardValue { get; protected set; } // 主城奖励类型为1-属性时为属性类型数值；为2-技能时为技能数值；为3-英雄增益时为英雄增益类型数值；为4-城市属性时为城市属性数值

  /// <summary>
  /// As a ten-thousandths value, 15000 means 1.5 times and 10000 means 1 times.
  /// </summary>
  public int rewardRate { get; protected set; } // 主城奖励基础倍数（按照万分比记录）

  /// <summary>
  /// These column names are used only by ReadItem, and each must match a header in the text table.
  /// ReadItemBin ignores them.
  /// </summary>
  public static readonly string _KEY_Id = "Id"; // 主城等级id
  public static readonly string _KEY_level = "level"; // 主城等级
  public static readonly string _KEY_systemLimitId = "systemLimitId"; // *system.id
  public static readonly string _KEY_otherSystemLimitId = "otherSystemLimitId"; // *system.id
  public static readonly string _KEY_otherSystemLimitlv = "otherSystemLimitlv"; // *主城等级表.主城升级等级
  public static readonly string _KEY_upgradeTime = "upgradeTime"; // 升级基础时间
  public static readonly string _KEY_initCDTime = "initCDTime"; // CD消耗单位时间
  /// <summary>
  /// Each name is built as field_slot_member, and the slot number is the array index the value
  /// lands in.
  /// </summary>
  public static readonly string _KEY_upgradeCost_0_type = "upgradeCost_0_type";
  public static readonly string _KEY_upgradeCost_0_id = "upgradeCost_0_id";
  public static readonly string _KEY_upgradeCost_0_value = "upgradeCost_0_value";
  public static readonly string _KEY_upgradeCost_1_type = "upgradeCost_1_type";
  public static readonly string _KEY_upgradeCost_1_id = "upgradeCost_1_id";
  public static readonly string _KEY_upgradeCost_1_value = "upgradeCost_1_value";
  public static readonly string _KEY_upgradeCost_2_type = "upgradeCost_2_type";
  public static readonly string _KEY_upgradeCost_2_id = "upgradeCost_2_id";
  public static readonly string _KEY_upgradeCost_2_value = "upgradeCost_2_value";
  public static readonly string _KEY_upgradeReward_0_type = "upgradeReward_0_type";
  public static readonly string _KEY_upgradeReward_0_id = "upgradeReward_0_id";
  public static readonly string _KEY_upgradeReward_0_value = "upgradeReward_0_value";
  public static readonly string _KEY_upgradeReward_1_type = "upgradeReward_1_type";
  public static readonly string _KEY_upgradeReward_1_id = "upgradeReward_1_id";
  public static readonly string _KEY_upgradeReward_1_value = "upgradeReward_1_value";
  public static readonly string _KEY_upgradeReward_2_type = "upgradeReward_2_type";
  public static readonly string _KEY_upgradeReward_2_id = "upgradeReward_2_id";
  public static readonly string _KEY_upgradeReward_2_value = "upgradeReward_2_value";
  public static readonly string _KEY_rewardCity = "rewardCity"; // $主城奖励城市建筑类型，用于限界计算
  public static readonly string _KEY_rewardType = "rewardType"; // 主城奖励类型：1-属性，2-技能，3-英雄增益，4-城市属性
  public static readonly string _KEY_rewardValue = "rewardValue"; // 主城奖励类型为1-属性时为属性类型数值；为2-技能时为技能数值；为3-英雄增益时为英雄增益类型数值；为4-城市属性时为城市属性数值
  public static readonly string _KEY_rewardRate = "rewardRate"; // 主城奖励基础倍数（按照万分比记录）

  /// <summary>
  /// The readers assign members of existing elements, so the arrays and every slot must exist
  /// before any read. The length of three must match the number of column groups that the readers
  /// address.
  /// </summary>
  public MainCityBaseDesc()
  {
    upgradeCost = new UpgradeCost[3];
    upgradeCost[0] = new UpgradeCost();
    upgradeCost[1] = new UpgradeCost();
    upgradeCost[2] = new UpgradeCost();

    upgradeReward = new UpgradeReward[3];
    upgradeReward[0] = new UpgradeReward();
    upgradeReward[1] = new UpgradeReward();
    upgradeReward[2] = new UpgradeReward();
  }

  /// <summary>
  /// First key, read before the readKeyOnly check so it is set even on a key-only read.
  /// </summary>
  public int GetKey1()
  {
    return Id;
  }

  /// <summary>
  /// Second key, also read before the readKeyOnly check.
  /// </summary>
  public int GetKey2()
  {
    return level;
  }

  /// <summary>
  /// Each value is looked up by its column name, so the order of these statements does not matter
  /// here. Both return paths give true, so this method never reports failure itself.
  /// </summary>
  public bool ReadItem(TabTextFile txf, bool readKeyOnly)
  {
    Id = txf.Get<int>(_KEY_Id); //主城等级id
    level = txf.Get<int>(_KEY_level); //主城等级
    // On a key-only read the remaining properties and all cost and reward slots are left
    // untouched.
    if (readKeyOnly) return true;
    systemLimitId = txf.Get<int>(_KEY_systemLimitId); //*system.id
    otherSystemLimitId = txf.Get<int>(_KEY_otherSystemLimitId); //*system.id
    otherSystemLimitlv = txf.Get<int>(_KEY_otherSystemLimitlv); //*主城等级表.主城升级等级
    upgradeTime = txf.Get<int>(_KEY_upgradeTime); //升级基础时间
    initCDTime = txf.Get<int>(_KEY_initCDTime); //CD消耗单位时间
    // Cost slots are filled 0 to 2, each as type, id and value.
    upgradeCost[0].type = txf.Get<int>(_KEY_upgradeCost_0_type);
    upgradeCost[0].id = txf.Get<int>(_KEY_upgradeCost_0_id);
    upgradeCost[0].value = txf.Get<int>(_KEY_upgradeCost_0_value);
    upgradeCost[1].type = txf.Get<int>(_KEY_upgradeCost_1_type);
    upgradeCost[1].id = txf.Get<int>(_KEY_upgradeCost_1_id);
    upgradeCost[1].value = txf.Get<int>(_KEY_upgradeCost_1_value);
    upgradeCost[2].type = txf.Get<int>(_KEY_upgradeCost_2_type);
    upgradeCost[2].id = txf.Get<int>(_KEY_upgradeCost_2_id);
    upgradeCost[2].value = txf.Get<int>(_KEY_upgradeCost_2_value);
    upgradeReward[0].type = txf.Get<int>(_KEY_upgradeReward_0_type);
    upgradeReward[0].id = txf.Get<int>(_KEY_upgradeReward_0_id);
    upgradeReward[0].value = txf.Get<int>(_KEY_upgradeReward_0_value);
    upgradeReward[1].type = txf.Get<int>(_KEY_upgradeReward_1_type);
    upgradeReward[1].id = txf.Get<int>(_KEY_upgradeReward_1_id);
    upgradeReward[1].value = txf.Get<int>(_KEY_upgradeReward_1_value);
    upgradeReward[2].type = txf.Get<int>(_KEY_upgradeReward_2_type);
    upgradeReward[2].id = txf.Get<int>(_KEY_upgradeReward_2_id);
    upgradeReward[2].value = txf.Get<int>(_KEY_upgradeReward_2_value);
    rewardCity = txf.Get<int>(_KEY_rewardCity); //$主城奖励城市建筑类型，用于限界计算
    rewardType = txf.Get<int>(_KEY_rewardType); //主城奖励类型：1-属性，2-技能，3-英雄增益，4-城市属性
    rewardValue = txf.Get<int>(_KEY_rewardValue); //主城奖励类型为1-属性时为属性类型数值；为2-技能时为技能数值；为3-英雄增益时为英雄增益类型数值；为4-城市属性时为城市属性数值
    rewardRate = txf.Get<int>(_KEY_rewardRate); //主城奖励基础倍数（按照万分比记录）
    return true;
  }

  /// <summary>
  /// Each GetintByIndex call takes the next int of the current row, so the statement order is the
  /// column order. A full read takes 2 + 5 + 9 + 9 + 4 = 29 values, and a key-only read takes 2.
  /// Inserting, removing or reordering a line shifts every value after it into the wrong property.
  /// </summary>
  public bool ReadItemBin(TabBinFile txf, bool readKeyOnly)
  {
    Id = txf.GetintByIndex();//主城等级id
    level = txf.GetintByIndex();//主城等级
    // A key-only read leaves the reader just past the two key columns, so a later full read of
    // this row has to move the column back to 0 first.
    if (readKeyOnly) return true;
    systemLimitId = txf.GetintByIndex();//*system.id
    otherSystemLimitId = txf.GetintByIndex();//*system.id
    otherSystemLimitlv = txf.GetintByIndex();//*主城等级表.主城升级等级
    upgradeTime = txf.GetintByIndex();//升级基础时间
    initCDTime = txf.GetintByIndex();//CD消耗单位时间
    // This must follow the same type, id, value order per slot as the text reader, and the costs
    // must come before the rewards.
    upgradeCost[0].type = txf.GetintByIndex();
    upgradeCost[0].id = txf.GetintByIndex();
    upgradeCost[0].value = txf.GetintByIndex();
    upgradeCost[1].type = txf.GetintByIndex();
    upgradeCost[1].id = txf.GetintByIndex();
    upgradeCost[1].value = txf.GetintByIndex();
    upgradeCost[2].type = txf.GetintByIndex();
    upgradeCost[2].id = txf.GetintByIndex();
    upgradeCost[2].value = txf.GetintByIndex();
    upgradeReward[0].type = txf.GetintByIndex();
    upgradeReward[0].id = txf.GetintByIndex();
    upgradeReward[0].value = txf.GetintByIndex();
    upgradeReward[1].type = txf.GetintByIndex();
    upgradeReward[1].id = txf.GetintByIndex();
    upgradeReward[1].value = txf.GetintByIndex();
    upgradeReward[2].type = txf.GetintByIndex();
    upgradeReward[2].id = txf.GetintByIndex();
    upgradeReward[2].value = txf.GetintByIndex();
    // The four reward values come last and must stay in this order to match the binary columns.
    rewardCity = txf.GetintByIndex();//$主城奖励城市建筑类型，用于限界计算
    rewardType = txf.GetintByIndex();//主城奖励类型：1-属性，2-技能，3-英雄增益，4-城市属性
    rewardValue = txf.GetintByIndex();//主城奖励类型为1-属性时为属性类型数值；为2-技能时为技能数值；为3-英雄增益时为英雄增益类型数值；为4-城市属性时为城市属性数值
    rewardRate = txf.GetintByIndex();//主城奖励基础倍数（按照万分比记录）
    return true;
  }
}
