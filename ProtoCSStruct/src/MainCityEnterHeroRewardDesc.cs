/*
 * Describes one row of a hero-entry reward table, keyed by the pair Id and allSTar, with four
 * reward ints. Both keys are read before the readKeyOnly check, and a key-only read returns right
 * after them. The text reader looks up each column by name, and the binary reader takes six values
 * in statement order. No slots need creating, so the constructor is empty.
 */
using Welritra;

public class MainCityEnterHeroRewardDesc
{
  public int Id { get; protected set; } // 属性类型ID

  public int allSTar { get; protected set; } // *英雄.阵容选择

  public int rewardCity { get; protected set; } // $主城奖励城市建筑类型，用于限界计算

  public int rewardType { get; protected set; } // 主城奖励类型：1-属性，2-技能，3-英雄增益，4-城市属性

  public int rewardValue { get; protected set; } // 主城奖励类型为1-属性时为属性类型数值；为2-技能时为技能数值；为3-英雄增益时为英雄增益类型数值；为4-城市属性时为城市属性数值

  public int rewardRate { get; protected set; } // 主城奖励基础倍数（按照万分比记录）

  public static readonly string _KEY_Id = "Id"; // 属性类型ID
  public static readonly string _KEY_allSTar = "allSTar"; // *英雄.阵容选择
  public static readonly string _KEY_rewardCity = "rewardCity"; // $主城奖励城市建筑类型，用于限界计算
  public static readonly string _KEY_rewardType = "rewardType"; // 主城奖励类型：1-属性，2-技能，3-英雄增益，4-城市属性
  public static readonly string _KEY_rewardValue = "rewardValue"; // 主城奖励类型为1-属性时为属性类型数值；为2-技能时为技能数值；为3-英雄增益时为英雄增益类型数值；为4-城市属性时为城市属性数值
  public static readonly string _KEY_rewardRate = "rewardRate"; // 主城奖励基础倍数（按照万分比记录）

  public MainCityEnterHeroRewardDesc()
  {
  }

  /// <summary>
  /// The group key. The manager gathers all rows with the same Id under one entry.
  /// </summary>
  public int GetKey1()
  {
    return Id;
  }

  /// <summary>
  /// The key inside a group. It must be unique among the rows that share an Id.
  /// </summary>
  public int GetKey2()
  {
    return allSTar;
  }

  public bool ReadItem(TabTextFile txf, bool readKeyOnly)
  {
    Id = txf.Get<int>(_KEY_Id); //属性类型ID
    allSTar = txf.Get<int>(_KEY_allSTar); //*英雄.阵容选择
    // A key-only read leaves the four reward values at their defaults.
    if (readKeyOnly) return true;
    rewardCity = txf.Get<int>(_KEY_rewardCity); //$主城奖励城市建筑类型，用于限界计算
    rewardType = txf.Get<int>(_KEY_rewardType); //主城奖励类型：1-属性，2-技能，3-英雄增益，4-城市属性
    rewardValue = txf.Get<int>(_KEY_rewardValue); //主城奖励类型为1-属性时为属性类型数值；为2-技能时为技能数值；为3-英雄增益时为英雄增益类型数值；为4-城市属性时为城市属性数值
    rewardRate = txf.Get<int>(_KEY_rewardRate); //主城奖励基础倍数（按照万分比记录）
    return true;
  }

  /// <summary>
  /// A full read takes six values in this order, and a key-only read takes the first two.
  /// Reordering these lines shifts the values into the wrong properties.
  /// </summary>
  public bool ReadItemBin(TabBinFile txf, bool readKeyOnly)
  {
    Id = txf.GetintByIndex();//属性类型ID
    allSTar = txf.GetintByIndex();//*英雄.阵容选择
    if (readKeyOnly) return true;
    rewardCity = txf.GetintByIndex();//$主城奖励城市建筑类型，用于限界计算
    rewardType = txf.GetintByIndex();//主城奖励类型：1-属性，2-技能，3-英雄增益，4-城市属性
    rewardValue = txf.GetintByIndex();//主城奖励类型为1-属性时为属性类型数值；为2-技能时为技能数值；为3-英雄增益时为英雄增益类型数值；为4-城市属性时为城市属性数值
    rewardRate = txf.GetintByIndex();//主城奖励基础倍数（按照万分比记录）
    return true;
  }
}
