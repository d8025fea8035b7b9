/*
 * Holds one row of an institute table keyed by groupId and skillID, with three four-slot int
 * arrays and three further int values. ReadItem reads columns by name from a text table, and
 * ReadItemBin reads them by position from a binary one, in the same field order. With readKeyOnly
 * set, either reader stops after the two keys, so a manager can index rows and fill them later.
 */
using Welritra;

public class MainCityInstituteDesc
{
    /// <summary>
    /// The _4_N suffix names slot N of a four-slot array column group, with N running from 0 to 3.
    /// </summary>
    public static readonly string _KEY_groupId = "groupId";
    public static readonly string _KEY_skillID = "skillID";
    public static readonly string _KEY_preSkill_4_0 = "preSkill_4_0";
    public static readonly string _KEY_preSkill_4_1 = "preSkill_4_1";
    public static readonly string _KEY_preSkill_4_2 = "preSkill_4_2";
    public static readonly string _KEY_preSkill_4_3 = "preSkill_4_3";
    public static readonly string _KEY_upgradeCondition_4_0 = "upgradeCondition_4_0";
    public static readonly string _KEY_upgradeCondition_4_1 = "upgradeCondition_4_1";
    public static readonly string _KEY_upgradeCondition_4_2 = "upgradeCondition_4_2";
    public static readonly string _KEY_upgradeCondition_4_3 = "upgradeCondition_4_3";
    public static readonly string _KEY_afterSkill_4_0 = "afterSkill_4_0";
    public static readonly string _KEY_afterSkill_4_1 = "afterSkill_4_1";
    public static readonly string _KEY_afterSkill_4_2 = "afterSkill_4_2";
    public static readonly string _KEY_afterSkill_4_3 = "afterSkill_4_3";
    public static readonly string _KEY_otherUpgradeCondition = "otherUpgradeCondition";
    public static readonly string _KEY_otherConditionValue1 = "otherConditionValue1";
    public static readonly string _KEY_otherConditionValue2 = "otherConditionValue2";
    public int groupId { get; protected set; }
    public int skillID { get; protected set; }
    /// <summary>
    /// Each of these arrays always has four slots, allocated by the constructor and overwritten
    /// slot by slot by the readers.
    /// </summary>
    public int[] preSkill { get; protected set; }
    public int[] upgradeCondition { get; protected set; }
    public int[] afterSkill { get; protected set; }
    public int otherUpgradeCondition { get; protected set; }
    public int otherConditionValue1 { get; protected set; }
    public int otherConditionValue2 { get; protected set; }

    /// <summary>
    /// The arrays are allocated here so a key-only row still has zero-filled arrays rather than
    /// nulls.
    /// </summary>
    public MainCityInstituteDesc()
    {
        preSkill = new int[4];
        upgradeCondition = new int[4];
        afterSkill = new int[4];
    }
    /// <summary>
    /// groupId is the outer key and skillID the inner one. The pair, not either key alone, must be
    /// unique within a table.
    /// </summary>
    public int GetKey1()
    {
        return groupId;
    }
    public int GetKey2()
    {
        return skillID;
    }
    /// <summary>
    /// In key-only mode, both keys are set and the arrays stay all zero. The method always returns
    /// true.
    /// </summary>
    public bool ReadItem(TabTextFile txf, bool readKeyOnly)
    {
        groupId = txf.Get<int>(_KEY_groupId);
        skillID = txf.Get<int>(_KEY_skillID);
        if (readKeyOnly)
        {
            return true;
        }
        preSkill[0] = txf.Get<int>(_KEY_preSkill_4_0);
        preSkill[1] = txf.Get<int>(_KEY_preSkill_4_1);
        preSkill[2] = txf.Get<int>(_KEY_preSkill_4_2);
        preSkill[3] = txf.Get<int>(_KEY_preSkill_4_3);
        upgradeCondition[0] = txf.Get<int>(_KEY_upgradeCondition_4_0);
        upgradeCondition[1] = txf.Get<int>(_KEY_upgradeCondition_4_1);
        upgradeCondition[2] = txf.Get<int>(_KEY_upgradeCondition_4_2);
        upgradeCondition[3] = txf.Get<int>(_KEY_upgradeCondition_4_3);
        afterSkill[0] = txf.Get<int>(_KEY_afterSkill_4_0);
        afterSkill[1] = txf.Get<int>(_KEY_afterSkill_4_1);
        afterSkill[2] = txf.Get<int>(_KEY_afterSkill_4_2);
        afterSkill[3] = txf.Get<int>(_KEY_afterSkill_4_3);
        otherUpgradeCondition = txf.Get<int>(_KEY_otherUpgradeCondition);
        otherConditionValue1 = txf.Get<int>(_KEY_otherConditionValue1);
        otherConditionValue2 = txf.Get<int>(_KEY_otherConditionValue2);

        return true;
    }
    
    /// <summary>
    /// The statement order is the binary column order: groupId, skillID, four preSkill, four
    /// upgradeCondition, four afterSkill, then the three other values, 17 columns in all.
    /// </summary>
    public bool ReadItemBin(TabBinFile txf, bool readKeyOnly)
    {
        groupId = txf.GetintByIndex();
        skillID = txf.GetintByIndex();
        // Stops after the two key columns; a later full read starts back at column 0 and reads the
        // keys again.
        if (readKeyOnly)
        {
            return true;
        }
        preSkill[0] = txf.GetintByIndex();
        preSkill[1] = txf.GetintByIndex();
        preSkill[2] = txf.GetintByIndex();
        preSkill[3] = txf.GetintByIndex();
        upgradeCondition[0] = txf.GetintByIndex();
        upgradeCondition[1] = txf.GetintByIndex();
        upgradeCondition[2] = txf.GetintByIndex();
        upgradeCondition[3] = txf.GetintByIndex();
        afterSkill[0] = txf.GetintByIndex();
        afterSkill[1] = txf.GetintByIndex();
        afterSkill[2] = txf.GetintByIndex();
        afterSkill[3] = txf.GetintByIndex();
        otherUpgradeCondition = txf.GetintByIndex();
        otherConditionValue1 = txf.GetintByIndex();
        otherConditionValue2 = txf.GetintByIndex();

        return true;
    }
}
