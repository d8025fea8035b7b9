/**
 **Generate By Tools, Don't Modify It.
 */

using Welritra;

/// <summary>
/// Holds one slot of RaceDamageCounterDesc.dstRace. Its setters are public so the row's readers
/// fill the same object in place instead of replacing it.
/// </summary>
public class DstRace {
    public int damage { get; set; }
    public int cri { get; set; }
}
/// <summary>
/// One row of the race table, keyed by race. ReadItem fills it from a text table by column name,
/// and ReadItemBin fills it from a binary table by position. Both set the same fields in the same
/// order.
/// </summary>
public class RaceDamageCounterDesc	{
    public static readonly string _KEY_race = "race";
    public int race { get; protected set; }          //种族编号

    /// <summary>
    /// The slot index and field are spelled into each name, so slot i is filled from
    /// dstRace_i_damage and dstRace_i_cri; for example, slot 4 comes from dstRace_4_damage and
    /// dstRace_4_cri.
    /// </summary>
    public static readonly string _KEY_dstRace_0_damage = "dstRace_0_damage";
    public static readonly string _KEY_dstRace_0_cri = "dstRace_0_cri";
    public static readonly string _KEY_dstRace_1_damage = "dstRace_1_damage";
    public static readonly string _KEY_dstRace_1_cri = "dstRace_1_cri";
    public static readonly string _KEY_dstRace_2_damage = "dstRace_2_damage";
    public static readonly string _KEY_dstRace_2_cri = "dstRace_2_cri";
    public static readonly string _KEY_dstRace_3_damage = "dstRace_3_damage";
    public static readonly string _KEY_dstRace_3_cri = "dstRace_3_cri";
    public static readonly string _KEY_dstRace_4_damage = "dstRace_4_damage";
    public static readonly string _KEY_dstRace_4_cri = "dstRace_4_cri";
    public static readonly string _KEY_dstRace_5_damage = "dstRace_5_damage";
    public static readonly string _KEY_dstRace_5_cri = "dstRace_5_cri";
    public DstRace[] dstRace { get; protected set; }   //出手位置对应的伤害比值

    /// <summary>
    /// All six slots are created here because both readers write through dstRace[i] with no null
    /// check. A row read key-only still exposes six slots holding zeros.
    /// </summary>
    public RaceDamageCounterDesc() {
        dstRace = new DstRace[6];
        dstRace[0] = new DstRace();
        dstRace[1] = new DstRace();
        dstRace[2] = new DstRace();
        dstRace[3] = new DstRace();
        dstRace[4] = new DstRace();
        dstRace[5] = new DstRace();
    }

    public int GetKey1() {
        return race;
    }
    public bool ReadItem(TabTextFile txf, bool readKeyOnly) {
        //race
        race = txf.Get<int>(_KEY_race);

        // Key-only reads stop after race, so the slots keep whatever they held, which is zeros on
        // a fresh row.
        if (readKeyOnly)
            return true;

        //dstRace
        dstRace[0].damage = txf.Get<int>(_KEY_dstRace_0_damage);
        dstRace[0].cri = txf.Get<int>(_KEY_dstRace_0_cri);
        dstRace[1].damage = txf.Get<int>(_KEY_dstRace_1_damage);
        dstRace[1].cri = txf.Get<int>(_KEY_dstRace_1_cri);
        dstRace[2].damage = txf.Get<int>(_KEY_dstRace_2_damage);
        dstRace[2].cri = txf.Get<int>(_KEY_dstRace_2_cri);
        dstRace[3].damage = txf.Get<int>(_KEY_dstRace_3_damage);
        dstRace[3].cri = txf.Get<int>(_KEY_dstRace_3_cri);
        dstRace[4].damage = txf.Get<int>(_KEY_dstRace_4_damage);
        dstRace[4].cri = txf.Get<int>(_KEY_dstRace_4_cri);
        dstRace[5].damage = txf.Get<int>(_KEY_dstRace_5_damage);
        dstRace[5].cri = txf.Get<int>(_KEY_dstRace_5_cri);
        return true;
    }

    /// <summary>
    /// No column is named here, so call order alone ties each value to a field: race first, then
    /// damage and cri for slots 0 through 5. Reordering these lines shifts values into the wrong
    /// fields.
    /// </summary>
    public bool ReadItemBin(TabBinFile txf, bool readKeyOnly) {
        //race
        race = txf.GetintByIndex();

        if (readKeyOnly)
            return true;

        //dstRace
        dstRace[0].damage = txf.GetintByIndex();
        dstRace[0].cri = txf.GetintByIndex();
        dstRace[1].damage = txf.GetintByIndex();
        dstRace[1].cri = txf.GetintByIndex();
        dstRace[2].damage = txf.GetintByIndex();
        dstRace[2].cri = txf.GetintByIndex();
        dstRace[3].damage = txf.GetintByIndex();
        dstRace[3].cri = txf.GetintByIndex();
        dstRace[4].damage = txf.GetintByIndex();
        dstRace[4].cri = txf.GetintByIndex();
        dstRace[5].damage = txf.GetintByIndex();
        dstRace[5].cri = txf.GetintByIndex();
        return true;
    }
};
