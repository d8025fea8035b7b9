/*
 * Holds one row of the monthly-card table, keyed by the pair cardType and vipLevel, with four
 * nested daily-reward slots. ReadItem fills it from a text table by column name, and ReadItemBin
 * fills it from a binary table by column position. MonthlyCardDescMgr calls one of them once per
 * row, and with readKeyOnly set only the two keys are read so the rest can be loaded later.
 */
using Welritra;

/// <summary>
/// Settable holder for one reward slot; MonthlyCardDesc's constructor creates all four instances
/// before either reader writes into them.
/// </summary>
public class VipCardDailyReward
{
    public int type { get; set; }
    public int id { get; set; }
    public int value { get; set; }
    public int cardType { get; set; }
    public int diamond { get; set; }
    public int itemId1 { get; set; }
    public int itemNum1 { get; set; }
    public int itemId2 { get; set; }
    public int itemNum2 { get; set; }
}

public class MonthlyCardDesc
{
    /// <summary>
    /// Setters are protected, so outside a subclass these values change only through ReadItem or
    /// ReadItemBin.
    /// </summary>
    public int cardType { get; protected set; }
    public int vipLevel { get; protected set; }
    public VipCardDailyReward[] vipCardDailyReward { get; protected set; }
    public MonthlyCardDesc()
    {
        // All four slots are created up front because both readers assign into indices 0 to 3
        // without null checks; a shorter array would make them throw IndexOutOfRangeException.
        vipCardDailyReward = new VipCardDailyReward[4];
        vipCardDailyReward[0] = new VipCardDailyReward();
        vipCardDailyReward[1] = new VipCardDailyReward();
        vipCardDailyReward[2] = new VipCardDailyReward();
        vipCardDailyReward[3] = new VipCardDailyReward();
    }
    public int GetKey1() { return cardType; }
    public int GetKey2() { return vipLevel; }
    /// <summary>
    /// Names passed to the text table's Get lookups; reward columns follow
    /// vipCardDailyReward_&lt;slot&gt;_&lt;field&gt;, so slot 2's id is read from
    /// vipCardDailyReward_2_id.
    /// </summary>
    public static readonly string _KEY_cardType = "cardType";
    public static readonly string _KEY_vipLevel = "vipLevel";
    public static readonly string _KEY_vipCardDailyReward_0_type = "vipCardDailyReward_0_type";
    public static readonly string _KEY_vipCardDailyReward_0_id = "vipCardDailyReward_0_id";
    public static readonly string _KEY_vipCardDailyReward_0_value = "vipCardDailyReward_0_value";
    public static readonly string _KEY_vipCardDailyReward_1_type = "vipCardDailyReward_1_type";
    public static readonly string _KEY_vipCardDailyReward_1_id = "vipCardDailyReward_1_id";
    public static readonly string _KEY_vipCardDailyReward_1_value = "vipCardDailyReward_1_value";
    public static readonly string _KEY_vipCardDailyReward_2_type = "vipCardDailyReward_2_type";
    public static readonly string _KEY_vipCardDailyReward_2_id = "vipCardDailyReward_2_id";
    public static readonly string _KEY_vipCardDailyReward_2_value = "vipCardDailyReward_2_value";
    public static readonly string _KEY_vipCardDailyReward_3_type = "vipCardDailyReward_3_type";
    public static readonly string _KEY_vipCardDailyReward_3_id = "vipCardDailyReward_3_id";
    public static readonly string _KEY_vipCardDailyReward_3_value = "vipCardDailyReward_3_value";

    public bool ReadItem(Welritra.TabTextFile txf, bool readKeyOnly)
    {

        cardType = txf.Get<int>(_KEY_cardType);
        vipLevel = txf.Get<int>(_KEY_vipLevel);
        // A key-only read stops here, so every reward slot keeps its zero defaults until a later
        // full read.
        if (true == readKeyOnly)
        {
            return true;
        }
        vipCardDailyReward[0].type = txf.Get<int>(_KEY_vipCardDailyReward_0_type);
        vipCardDailyReward[0].id = txf.Get<int>(_KEY_vipCardDailyReward_0_id);
        vipCardDailyReward[0].value = txf.Get<int>(_KEY_vipCardDailyReward_0_value);
        vipCardDailyReward[1].type = txf.Get<int>(_KEY_vipCardDailyReward_1_type);
        vipCardDailyReward[1].id = txf.Get<int>(_KEY_vipCardDailyReward_1_id);
        vipCardDailyReward[1].value = txf.Get<int>(_KEY_vipCardDailyReward_1_value);
        vipCardDailyReward[2].type = txf.Get<int>(_KEY_vipCardDailyReward_2_type);
        vipCardDailyReward[2].id = txf.Get<int>(_KEY_vipCardDailyReward_2_id);
        vipCardDailyReward[2].value = txf.Get<int>(_KEY_vipCardDailyReward_2_value);
        vipCardDailyReward[3].type = txf.Get<int>(_KEY_vipCardDailyReward_3_type);
        vipCardDailyReward[3].id = txf.Get<int>(_KEY_vipCardDailyReward_3_id);
        vipCardDailyReward[3].value = txf.Get<int>(_KEY_vipCardDailyReward_3_value);
        return true;
    }

    public bool ReadItemBin(Welritra.TabBinFile txf, bool readKeyOnly)
    {

        // Values are taken by position rather than by name, so this sequence defines the binary
        // layout: cardType, vipLevel, then type, id and value for slots 0 to 3, 14 ints in all.
        // Reordering these lines shifts every later value.
        cardType = txf.GetintByIndex();
        vipLevel = txf.GetintByIndex();
        if (true == readKeyOnly)
        {
            return true;
        }
        vipCardDailyReward[0].type = txf.GetintByIndex();
        vipCardDailyReward[0].id = txf.GetintByIndex();
        vipCardDailyReward[0].value = txf.GetintByIndex();
        vipCardDailyReward[1].type = txf.GetintByIndex();
        vipCardDailyReward[1].id = txf.GetintByIndex();
        vipCardDailyReward[1].value = txf.GetintByIndex();
        vipCardDailyReward[2].type = txf.GetintByIndex();
        vipCardDailyReward[2].id = txf.GetintByIndex();
        vipCardDailyReward[2].value = txf.GetintByIndex();
        vipCardDailyReward[3].type = txf.GetintByIndex();
        vipCardDailyReward[3].id = txf.GetintByIndex();
        vipCardDailyReward[3].value = txf.GetintByIndex();
        return true;
    }
};
