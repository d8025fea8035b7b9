/*
 * Describes one row of a hero-entry table: an Id and five UnlockPos slots, each holding five ints.
 * The constructor creates every slot so that the two readers can assign members in place. The text
 * reader looks up each value by its _KEY_ column name, and the binary reader takes the values in
 * statement order. On a key-only read both readers stop after Id and leave all the slots at their
 * defaults.
 */
using Welritra;

/// <summary>
/// A plain holder with public setters. The readers fill each member one by one from the
/// unlockPos_N_* columns.
/// </summary>
public class UnlockPos
{
  public int pos { get; set; } // 解锁按钮位置,0为解锁条件
  public int id { get; set; } // *英雄.Id
  public int level { get; set; } // 解锁英雄等级
  public int heroprof { get; set; } // *英雄.阵容选择
  public int star { get; set; } // 解锁英雄星级
}

public class MainCityEnterHeroDesc
{
  public int Id { get; protected set; } // 属性类型ID

  /// <summary>
  /// Always five slots after construction. Slot N matches the unlockPos_N_* column group.
  /// </summary>
  public UnlockPos[] unlockPos { get; protected set; }

  public static readonly string _KEY_Id = "Id"; // 属性类型ID
  /// <summary>
  /// Each name follows the pattern unlockPos_slot_member, and the slot number is the array index
  /// written.
  /// </summary>
  public static readonly string _KEY_unlockPos_0_pos = "unlockPos_0_pos";
  public static readonly string _KEY_unlockPos_0_id = "unlockPos_0_id";
  public static readonly string _KEY_unlockPos_0_level = "unlockPos_0_level";
  public static readonly string _KEY_unlockPos_0_heroprof = "unlockPos_0_heroprof";
  public static readonly string _KEY_unlockPos_0_star = "unlockPos_0_star";
  public static readonly string _KEY_unlockPos_1_pos = "unlockPos_1_pos";
  public static readonly string _KEY_unlockPos_1_id = "unlockPos_1_id";
  public static readonly string _KEY_unlockPos_1_level = "unlockPos_1_level";
  public static readonly string _KEY_unlockPos_1_heroprof = "unlockPos_1_heroprof";
  public static readonly string _KEY_unlockPos_1_star = "unlockPos_1_star";
  public static readonly string _KEY_unlockPos_2_pos = "unlockPos_2_pos";
  public static readonly string _KEY_unlockPos_2_id = "unlockPos_2_id";
  public static readonly string _KEY_unlockPos_2_level = "unlockPos_2_level";
  public static readonly string _KEY_unlockPos_2_heroprof = "unlockPos_2_heroprof";
  public static readonly string _KEY_unlockPos_2_star = "unlockPos_2_star";
  public static readonly string _KEY_unlockPos_3_pos = "unlockPos_3_pos";
  public static readonly string _KEY_unlockPos_3_id = "unlockPos_3_id";
  public static readonly string _KEY_unlockPos_3_level = "unlockPos_3_level";
  public static readonly string _KEY_unlockPos_3_heroprof = "unlockPos_3_heroprof";
  public static readonly string _KEY_unlockPos_3_star = "unlockPos_3_star";
  public static readonly string _KEY_unlockPos_4_pos = "unlockPos_4_pos";
  public static readonly string _KEY_unlockPos_4_id = "unlockPos_4_id";
  public static readonly string _KEY_unlockPos_4_level = "unlockPos_4_level";
  public static readonly string _KEY_unlockPos_4_heroprof = "unlockPos_4_heroprof";
  public static readonly string _KEY_unlockPos_4_star = "unlockPos_4_star";

  /// <summary>
  /// The length of five must match the five column groups the readers address, or an index would go
  /// past the end.
  /// </summary>
  public MainCityEnterHeroDesc()
  {
    unlockPos = new UnlockPos[5];
    unlockPos[0] = new UnlockPos();
    unlockPos[1] = new UnlockPos();
    unlockPos[2] = new UnlockPos();
    unlockPos[3] = new UnlockPos();
    unlockPos[4] = new UnlockPos();
  }

  /// <summary>
  /// The single key of this row. The manager keys its table on it and skips any later row that
  /// repeats a value.
  /// </summary>
  public int GetKey1()
  {
    return Id;
  }

  /// <summary>
  /// Values are found by name, so the column order in the text file does not matter. The method
  /// returns true on both paths.
  /// </summary>
  public bool ReadItem(TabTextFile txf, bool readKeyOnly)
  {
    Id = txf.Get<int>(_KEY_Id); //属性类型ID
    // A key-only read returns here with all five slots still at their defaults.
    if (readKeyOnly) return true;
    // The slots are filled 0 to 4, each in the member order pos, id, level, heroprof, star.
    unlockPos[0].pos = txf.Get<int>(_KEY_unlockPos_0_pos);
    unlockPos[0].id = txf.Get<int>(_KEY_unlockPos_0_id);
    unlockPos[0].level = txf.Get<int>(_KEY_unlockPos_0_level);
    unlockPos[0].heroprof = txf.Get<int>(_KEY_unlockPos_0_heroprof);
    unlockPos[0].star = txf.Get<int>(_KEY_unlockPos_0_star);
    unlockPos[1].pos = txf.Get<int>(_KEY_unlockPos_1_pos);
    unlockPos[1].id = txf.Get<int>(_KEY_unlockPos_1_id);
    unlockPos[1].level = txf.Get<int>(_KEY_unlockPos_1_level);
    unlockPos[1].heroprof = txf.Get<int>(_KEY_unlockPos_1_heroprof);
    unlockPos[1].star = txf.Get<int>(_KEY_unlockPos_1_star);
    unlockPos[2].pos = txf.Get<int>(_KEY_unlockPos_2_pos);
    unlockPos[2].id = txf.Get<int>(_KEY_unlockPos_2_id);
    unlockPos[2].level = txf.Get<int>(_KEY_unlockPos_2_level);
    unlockPos[2].heroprof = txf.Get<int>(_KEY_unlockPos_2_heroprof);
    unlockPos[2].star = txf.Get<int>(_KEY_unlockPos_2_star);
    unlockPos[3].pos = txf.Get<int>(_KEY_unlockPos_3_pos);
    unlockPos[3].id = txf.Get<int>(_KEY_unlockPos_3_id);
    unlockPos[3].level = txf.Get<int>(_KEY_unlockPos_3_level);
    unlockPos[3].heroprof = txf.Get<int>(_KEY_unlockPos_3_heroprof);
    unlockPos[3].star = txf.Get<int>(_KEY_unlockPos_3_star);
    unlockPos[4].pos = txf.Get<int>(_KEY_unlockPos_4_pos);
    unlockPos[4].id = txf.Get<int>(_KEY_unlockPos_4_id);
    unlockPos[4].level = txf.Get<int>(_KEY_unlockPos_4_level);
    unlockPos[4].heroprof = txf.Get<int>(_KEY_unlockPos_4_heroprof);
    unlockPos[4].star = txf.Get<int>(_KEY_unlockPos_4_star);
    return true;
  }

  /// <summary>
  /// A full read takes 1 + 5 × 5 = 26 values in this exact order, and a key-only read takes only
  /// the Id.
  /// </summary>
  public bool ReadItemBin(TabBinFile txf, bool readKeyOnly)
  {
    Id = txf.GetintByIndex();//属性类型ID
    if (readKeyOnly) return true;
    // This slot and member order must match the binary column order. Any change shifts every later
    // value.
    unlockPos[0].pos = txf.GetintByIndex();
    unlockPos[0].id = txf.GetintByIndex();
    unlockPos[0].level = txf.GetintByIndex();
    unlockPos[0].heroprof = txf.GetintByIndex();
    unlockPos[0].star = txf.GetintByIndex();
    unlockPos[1].pos = txf.GetintByIndex();
    unlockPos[1].id = txf.GetintByIndex();
    unlockPos[1].level = txf.GetintByIndex();
    unlockPos[1].heroprof = txf.GetintByIndex();
    unlockPos[1].star = txf.GetintByIndex();
    unlockPos[2].pos = txf.GetintByIndex();
    unlockPos[2].id = txf.GetintByIndex();
    unlockPos[2].level = txf.GetintByIndex();
    unlockPos[2].heroprof = txf.GetintByIndex();
    unlockPos[2].star = txf.GetintByIndex();
    unlockPos[3].pos = txf.GetintByIndex();
    unlockPos[3].id = txf.GetintByIndex();
    unlockPos[3].level = txf.GetintByIndex();
    unlockPos[3].heroprof = txf.GetintByIndex();
    unlockPos[3].star = txf.GetintByIndex();
    unlockPos[4].pos = txf.GetintByIndex();
    unlockPos[4].id = txf.GetintByIndex();
    unlockPos[4].level = txf.GetintByIndex();
    unlockPos[4].heroprof = txf.GetintByIndex();
    unlockPos[4].star = txf.GetintByIndex();
    return true;
  }
}
