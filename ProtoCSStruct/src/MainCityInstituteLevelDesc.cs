/*
 * Holds one row of an institute level table. It has a groupId key, a second key packed from
 * skillId and instituteId, level and cost values, three id-and-value pairs, and several weights
 * and factors. ReadItem reads columns by name from a text table, and ReadItemBin reads them by
 * position from a binary one, in the same order. With readKeyOnly set, either reader stops after
 * the three key columns.
 */
using Welritra;

/// <summary>
/// One id-and-value pair; each level row holds three.
/// </summary>
public class AddInstituteProp
{
    public int Id { get; set; }
    public int val { get; set; }
}

public class MainCityInstituteLevelDesc
{
    public static readonly string _KEY_groupId = "groupId";
    public static readonly string _KEY_skillId = "skillId";
    public static readonly string _KEY_instituteId = "instituteId";
    public static readonly string _KEY_skillLevel = "skillLevel";
    public static readonly string _KEY_otherLevelCondition = "otherLevelCondition";
    public static readonly string _KEY_consumedMaterialId = "consumedMaterialId";
    public static readonly string _KEY_consumedMaterialValue = "consumedMaterialValue";
    public static readonly string _KEY_instituteUpgradeValue = "instituteUpgradeValue";
    /// <summary>
    /// This is only a prefix. ReadItem appends the slot and field, giving names such as
    /// "addProp_1_val".
    /// </summary>
    public static readonly string _KEY_addProp = "addProp";
    public static readonly string _KEY_skillEnergyConsume = "skillEnergyConsume";
    public static readonly string _KEY_researchTime = "researchTime";
    public static readonly string _KEY_upgradeBalanceWeight = "upgradeBalanceWeight";
    public static readonly string _KEY_prosperityRewardWeight = "prosperityRewardWeight";
    public static readonly string _KEY_exchangeSkillBase = "exchangeSkillBase";
    public static readonly string _KEY_exchangeLevelFactor = "exchangeLevelFactor";
    public int groupId { get; protected set; }
    public int skillId { get; protected set; }
    public int instituteId { get; protected set; }
    public int skillLevel { get; protected set; }
    public int otherLevelCondition { get; protected set; }
    public int consumedMaterialId { get; protected set; }
    public int consumedMaterialValue { get; protected set; }
    public int instituteUpgradeValue { get; protected set; }
    /// <summary>
    /// Always three entries, allocated by the constructor.
    /// </summary>
    public AddInstituteProp[] addProp { get; protected set; }
    public int skillEnergyConsume { get; protected set; }
    public int researchTime { get; protected set; }
    public int upgradeBalanceWeight { get; protected set; }
    public int prosperityRewardWeight { get; protected set; }
    public int exchangeSkillBase { get; protected set; }
    public int exchangeLevelFactor { get; protected set; }

    /// <summary>
    /// Allocates three non-null entries so the readers can set Id and val in place.
    /// </summary>
    public MainCityInstituteLevelDesc()
    {
        addProp = new AddInstituteProp[3];
        addProp[0] = new AddInstituteProp();
        addProp[1] = new AddInstituteProp();
        addProp[2] = new AddInstituteProp();
    }
    public int GetKey1()
    {
        return groupId;
    }
    /// <summary>
    /// Packs two columns into one key: skillId moves up 12 bits, and instituteId fills the low 12.
    /// For skillId 3 and instituteId 5, that is 3 &lt;&lt; 12 = 12288, OR 5 = 12293. Pairs stay
    /// distinct only while instituteId is within 0 to 4095 and skillId is small enough that the
    /// shift does not overflow.
    /// </summary>
    public int GetKey2()
    {
        return ((skillId << 12) | instituteId);
    }
    public bool ReadItem(TabTextFile txf, bool readKeyOnly)
    {
        // The three key columns are read first, and a key-only read stops right after them.
        groupId = txf.Get<int>(_KEY_groupId);
        skillId = txf.Get<int>(_KEY_skillId);
        instituteId = txf.Get<int>(_KEY_instituteId);
        if (readKeyOnly)
        {
            return true;
        }
        skillLevel = txf.Get<int>(_KEY_skillLevel);
        otherLevelCondition = txf.Get<int>(_KEY_otherLevelCondition);
        consumedMaterialId = txf.Get<int>(_KEY_consumedMaterialId);
        consumedMaterialValue = txf.Get<int>(_KEY_consumedMaterialValue);
        instituteUpgradeValue = txf.Get<int>(_KEY_instituteUpgradeValue);
        // Column names are built by concatenation, so slot 0 reads "addProp_0_id" and then
        // "addProp_0_val".
        addProp[0].Id = txf.Get<int>(_KEY_addProp + "_0_id");
        addProp[0].val = txf.Get<int>(_KEY_addProp + "_0_val");
        addProp[1].Id = txf.Get<int>(_KEY_addProp + "_1_id");
        addProp[1].val = txf.Get<int>(_KEY_addProp + "_1_val");
        addProp[2].Id = txf.Get<int>(_KEY_addProp + "_2_id");
        addProp[2].val = txf.Get<int>(_KEY_addProp + "_2_val");
        skillEnergyConsume = txf.Get<int>(_KEY_skillEnergyConsume);
        researchTime = txf.Get<int>(_KEY_researchTime);
        upgradeBalanceWeight = txf.Get<int>(_KEY_upgradeBalanceWeight);
        prosperityRewardWeight = txf.Get<int>(_KEY_prosperityRewardWeight);
        exchangeSkillBase = txf.Get<int>(_KEY_exchangeSkillBase);
        exchangeLevelFactor = txf.Get<int>(_KEY_exchangeLevelFactor);

        return true;
    }
    
    /// <summary>
    /// The statement order is the binary column order: three keys, five level values, the three
    /// addProp pairs as id then val, then six weights and factors, 20 columns in all.
    /// </summary>
    public bool ReadItemBin(TabBinFile txf, bool readKeyOnly)
    {
        groupId = txf.GetintByIndex();
        skillId = txf.GetintByIndex();
        instituteId = txf.GetintByIndex();
        if (readKeyOnly)
        {
            return true;
        }
        skillLevel = txf.GetintByIndex();
        otherLevelCondition = txf.GetintByIndex();
        consumedMaterialId = txf.GetintByIndex();
        consumedMaterialValue = txf.GetintByIndex();
        instituteUpgradeValue = txf.GetintByIndex();
        addProp[0].Id = txf.GetintByIndex();
        addProp[0].val = txf.GetintByIndex();
        addProp[1].Id = txf.GetintByIndex();
        addProp[1].val = txf.GetintByIndex();
        addProp[2].Id = txf.GetintByIndex();
        addProp[2].val = txf.GetintByIndex();
        skillEnergyConsume = txf.GetintByIndex();
        researchTime = txf.GetintByIndex();
        upgradeBalanceWeight = txf.GetintByIndex();
        prosperityRewardWeight = txf.GetintByIndex();
        exchangeSkillBase = txf.GetintByIndex();
        exchangeLevelFactor = txf.GetintByIndex();

        return true;
    }
}
