/*
 * Holds one row of a quest table and fills it from either a binary reader or a text reader. The
 * constructor sizes every array field and creates the three Fulfill objects first, so both read
 * methods can assign elements by index. ReadItemBin takes values in a fixed positional order,
 * while ReadItem fetches each value with one of the string keys declared at the top of the class.
 * Both readers take a flag that stops after questId, the value GetKey1 hands to the manager as the
 * row's key. Every property has a protected setter, so values change only through these readers, a
 * subclass, or writes into the arrays the getters return.
 */
using Welritra;

/// <summary>
/// Groups one completion rule as an int Method plus a uint array of Condition values. QuestEXDesc's
/// constructor gives each of its three entries a six-slot Condition array. The readers fill all six
/// slots only for entry 0 and four slots for entries 1 and 2, so slots 4 and 5 of those two entries
/// stay 0 after any read.
/// </summary>
public class Fulfill
{
    public int Method {set; get;}
    /// <summary>
    /// The array is created by the owning QuestEXDesc, not here, so a Fulfill built elsewhere has a
    /// null Condition until one is assigned.
    /// </summary>
    public uint[] Condition {set; get;}
    
}

public class QuestEXDesc
{
    /// <summary>
    /// Column keys used by ReadItem, one for each scalar field and one for each array slot that is
    /// read. Slot keys follow the pattern name_N_i, where N is how many slots of that array are
    /// read and i is the slot. For example, _KEY_rewardId_8_3 is read into rewardId[3], one of
    /// eight rewardId slots.
    /// </summary>
    public static readonly string _KEY_questId = "questId";
    public static readonly string _KEY_groupId = "groupId";
    public static readonly string _KEY_mapId = "mapId";
    public static readonly string _KEY_chapterId = "chapterId";
    public static readonly string _KEY_chapterDes = "chapterDes";
    public static readonly string _KEY_isHidden = "isHidden";
    public static readonly string _KEY_questType = "questType";
    public static readonly string _KEY_activityId = "activityId";
    public static readonly string _KEY_resetType = "resetType";
    public static readonly string _KEY_canGiveup = "canGiveup";
    public static readonly string _KEY_levelRequirement = "levelRequirement";
    public static readonly string _KEY_levelLimit = "levelLimit";
    public static readonly string _KEY_mainlandMin = "mainlandMin";
    public static readonly string _KEY_mainlandMax = "mainlandMax";
    public static readonly string _KEY_previousQuestId = "previousQuestId";
    public static readonly string _KEY_nextQuestId = "nextQuestId";
    /// <summary>
    /// The two associatedQId keys fill slots 0 and 1 of the array sized to 2 in the constructor. A
    /// third key would also need a larger array there and a new read line in both readers.
    /// </summary>
    public static readonly string _KEY_associatedQId_2_0 = "associatedQId_2_0";
    public static readonly string _KEY_associatedQId_2_1 = "associatedQId_2_1";
    public static readonly string _KEY_forceAcceptQuest_4_0 = "forceAcceptQuest_4_0";
    public static readonly string _KEY_forceAcceptQuest_4_1 = "forceAcceptQuest_4_1";
    public static readonly string _KEY_forceAcceptQuest_4_2 = "forceAcceptQuest_4_2";
    public static readonly string _KEY_forceAcceptQuest_4_3 = "forceAcceptQuest_4_3";
    public static readonly string _KEY_canAcceptTimeBlock = "canAcceptTimeBlock";
    public static readonly string _KEY_canHandoverTimeBlock = "canHandoverTimeBlock";
    public static readonly string _KEY_offerMethod = "offerMethod";
    public static readonly string _KEY_offerTriggerId = "offerTriggerId";
    /// <summary>
    /// Keys for the three Fulfill entries, where the fulfill_k_ prefix selects fulfill[k]. Entry 0
    /// has six condition keys with the _6_ suffix, and entries 1 and 2 have four each with the _4_
    /// suffix, matching the slots each reader fills.
    /// </summary>
    public static readonly string _KEY_fulfill_0_Method = "fulfill_0_Method";
    public static readonly string _KEY_fulfill_0_Condition_6_0 = "fulfill_0_Condition_6_0";
    public static readonly string _KEY_fulfill_0_Condition_6_1 = "fulfill_0_Condition_6_1";
    public static readonly string _KEY_fulfill_0_Condition_6_2 = "fulfill_0_Condition_6_2";
    public static readonly string _KEY_fulfill_0_Condition_6_3 = "fulfill_0_Condition_6_3";
    public static readonly string _KEY_fulfill_0_Condition_6_4 = "fulfill_0_Condition_6_4";
    public static readonly string _KEY_fulfill_0_Condition_6_5 = "fulfill_0_Condition_6_5";
    public static readonly string _KEY_fulfill_1_Method = "fulfill_1_Method";
    public static readonly string _KEY_fulfill_1_Condition_4_0 = "fulfill_1_Condition_4_0";
    public static readonly string _KEY_fulfill_1_Condition_4_1 = "fulfill_1_Condition_4_1";
    public static readonly string _KEY_fulfill_1_Condition_4_2 = "fulfill_1_Condition_4_2";
    public static readonly string _KEY_fulfill_1_Condition_4_3 = "fulfill_1_Condition_4_3";
    public static readonly string _KEY_fulfill_2_Method = "fulfill_2_Method";
    public static readonly string _KEY_fulfill_2_Condition_4_0 = "fulfill_2_Condition_4_0";
    public static readonly string _KEY_fulfill_2_Condition_4_1 = "fulfill_2_Condition_4_1";
    public static readonly string _KEY_fulfill_2_Condition_4_2 = "fulfill_2_Condition_4_2";
    public static readonly string _KEY_fulfill_2_Condition_4_3 = "fulfill_2_Condition_4_3";
    public static readonly string _KEY_consignMethod = "consignMethod";
    public static readonly string _KEY_consignTarget = "consignTarget";
    public static readonly string _KEY_associateItem = "associateItem";
    public static readonly string _KEY_questName = "questName";
    public static readonly string _KEY_questDescription = "questDescription";
    public static readonly string _KEY_detailedQueDes = "detailedQueDes";
    public static readonly string _KEY_questDescriptionWin = "questDescriptionWin";
    public static readonly string _KEY_detailedQueDesWin = "detailedQueDesWin";
    public static readonly string _KEY_questDescriptionFail = "questDescriptionFail";
    public static readonly string _KEY_detailedQueDesFail = "detailedQueDesFail";
    public static readonly string _KEY_chapterName = "chapterName";
    public static readonly string _KEY_chapterStory = "chapterStory";
    /// <summary>
    /// Reward data is kept in four parallel eight-slot arrays. Slot i of rewardType, rewardId,
    /// rewardCount and rewardParam is read from the key ending _8_i, so index i lines up across all
    /// four arrays.
    /// </summary>
    public static readonly string _KEY_rewardType_8_0 = "rewardType_8_0";
    public static readonly string _KEY_rewardType_8_1 = "rewardType_8_1";
    public static readonly string _KEY_rewardType_8_2 = "rewardType_8_2";
    public static readonly string _KEY_rewardType_8_3 = "rewardType_8_3";
    public static readonly string _KEY_rewardType_8_4 = "rewardType_8_4";
    public static readonly string _KEY_rewardType_8_5 = "rewardType_8_5";
    public static readonly string _KEY_rewardType_8_6 = "rewardType_8_6";
    public static readonly string _KEY_rewardType_8_7 = "rewardType_8_7";
    public static readonly string _KEY_rewardId_8_0 = "rewardId_8_0";
    public static readonly string _KEY_rewardId_8_1 = "rewardId_8_1";
    public static readonly string _KEY_rewardId_8_2 = "rewardId_8_2";
    public static readonly string _KEY_rewardId_8_3 = "rewardId_8_3";
    public static readonly string _KEY_rewardId_8_4 = "rewardId_8_4";
    public static readonly string _KEY_rewardId_8_5 = "rewardId_8_5";
    public static readonly string _KEY_rewardId_8_6 = "rewardId_8_6";
    public static readonly string _KEY_rewardId_8_7 = "rewardId_8_7";
    public static readonly string _KEY_rewardCount_8_0 = "rewardCount_8_0";
    public static readonly string _KEY_rewardCount_8_1 = "rewardCount_8_1";
    public static readonly string _KEY_rewardCount_8_2 = "rewardCount_8_2";
    public static readonly string _KEY_rewardCount_8_3 = "rewardCount_8_3";
    public static readonly string _KEY_rewardCount_8_4 = "rewardCount_8_4";
    public static readonly string _KEY_rewardCount_8_5 = "rewardCount_8_5";
    public static readonly string _KEY_rewardCount_8_6 = "rewardCount_8_6";
    public static readonly string _KEY_rewardCount_8_7 = "rewardCount_8_7";
    public static readonly string _KEY_rewardParam_8_0 = "rewardParam_8_0";
    public static readonly string _KEY_rewardParam_8_1 = "rewardParam_8_1";
    public static readonly string _KEY_rewardParam_8_2 = "rewardParam_8_2";
    public static readonly string _KEY_rewardParam_8_3 = "rewardParam_8_3";
    public static readonly string _KEY_rewardParam_8_4 = "rewardParam_8_4";
    public static readonly string _KEY_rewardParam_8_5 = "rewardParam_8_5";
    public static readonly string _KEY_rewardParam_8_6 = "rewardParam_8_6";
    public static readonly string _KEY_rewardParam_8_7 = "rewardParam_8_7";
    /// <summary>
    /// Scalar reward and passcard keys; in the binary layout these six fields are the last columns
    /// of a row, after all four reward arrays.
    /// </summary>
    public static readonly string _KEY_rewardLiveness = "rewardLiveness";
    public static readonly string _KEY_rewardChip = "rewardChip";
    public static readonly string _KEY_rewardDiamond = "rewardDiamond";
    public static readonly string _KEY_rewardTeamExp = "rewardTeamExp";
    public static readonly string _KEY_passcardType = "passcardType";
    public static readonly string _KEY_passcardPoint = "passcardPoint";
    /// <summary>
    /// This is the key field: both readers read it first, and GetKey1 returns it. The manager uses
    /// it to index rows and to reject repeated keys.
    /// </summary>
    public int questId {
        get;
        protected set;
    }
    public int groupId {
        get;
        protected set;
    }
    public int mapId {
        get;
        protected set;
    }
    public int chapterId {
        get;
        protected set;
    }
    public string chapterDes {
        get;
        protected set;
    }
    public int isHidden {
        get;
        protected set;
    }
    public int questType {
        get;
        protected set;
    }
    public int activityId {
        get;
        protected set;
    }
    public int resetType {
        get;
        protected set;
    }
    public int canGiveup {
        get;
        protected set;
    }
    public int levelRequirement {
        get;
        protected set;
    }
    public int levelLimit {
        get;
        protected set;
    }
    public int mainlandMin {
        get;
        protected set;
    }
    public int mainlandMax {
        get;
        protected set;
    }
    public int previousQuestId {
        get;
        protected set;
    }
    public int nextQuestId {
        get;
        protected set;
    }
    /// <summary>
    /// The setter is protected, but the getter returns the array itself, so a caller that writes to
    /// an element changes this row's data.
    /// </summary>
    public uint[] associatedQId {
        get;
        protected set;
    }
    /// <summary>
    /// Four slots, read in ascending order right after associatedQId in both readers.
    /// </summary>
    public uint[] forceAcceptQuest {
        get;
        protected set;
    }
    public int canAcceptTimeBlock {
        get;
        protected set;
    }
    public int canHandoverTimeBlock {
        get;
        protected set;
    }
    public int offerMethod {
        get;
        protected set;
    }
    public uint offerTriggerId {
        get;
        protected set;
    }
    /// <summary>
    /// Three entries created in the constructor. The readers write into these existing Fulfill
    /// objects instead of replacing them, so a reference taken before a read sees the new values.
    /// </summary>
    public Fulfill[] fulfill {
        get;
        protected set;
    }

    public int consignMethod {
        get;
        protected set;
    }
    public int consignTarget {
        get;
        protected set;
    }
    public uint associateItem {
        get;
        protected set;
    }
    /// <summary>
    /// Nine string fields, questName through chapterStory, are read one after another in both
    /// readers. In the binary layout they sit between associateItem and the reward arrays.
    /// </summary>
    public string questName {
        get;
        protected set;
    }
    public string questDescription {
        get;
        protected set;
    }
    public string detailedQueDes {
        get;
        protected set;
    }
    public string questDescriptionWin {
        get;
        protected set;
    }
    public string detailedQueDesWin {
        get;
        protected set;
    }
    public string questDescriptionFail {
        get;
        protected set;
    }
    public string detailedQueDesFail {
        get;
        protected set;
    }
    public string chapterName {
        get;
        protected set;
    }
    public string chapterStory {
        get;
        protected set;
    }
    /// <summary>
    /// The four reward arrays are indexed together; see the key comment above for how slot i maps
    /// to its columns.
    /// </summary>
    public uint[] rewardType {
        get;
        protected set;
    }
    public uint[] rewardId {
        get;
        protected set;
    }
    public int[] rewardCount {
        get;
        protected set;
    }
    public int[] rewardParam {
        get;
        protected set;
    }
    /// <summary>
    /// These scalar rewards are read after the four arrays. rewardLiveness is the binary column
    /// that follows rewardParam[7].
    /// </summary>
    public int rewardLiveness {
        get;
        protected set;
    }
    public int rewardChip {
        get;
        protected set;
    }
    public int rewardDiamond {
        get;
        protected set;
    }
    public int rewardTeamExp {
        get;
        protected set;
    }
    public int passcardType {
        get;
        protected set;
    }
    public int passcardPoint {
        get;
        protected set;
    }
    /// <summary>
    /// Creates every array and the three Fulfill objects before any read, because both readers
    /// assign by index and would throw NullReferenceException on a null array. A row read with
    /// readKeyOnly keeps these zero-filled arrays, zero ints and null strings until it is read in
    /// full.
    /// </summary>
    public QuestEXDesc()
    {
        associatedQId = new uint[2];
        forceAcceptQuest = new uint[4];
        fulfill = new Fulfill[3];
        fulfill[0] = new Fulfill();
        fulfill[1] = new Fulfill();
        fulfill[2] = new Fulfill();
        fulfill[0].Condition = new uint[6];
        fulfill[1].Condition = new uint[6];
        fulfill[2].Condition = new uint[6];
        // Eight slots for each of the four reward arrays, matching the eight reads per array in
        // both readers.
        rewardType = new uint[8];
        rewardId = new uint[8];
        rewardCount = new int[8];
        rewardParam = new int[8];
    }

    /// <summary>
    /// Returns questId as the only key for this row. QuestEXDescMgr calls it for its duplicate
    /// check and as the table key, so it is meaningful only after questId has been read.
    /// </summary>
    public int GetKey1()
    {
        return this.questId;
    }
    
    #region ReadBinary
    /// <summary>
    /// Reads one row from the binary table by calling the reader's getters with no column argument,
    /// so each value comes from the reader's current position. The order of the calls here is
    /// therefore the column layout, and moving, adding or removing a line shifts every later field.
    /// For example, an extra read placed before mapId would take the mapId column, leaving
    /// chapterId's column in mapId. Both return paths give true.
    /// </summary>
    public bool ReadItemBin(TabBinFile txf, bool readKeyOnly)
    {
        // questId is taken first so a key-only read can stop after one value. In key-only mode the
        // manager sets the column to 0 before calling this.
        questId = txf.GetintByIndex();
        // 如果只读取主键，那么其它字段都忽略
        if (readKeyOnly)
            return true;
        groupId = txf.GetintByIndex();
        mapId = txf.GetintByIndex();
        chapterId = txf.GetintByIndex();
        chapterDes = txf.GetstringByIndex();
        isHidden = txf.GetintByIndex();
        questType = txf.GetintByIndex();
        activityId = txf.GetintByIndex();
        resetType = txf.GetintByIndex();
        canGiveup = txf.GetintByIndex();
        levelRequirement = txf.GetintByIndex();
        levelLimit = txf.GetintByIndex();
        mainlandMin = txf.GetintByIndex();
        mainlandMax = txf.GetintByIndex();
        previousQuestId = txf.GetintByIndex();
        nextQuestId = txf.GetintByIndex();
        // Array slots are read in ascending index, one column each: two for associatedQId, then
        // four for forceAcceptQuest.
        associatedQId[0] = txf.GetuintByIndex();
        associatedQId[1] = txf.GetuintByIndex();
        forceAcceptQuest[0] = txf.GetuintByIndex();
        forceAcceptQuest[1] = txf.GetuintByIndex();
        forceAcceptQuest[2] = txf.GetuintByIndex();
        forceAcceptQuest[3] = txf.GetuintByIndex();
        canAcceptTimeBlock = txf.GetintByIndex();
        canHandoverTimeBlock = txf.GetintByIndex();
        offerMethod = txf.GetintByIndex();
        offerTriggerId = txf.GetuintByIndex();
        // Each Fulfill is read as its Method followed by its conditions. Entry 0 has six
        // conditions, so it takes seven columns; entries 1 and 2 have four each, so they take
        // five. That gives seventeen columns in all.
        fulfill[0].Method = txf.GetintByIndex();
        fulfill[0].Condition[0] = txf.GetuintByIndex();
        fulfill[0].Condition[1] = txf.GetuintByIndex();
        fulfill[0].Condition[2] = txf.GetuintByIndex();
        fulfill[0].Condition[3] = txf.GetuintByIndex();
        fulfill[0].Condition[4] = txf.GetuintByIndex();
        fulfill[0].Condition[5] = txf.GetuintByIndex();
        fulfill[1].Method = txf.GetintByIndex();
        fulfill[1].Condition[0] = txf.GetuintByIndex();
        fulfill[1].Condition[1] = txf.GetuintByIndex();
        fulfill[1].Condition[2] = txf.GetuintByIndex();
        fulfill[1].Condition[3] = txf.GetuintByIndex();
        fulfill[2].Method = txf.GetintByIndex();
        fulfill[2].Condition[0] = txf.GetuintByIndex();
        fulfill[2].Condition[1] = txf.GetuintByIndex();
        fulfill[2].Condition[2] = txf.GetuintByIndex();
        fulfill[2].Condition[3] = txf.GetuintByIndex();
        // After the fulfill block come two ints and one uint, then the nine strings.
        consignMethod = txf.GetintByIndex();
        consignTarget = txf.GetintByIndex();
        associateItem = txf.GetuintByIndex();
        questName = txf.GetstringByIndex();
        questDescription = txf.GetstringByIndex();
        detailedQueDes = txf.GetstringByIndex();
        questDescriptionWin = txf.GetstringByIndex();
        detailedQueDesWin = txf.GetstringByIndex();
        questDescriptionFail = txf.GetstringByIndex();
        detailedQueDesFail = txf.GetstringByIndex();
        chapterName = txf.GetstringByIndex();
        chapterStory = txf.GetstringByIndex();
        // The reward arrays are read one whole array at a time, not slot by slot: eight rewardType
        // values, then eight rewardId, eight rewardCount and eight rewardParam, 32 columns in all.
        rewardType[0] = txf.GetuintByIndex();
        rewardType[1] = txf.GetuintByIndex();
        rewardType[2] = txf.GetuintByIndex();
        rewardType[3] = txf.GetuintByIndex();
        rewardType[4] = txf.GetuintByIndex();
        rewardType[5] = txf.GetuintByIndex();
        rewardType[6] = txf.GetuintByIndex();
        rewardType[7] = txf.GetuintByIndex();
        rewardId[0] = txf.GetuintByIndex();
        rewardId[1] = txf.GetuintByIndex();
        rewardId[2] = txf.GetuintByIndex();
        rewardId[3] = txf.GetuintByIndex();
        rewardId[4] = txf.GetuintByIndex();
        rewardId[5] = txf.GetuintByIndex();
        rewardId[6] = txf.GetuintByIndex();
        rewardId[7] = txf.GetuintByIndex();
        rewardCount[0] = txf.GetintByIndex();
        rewardCount[1] = txf.GetintByIndex();
        rewardCount[2] = txf.GetintByIndex();
        rewardCount[3] = txf.GetintByIndex();
        rewardCount[4] = txf.GetintByIndex();
        rewardCount[5] = txf.GetintByIndex();
        rewardCount[6] = txf.GetintByIndex();
        rewardCount[7] = txf.GetintByIndex();
        rewardParam[0] = txf.GetintByIndex();
        rewardParam[1] = txf.GetintByIndex();
        rewardParam[2] = txf.GetintByIndex();
        rewardParam[3] = txf.GetintByIndex();
        rewardParam[4] = txf.GetintByIndex();
        rewardParam[5] = txf.GetintByIndex();
        rewardParam[6] = txf.GetintByIndex();
        rewardParam[7] = txf.GetintByIndex();
        // The six closing scalars end the row, so passcardPoint is the last column this method
        // consumes.
        rewardLiveness = txf.GetintByIndex();
        rewardChip = txf.GetintByIndex();
        rewardDiamond = txf.GetintByIndex();
        rewardTeamExp = txf.GetintByIndex();
        passcardType = txf.GetintByIndex();
        passcardPoint = txf.GetintByIndex();
        return true;
    }
    #endregion

    /// <summary>
    /// Reads one row from the text table by passing a key string to each Get call, unlike
    /// ReadItemBin, whose getters take no column argument. QuestEXDescMgr.Init passes false for
    /// readKeyOnly, so rows loaded there are always complete. Both return paths give true.
    /// </summary>
    public bool ReadItem(TabTextFile txf, bool readKeyOnly)
    {
        // The type argument of each Get matches the property type, so uint fields use Get<uint>
        // and int fields use Get<int>.
        questId = txf.Get<int>(_KEY_questId);
        // 如果只读取主键，那么其它字段都忽略
        if (readKeyOnly)
            return true;
        groupId = txf.Get<int>(_KEY_groupId);
        mapId = txf.Get<int>(_KEY_mapId);
        chapterId = txf.Get<int>(_KEY_chapterId);
        chapterDes = txf.Get<string>(_KEY_chapterDes);
        isHidden = txf.Get<int>(_KEY_isHidden);
        questType = txf.Get<int>(_KEY_questType);
        activityId = txf.Get<int>(_KEY_activityId);
        resetType = txf.Get<int>(_KEY_resetType);
        canGiveup = txf.Get<int>(_KEY_canGiveup);
        levelRequirement = txf.Get<int>(_KEY_levelRequirement);
        levelLimit = txf.Get<int>(_KEY_levelLimit);
        mainlandMin = txf.Get<int>(_KEY_mainlandMin);
        mainlandMax = txf.Get<int>(_KEY_mainlandMax);
        previousQuestId = txf.Get<int>(_KEY_previousQuestId);
        nextQuestId = txf.Get<int>(_KEY_nextQuestId);
        // Each array slot has its own key: associatedQId_2_0 fills slot 0 and associatedQId_2_1
        // fills slot 1.
        associatedQId[0] = txf.Get<uint>(_KEY_associatedQId_2_0);
        associatedQId[1] = txf.Get<uint>(_KEY_associatedQId_2_1);
        forceAcceptQuest[0] = txf.Get<uint>(_KEY_forceAcceptQuest_4_0);
        forceAcceptQuest[1] = txf.Get<uint>(_KEY_forceAcceptQuest_4_1);
        forceAcceptQuest[2] = txf.Get<uint>(_KEY_forceAcceptQuest_4_2);
        forceAcceptQuest[3] = txf.Get<uint>(_KEY_forceAcceptQuest_4_3);
        canAcceptTimeBlock = txf.Get<int>(_KEY_canAcceptTimeBlock);
        canHandoverTimeBlock = txf.Get<int>(_KEY_canHandoverTimeBlock);
        offerMethod = txf.Get<int>(_KEY_offerMethod);
        offerTriggerId = txf.Get<uint>(_KEY_offerTriggerId);
        fulfill[0].Method = txf.Get<int>(_KEY_fulfill_0_Method);
        // fulfill[0] reads six conditions, through the keys ending _6_0 to _6_5. fulfill[1] and
        // fulfill[2] below read four each, through _4_0 to _4_3, and leave their slots 4 and 5
        // untouched.
        fulfill[0].Condition[0] = txf.Get<uint>(_KEY_fulfill_0_Condition_6_0);
        fulfill[0].Condition[1] = txf.Get<uint>(_KEY_fulfill_0_Condition_6_1);
        fulfill[0].Condition[2] = txf.Get<uint>(_KEY_fulfill_0_Condition_6_2);
        fulfill[0].Condition[3] = txf.Get<uint>(_KEY_fulfill_0_Condition_6_3);
        fulfill[0].Condition[4] = txf.Get<uint>(_KEY_fulfill_0_Condition_6_4);
        fulfill[0].Condition[5] = txf.Get<uint>(_KEY_fulfill_0_Condition_6_5);
        fulfill[1].Method = txf.Get<int>(_KEY_fulfill_1_Method);
        fulfill[1].Condition[0] = txf.Get<uint>(_KEY_fulfill_1_Condition_4_0);
        fulfill[1].Condition[1] = txf.Get<uint>(_KEY_fulfill_1_Condition_4_1);
        fulfill[1].Condition[2] = txf.Get<uint>(_KEY_fulfill_1_Condition_4_2);
        fulfill[1].Condition[3] = txf.Get<uint>(_KEY_fulfill_1_Condition_4_3);
        fulfill[2].Method = txf.Get<int>(_KEY_fulfill_2_Method);
        fulfill[2].Condition[0] = txf.Get<uint>(_KEY_fulfill_2_Condition_4_0);
        fulfill[2].Condition[1] = txf.Get<uint>(_KEY_fulfill_2_Condition_4_1);
        fulfill[2].Condition[2] = txf.Get<uint>(_KEY_fulfill_2_Condition_4_2);
        fulfill[2].Condition[3] = txf.Get<uint>(_KEY_fulfill_2_Condition_4_3);
        consignMethod = txf.Get<int>(_KEY_consignMethod);
        consignTarget = txf.Get<int>(_KEY_consignTarget);
        associateItem = txf.Get<uint>(_KEY_associateItem);
        // Text fields are fetched as strings; no conversion or default is applied here.
        questName = txf.Get<string>(_KEY_questName);
        questDescription = txf.Get<string>(_KEY_questDescription);
        detailedQueDes = txf.Get<string>(_KEY_detailedQueDes);
        questDescriptionWin = txf.Get<string>(_KEY_questDescriptionWin);
        detailedQueDesWin = txf.Get<string>(_KEY_detailedQueDesWin);
        questDescriptionFail = txf.Get<string>(_KEY_questDescriptionFail);
        detailedQueDesFail = txf.Get<string>(_KEY_detailedQueDesFail);
        chapterName = txf.Get<string>(_KEY_chapterName);
        chapterStory = txf.Get<string>(_KEY_chapterStory);
        // Reward keys follow the same pattern; rewardType_8_5, for example, lands in
        // rewardType[5].
        rewardType[0] = txf.Get<uint>(_KEY_rewardType_8_0);
        rewardType[1] = txf.Get<uint>(_KEY_rewardType_8_1);
        rewardType[2] = txf.Get<uint>(_KEY_rewardType_8_2);
        rewardType[3] = txf.Get<uint>(_KEY_rewardType_8_3);
        rewardType[4] = txf.Get<uint>(_KEY_rewardType_8_4);
        rewardType[5] = txf.Get<uint>(_KEY_rewardType_8_5);
        rewardType[6] = txf.Get<uint>(_KEY_rewardType_8_6);
        rewardType[7] = txf.Get<uint>(_KEY_rewardType_8_7);
        rewardId[0] = txf.Get<uint>(_KEY_rewardId_8_0);
        rewardId[1] = txf.Get<uint>(_KEY_rewardId_8_1);
        rewardId[2] = txf.Get<uint>(_KEY_rewardId_8_2);
        rewardId[3] = txf.Get<uint>(_KEY_rewardId_8_3);
        rewardId[4] = txf.Get<uint>(_KEY_rewardId_8_4);
        rewardId[5] = txf.Get<uint>(_KEY_rewardId_8_5);
        rewardId[6] = txf.Get<uint>(_KEY_rewardId_8_6);
        rewardId[7] = txf.Get<uint>(_KEY_rewardId_8_7);
        rewardCount[0] = txf.Get<int>(_KEY_rewardCount_8_0);
        rewardCount[1] = txf.Get<int>(_KEY_rewardCount_8_1);
        rewardCount[2] = txf.Get<int>(_KEY_rewardCount_8_2);
        rewardCount[3] = txf.Get<int>(_KEY_rewardCount_8_3);
        rewardCount[4] = txf.Get<int>(_KEY_rewardCount_8_4);
        rewardCount[5] = txf.Get<int>(_KEY_rewardCount_8_5);
        rewardCount[6] = txf.Get<int>(_KEY_rewardCount_8_6);
        rewardCount[7] = txf.Get<int>(_KEY_rewardCount_8_7);
        rewardParam[0] = txf.Get<int>(_KEY_rewardParam_8_0);
        rewardParam[1] = txf.Get<int>(_KEY_rewardParam_8_1);
        rewardParam[2] = txf.Get<int>(_KEY_rewardParam_8_2);
        rewardParam[3] = txf.Get<int>(_KEY_rewardParam_8_3);
        rewardParam[4] = txf.Get<int>(_KEY_rewardParam_8_4);
        rewardParam[5] = txf.Get<int>(_KEY_rewardParam_8_5);
        rewardParam[6] = txf.Get<int>(_KEY_rewardParam_8_6);
        rewardParam[7] = txf.Get<int>(_KEY_rewardParam_8_7);
        rewardLiveness = txf.Get<int>(_KEY_rewardLiveness);
        rewardChip = txf.Get<int>(_KEY_rewardChip);
        rewardDiamond = txf.Get<int>(_KEY_rewardDiamond);
        rewardTeamExp = txf.Get<int>(_KEY_rewardTeamExp);
        passcardType = txf.Get<int>(_KEY_passcardType);
        passcardPoint = txf.Get<int>(_KEY_passcardPoint);
        return true;
    }
}
