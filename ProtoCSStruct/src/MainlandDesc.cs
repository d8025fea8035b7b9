/*
 * Holds one row of the main-city dungeon table and fills it from either a tab-separated text
 * source or a binary source. The constructor allocates every fixed-size array and its elements up
 * front, so ReadItem and ReadItemBin can write straight into indexed slots. ReadItem finds each
 * value by the column name held in the matching _KEY_ constant. ReadItemBin pulls values in strict
 * statement order, so the two readers must cover the same columns and the binary reader's order
 * must match the data. GetKey1 exposes id as the row's lookup key.
 */
using System.Xml.Serialization;

//主城副本表   
public class MainlandDesc								
{
    /// <summary>
    /// Sizes each array to the slot count encoded in its column keys and creates each Condition,
    /// Specified and TreasureDrops element, because both readers assign to members of these
    /// elements by index. For example, hangupDropTime_3_0 to _3_2 give three slots and
    /// MovieDisplay_6_0 to _6_5 give six. If a count here and the reads in ReadItem and ReadItemBin
    /// disagree, reading past the end throws IndexOutOfRangeException, and any slot that is never
    /// read stays at its default.
    /// </summary>
    public MainlandDesc()
    {
        hangupDropTime = new int[3];
        hangupDropID = new int[3];
        // Three condition slots match the condition_0 to condition_2 key pairs; each element
        // receives a type and a param.
        condition = new Condition[3];
        condition[0] = new Condition();
        condition[1] = new Condition();
        condition[2] = new Condition();
        // Five Specified slots match specified_0 to specified_4, each read as a hero and posId
        // pair.
        specified = new Specified[5];
        specified[0] = new Specified();
        specified[1] = new Specified();
        specified[2] = new Specified();
        specified[3] = new Specified();
        specified[4] = new Specified();
        // Two TreasureDrops slots, read as id and type pairs from the treasureDrops_0 and
        // treasureDrops_1 keys.
        treasureDrops = new TreasureDrops[2];
        treasureDrops[0] = new TreasureDrops();
        treasureDrops[1] = new TreasureDrops();
        
        // Plain int arrays need no per-element creation; every slot starts at 0 until a reader
        // fills it.
        addBuffIdA = new int[4];
        addBuffIdB = new int[4];
        // Six slots match MovieDisplay_6_0 to MovieDisplay_6_5.
        MovieDisplay = new int[6];
    }
	
    //名称标识
    public static readonly string _KEY_id = "id";
    /// <summary>
    /// Row key returned by GetKey1 and the only field read when readKeyOnly is true. _KEY_id, like
    /// every _KEY_ constant here, is the column name that ReadItem passes to the text source.
    /// </summary>
    public int id { get; protected set; }
    
    public static readonly string _KEY_name = "name";
    /// <summary>
    /// name and desc are the only string columns; both readers fetch them through the string
    /// accessor rather than the int one.
    /// </summary>
    public string name { get; protected set; }
    
    //描述
    public static readonly string _KEY_desc = "desc";
    public string desc { get; protected set; }
    
    //是否测试
    public static readonly string _KEY_isTest = "isTest";
    /// <summary>
    /// Stored as a raw int, like the other flag-like columns in this row such as onlyOnce,
    /// AlwaysWin and cannotAuto; neither reader converts these values to bool.
    /// </summary>
    public int isTest { get; protected set; }
    
    //副本类型
    public static readonly string _KEY_mainlandType = "mainlandType";
    public int mainlandType { get; protected set; }
    
    //副本子类型
    public static readonly string _KEY_subtype = "subtype";
    public int subtype { get; protected set; }
    
    //战斗类型
    public static readonly string _KEY_combatType = "combatType";
    public int combatType { get; protected set; }
    
    //线位Id
    public static readonly string _KEY_linePosId = "linePosId";
    public int linePosId { get; protected set; }
    
    //最大时间限制
    public static readonly string _KEY_timeLimit = "timeLimit";
    public int timeLimit { get; protected set; }
    
    //章节ID
    public static readonly string _KEY_chapterID = "chapterID";
    public int chapterID { get; protected set; }
    
    //节
    public static readonly string _KEY_sectionID = "sectionID";
    public int sectionID { get; protected set; }
    
    //关卡数
    public static readonly string _KEY_sceneNum = "sceneNum";
    public int sceneNum { get; protected set; }
    
    //金币
    public static readonly string _KEY_moneyPerMinute = "moneyPerMinute";
    public int moneyPerMinute { get; protected set; }
    
    //经验
    public static readonly string _KEY_expPerMinute = "expPerMinute";
    public int expPerMinute { get; protected set; }
    
    //伙伴经验
    public static readonly string _KEY_heroExpPerMinute = "heroExpPerMinute";
    public int heroExpPerMinute { get; protected set; }
    
    //被动进宝箱经验
    public static readonly string _KEY_treasureExpPerMinute = "treasureExpPerMinute";
    public int treasureExpPerMinute { get; protected set; }
    
    //道行
    public static readonly string _KEY_fenchenPerHour = "fenchenPerHour";
    /// <summary>
    /// The rate columns above are named per minute and this one per hour; the class stores all of
    /// them unscaled, exactly as read.
    /// </summary>
    public int fenchenPerHour { get; protected set; }
    
    //水晶所需时间
    public static readonly string _KEY_shuijingNeedTime = "shuijingNeedTime";
    public int shuijingNeedTime { get; protected set; }
    
    //挂机掉落道具的时间间隔分钟
    public static readonly string _KEY_hangupDropTime_3_0 = "hangupDropTime_3_0";
    public static readonly string _KEY_hangupDropTime_3_1 = "hangupDropTime_3_1";
    public static readonly string _KEY_hangupDropTime_3_2 = "hangupDropTime_3_2";
    /// <summary>
    /// Filled from the three columns hangupDropTime_3_0 to _3_2; slot i comes from the key ending
    /// in _i.
    /// </summary>
    public int[] hangupDropTime { get; protected set; }
    
    //挂机掉落道具ID
    public static readonly string _KEY_hangupDropID_3_0 = "hangupDropID_3_0";
    public static readonly string _KEY_hangupDropID_3_1 = "hangupDropID_3_1";
    public static readonly string _KEY_hangupDropID_3_2 = "hangupDropID_3_2";
    /// <summary>
    /// Parallel to hangupDropTime: slot i of both arrays comes from keys ending in _3_i, so
    /// hangupDropTime[2] and hangupDropID[2] describe the same entry.
    /// </summary>
    public int[] hangupDropID { get; protected set; }
    
    //通关后挂机道具掉落时间间隔
    public static readonly string _KEY_passhangupDropTime = "passhangupDropTime";
    /// <summary>
    /// A single interval and drop ID pair, held separately from the three hangup slots above.
    /// </summary>
    public int passhangupDropTime { get; protected set; }
    
    //通关后挂机道具掉落ID
    public static readonly string _KEY_passhangupDropID = "passhangupDropID";
    public int passhangupDropID { get; protected set; }
    
    //是否只打一次
    public static readonly string _KEY_onlyOnce = "onlyOnce";
    public int onlyOnce { get; protected set; }
    
    //难度0:简单1:一般2:困难
    public static readonly string _KEY_difficult = "difficult";
    public int difficult { get; protected set; }
    
    //推荐战力
    public static readonly string _KEY_level = "level";
    public int level { get; protected set; }
    
    //附加等级
    public static readonly string _KEY_additionallevel = "additionallevel";
    public int additionallevel { get; protected set; }
    
    //限制主线副本类型
    public static readonly string _KEY_limit_MainlandType = "limit_MainlandType";
    public int limit_MainlandType { get; protected set; }
    
    //限制主线副本章节
    public static readonly string _KEY_limit_Chapter = "limit_Chapter";
    public int limit_Chapter { get; protected set; }
    
    //限制主线副本星级
    public static readonly string _KEY_limit_StarsCount = "limit_StarsCount";
    public int limit_StarsCount { get; protected set; }
    
    //限制主线副本ID
    public static readonly string _KEY_limitmainlandID = "limitmainlandID";
    public int limitmainlandID { get; protected set; }
    
    //闯关队伍限制人物等级
    public static readonly string _KEY_NeedLevel = "NeedLevel";
    public int NeedLevel { get; protected set; }
    
    //进入消耗体力值
    public static readonly string _KEY_entertili = "entertili";
    public int entertili { get; protected set; }
    
    //通关消耗体力值
    public static readonly string _KEY_completiti = "completiti";
    public int completiti { get; protected set; }
    
    //每日次数
    public static readonly string _KEY_daytimes = "daytimes";
    public int daytimes { get; protected set; }
    
    //主角经验
    public static readonly string _KEY_heroExp = "heroExp";
    public int heroExp { get; protected set; }
    
    //战力
    public static readonly string _KEY_playerExp = "playerExp";
    public int playerExp { get; protected set; }
    
    //铜钱掉落
    public static readonly string _KEY_dropgold = "dropgold";
    public int dropgold { get; protected set; }
    
    //掉落道具
    public static readonly string _KEY_dropid = "dropid";
    public int dropid { get; protected set; }
    
    //条件1类型
    public static readonly string _KEY_condition_0_type = "condition_0_type";
    public static readonly string _KEY_condition_0_param = "condition_0_param";
    public static readonly string _KEY_condition_1_type = "condition_1_type";
    public static readonly string _KEY_condition_1_param = "condition_1_param";
    public static readonly string _KEY_condition_2_type = "condition_2_type";
    public static readonly string _KEY_condition_2_param = "condition_2_param";
    /// <summary>
    /// Each element is filled from a condition_N_type and condition_N_param pair, with N from 0 to
    /// 2. For example, column condition_1_param lands in condition[1].param.
    /// </summary>
    public Condition[] condition { get; protected set; }
    
    //最大休息
    public static readonly string _KEY_MaxRestTimes = "MaxRestTimes";
    public int MaxRestTimes { get; protected set; }
    
    //次数分组
    public static readonly string _KEY_TimesGroup = "TimesGroup";
    public int TimesGroup { get; protected set; }
    
    //必胜
    public static readonly string _KEY_AlwaysWin = "AlwaysWin";
    public int AlwaysWin { get; protected set; }
    
    //首次通关奖勵
    public static readonly string _KEY_firstRewardID = "firstRewardID";
    public int firstRewardID { get; protected set; }
    
    //强制战斗胜利条件
    public static readonly string _KEY_passConditionType = "passConditionType";
    public int passConditionType { get; protected set; }
    
    //强制战斗胜利条件参数1
    public static readonly string _KEY_passConditionParam = "passConditionParam";
    public int passConditionParam { get; protected set; }
    
    //强制战斗胜利条件参数2
    public static readonly string _KEY_passConditionParam2 = "passConditionParam2";
    public int passConditionParam2 { get; protected set; }
    
    //强制战斗失败条件
    public static readonly string _KEY_failConditionType = "failConditionType";
    public int failConditionType { get; protected set; }
    
    //强制战斗失败条件参数1
    public static readonly string _KEY_failConditionParam = "failConditionParam";
    public int failConditionParam { get; protected set; }
    
    //强制战斗失败条件参数2
    public static readonly string _KEY_failConditionParam2 = "failConditionParam2";
    public int failConditionParam2 { get; protected set; }
    
    //人数选择
    public static readonly string _KEY_heroCount = "heroCount";
    public int heroCount { get; protected set; }
    
    //镶边
    public static readonly string _KEY_fillCount = "fillCount";
    public int fillCount { get; protected set; }
    
    //伙伴id
    public static readonly string _KEY_specified_0_hero = "specified_0_hero";
    public static readonly string _KEY_specified_0_posId = "specified_0_posId";
    public static readonly string _KEY_specified_1_hero = "specified_1_hero";
    public static readonly string _KEY_specified_1_posId = "specified_1_posId";
    public static readonly string _KEY_specified_2_hero = "specified_2_hero";
    public static readonly string _KEY_specified_2_posId = "specified_2_posId";
    public static readonly string _KEY_specified_3_hero = "specified_3_hero";
    public static readonly string _KEY_specified_3_posId = "specified_3_posId";
    public static readonly string _KEY_specified_4_hero = "specified_4_hero";
    public static readonly string _KEY_specified_4_posId = "specified_4_posId";
    /// <summary>
    /// Five hero and posId pairs; for example, column specified_3_hero fills specified[3].hero.
    /// </summary>
    public Specified[] specified { get; protected set; }
    
    //宝箱道具掉落ID
    public static readonly string _KEY_treasureDropID = "treasureDropID";
    public int treasureDropID { get; protected set; }
    
    //宝箱道具掉落个数
    public static readonly string _KEY_treasureDropCount = "treasureDropCount";
    public int treasureDropCount { get; protected set; }
    
    //宝箱道具掉落
    public static readonly string _KEY_treasureDrops_0_id = "treasureDrops_0_id";
    public static readonly string _KEY_treasureDrops_0_type = "treasureDrops_0_type";
    public static readonly string _KEY_treasureDrops_1_id = "treasureDrops_1_id";
    public static readonly string _KEY_treasureDrops_1_type = "treasureDrops_1_type";
    /// <summary>
    /// Two id and type pairs from treasureDrops_0 and treasureDrops_1, held separately from the
    /// single treasureDropID and treasureDropCount columns above.
    /// </summary>
    public TreasureDrops[] treasureDrops { get; protected set; }
    
    //脚本Id
    public static readonly string _KEY_scriptId = "scriptId";
    public int scriptId { get; protected set; }
    
    //段数
    public static readonly string _KEY_maxStage = "maxStage";
    public int maxStage { get; protected set; }
    
    //宝箱显示砸蛋动画
    public static readonly string _KEY_eggId = "eggId";
    public int eggId { get; protected set; }
    
    //强制触发BuffIDA
    public static readonly string _KEY_addBuffIdA_4_0 = "addBuffIdA_4_0";
    public static readonly string _KEY_addBuffIdA_4_1 = "addBuffIdA_4_1";
    public static readonly string _KEY_addBuffIdA_4_2 = "addBuffIdA_4_2";
    public static readonly string _KEY_addBuffIdA_4_3 = "addBuffIdA_4_3";
    /// <summary>
    /// Four slots from addBuffIdA_4_0 to _4_3; addBuffIdB below has the same shape and is read
    /// right after this array.
    /// </summary>
    public int[] addBuffIdA { get; protected set; }
    
    //强制触发BuffIDB
    public static readonly string _KEY_addBuffIdB_4_0 = "addBuffIdB_4_0";
    public static readonly string _KEY_addBuffIdB_4_1 = "addBuffIdB_4_1";
    public static readonly string _KEY_addBuffIdB_4_2 = "addBuffIdB_4_2";
    public static readonly string _KEY_addBuffIdB_4_3 = "addBuffIdB_4_3";
    public int[] addBuffIdB { get; protected set; }
    
    //角色荣耀属性是否生效
    public static readonly string _KEY_enableTeamProfProp = "enableTeamProfProp";
    public int enableTeamProfProp { get; protected set; }
    
    //角色战玩家力队伍变动不检查
    public static readonly string _KEY_notCheck = "notCheck";
    public int notCheck { get; protected set; }
    
    //不能自动战斗
    public static readonly string _KEY_cannotAuto = "cannotAuto";
    public int cannotAuto { get; protected set; }
    
    //存档
    public static readonly string _KEY_saveRecord = "saveRecord";
    public int saveRecord { get; protected set; }
    
    //记忆长廊开放日期
    public static readonly string _KEY_memoryCorridorOpenDay = "memoryCorridorOpenDay";
    public int memoryCorridorOpenDay { get; protected set; }
    
    //满足要求通关副本可以获得的通关卡积分
    public static readonly string _KEY_passCardPoint = "passCardPoint";
    public int passCardPoint { get; protected set; }
    
    //守国降伏规则 
    public static readonly string _KEY_dampRuleId = "dampRuleId";
    public int dampRuleId { get; protected set; }
    
    //守国缓战条件规则id  
    public static readonly string _KEY_propRuleId = "propRuleId";
    public int propRuleId { get; protected set; }
    
    //传送门主线副本  
    public static readonly string _KEY_transDoorMainland = "transDoorMainland";
    public int transDoorMainland { get; protected set; }
    
    //boss掉落道具ID
    public static readonly string _KEY_bossExDropId = "bossExDropId";
    public int bossExDropId { get; protected set; }
    
    //消耗类型
    public static readonly string _KEY_mainlandCost_type = "mainlandCost_type";
    public int mainlandCost_type { get; protected set; }
    
    //消耗ID
    public static readonly string _KEY_mainlandCost_id = "mainlandCost_id";
    public int mainlandCost_id { get; protected set; }
    
    //消耗道具数量
    public static readonly string _KEY_mainlandCost_value = "mainlandCost_value";
    public int mainlandCost_value { get; protected set; }
    
    //战斗开场动画文件
    public static readonly string _KEY_MovieId = "MovieId";
    public int MovieId { get; protected set; }
    
    //开场动画播放期间显示伙伴
    public static readonly string _KEY_MovieDisplay_6_0 = "MovieDisplay_6_0";
    public static readonly string _KEY_MovieDisplay_6_1 = "MovieDisplay_6_1";
    public static readonly string _KEY_MovieDisplay_6_2 = "MovieDisplay_6_2";
    public static readonly string _KEY_MovieDisplay_6_3 = "MovieDisplay_6_3";
    public static readonly string _KEY_MovieDisplay_6_4 = "MovieDisplay_6_4";
    public static readonly string _KEY_MovieDisplay_6_5 = "MovieDisplay_6_5";
    /// <summary>
    /// Six slots, MovieDisplay_6_0 to _6_5, each filled by the matching index.
    /// </summary>
    public int[] MovieDisplay { get; protected set; }
    
    //镜头拉近的棋子
    public static readonly string _KEY_MovieFocus = "MovieFocus";
    public int MovieFocus { get; protected set; }
    
        
    /// <summary>
    /// Returns id unchanged, so the row's key is only as unique as the id column in the data.
    /// </summary>
    public int GetKey1()
    {
        return id;        
    }

    /// <summary>
    /// Looks each column up by its _KEY_ name, so the statement order here does not have to follow
    /// the file's column order, unlike ReadItemBin. It reads id first; with readKeyOnly set it
    /// stops there, and every other field keeps what it already held. For a freshly built object
    /// that means 0 for ints, null for name and desc, and zero-filled arrays. Every path returns
    /// true.
    /// </summary>
    public bool ReadItem(Welritra.TabTextFile txf, bool readKeyOnly)
    {
        // id is read before the readKeyOnly check, so even a key-only read gives GetKey1 a value.
        this.id = txf.Get<int>(_KEY_id);
        
        if (readKeyOnly)
            return true;
        
        // These two are the only string reads; every later column is read as int.
        this.name = txf.Get<string>(_KEY_name);
        this.desc = txf.Get<string>(_KEY_desc);
        this.isTest = txf.Get<int>(_KEY_isTest);
        this.mainlandType = txf.Get<int>(_KEY_mainlandType);
        this.subtype = txf.Get<int>(_KEY_subtype);
        this.combatType = txf.Get<int>(_KEY_combatType);
        this.linePosId = txf.Get<int>(_KEY_linePosId);
        this.timeLimit = txf.Get<int>(_KEY_timeLimit);
        this.chapterID = txf.Get<int>(_KEY_chapterID);
        this.sectionID = txf.Get<int>(_KEY_sectionID);
        this.sceneNum = txf.Get<int>(_KEY_sceneNum);
        this.moneyPerMinute = txf.Get<int>(_KEY_moneyPerMinute);
        this.expPerMinute = txf.Get<int>(_KEY_expPerMinute);
        this.heroExpPerMinute = txf.Get<int>(_KEY_heroExpPerMinute);
        this.treasureExpPerMinute = txf.Get<int>(_KEY_treasureExpPerMinute);
        this.fenchenPerHour = txf.Get<int>(_KEY_fenchenPerHour);
        this.shuijingNeedTime = txf.Get<int>(_KEY_shuijingNeedTime);
        // Array slots are filled by index from keys carrying the same index, for example
        // hangupDropTime_3_1 into hangupDropTime[1]. The time and the ID for each slot are read
        // together.
        this.hangupDropTime[0] = txf.Get<int>(_KEY_hangupDropTime_3_0);
        this.hangupDropID[0] = txf.Get<int>(_KEY_hangupDropID_3_0);
        this.hangupDropTime[1] = txf.Get<int>(_KEY_hangupDropTime_3_1);
        this.hangupDropID[1] = txf.Get<int>(_KEY_hangupDropID_3_1);
        this.hangupDropTime[2] = txf.Get<int>(_KEY_hangupDropTime_3_2);
        this.hangupDropID[2] = txf.Get<int>(_KEY_hangupDropID_3_2);
        this.passhangupDropTime = txf.Get<int>(_KEY_passhangupDropTime);
        this.passhangupDropID = txf.Get<int>(_KEY_passhangupDropID);
        this.onlyOnce = txf.Get<int>(_KEY_onlyOnce);
        this.difficult = txf.Get<int>(_KEY_difficult);
        this.level = txf.Get<int>(_KEY_level);
        this.additionallevel = txf.Get<int>(_KEY_additionallevel);
        this.limit_MainlandType = txf.Get<int>(_KEY_limit_MainlandType);
        this.limit_Chapter = txf.Get<int>(_KEY_limit_Chapter);
        this.limit_StarsCount = txf.Get<int>(_KEY_limit_StarsCount);
        this.limitmainlandID = txf.Get<int>(_KEY_limitmainlandID);
        this.NeedLevel = txf.Get<int>(_KEY_NeedLevel);
        this.entertili = txf.Get<int>(_KEY_entertili);
        this.completiti = txf.Get<int>(_KEY_completiti);
        this.daytimes = txf.Get<int>(_KEY_daytimes);
        this.heroExp = txf.Get<int>(_KEY_heroExp);
        this.playerExp = txf.Get<int>(_KEY_playerExp);
        this.dropgold = txf.Get<int>(_KEY_dropgold);
        this.dropid = txf.Get<int>(_KEY_dropid);
        // Each condition element gets its type and then its param, slot by slot.
        this.condition[0].type = txf.Get<int>(_KEY_condition_0_type);
        this.condition[0].param = txf.Get<int>(_KEY_condition_0_param);
        this.condition[1].type = txf.Get<int>(_KEY_condition_1_type);
        this.condition[1].param = txf.Get<int>(_KEY_condition_1_param);
        this.condition[2].type = txf.Get<int>(_KEY_condition_2_type);
        this.condition[2].param = txf.Get<int>(_KEY_condition_2_param);
        this.MaxRestTimes = txf.Get<int>(_KEY_MaxRestTimes);
        this.TimesGroup = txf.Get<int>(_KEY_TimesGroup);
        this.AlwaysWin = txf.Get<int>(_KEY_AlwaysWin);
        this.firstRewardID = txf.Get<int>(_KEY_firstRewardID);
        this.passConditionType = txf.Get<int>(_KEY_passConditionType);
        this.passConditionParam = txf.Get<int>(_KEY_passConditionParam);
        this.passConditionParam2 = txf.Get<int>(_KEY_passConditionParam2);
        this.failConditionType = txf.Get<int>(_KEY_failConditionType);
        this.failConditionParam = txf.Get<int>(_KEY_failConditionParam);
        this.failConditionParam2 = txf.Get<int>(_KEY_failConditionParam2);
        this.heroCount = txf.Get<int>(_KEY_heroCount);
        this.fillCount = txf.Get<int>(_KEY_fillCount);
        // Each specified element gets its hero and then its posId. The index in the key always
        // equals the array index written.
        this.specified[0].hero = txf.Get<int>(_KEY_specified_0_hero);
        this.specified[0].posId = txf.Get<int>(_KEY_specified_0_posId);
        this.specified[1].hero = txf.Get<int>(_KEY_specified_1_hero);
        this.specified[1].posId = txf.Get<int>(_KEY_specified_1_posId);
        this.specified[2].hero = txf.Get<int>(_KEY_specified_2_hero);
        this.specified[2].posId = txf.Get<int>(_KEY_specified_2_posId);
        this.specified[3].hero = txf.Get<int>(_KEY_specified_3_hero);
        this.specified[3].posId = txf.Get<int>(_KEY_specified_3_posId);
        this.specified[4].hero = txf.Get<int>(_KEY_specified_4_hero);
        this.specified[4].posId = txf.Get<int>(_KEY_specified_4_posId);
        this.treasureDropID = txf.Get<int>(_KEY_treasureDropID);
        this.treasureDropCount = txf.Get<int>(_KEY_treasureDropCount);
        // Only two treasureDrops slots exist, so any index above 1 here would throw.
        this.treasureDrops[0].id = txf.Get<int>(_KEY_treasureDrops_0_id);
        this.treasureDrops[0].type = txf.Get<int>(_KEY_treasureDrops_0_type);
        this.treasureDrops[1].id = txf.Get<int>(_KEY_treasureDrops_1_id);
        this.treasureDrops[1].type = txf.Get<int>(_KEY_treasureDrops_1_type);
        this.scriptId = txf.Get<int>(_KEY_scriptId);
        this.maxStage = txf.Get<int>(_KEY_maxStage);
        this.eggId = txf.Get<int>(_KEY_eggId);
        // addBuffIdA is filled completely before addBuffIdB. The text reader would accept any
        // order, but ReadItemBin follows this exact sequence.
        this.addBuffIdA[0] = txf.Get<int>(_KEY_addBuffIdA_4_0);
        this.addBuffIdA[1] = txf.Get<int>(_KEY_addBuffIdA_4_1);
        this.addBuffIdA[2] = txf.Get<int>(_KEY_addBuffIdA_4_2);
        this.addBuffIdA[3] = txf.Get<int>(_KEY_addBuffIdA_4_3);
        this.addBuffIdB[0] = txf.Get<int>(_KEY_addBuffIdB_4_0);
        this.addBuffIdB[1] = txf.Get<int>(_KEY_addBuffIdB_4_1);
        this.addBuffIdB[2] = txf.Get<int>(_KEY_addBuffIdB_4_2);
        this.addBuffIdB[3] = txf.Get<int>(_KEY_addBuffIdB_4_3);
        this.enableTeamProfProp = txf.Get<int>(_KEY_enableTeamProfProp);
        this.notCheck = txf.Get<int>(_KEY_notCheck);
        this.cannotAuto = txf.Get<int>(_KEY_cannotAuto);
        this.saveRecord = txf.Get<int>(_KEY_saveRecord);
        this.memoryCorridorOpenDay = txf.Get<int>(_KEY_memoryCorridorOpenDay);
        this.passCardPoint = txf.Get<int>(_KEY_passCardPoint);
        this.dampRuleId = txf.Get<int>(_KEY_dampRuleId);
        this.propRuleId = txf.Get<int>(_KEY_propRuleId);
        this.transDoorMainland = txf.Get<int>(_KEY_transDoorMainland);
        this.bossExDropId = txf.Get<int>(_KEY_bossExDropId);
        this.mainlandCost_type = txf.Get<int>(_KEY_mainlandCost_type);
        this.mainlandCost_id = txf.Get<int>(_KEY_mainlandCost_id);
        this.mainlandCost_value = txf.Get<int>(_KEY_mainlandCost_value);
        this.MovieId = txf.Get<int>(_KEY_MovieId);
        // MovieDisplay fills indices 0 to 5 in order, matching its six allocated slots.
        this.MovieDisplay[0] = txf.Get<int>(_KEY_MovieDisplay_6_0);
        this.MovieDisplay[1] = txf.Get<int>(_KEY_MovieDisplay_6_1);
        this.MovieDisplay[2] = txf.Get<int>(_KEY_MovieDisplay_6_2);
        this.MovieDisplay[3] = txf.Get<int>(_KEY_MovieDisplay_6_3);
        this.MovieDisplay[4] = txf.Get<int>(_KEY_MovieDisplay_6_4);
        this.MovieDisplay[5] = txf.Get<int>(_KEY_MovieDisplay_6_5);
        this.MovieFocus = txf.Get<int>(_KEY_MovieFocus);

        return true;
    }

    /// <summary>
    /// Reads values by position: GetintByIndex and GetstringByIndex take no column name, so the
    /// value each returns is fixed by how many reads came before it. The statement sequence must
    /// therefore match the binary column order exactly. Swapping two lines, or adding a column in
    /// the middle of the data without a matching read at the same place, shifts every later field.
    /// The sequence here mirrors ReadItem column for column, and every path returns true.
    /// </summary>
    public bool ReadItemBin(Welritra.TabBinFile txf, bool readKeyOnly)
    {
        // With readKeyOnly set, only this first value is consumed before returning; the rest of
        // the row is not read by this method.
        this.id = txf.GetintByIndex();
        
        if (readKeyOnly)
            return true;
        
        // Positions two and three are the string columns; every later position is read as an int.
        this.name = txf.GetstringByIndex();
        this.desc = txf.GetstringByIndex();
        this.isTest = txf.GetintByIndex();
        this.mainlandType = txf.GetintByIndex();
        this.subtype = txf.GetintByIndex();
        this.combatType = txf.GetintByIndex();
        this.linePosId = txf.GetintByIndex();
        this.timeLimit = txf.GetintByIndex();
        this.chapterID = txf.GetintByIndex();
        this.sectionID = txf.GetintByIndex();
        this.sceneNum = txf.GetintByIndex();
        this.moneyPerMinute = txf.GetintByIndex();
        this.expPerMinute = txf.GetintByIndex();
        this.heroExpPerMinute = txf.GetintByIndex();
        this.treasureExpPerMinute = txf.GetintByIndex();
        this.fenchenPerHour = txf.GetintByIndex();
        this.shuijingNeedTime = txf.GetintByIndex();
        // Pairs are interleaved by slot (time 0, ID 0, time 1, ID 1, time 2, ID 2), so the data
        // must hold them in this same interleaved order.
        this.hangupDropTime[0] = txf.GetintByIndex();
        this.hangupDropID[0] = txf.GetintByIndex();
        this.hangupDropTime[1] = txf.GetintByIndex();
        this.hangupDropID[1] = txf.GetintByIndex();
        this.hangupDropTime[2] = txf.GetintByIndex();
        this.hangupDropID[2] = txf.GetintByIndex();
        this.passhangupDropTime = txf.GetintByIndex();
        this.passhangupDropID = txf.GetintByIndex();
        this.onlyOnce = txf.GetintByIndex();
        this.difficult = txf.GetintByIndex();
        this.level = txf.GetintByIndex();
        this.additionallevel = txf.GetintByIndex();
        this.limit_MainlandType = txf.GetintByIndex();
        this.limit_Chapter = txf.GetintByIndex();
        this.limit_StarsCount = txf.GetintByIndex();
        this.limitmainlandID = txf.GetintByIndex();
        this.NeedLevel = txf.GetintByIndex();
        this.entertili = txf.GetintByIndex();
        this.completiti = txf.GetintByIndex();
        this.daytimes = txf.GetintByIndex();
        this.heroExp = txf.GetintByIndex();
        this.playerExp = txf.GetintByIndex();
        this.dropgold = txf.GetintByIndex();
        this.dropid = txf.GetintByIndex();
        // Each Condition consumes two consecutive values, type then param, six values in all.
        this.condition[0].type = txf.GetintByIndex();
        this.condition[0].param = txf.GetintByIndex();
        this.condition[1].type = txf.GetintByIndex();
        this.condition[1].param = txf.GetintByIndex();
        this.condition[2].type = txf.GetintByIndex();
        this.condition[2].param = txf.GetintByIndex();
        this.MaxRestTimes = txf.GetintByIndex();
        this.TimesGroup = txf.GetintByIndex();
        this.AlwaysWin = txf.GetintByIndex();
        this.firstRewardID = txf.GetintByIndex();
        this.passConditionType = txf.GetintByIndex();
        this.passConditionParam = txf.GetintByIndex();
        this.passConditionParam2 = txf.GetintByIndex();
        this.failConditionType = txf.GetintByIndex();
        this.failConditionParam = txf.GetintByIndex();
        this.failConditionParam2 = txf.GetintByIndex();
        this.heroCount = txf.GetintByIndex();
        this.fillCount = txf.GetintByIndex();
        // Five Specified entries consume ten consecutive values, with hero before posId in each
        // pair.
        this.specified[0].hero = txf.GetintByIndex();
        this.specified[0].posId = txf.GetintByIndex();
        this.specified[1].hero = txf.GetintByIndex();
        this.specified[1].posId = txf.GetintByIndex();
        this.specified[2].hero = txf.GetintByIndex();
        this.specified[2].posId = txf.GetintByIndex();
        this.specified[3].hero = txf.GetintByIndex();
        this.specified[3].posId = txf.GetintByIndex();
        this.specified[4].hero = txf.GetintByIndex();
        this.specified[4].posId = txf.GetintByIndex();
        this.treasureDropID = txf.GetintByIndex();
        this.treasureDropCount = txf.GetintByIndex();
        // Two TreasureDrops entries consume four values, with id before type in each pair.
        this.treasureDrops[0].id = txf.GetintByIndex();
        this.treasureDrops[0].type = txf.GetintByIndex();
        this.treasureDrops[1].id = txf.GetintByIndex();
        this.treasureDrops[1].type = txf.GetintByIndex();
        this.scriptId = txf.GetintByIndex();
        this.maxStage = txf.GetintByIndex();
        this.eggId = txf.GetintByIndex();
        // Eight consecutive values follow: four for addBuffIdA, then four for addBuffIdB.
        this.addBuffIdA[0] = txf.GetintByIndex();
        this.addBuffIdA[1] = txf.GetintByIndex();
        this.addBuffIdA[2] = txf.GetintByIndex();
        this.addBuffIdA[3] = txf.GetintByIndex();
        this.addBuffIdB[0] = txf.GetintByIndex();
        this.addBuffIdB[1] = txf.GetintByIndex();
        this.addBuffIdB[2] = txf.GetintByIndex();
        this.addBuffIdB[3] = txf.GetintByIndex();
        this.enableTeamProfProp = txf.GetintByIndex();
        this.notCheck = txf.GetintByIndex();
        this.cannotAuto = txf.GetintByIndex();
        this.saveRecord = txf.GetintByIndex();
        this.memoryCorridorOpenDay = txf.GetintByIndex();
        this.passCardPoint = txf.GetintByIndex();
        this.dampRuleId = txf.GetintByIndex();
        this.propRuleId = txf.GetintByIndex();
        this.transDoorMainland = txf.GetintByIndex();
        this.bossExDropId = txf.GetintByIndex();
        this.mainlandCost_type = txf.GetintByIndex();
        this.mainlandCost_id = txf.GetintByIndex();
        this.mainlandCost_value = txf.GetintByIndex();
        this.MovieId = txf.GetintByIndex();
        // Six MovieDisplay values follow, then MovieFocus as the last read of the row.
        this.MovieDisplay[0] = txf.GetintByIndex();
        this.MovieDisplay[1] = txf.GetintByIndex();
        this.MovieDisplay[2] = txf.GetintByIndex();
        this.MovieDisplay[3] = txf.GetintByIndex();
        this.MovieDisplay[4] = txf.GetintByIndex();
        this.MovieDisplay[5] = txf.GetintByIndex();
        this.MovieFocus = txf.GetintByIndex();

        return true;
    }
}
