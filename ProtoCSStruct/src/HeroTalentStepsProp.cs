/// <summary>
/// Holds one row of a hero talent step table as 40 int columns: scalar values plus fixed-size
/// arrays of rewards, costs, added properties and goods. The constructor allocates every array and
/// its element objects first, so both readers can assign into the slots. ReadItem fills the row
/// from a text table by column header, using the _KEY_ names. ReadItemBin takes the same values by
/// position from a binary table, so its statement order is the column order. GetKey1 returns id,
/// which the manager uses as the unique key of its sorted table.
/// </summary>
public class HeroTalentStepsProp
{
    #region Private Member
    /// <summary>
    /// Setters are protected, so outside code only reads these values; ReadItem, ReadItemBin or a
    /// subclass fills them.
    /// </summary>
    public int id
    {
        get;
        protected set;
    }
    public int talentCode
    {
        get;
        protected set;
    }
    public int talentSteps
    {
        get;
        protected set;
    }
    public int lvLimit
    {
        get;
        protected set;
    }
    public int chooseCount
    {
        get;
        protected set;
    }
    /// <summary>
    /// Always three entries after construction, filled from the chooseTalentReward_0 to _2 columns;
    /// each entry gets a type, an Id and a value.
    /// </summary>
    public ChooseTalentReward[] chooseTalentReward
    {
        get;
        protected set;
    }
    /// <summary>
    /// A single entry, filled from the chooseCost_0 columns.
    /// </summary>
    public ChooseCost[] chooseCost
    {
        get;
        protected set;
    }
    /// <summary>
    /// addPropType and addPropNum are parallel seven-slot arrays: slot i of each comes from
    /// addPropType_7_i and addPropNum_7_i.
    /// </summary>
    public int[] addPropType
    {
        get;
        protected set;
    }
    public int[] addPropNum
    {
        get;
        protected set;
    }
    public int costMoney
    {
        get;
        protected set;
    }
    /// <summary>
    /// costGoodsID and costGoodsNum are parallel four-slot arrays, read in pairs from
    /// costGoodsID_4_i and costGoodsNum_4_i.
    /// </summary>
    public int[] costGoodsID
    {
        get;
        protected set;
    }
    public int[] costGoodsNum
    {
        get;
        protected set;
    }
    #endregion

    #region ConstKeyID
    /// <summary>
    /// Column header names used only by ReadItem; ReadItemBin relies on position instead. Changing
    /// a string here changes which text column is looked up, not which field receives it.
    /// </summary>
    public static readonly string _KEY_id = "id";
    public static readonly string _KEY_talentCode = "talentCode";
    public static readonly string _KEY_talentSteps = "talentSteps";
    public static readonly string _KEY_lvLimit = "lvLimit";
    public static readonly string _KEY_chooseCount = "chooseCount";
    public static readonly string _KEY_chooseTalentReward_0_type = "chooseTalentReward_0_type";
    public static readonly string _KEY_chooseTalentReward_0_Id = "chooseTalentReward_0_Id";
    public static readonly string _KEY_chooseTalentReward_0_value = "chooseTalentReward_0_value";
    public static readonly string _KEY_chooseTalentReward_1_type = "chooseTalentReward_1_type";
    public static readonly string _KEY_chooseTalentReward_1_Id = "chooseTalentReward_1_Id";
    public static readonly string _KEY_chooseTalentReward_1_value = "chooseTalentReward_1_value";
    public static readonly string _KEY_chooseTalentReward_2_type = "chooseTalentReward_2_type";
    public static readonly string _KEY_chooseTalentReward_2_Id = "chooseTalentReward_2_Id";
    public static readonly string _KEY_chooseTalentReward_2_value = "chooseTalentReward_2_value";
    public static readonly string _KEY_chooseCost_0_type = "chooseCost_0_type";
    public static readonly string _KEY_chooseCost_0_Id = "chooseCost_0_Id";
    public static readonly string _KEY_chooseCost_0_value = "chooseCost_0_value";
    public static readonly string _KEY_addPropType_7_0 = "addPropType_7_0";
    public static readonly string _KEY_addPropNum_7_0 = "addPropNum_7_0";
    public static readonly string _KEY_addPropType_7_1 = "addPropType_7_1";
    public static readonly string _KEY_addPropNum_7_1 = "addPropNum_7_1";
    public static readonly string _KEY_addPropType_7_2 = "addPropType_7_2";
    public static readonly string _KEY_addPropNum_7_2 = "addPropNum_7_2";
    public static readonly string _KEY_addPropType_7_3 = "addPropType_7_3";
    public static readonly string _KEY_addPropNum_7_3 = "addPropNum_7_3";
    public static readonly string _KEY_addPropType_7_4 = "addPropType_7_4";
    public static readonly string _KEY_addPropNum_7_4 = "addPropNum_7_4";
    public static readonly string _KEY_addPropType_7_5 = "addPropType_7_5";
    public static readonly string _KEY_addPropNum_7_5 = "addPropNum_7_5";
    public static readonly string _KEY_addPropType_7_6 = "addPropType_7_6";
    public static readonly string _KEY_addPropNum_7_6 = "addPropNum_7_6";
    public static readonly string _KEY_costMoney = "costMoney";
    public static readonly string _KEY_costGoodsID_4_0 = "costGoodsID_4_0";
    public static readonly string _KEY_costGoodsNum_4_0 = "costGoodsNum_4_0";
    public static readonly string _KEY_costGoodsID_4_1 = "costGoodsID_4_1";
    public static readonly string _KEY_costGoodsNum_4_1 = "costGoodsNum_4_1";
    public static readonly string _KEY_costGoodsID_4_2 = "costGoodsID_4_2";
    public static readonly string _KEY_costGoodsNum_4_2 = "costGoodsNum_4_2";
    public static readonly string _KEY_costGoodsID_4_3 = "costGoodsID_4_3";
    public static readonly string _KEY_costGoodsNum_4_3 = "costGoodsNum_4_3";
    #endregion
    
    /// <summary>
    /// Array sizes must cover the highest index the readers write: 3 rewards, 1 cost, 7 property
    /// pairs and 4 goods pairs. A smaller array would throw IndexOutOfRangeException during a read.
    /// </summary>
    public HeroTalentStepsProp()
    {
        chooseTalentReward = new ChooseTalentReward[3];
        chooseTalentReward[0] = new ChooseTalentReward();
        chooseTalentReward[1] = new ChooseTalentReward();
        chooseTalentReward[2] = new ChooseTalentReward();
        chooseCost = new ChooseCost[1];
        chooseCost[0] = new ChooseCost();
        addPropType = new int[7];
        addPropNum = new int[7];
        costGoodsID = new int[4];
        costGoodsNum = new int[4];
    }
    
    
    public int GetKey1()
    {
        return id;}
    
    /// <summary>
    /// Reads id first. With readKeyOnly the call stops there and reports success, leaving every
    /// other value at its constructor default. Otherwise each field is looked up by header, so the
    /// column order in the text file does not matter to this method.
    /// </summary>
    public bool ReadItem(Welritra.TabTextFile txf, bool readKeyOnly)
    {
        id = txf.Get<int>(_KEY_id);

        if (readKeyOnly)
        {
            return true;
        }
        talentCode = txf.Get<int>(_KEY_talentCode);
        talentSteps = txf.Get<int>(_KEY_talentSteps);
        lvLimit = txf.Get<int>(_KEY_lvLimit);
        chooseCount = txf.Get<int>(_KEY_chooseCount);
        chooseTalentReward[0].type = txf.Get<int>(_KEY_chooseTalentReward_0_type);
        chooseTalentReward[0].Id = txf.Get<int>(_KEY_chooseTalentReward_0_Id);
        chooseTalentReward[0].value = txf.Get<int>(_KEY_chooseTalentReward_0_value);
        chooseTalentReward[1].type = txf.Get<int>(_KEY_chooseTalentReward_1_type);
        chooseTalentReward[1].Id = txf.Get<int>(_KEY_chooseTalentReward_1_Id);
        chooseTalentReward[1].value = txf.Get<int>(_KEY_chooseTalentReward_1_value);
        chooseTalentReward[2].type = txf.Get<int>(_KEY_chooseTalentReward_2_type);
        chooseTalentReward[2].Id = txf.Get<int>(_KEY_chooseTalentReward_2_Id);
        chooseTalentReward[2].value = txf.Get<int>(_KEY_chooseTalentReward_2_value);
        chooseCost[0].type = txf.Get<int>(_KEY_chooseCost_0_type);
        chooseCost[0].Id = txf.Get<int>(_KEY_chooseCost_0_Id);
        chooseCost[0].value = txf.Get<int>(_KEY_chooseCost_0_value);
        addPropType[0] = txf.Get<int>(_KEY_addPropType_7_0);
        addPropNum[0] = txf.Get<int>(_KEY_addPropNum_7_0);
        addPropType[1] = txf.Get<int>(_KEY_addPropType_7_1);
        addPropNum[1] = txf.Get<int>(_KEY_addPropNum_7_1);
        addPropType[2] = txf.Get<int>(_KEY_addPropType_7_2);
        addPropNum[2] = txf.Get<int>(_KEY_addPropNum_7_2);
        addPropType[3] = txf.Get<int>(_KEY_addPropType_7_3);
        addPropNum[3] = txf.Get<int>(_KEY_addPropNum_7_3);
        addPropType[4] = txf.Get<int>(_KEY_addPropType_7_4);
        addPropNum[4] = txf.Get<int>(_KEY_addPropNum_7_4);
        addPropType[5] = txf.Get<int>(_KEY_addPropType_7_5);
        addPropNum[5] = txf.Get<int>(_KEY_addPropNum_7_5);
        addPropType[6] = txf.Get<int>(_KEY_addPropType_7_6);
        addPropNum[6] = txf.Get<int>(_KEY_addPropNum_7_6);
        costMoney = txf.Get<int>(_KEY_costMoney);
        costGoodsID[0] = txf.Get<int>(_KEY_costGoodsID_4_0);
        costGoodsNum[0] = txf.Get<int>(_KEY_costGoodsNum_4_0);
        costGoodsID[1] = txf.Get<int>(_KEY_costGoodsID_4_1);
        costGoodsNum[1] = txf.Get<int>(_KEY_costGoodsNum_4_1);
        costGoodsID[2] = txf.Get<int>(_KEY_costGoodsID_4_2);
        costGoodsNum[2] = txf.Get<int>(_KEY_costGoodsNum_4_2);
        costGoodsID[3] = txf.Get<int>(_KEY_costGoodsID_4_3);
        costGoodsNum[3] = txf.Get<int>(_KEY_costGoodsNum_4_3);

        return true;
    }
    
    /// <summary>
    /// Each GetintByIndex call consumes the next int column, so these statements must keep this
    /// exact sequence and count. A full row is 40 columns: id, 4 scalars, 9 reward values, 3 cost
    /// values, 14 property values, costMoney and 8 goods values. With readKeyOnly only the first
    /// column is consumed; GetConfig later moves back to the saved line and column 0 before a full
    /// read.
    /// </summary>
    public bool ReadItemBin(Welritra.TabBinFile txf, bool readKeyOnly)
    {
        id = txf.GetintByIndex();

        if (readKeyOnly)
        {
            return true;
        }
        talentCode = txf.GetintByIndex();
        talentSteps = txf.GetintByIndex();
        lvLimit = txf.GetintByIndex();
        chooseCount = txf.GetintByIndex();
        // Rewards are read one entry at a time (type, Id, value), not one field across all
        // entries, and the binary layout must follow the same grouping.
        chooseTalentReward[0].type = txf.GetintByIndex();
        chooseTalentReward[0].Id = txf.GetintByIndex();
        chooseTalentReward[0].value = txf.GetintByIndex();
        chooseTalentReward[1].type = txf.GetintByIndex();
        chooseTalentReward[1].Id = txf.GetintByIndex();
        chooseTalentReward[1].value = txf.GetintByIndex();
        chooseTalentReward[2].type = txf.GetintByIndex();
        chooseTalentReward[2].Id = txf.GetintByIndex();
        chooseTalentReward[2].value = txf.GetintByIndex();
        chooseCost[0].type = txf.GetintByIndex();
        chooseCost[0].Id = txf.GetintByIndex();
        chooseCost[0].value = txf.GetintByIndex();
        // Property columns alternate type then number for each slot, rather than listing all types
        // before all numbers.
        addPropType[0] = txf.GetintByIndex();
        addPropNum[0] = txf.GetintByIndex();
        addPropType[1] = txf.GetintByIndex();
        addPropNum[1] = txf.GetintByIndex();
        addPropType[2] = txf.GetintByIndex();
        addPropNum[2] = txf.GetintByIndex();
        addPropType[3] = txf.GetintByIndex();
        addPropNum[3] = txf.GetintByIndex();
        addPropType[4] = txf.GetintByIndex();
        addPropNum[4] = txf.GetintByIndex();
        addPropType[5] = txf.GetintByIndex();
        addPropNum[5] = txf.GetintByIndex();
        addPropType[6] = txf.GetintByIndex();
        addPropNum[6] = txf.GetintByIndex();
        costMoney = txf.GetintByIndex();
        costGoodsID[0] = txf.GetintByIndex();
        costGoodsNum[0] = txf.GetintByIndex();
        costGoodsID[1] = txf.GetintByIndex();
        costGoodsNum[1] = txf.GetintByIndex();
        costGoodsID[2] = txf.GetintByIndex();
        costGoodsNum[2] = txf.GetintByIndex();
        costGoodsID[3] = txf.GetintByIndex();
        costGoodsNum[3] = txf.GetintByIndex();
        // Returns true on every path, whatever values were read.
        return true;
    }
}
