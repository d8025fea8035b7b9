/*
 * Holds one row of an activity table and fills it from either of two loaders. ReadItem fetches
 * each column from a Welritra.TabTextFile by the key strings declared below. ReadItemBin pulls the
 * same columns from a Welritra.TabBinFile one after another by position, so its call order is the
 * column order. Both readers take the id first and, when asked for the key only, stop there,
 * leaving every other property at its default until a full read. Seven reward slots are kept as
 * parallel arrays indexed 0 to 6, one array per reward field.
 */
using Newtonsoft.Json;
public class ActivityDesc
{
    /// <summary>
    /// Replaces both integer times in one call, overriding whatever ReadItem or ReadItemBin stored
    /// from the startTimeInt and endTimeInt columns. The string startTime and endTime are left as
    /// they were, so the two pairs can disagree afterwards. Nothing here checks that endTime is not
    /// before startTime.
    /// </summary>
    public void SetStartEndTimeInt(long startTime, long endTime)
    {
        startTimeInt = startTime;
        endTimeInt = endTime;
    }
    /// <summary>
    /// id is the row key. GetKey1 returns it, and both readers set it before the readKeyOnly check,
    /// so it is the only property set on a key-only read.
    /// </summary>
    public int id { get; protected set; }
    public int group { get; protected set; }
    public int type { get; protected set; }
    public int typeid { get; protected set; }
    /// <summary>
    /// startTime and endTime are kept as the raw strings from the table. Nothing in this class
    /// turns them into startTimeInt or endTimeInt, which are read from their own columns.
    /// </summary>
    public string startTime { get; protected set; }
    public string endTime { get; protected set; }
    /// <summary>
    /// Read as 64-bit values (Get&lt;long&gt; and GetlongByIndex), unlike the int columns around
    /// them. Changing the type means changing the matching call in both readers.
    /// </summary>
    public long startTimeInt { get; protected set; }
    public long endTimeInt { get; protected set; }
    /// <summary>
    /// The daily start and end are also kept as strings, separate from the full start and end pair,
    /// and no conversion happens here.
    /// </summary>
    public string startTimeDaily { get; protected set; }
    public string endTimeDaily { get; protected set; }
    /// <summary>
    /// isDaily and the other is-prefixed columns are stored as plain int rather than bool, and this
    /// class does not restrict them to 0 or 1.
    /// </summary>
    public int isDaily { get; protected set; }
    public int validTimeSecondAfterAdd { get; protected set; }
    public int nextDayValidAfterAdd { get; protected set; }
    /// <summary>
    /// linkId, islinkFirstAct and linkNextActId are read as ints. linkNextActId is not checked here
    /// against any other row's id.
    /// </summary>
    public int linkId { get; protected set; }
    public int islinkFirstAct { get; protected set; }
    public int linkNextActId { get; protected set; }

    /// <summary>
    /// Read like the flags, as a plain int with no range check.
    /// </summary>
    public int needPreRewardFin { get; protected set; }

    public int isHot { get; protected set; }
    public int isTimeLimit { get; protected set; }
    /// <summary>
    /// The text columns from name to pic are stored as returned by the reader, with no trimming or
    /// validation here.
    /// </summary>
    public string name { get; protected set; }
    public string title { get; protected set; }
    public string content { get; protected set; }
    public string icon { get; protected set; }
    public string pic { get; protected set; }
    public int jump { get; protected set; }
    /// <summary>
    /// rewardNum is read independently of the slot arrays. On a full read, both readers fill all
    /// seven slots whatever its value, so any limit it implies has to be applied by the code that
    /// uses the arrays.
    /// </summary>
    public int rewardNum { get; protected set; }
    /// <summary>
    /// Each reward array has seven elements created with the object, so a key-only read leaves
    /// zeros (or nulls in reward_cond2) rather than null arrays. Index i of all ten arrays belongs
    /// to the same slot. The readers fill it from the columns whose key ends in _7_i.
    /// </summary>
    public int[] reward_type { get; protected set; } = new int[7];
    public int[] reward_typeid { get; protected set; } = new int[7];
    public int[] reward_cond { get; protected set; } = new int[7];
    /// <summary>
    /// reward_cond2 is the only string field in a slot. In ReadItemBin it is the fourth value of
    /// each slot, between reward_cond and reward_chip.
    /// </summary>
    public string[] reward_cond2 { get; protected set; } = new string[7];
    public int[] reward_chip { get; protected set; } = new int[7];
    public int[] reward_diamond { get; protected set; } = new int[7];
    public int[] reward_itemid { get; protected set; } = new int[7];
    public int[] reward_itemcount { get; protected set; } = new int[7];
    public int[] reward_energycount { get; protected set; } = new int[7];
    public int[] reward_drawid { get; protected set; } = new int[7];
    /// <summary>
    /// Leaves every scalar at its default. A row only gets values through ReadItem, ReadItemBin or
    /// SetStartEndTimeInt.
    /// </summary>
    public ActivityDesc() { }
    /// <summary>
    /// Column keys for ReadItem. Each is spelled like its property, but the literal, not the
    /// property name, is what the text lookup uses, so a renamed table column must be matched here.
    /// </summary>
    public static readonly string _KEY_id = "id";
    public static readonly string _KEY_group = "group";
    public static readonly string _KEY_type = "type";
    public static readonly string _KEY_typeid = "typeid";
    public static readonly string _KEY_startTime = "startTime";
    public static readonly string _KEY_endTime = "endTime";
    public static readonly string _KEY_startTimeInt = "startTimeInt";
    public static readonly string _KEY_endTimeInt = "endTimeInt";
    public static readonly string _KEY_startTimeDaily = "startTimeDaily";
    public static readonly string _KEY_endTimeDaily = "endTimeDaily";
    public static readonly string _KEY_isDaily = "isDaily";
    public static readonly string _KEY_validTimeSecondAfterAdd = "validTimeSecondAfterAdd";
    public static readonly string _KEY_nextDayValidAfterAdd = "nextDayValidAfterAdd";
    public static readonly string _KEY_linkId = "linkId";
    public static readonly string _KEY_islinkFirstAct = "islinkFirstAct";
    public static readonly string _KEY_linkNextActId = "linkNextActId";
    public static readonly string _KEY_needPreRewardFin = "needPreRewardFin";
    public static readonly string _KEY_isHot = "isHot";
    public static readonly string _KEY_isTimeLimit = "isTimeLimit";
    public static readonly string _KEY_name = "name";
    public static readonly string _KEY_title = "title";
    public static readonly string _KEY_content = "content";
    public static readonly string _KEY_icon = "icon";
    public static readonly string _KEY_pic = "pic";
    public static readonly string _KEY_jump = "jump";
    public static readonly string _KEY_rewardNum = "rewardNum";
    /// <summary>
    /// Reward keys follow reward_&lt;field&gt;_7_&lt;slot&gt;. The 7 matches the array length, and
    /// the last digit is the array index ReadItem stores into, for example reward_chip_7_3 fills
    /// reward_chip[3].
    /// </summary>
    public static readonly string _KEY_reward_type_7_0 = "reward_type_7_0";
    public static readonly string _KEY_reward_typeid_7_0 = "reward_typeid_7_0";
    public static readonly string _KEY_reward_cond_7_0 = "reward_cond_7_0";
    public static readonly string _KEY_reward_cond2_7_0 = "reward_cond2_7_0";
    public static readonly string _KEY_reward_chip_7_0 = "reward_chip_7_0";
    public static readonly string _KEY_reward_diamond_7_0 = "reward_diamond_7_0";
    public static readonly string _KEY_reward_itemid_7_0 = "reward_itemid_7_0";
    public static readonly string _KEY_reward_itemcount_7_0 = "reward_itemcount_7_0";
    public static readonly string _KEY_reward_energycount_7_0 = "reward_energycount_7_0";
    public static readonly string _KEY_reward_drawid_7_0 = "reward_drawid_7_0";
    public static readonly string _KEY_reward_type_7_1 = "reward_type_7_1";
    public static readonly string _KEY_reward_typeid_7_1 = "reward_typeid_7_1";
    public static readonly string _KEY_reward_cond_7_1 = "reward_cond_7_1";
    public static readonly string _KEY_reward_cond2_7_1 = "reward_cond2_7_1";
    public static readonly string _KEY_reward_chip_7_1 = "reward_chip_7_1";
    public static readonly string _KEY_reward_diamond_7_1 = "reward_diamond_7_1";
    public static readonly string _KEY_reward_itemid_7_1 = "reward_itemid_7_1";
    public static readonly string _KEY_reward_itemcount_7_1 = "reward_itemcount_7_1";
    public static readonly string _KEY_reward_energycount_7_1 = "reward_energycount_7_1";
    public static readonly string _KEY_reward_drawid_7_1 = "reward_drawid_7_1";
    public static readonly string _KEY_reward_type_7_2 = "reward_type_7_2";
    public static readonly string _KEY_reward_typeid_7_2 = "reward_typeid_7_2";
    public static readonly string _KEY_reward_cond_7_2 = "reward_cond_7_2";
    public static readonly string _KEY_reward_cond2_7_2 = "reward_cond2_7_2";
    public static readonly string _KEY_reward_chip_7_2 = "reward_chip_7_2";
    public static readonly string _KEY_reward_diamond_7_2 = "reward_diamond_7_2";
    public static readonly string _KEY_reward_itemid_7_2 = "reward_itemid_7_2";
    public static readonly string _KEY_reward_itemcount_7_2 = "reward_itemcount_7_2";
    public static readonly string _KEY_reward_energycount_7_2 = "reward_energycount_7_2";
    public static readonly string _KEY_reward_drawid_7_2 = "reward_drawid_7_2";
    public static readonly string _KEY_reward_type_7_3 = "reward_type_7_3";
    public static readonly string _KEY_reward_typeid_7_3 = "reward_typeid_7_3";
    public static readonly string _KEY_reward_cond_7_3 = "reward_cond_7_3";
    public static readonly string _KEY_reward_cond2_7_3 = "reward_cond2_7_3";
    public static readonly string _KEY_reward_chip_7_3 = "reward_chip_7_3";
    public static readonly string _KEY_reward_diamond_7_3 = "reward_diamond_7_3";
    public static readonly string _KEY_reward_itemid_7_3 = "reward_itemid_7_3";
    public static readonly string _KEY_reward_itemcount_7_3 = "reward_itemcount_7_3";
    public static readonly string _KEY_reward_energycount_7_3 = "reward_energycount_7_3";
    public static readonly string _KEY_reward_drawid_7_3 = "reward_drawid_7_3";
    public static readonly string _KEY_reward_type_7_4 = "reward_type_7_4";
    public static readonly string _KEY_reward_typeid_7_4 = "reward_typeid_7_4";
    public static readonly string _KEY_reward_cond_7_4 = "reward_cond_7_4";
    public static readonly string _KEY_reward_cond2_7_4 = "reward_cond2_7_4";
    public static readonly string _KEY_reward_chip_7_4 = "reward_chip_7_4";
    public static readonly string _KEY_reward_diamond_7_4 = "reward_diamond_7_4";
    public static readonly string _KEY_reward_itemid_7_4 = "reward_itemid_7_4";
    public static readonly string _KEY_reward_itemcount_7_4 = "reward_itemcount_7_4";
    public static readonly string _KEY_reward_energycount_7_4 = "reward_energycount_7_4";
    public static readonly string _KEY_reward_drawid_7_4 = "reward_drawid_7_4";
    public static readonly string _KEY_reward_type_7_5 = "reward_type_7_5";
    public static readonly string _KEY_reward_typeid_7_5 = "reward_typeid_7_5";
    public static readonly string _KEY_reward_cond_7_5 = "reward_cond_7_5";
    public static readonly string _KEY_reward_cond2_7_5 = "reward_cond2_7_5";
    public static readonly string _KEY_reward_chip_7_5 = "reward_chip_7_5";
    public static readonly string _KEY_reward_diamond_7_5 = "reward_diamond_7_5";
    public static readonly string _KEY_reward_itemid_7_5 = "reward_itemid_7_5";
    public static readonly string _KEY_reward_itemcount_7_5 = "reward_itemcount_7_5";
    public static readonly string _KEY_reward_energycount_7_5 = "reward_energycount_7_5";
    public static readonly string _KEY_reward_drawid_7_5 = "reward_drawid_7_5";
    /// <summary>
    /// Keys for the last slot, index 6. No key exists for index 7, matching the seven-element
    /// arrays.
    /// </summary>
    public static readonly string _KEY_reward_type_7_6 = "reward_type_7_6";
    public static readonly string _KEY_reward_typeid_7_6 = "reward_typeid_7_6";
    public static readonly string _KEY_reward_cond_7_6 = "reward_cond_7_6";
    public static readonly string _KEY_reward_cond2_7_6 = "reward_cond2_7_6";
    public static readonly string _KEY_reward_chip_7_6 = "reward_chip_7_6";
    public static readonly string _KEY_reward_diamond_7_6 = "reward_diamond_7_6";
    public static readonly string _KEY_reward_itemid_7_6 = "reward_itemid_7_6";
    public static readonly string _KEY_reward_itemcount_7_6 = "reward_itemcount_7_6";
    public static readonly string _KEY_reward_energycount_7_6 = "reward_energycount_7_6";
    public static readonly string _KEY_reward_drawid_7_6 = "reward_drawid_7_6";
    /// <summary>
    /// Returns id as the row's key. It is valid even after a key-only read, because both readers
    /// set id before anything else.
    /// </summary>
    public int GetKey1()
    {
        return id;
    }
    /// <summary>
    /// Fills the row from the current line of a text table, asking for each value by its key rather
    /// than by position, unlike ReadItemBin. Every path here returns true.
    /// </summary>
    public bool ReadItem(Welritra.TabTextFile txf, bool readKeyOnly)
    {
        id = txf.Get<int>(_KEY_id);
        // In key-only mode only id changes; every other property keeps its previous value, which
        // for a new object means its default.
        if (readKeyOnly)
            return true;
        group = txf.Get<int>(_KEY_group);
        type = txf.Get<int>(_KEY_type);
        typeid = txf.Get<int>(_KEY_typeid);
        // String and integer forms of the start and end times come from separate columns and are
        // read as stored; neither is derived from the other.
        startTime = txf.Get<string>(_KEY_startTime);
        endTime = txf.Get<string>(_KEY_endTime);
        startTimeInt = txf.Get<long>(_KEY_startTimeInt);
        endTimeInt = txf.Get<long>(_KEY_endTimeInt);
        startTimeDaily = txf.Get<string>(_KEY_startTimeDaily);
        endTimeDaily = txf.Get<string>(_KEY_endTimeDaily);
        isDaily = txf.Get<int>(_KEY_isDaily);
        validTimeSecondAfterAdd = txf.Get<int>(_KEY_validTimeSecondAfterAdd);
        nextDayValidAfterAdd = txf.Get<int>(_KEY_nextDayValidAfterAdd);
        linkId = txf.Get<int>(_KEY_linkId);
        islinkFirstAct = txf.Get<int>(_KEY_islinkFirstAct);
        linkNextActId = txf.Get<int>(_KEY_linkNextActId);
        needPreRewardFin = txf.Get<int>(_KEY_needPreRewardFin);
        isHot = txf.Get<int>(_KEY_isHot);
        isTimeLimit = txf.Get<int>(_KEY_isTimeLimit);
        name = txf.Get<string>(_KEY_name);
        title = txf.Get<string>(_KEY_title);
        content = txf.Get<string>(_KEY_content);
        icon = txf.Get<string>(_KEY_icon);
        pic = txf.Get<string>(_KEY_pic);
        jump = txf.Get<int>(_KEY_jump);
        rewardNum = txf.Get<int>(_KEY_rewardNum);
        // Slot 0 takes ten values in the order type, typeid, cond, cond2, chip, diamond, itemid,
        // itemcount, energycount, drawid. Slots 1 to 6 repeat this order with their own keys.
        reward_type[0] = txf.Get<int>(_KEY_reward_type_7_0);
        reward_typeid[0] = txf.Get<int>(_KEY_reward_typeid_7_0);
        reward_cond[0] = txf.Get<int>(_KEY_reward_cond_7_0);
        reward_cond2[0] = txf.Get<string>(_KEY_reward_cond2_7_0);
        reward_chip[0] = txf.Get<int>(_KEY_reward_chip_7_0);
        reward_diamond[0] = txf.Get<int>(_KEY_reward_diamond_7_0);
        reward_itemid[0] = txf.Get<int>(_KEY_reward_itemid_7_0);
        reward_itemcount[0] = txf.Get<int>(_KEY_reward_itemcount_7_0);
        reward_energycount[0] = txf.Get<int>(_KEY_reward_energycount_7_0);
        reward_drawid[0] = txf.Get<int>(_KEY_reward_drawid_7_0);
        reward_type[1] = txf.Get<int>(_KEY_reward_type_7_1);
        reward_typeid[1] = txf.Get<int>(_KEY_reward_typeid_7_1);
        reward_cond[1] = txf.Get<int>(_KEY_reward_cond_7_1);
        reward_cond2[1] = txf.Get<string>(_KEY_reward_cond2_7_1);
        reward_chip[1] = txf.Get<int>(_KEY_reward_chip_7_1);
        reward_diamond[1] = txf.Get<int>(_KEY_reward_diamond_7_1);
        reward_itemid[1] = txf.Get<int>(_KEY_reward_itemid_7_1);
        reward_itemcount[1] = txf.Get<int>(_KEY_reward_itemcount_7_1);
        reward_energycount[1] = txf.Get<int>(_KEY_reward_energycount_7_1);
        reward_drawid[1] = txf.Get<int>(_KEY_reward_drawid_7_1);
        reward_type[2] = txf.Get<int>(_KEY_reward_type_7_2);
        reward_typeid[2] = txf.Get<int>(_KEY_reward_typeid_7_2);
        reward_cond[2] = txf.Get<int>(_KEY_reward_cond_7_2);
        reward_cond2[2] = txf.Get<string>(_KEY_reward_cond2_7_2);
        reward_chip[2] = txf.Get<int>(_KEY_reward_chip_7_2);
        reward_diamond[2] = txf.Get<int>(_KEY_reward_diamond_7_2);
        reward_itemid[2] = txf.Get<int>(_KEY_reward_itemid_7_2);
        reward_itemcount[2] = txf.Get<int>(_KEY_reward_itemcount_7_2);
        reward_energycount[2] = txf.Get<int>(_KEY_reward_energycount_7_2);
        reward_drawid[2] = txf.Get<int>(_KEY_reward_drawid_7_2);
        reward_type[3] = txf.Get<int>(_KEY_reward_type_7_3);
        reward_typeid[3] = txf.Get<int>(_KEY_reward_typeid_7_3);
        reward_cond[3] = txf.Get<int>(_KEY_reward_cond_7_3);
        reward_cond2[3] = txf.Get<string>(_KEY_reward_cond2_7_3);
        reward_chip[3] = txf.Get<int>(_KEY_reward_chip_7_3);
        reward_diamond[3] = txf.Get<int>(_KEY_reward_diamond_7_3);
        reward_itemid[3] = txf.Get<int>(_KEY_reward_itemid_7_3);
        reward_itemcount[3] = txf.Get<int>(_KEY_reward_itemcount_7_3);
        reward_energycount[3] = txf.Get<int>(_KEY_reward_energycount_7_3);
        reward_drawid[3] = txf.Get<int>(_KEY_reward_drawid_7_3);
        reward_type[4] = txf.Get<int>(_KEY_reward_type_7_4);
        reward_typeid[4] = txf.Get<int>(_KEY_reward_typeid_7_4);
        reward_cond[4] = txf.Get<int>(_KEY_reward_cond_7_4);
        reward_cond2[4] = txf.Get<string>(_KEY_reward_cond2_7_4);
        reward_chip[4] = txf.Get<int>(_KEY_reward_chip_7_4);
        reward_diamond[4] = txf.Get<int>(_KEY_reward_diamond_7_4);
        reward_itemid[4] = txf.Get<int>(_KEY_reward_itemid_7_4);
        reward_itemcount[4] = txf.Get<int>(_KEY_reward_itemcount_7_4);
        reward_energycount[4] = txf.Get<int>(_KEY_reward_energycount_7_4);
        reward_drawid[4] = txf.Get<int>(_KEY_reward_drawid_7_4);
        reward_type[5] = txf.Get<int>(_KEY_reward_type_7_5);
        reward_typeid[5] = txf.Get<int>(_KEY_reward_typeid_7_5);
        reward_cond[5] = txf.Get<int>(_KEY_reward_cond_7_5);
        reward_cond2[5] = txf.Get<string>(_KEY_reward_cond2_7_5);
        reward_chip[5] = txf.Get<int>(_KEY_reward_chip_7_5);
        reward_diamond[5] = txf.Get<int>(_KEY_reward_diamond_7_5);
        reward_itemid[5] = txf.Get<int>(_KEY_reward_itemid_7_5);
        reward_itemcount[5] = txf.Get<int>(_KEY_reward_itemcount_7_5);
        reward_energycount[5] = txf.Get<int>(_KEY_reward_energycount_7_5);
        reward_drawid[5] = txf.Get<int>(_KEY_reward_drawid_7_5);
        // Slot 6 is the last. Any index past 6 would throw IndexOutOfRangeException on the
        // seven-element arrays.
        reward_type[6] = txf.Get<int>(_KEY_reward_type_7_6);
        reward_typeid[6] = txf.Get<int>(_KEY_reward_typeid_7_6);
        reward_cond[6] = txf.Get<int>(_KEY_reward_cond_7_6);
        reward_cond2[6] = txf.Get<string>(_KEY_reward_cond2_7_6);
        reward_chip[6] = txf.Get<int>(_KEY_reward_chip_7_6);
        reward_diamond[6] = txf.Get<int>(_KEY_reward_diamond_7_6);
        reward_itemid[6] = txf.Get<int>(_KEY_reward_itemid_7_6);
        reward_itemcount[6] = txf.Get<int>(_KEY_reward_itemcount_7_6);
        reward_energycount[6] = txf.Get<int>(_KEY_reward_energycount_7_6);
        reward_drawid[6] = txf.Get<int>(_KEY_reward_drawid_7_6);
        return true;
    }
    
    /// <summary>
    /// Fills the row from a binary table, where each Get...ByIndex call takes the next column of
    /// the current line. The sequence of calls here is therefore the file layout: id, then 25
    /// scalar columns from group to rewardNum, then 70 slot values, slot by slot. Inserting,
    /// removing or reordering a call shifts every later value into the wrong property.
    /// </summary>
    public bool ReadItemBin(Welritra.TabBinFile txf, bool readKeyOnly)
    {
        // id comes from whatever column the reader is on. A caller re-reading a row after a
        // key-only pass has to reset the column to 0 first, as ActivityPointCfgMgr.GetConfig does
        // for its own rows.
        id = txf.GetintByIndex();
        // Key-only mode consumes just the id column and returns at once.
        if (readKeyOnly)
            return true;
        group = txf.GetintByIndex();
        type = txf.GetintByIndex();
        typeid = txf.GetintByIndex();
        startTime = txf.GetstringByIndex();
        endTime = txf.GetstringByIndex();
        // The two 64-bit columns use GetlongByIndex here and Get<long> in ReadItem; both must
        // agree with the column type in the table.
        startTimeInt = txf.GetlongByIndex();
        endTimeInt = txf.GetlongByIndex();
        startTimeDaily = txf.GetstringByIndex();
        endTimeDaily = txf.GetstringByIndex();
        isDaily = txf.GetintByIndex();
        validTimeSecondAfterAdd = txf.GetintByIndex();
        nextDayValidAfterAdd = txf.GetintByIndex();
        linkId = txf.GetintByIndex();
        islinkFirstAct = txf.GetintByIndex();
        linkNextActId = txf.GetintByIndex();
        needPreRewardFin = txf.GetintByIndex();
        isHot = txf.GetintByIndex();
        isTimeLimit = txf.GetintByIndex();
        name = txf.GetstringByIndex();
        title = txf.GetstringByIndex();
        content = txf.GetstringByIndex();
        icon = txf.GetstringByIndex();
        pic = txf.GetstringByIndex();
        jump = txf.GetintByIndex();
        rewardNum = txf.GetintByIndex();
        // Slots follow in index order, with all ten values of slot 0 before any of slot 1, each
        // slot in the same field order as ReadItem.
        reward_type[0] = txf.GetintByIndex();
        reward_typeid[0] = txf.GetintByIndex();
        reward_cond[0] = txf.GetintByIndex();
        reward_cond2[0] = txf.GetstringByIndex();
        reward_chip[0] = txf.GetintByIndex();
        reward_diamond[0] = txf.GetintByIndex();
        reward_itemid[0] = txf.GetintByIndex();
        reward_itemcount[0] = txf.GetintByIndex();
        reward_energycount[0] = txf.GetintByIndex();
        reward_drawid[0] = txf.GetintByIndex();
        reward_type[1] = txf.GetintByIndex();
        reward_typeid[1] = txf.GetintByIndex();
        reward_cond[1] = txf.GetintByIndex();
        reward_cond2[1] = txf.GetstringByIndex();
        reward_chip[1] = txf.GetintByIndex();
        reward_diamond[1] = txf.GetintByIndex();
        reward_itemid[1] = txf.GetintByIndex();
        reward_itemcount[1] = txf.GetintByIndex();
        reward_energycount[1] = txf.GetintByIndex();
        reward_drawid[1] = txf.GetintByIndex();
        reward_type[2] = txf.GetintByIndex();
        reward_typeid[2] = txf.GetintByIndex();
        reward_cond[2] = txf.GetintByIndex();
        reward_cond2[2] = txf.GetstringByIndex();
        reward_chip[2] = txf.GetintByIndex();
        reward_diamond[2] = txf.GetintByIndex();
        reward_itemid[2] = txf.GetintByIndex();
        reward_itemcount[2] = txf.GetintByIndex();
        reward_energycount[2] = txf.GetintByIndex();
        reward_drawid[2] = txf.GetintByIndex();
        reward_type[3] = txf.GetintByIndex();
        reward_typeid[3] = txf.GetintByIndex();
        reward_cond[3] = txf.GetintByIndex();
        reward_cond2[3] = txf.GetstringByIndex();
        reward_chip[3] = txf.GetintByIndex();
        reward_diamond[3] = txf.GetintByIndex();
        reward_itemid[3] = txf.GetintByIndex();
        reward_itemcount[3] = txf.GetintByIndex();
        reward_energycount[3] = txf.GetintByIndex();
        reward_drawid[3] = txf.GetintByIndex();
        reward_type[4] = txf.GetintByIndex();
        reward_typeid[4] = txf.GetintByIndex();
        reward_cond[4] = txf.GetintByIndex();
        reward_cond2[4] = txf.GetstringByIndex();
        reward_chip[4] = txf.GetintByIndex();
        reward_diamond[4] = txf.GetintByIndex();
        reward_itemid[4] = txf.GetintByIndex();
        reward_itemcount[4] = txf.GetintByIndex();
        reward_energycount[4] = txf.GetintByIndex();
        reward_drawid[4] = txf.GetintByIndex();
        reward_type[5] = txf.GetintByIndex();
        reward_typeid[5] = txf.GetintByIndex();
        reward_cond[5] = txf.GetintByIndex();
        reward_cond2[5] = txf.GetstringByIndex();
        reward_chip[5] = txf.GetintByIndex();
        reward_diamond[5] = txf.GetintByIndex();
        reward_itemid[5] = txf.GetintByIndex();
        reward_itemcount[5] = txf.GetintByIndex();
        reward_energycount[5] = txf.GetintByIndex();
        reward_drawid[5] = txf.GetintByIndex();
        // Last slot; reward_drawid[6] is the 96th value taken from the line.
        reward_type[6] = txf.GetintByIndex();
        reward_typeid[6] = txf.GetintByIndex();
        reward_cond[6] = txf.GetintByIndex();
        reward_cond2[6] = txf.GetstringByIndex();
        reward_chip[6] = txf.GetintByIndex();
        reward_diamond[6] = txf.GetintByIndex();
        reward_itemid[6] = txf.GetintByIndex();
        reward_itemcount[6] = txf.GetintByIndex();
        reward_energycount[6] = txf.GetintByIndex();
        reward_drawid[6] = txf.GetintByIndex();
        // Like ReadItem, this returns true on every path.
        return true;
    }
}
