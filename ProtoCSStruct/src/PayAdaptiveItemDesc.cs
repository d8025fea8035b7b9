/*
 * Describes one row of a config table keyed by the pair adapType and adapId, carrying condParam,
 * grade, chip, heroExpPool and four fixed reward slots of type, id and count. The text reader
 * looks each value up by column name. The binary reader pulls 18 integers in a fixed sequence, so
 * the binary column order must match it exactly. With readKeyOnly, both readers stop after the two
 * keys and leave the rest at their defaults for a later full read.
 */
using Welritra;
/// <summary>
/// One reward slot: type, id and count, filled in place by the readers of PayAdaptiveItemDesc.
/// </summary>
public class PayAdapItem
{
    public int type { get; set; }
    public int id { get; set; }
    public int count { get; set; }

}
public class PayAdaptiveItemDesc
{
    public int adapType { get; protected set; }
    public int adapId { get; protected set; }
    public int condParam { get; protected set; }
    public int grade { get; protected set; }
    public int chip { get; protected set; }
    public int heroExpPool { get; protected set; }
    public PayAdapItem[] payAdapItem { get; protected set; }
    /// <summary>
    /// Allocates all four slots up front because both readers assign into payAdapItem[0] to [3]
    /// rather than creating them. The array length is fixed at 4 and no reader resizes it.
    /// </summary>
    public PayAdaptiveItemDesc()
    {
        payAdapItem = new PayAdapItem[4];
        payAdapItem[0] = new PayAdapItem();
        payAdapItem[1] = new PayAdapItem();
        payAdapItem[2] = new PayAdapItem();
        payAdapItem[3] = new PayAdapItem();
    }
    public static readonly string _KEY_adapType = "adapType";
    public static readonly string _KEY_adapId = "adapId";
    public static readonly string _KEY_condParam = "condParam";
    public static readonly string _KEY_grade = "grade";
    public static readonly string _KEY_chip = "chip";
    public static readonly string _KEY_heroExpPool = "heroExpPool";
    /// <summary>
    /// Slot columns follow the pattern payAdapItem_N_field with N from 0 to 3. Adding a slot needs
    /// new keys here, a larger array and matching reads in both methods.
    /// </summary>
    public static readonly string _KEY_payAdapItem_0_type = "payAdapItem_0_type";
    public static readonly string _KEY_payAdapItem_0_id = "payAdapItem_0_id";
    public static readonly string _KEY_payAdapItem_0_count = "payAdapItem_0_count";
    public static readonly string _KEY_payAdapItem_1_type = "payAdapItem_1_type";
    public static readonly string _KEY_payAdapItem_1_id = "payAdapItem_1_id";
    public static readonly string _KEY_payAdapItem_1_count = "payAdapItem_1_count";
    public static readonly string _KEY_payAdapItem_2_type = "payAdapItem_2_type";
    public static readonly string _KEY_payAdapItem_2_id = "payAdapItem_2_id";
    public static readonly string _KEY_payAdapItem_2_count = "payAdapItem_2_count";
    public static readonly string _KEY_payAdapItem_3_type = "payAdapItem_3_type";
    public static readonly string _KEY_payAdapItem_3_id = "payAdapItem_3_id";
    public static readonly string _KEY_payAdapItem_3_count = "payAdapItem_3_count";

        
    public int GetKey1()
    {
        return adapType;
    }
    public int GetKey2()
    {
        return adapId;
    }

    /// <summary>
    /// Column lookups are by name, so text column order is free. The method always returns true.
    /// </summary>
    public bool ReadItem(TabTextFile txf, bool readKeyOnly)
    {
        adapType = txf.Get<int>(_KEY_adapType);
        adapId = txf.Get<int>(_KEY_adapId);

        if (readKeyOnly)
            return true;

        condParam = txf.Get<int>(_KEY_condParam);
        grade = txf.Get<int>(_KEY_grade);
        chip = txf.Get<int>(_KEY_chip);
        heroExpPool = txf.Get<int>(_KEY_heroExpPool);
        payAdapItem[0].type = txf.Get<int>(_KEY_payAdapItem_0_type);
        payAdapItem[0].id = txf.Get<int>(_KEY_payAdapItem_0_id);
        payAdapItem[0].count = txf.Get<int>(_KEY_payAdapItem_0_count);
        payAdapItem[1].type= txf.Get<int>(_KEY_payAdapItem_1_type);
        payAdapItem[1].id = txf.Get<int>(_KEY_payAdapItem_1_id);
        payAdapItem[1].count = txf.Get<int>(_KEY_payAdapItem_1_count);
        payAdapItem[2].type = txf.Get<int>(_KEY_payAdapItem_2_type);
        payAdapItem[2].id = txf.Get<int>(_KEY_payAdapItem_2_id);
        payAdapItem[2].count = txf.Get<int>(_KEY_payAdapItem_2_count);
        payAdapItem[3].type = txf.Get<int>(_KEY_payAdapItem_3_type);
        payAdapItem[3].id = txf.Get<int>(_KEY_payAdapItem_3_id);
        payAdapItem[3].count = txf.Get<int>(_KEY_payAdapItem_3_count);

        return true;
    }

    /// <summary>
    /// Positional sequence: the 2 keys, then condParam, grade, chip and heroExpPool, then slots 0
    /// to 3 each as type, id, count. That gives 2 + 4 + 4×3 = 18 integers per full row.
    /// </summary>
    public bool ReadItemBin(TabBinFile txf, bool readKeyOnly)
    {
        adapType = txf.GetintByIndex();
        adapId = txf.GetintByIndex();
        if (readKeyOnly)
            return true;
        condParam = txf.GetintByIndex();
        grade = txf.GetintByIndex();
        chip = txf.GetintByIndex();
        heroExpPool = txf.GetintByIndex();
        payAdapItem[0].type = txf.GetintByIndex();
        payAdapItem[0].id = txf.GetintByIndex();
        payAdapItem[0].count = txf.GetintByIndex();
        payAdapItem[1].type = txf.GetintByIndex();
        payAdapItem[1].id = txf.GetintByIndex();
        payAdapItem[1].count = txf.GetintByIndex();
        payAdapItem[2].type = txf.GetintByIndex();
        payAdapItem[2].id = txf.GetintByIndex();
        payAdapItem[2].count = txf.GetintByIndex();
        payAdapItem[3].type = txf.GetintByIndex();
        payAdapItem[3].id = txf.GetintByIndex();
        payAdapItem[3].count = txf.GetintByIndex();
        return true;
    }
}
