/*
 * Holds one row of the pay item table and fills it either from a tab text file, where each column
 * is fetched by the header name in its _KEY_ constant, or from a binary table, where values are
 * taken one after another in a fixed order. Both readers take payType and itemID first and stop
 * there when readKeyOnly is set, so a loader can index rows by GetKey1 and GetKey2 and read the
 * rest later. The constructor must run before either reader, because it creates the five giveItem
 * slots that both readers write into. The call order in ReadItemBin is the binary column layout,
 * so adding, removing or moving a field means changing both readers and the constants together.
 */
using Welritra;

//配置文件 行数不限 尽量取短名 或缩写
public class PayDiamondDesc
{
    //列定义
    public static readonly string _KEY_payType = "payType"; //int  必须的字段
    /// <summary>
    /// Each _KEY_ constant is the header name that ReadItem passes to Get&lt;T&gt; for the property
    /// of the same name. ReadItemBin never uses them, so renaming a header touches only the text
    /// path and the constant.
    /// </summary>
    public static readonly string _KEY_itemID = "itemID"; //string  必须的字段
    /// <summary>
    /// The trailing type notes on these constants match the Get&lt;T&gt; type argument used in
    /// ReadItem, not a separate declaration, so a property's type change has to be made in three
    /// places: the property, the text call and the binary call.
    /// </summary>
    public static readonly string _KEY_version = "version"; //int
    public static readonly string _KEY_shopType = "shopType"; //int
    public static readonly string _KEY_pageId = "pageId"; //int
    public static readonly string _KEY_showInShop = "showInShop"; //int
    public static readonly string _KEY_showSortIndex = "showSortIndex"; //int
    public static readonly string _KEY_showVipLevel = "showVipLevel"; //int
    public static readonly string _KEY_itemName = "itemName"; //string
    public static readonly string _KEY_icon = "icon"; //string
    public static readonly string _KEY_pack_bg = "pack_bg"; //string
    public static readonly string _KEY_itemDesc = "itemDesc"; //string
    public static readonly string _KEY_isPop = "isPop"; //int
    public static readonly string _KEY_popTemplate = "popTemplate"; //int
    public static readonly string _KEY_isShow = "isShow"; //int
    /// <summary>
    /// money_dollar, diamond and originalPrice are the only three uint columns; each reader uses
    /// its uint variant for exactly these three and the int or string variant for everything else.
    /// </summary>
    public static readonly string _KEY_money_dollar = "money_dollar"; //uint
    public static readonly string _KEY_chip = "chip"; //int
    public static readonly string _KEY_diamond = "diamond"; //uint
    public static readonly string _KEY_vipExp = "vipExp"; //int
    public static readonly string _KEY_heroExpPool = "heroExpPool"; //int
    public static readonly string _KEY_heroId = "heroId"; //int
    /// <summary>
    /// The reward columns come in five triples, numbered 0 to 4, each made of type, id and count.
    /// Triple n fills giveItem[n], so a sixth triple would also need a sixth slot in the
    /// constructor and three more calls in each reader.
    /// </summary>
    public static readonly string _KEY_giveItem_0_type = "giveItem_0_type"; //int
    public static readonly string _KEY_giveItem_0_id = "giveItem_0_id"; //int
    public static readonly string _KEY_giveItem_0_count = "giveItem_0_count"; //int
    public static readonly string _KEY_giveItem_1_type = "giveItem_1_type"; //int
    public static readonly string _KEY_giveItem_1_id = "giveItem_1_id"; //int
    public static readonly string _KEY_giveItem_1_count = "giveItem_1_count"; //int
    public static readonly string _KEY_giveItem_2_type = "giveItem_2_type"; //int
    public static readonly string _KEY_giveItem_2_id = "giveItem_2_id"; //int
    public static readonly string _KEY_giveItem_2_count = "giveItem_2_count"; //int
    public static readonly string _KEY_giveItem_3_type = "giveItem_3_type"; //int
    public static readonly string _KEY_giveItem_3_id = "giveItem_3_id"; //int
    public static readonly string _KEY_giveItem_3_count = "giveItem_3_count"; //int
    public static readonly string _KEY_giveItem_4_type = "giveItem_4_type"; //int
    public static readonly string _KEY_giveItem_4_id = "giveItem_4_id"; //int
    public static readonly string _KEY_giveItem_4_count = "giveItem_4_count"; //int
    public static readonly string _KEY_vipCardType = "vipCardType"; //int
    public static readonly string _KEY_firstPayDiamondExtraRate = "firstPayDiamondExtraRate"; //int
    public static readonly string _KEY_buyCountLimit = "buyCountLimit"; //int
    public static readonly string _KEY_dailyLimit = "dailyLimit"; //int
    public static readonly string _KEY_weeklyLimit = "weeklyLimit"; //int
    public static readonly string _KEY_monthlyLimit = "monthlyLimit"; //int
    public static readonly string _KEY_vipLevelLimit = "vipLevelLimit"; //int
    public static readonly string _KEY_playerLevelLimit = "playerLevelLimit"; //int
    public static readonly string _KEY_mainlandIdLimit = "mainlandIdLimit"; //int
    public static readonly string _KEY_sysFuncId = "sysFuncId"; //int
    /// <summary>
    /// startTime and endTime are kept as raw strings, and nothing in this class parses or checks
    /// them.
    /// </summary>
    public static readonly string _KEY_startTime = "startTime"; //string
    public static readonly string _KEY_endTime = "endTime"; //string
    public static readonly string _KEY_timeLimitType = "timeLimitType"; //int
    public static readonly string _KEY_timeLimitParam = "timeLimitParam"; //int
    public static readonly string _KEY_timeLimitParam2 = "timeLimitParam2"; //int
    public static readonly string _KEY_triggerCond = "triggerCond"; //int
    public static readonly string _KEY_validTimeSecond = "validTimeSecond"; //int
    public static readonly string _KEY_useDayStartTime = "useDayStartTime"; //int
    /// <summary>
    /// overtimeFreeItemId is read as a string, unlike most id columns here, which are read as int.
    /// </summary>
    public static readonly string _KEY_overtimeFreeItemId = "overtimeFreeItemId"; //string
    public static readonly string _KEY_hideMainlandId = "hideMainlandId"; //int
    public static readonly string _KEY_timeLimitGroupID = "timeLimitGroupID"; //int
    public static readonly string _KEY_consumeItemId = "consumeItemId"; //int
    public static readonly string _KEY_consumeItemCount = "consumeItemCount"; //int
    public static readonly string _KEY_discountId = "discountId"; //int
    public static readonly string _KEY_give = "give"; //string
    public static readonly string _KEY_reductionRate = "reductionRate"; //int
    public static readonly string _KEY_originalPrice = "originalPrice"; //uint
    public static readonly string _KEY_itemTag = "itemTag"; //int
    public static readonly string _KEY_associatedId = "associatedId"; //int
    public static readonly string _KEY_bdc_product_type = "bdc_product_type"; //int
    /// <summary>
    /// dampingLevel is the last column in both readers; a new column added after it must also be
    /// read after it in ReadItemBin to keep the binary order intact.
    /// </summary>
    public static readonly string _KEY_dampingLevel = "dampingLevel"; //int

    //constructor
    public PayDiamondDesc()
    {
        // Allocates all five reward slots up front because both readers assign into giveItem[0]
        // through giveItem[4] without creating them. With a shorter array, the first reward
        // assignment past its end throws IndexOutOfRangeException.
        giveItem = new GiveItem[5];
        giveItem[0] = new GiveItem();
        giveItem[1] = new GiveItem();
        giveItem[2] = new GiveItem();
        giveItem[3] = new GiveItem();
        giveItem[4] = new GiveItem();
    }

    //property
    public int payType { get; protected set; } //必须填的字段（充值表id(后台管理)）
    /// <summary>
    /// All properties have protected setters, so outside code can only read them; their values
    /// change only through ReadItem, ReadItemBin or a subclass.
    /// </summary>
    public string itemID { get; protected set; } //必须填的字段（充值项id）
    public int version { get; protected set; } //充值项版本号 用于标记不同时期出现的充值项（配置表版本号XXYYZZ）
    public int shopType { get; protected set; } //商店类型分类 用于区别主商店 10002-9VIP--10003-9VIP皮肤
    public int pageId { get; protected set; } //礼包所属页签ID
    public int showInShop { get; protected set; } //商城页面显示位置 1-商会钻石 2-福利社礼包 4-活动礼包 8-V1福利界面 16-周卡月卡 32-弹出BUFF界面
    public int showSortIndex { get; protected set; } //显示排序规则
    public int showVipLevel { get; protected set; } //Vip等级及售价展示（VIP等级*10亿+售价，用于vip送钻）
    public string itemName { get; protected set; } //充值项名称
    public string icon { get; protected set; } //充值项+图标
    public string pack_bg { get; protected set; } //礼包指定背景大图（统一填写道具类型，横幅图）
    public string itemDesc { get; protected set; } //充值项解释
    public int isPop { get; protected set; } //是否需要进入压服界面购买 1-需要 0-不需要
    public int popTemplate { get; protected set; } //弹出界面模板
    public int isShow { get; protected set; } //是否需要体现 1-需要 2-不需要
    public uint money_dollar { get; protected set; } //充值金额（美分）
    public int chip { get; protected set; } //获得金币
    public uint diamond { get; protected set; } //获得充值钻石
    public int vipExp { get; protected set; } //单个奖励vip经验（领取时会*份数）
    public int heroExpPool { get; protected set; } //将领经验池
    public int heroId { get; protected set; } //奖励将领ID
    /// <summary>
    /// The readers never replace this array, they only overwrite fields of its existing elements,
    /// so the same array stays in place when an instance is read again.
    /// </summary>
    public GiveItem[] giveItem { get; protected set; } //额外赠送道具（礼包奖励）(0--类型--1-物件-- 2--括号内为5的版本统一为右侧物件--)
    public int vipCardType { get; protected set; } //点券类型 ID为888-50--ID为888-58--ID为888-60--ID为888-68（9VIP套装）
    public int firstPayDiamondExtraRate { get; protected set; } //首充双倍额外倍率（免费礼包不需要填写）
    public int buyCountLimit { get; protected set; } //购买次数上线
    public int dailyLimit { get; protected set; } //每日限购基础轮次（选择了显示倒计时则不填写）
    public int weeklyLimit { get; protected set; } //每周限购基础轮次（选择了显示倒计时则不填写）
    public int monthlyLimit { get; protected set; } //每月限购基础轮次（选择了显示倒计时则不填写）
    public int vipLevelLimit { get; protected set; } //VIP等级限制
    public int playerLevelLimit { get; protected set; } //玩家建邦等级限制
    public int mainlandIdLimit { get; protected set; } //通关地区限制
    public int sysFuncId { get; protected set; } //系统开放限制
    public string startTime { get; protected set; } //限时起始时间
    public string endTime { get; protected set; } //限时结束时间
    public int timeLimitType { get; protected set; } //时间限制类型 参考：PayConsts.PayDiamondDesc_TimeLimitType
    public int timeLimitParam { get; protected set; } //时间限制参数
    public int timeLimitParam2 { get; protected set; } //时间限制参数2
    public int triggerCond { get; protected set; } //触发条件类型
    public int validTimeSecond { get; protected set; } //触发条件有效期（秒）
    public int useDayStartTime { get; protected set; } //出现天起始时间设定
    public string overtimeFreeItemId { get; protected set; } //超时领取免费礼包
    public int hideMainlandId { get; protected set; } //隐藏商品中转页集装箱地区ID限制
    public int timeLimitGroupID { get; protected set; } //限时ID分配
    public int consumeItemId { get; protected set; } //显示被打折或者组合的商品ID
    public int consumeItemCount { get; protected set; } //消耗商品数量
    public int discountId { get; protected set; } //定时活动折扣ID
    public string give { get; protected set; } //是否可以赠送的通知
    public int reductionRate { get; protected set; } //礼包省百分比（针对商会技能选择）
    public uint originalPrice { get; protected set; } //原价（参照dev的InfoPay21.xlsx）
    public int itemTag { get; protected set; } //商品标记
    public int associatedId { get; protected set; } //关联商品id（商会仅localDescribe标签需填）
    public int bdc_product_type { get; protected set; } //BDC商品类型（月卡送钻需填，剩下的填0）
    public int dampingLevel { get; protected set; } //阻尼购买档次（GM测试用）
    //read and write
    public int GetKey1()
    {
        // payType is set before the readKeyOnly check in both readers, so this key is valid right
        // after a key-only read.
        return payType; //必须填的字段（充值表id(后台管理)）
    }
    public string GetKey2()
    {
        // itemID is likewise read before the key-only return, so this second key is valid after a
        // key-only read.
        return itemID; //必须填的字段（充值项id）
    }
    /// <summary>
    /// Reads the row the text file currently stands on. Each column is fetched by its header name,
    /// so the order of these calls does not affect which property gets which value. The method
    /// returns true on every path.
    /// </summary>
    public bool ReadItem(Welritra.TabTextFile txf, bool readKeyOnly)
    {
        // The two keys are read before the readKeyOnly check so that a key-only load can still
        // index the row.
        payType = txf.Get<int>(_KEY_payType); //必须填的字段（充值表id(后台管理)）
        itemID = txf.Get<string>(_KEY_itemID); //必须填的字段（充值项id）
        // On a key-only read, every other property keeps its current value. On a newly built
        // object that is zero for the numbers and null for the strings.
        if (readKeyOnly)
            return true;
        version = txf.Get<int>(_KEY_version); //充值项版本号 用于标记不同时期出现的充值项（配置表版本号XXYYZZ）
        shopType = txf.Get<int>(_KEY_shopType); //商店类型分类 用于区别主商店 10002-9VIP--10003-9VIP皮肤
        pageId = txf.Get<int>(_KEY_pageId); //礼包所属页签ID
        showInShop = txf.Get<int>(_KEY_showInShop); //商城页面显示位置 1-商会钻石 2-福利社礼包 4-活动礼包 8-V1福利界面 16-周卡月卡 32-弹出BUFF界面
        showSortIndex = txf.Get<int>(_KEY_showSortIndex); //显示排序规则
        showVipLevel = txf.Get<int>(_KEY_showVipLevel); //Vip等级及售价展示（VIP等级*10亿+售价，用于vip送钻）
        itemName = txf.Get<string>(_KEY_itemName); //充值项名称
        icon = txf.Get<string>(_KEY_icon); //充值项+图标
        pack_bg = txf.Get<string>(_KEY_pack_bg); //礼包指定背景大图（统一填写道具类型，横幅图）
        itemDesc = txf.Get<string>(_KEY_itemDesc); //充值项解释
        isPop = txf.Get<int>(_KEY_isPop); //是否需要进入压服界面购买 1-需要 0-不需要
        popTemplate = txf.Get<int>(_KEY_popTemplate); //弹出界面模板
        isShow = txf.Get<int>(_KEY_isShow); //是否需要体现 1-需要 2-不需要
        // money_dollar uses Get<uint>, matching the uint property; Get<int> here would not compile
        // without a cast.
        money_dollar = txf.Get<uint>(_KEY_money_dollar); //充值金额（美分）
        chip = txf.Get<int>(_KEY_chip); //获得金币
        diamond = txf.Get<uint>(_KEY_diamond); //获得充值钻石
        vipExp = txf.Get<int>(_KEY_vipExp); //单个奖励vip经验（领取时会*份数）
        heroExpPool = txf.Get<int>(_KEY_heroExpPool); //将领经验池
        heroId = txf.Get<int>(_KEY_heroId); //奖励将领ID
        // Reward triples go into the slots made by the constructor, and the digit in the column
        // name picks the slot. For example, _KEY_giveItem_2_count fills giveItem[2].count.
        giveItem[0].type = txf.Get<int>(_KEY_giveItem_0_type); //额外赠送道具（礼包奖励）(0--类型--1-物件-- 2--括号内为5的版本统一为右侧物件--)
        giveItem[0].id = txf.Get<int>(_KEY_giveItem_0_id); //额外赠送道具（礼包奖励）(0--类型--1-物件-- 2--括号内为5的版本统一为右侧物件--)
        giveItem[0].count = txf.Get<int>(_KEY_giveItem_0_count); //额外赠送道具（礼包奖励）(0--类型--1-物件-- 2--括号内为5的版本统一为右侧物件--)
        giveItem[1].type = txf.Get<int>(_KEY_giveItem_1_type); //额外赠送道具（礼包奖励）(0--类型--1-物件-- 2--括号内为5的版本统一为右侧物件--)
        giveItem[1].id = txf.Get<int>(_KEY_giveItem_1_id); //额外赠送道具（礼包奖励）(0--类型--1-物件-- 2--括号内为5的版本统一为右侧物件--)
        giveItem[1].count = txf.Get<int>(_KEY_giveItem_1_count); //额外赠送道具（礼包奖励）(0--类型--1-物件-- 2--括号内为5的版本统一为右侧物件--)
        giveItem[2].type = txf.Get<int>(_KEY_giveItem_2_type); //额外赠送道具（礼包奖励）(0--类型--1-物件-- 2--括号内为5的版本统一为右侧物件--)
        giveItem[2].id = txf.Get<int>(_KEY_giveItem_2_id); //额外赠送道具（礼包奖励）(0--类型--1-物件-- 2--括号内为5的版本统一为右侧物件--)
        giveItem[2].count = txf.Get<int>(_KEY_giveItem_2_count); //额外赠送道具（礼包奖励）(0--类型--1-物件-- 2--括号内为5的版本统一为右侧物件--)
        giveItem[3].type = txf.Get<int>(_KEY_giveItem_3_type); //额外赠送道具（礼包奖励）(0--类型--1-物件-- 2--括号内为5的版本统一为右侧物件--)
        giveItem[3].id = txf.Get<int>(_KEY_giveItem_3_id); //额外赠送道具（礼包奖励）(0--类型--1-物件-- 2--括号内为5的版本统一为右侧物件--)
        giveItem[3].count = txf.Get<int>(_KEY_giveItem_3_count); //额外赠送道具（礼包奖励）(0--类型--1-物件-- 2--括号内为5的版本统一为右侧物件--)
        giveItem[4].type = txf.Get<int>(_KEY_giveItem_4_type); //额外赠送道具（礼包奖励）(0--类型--1-物件-- 2--括号内为5的版本统一为右侧物件--)
        giveItem[4].id = txf.Get<int>(_KEY_giveItem_4_id); //额外赠送道具（礼包奖励）(0--类型--1-物件-- 2--括号内为5的版本统一为右侧物件--)
        giveItem[4].count = txf.Get<int>(_KEY_giveItem_4_count); //额外赠送道具（礼包奖励）(0--类型--1-物件-- 2--括号内为5的版本统一为右侧物件--)
        // The lookups after the rewards carry no order dependence in this text reader; only the
        // binary reader needs them in sequence.
        vipCardType = txf.Get<int>(_KEY_vipCardType); //点券类型 ID为888-50--ID为888-58--ID为888-60--ID为888-68（9VIP套装）
        firstPayDiamondExtraRate = txf.Get<int>(_KEY_firstPayDiamondExtraRate); //首充双倍额外倍率（免费礼包不需要填写）
        buyCountLimit = txf.Get<int>(_KEY_buyCountLimit); //购买次数上线
        dailyLimit = txf.Get<int>(_KEY_dailyLimit); //每日限购基础轮次（选择了显示倒计时则不填写）
        weeklyLimit = txf.Get<int>(_KEY_weeklyLimit); //每周限购基础轮次（选择了显示倒计时则不填写）
        monthlyLimit = txf.Get<int>(_KEY_monthlyLimit); //每月限购基础轮次（选择了显示倒计时则不填写）
        vipLevelLimit = txf.Get<int>(_KEY_vipLevelLimit); //VIP等级限制
        playerLevelLimit = txf.Get<int>(_KEY_playerLevelLimit); //玩家建邦等级限制
        mainlandIdLimit = txf.Get<int>(_KEY_mainlandIdLimit); //通关地区限制
        sysFuncId = txf.Get<int>(_KEY_sysFuncId); //系统开放限制
        startTime = txf.Get<string>(_KEY_startTime); //限时起始时间
        endTime = txf.Get<string>(_KEY_endTime); //限时结束时间
        timeLimitType = txf.Get<int>(_KEY_timeLimitType); //时间限制类型 参考：PayConsts.PayDiamondDesc_TimeLimitType
        timeLimitParam = txf.Get<int>(_KEY_timeLimitParam); //时间限制参数
        timeLimitParam2 = txf.Get<int>(_KEY_timeLimitParam2); //时间限制参数2
        triggerCond = txf.Get<int>(_KEY_triggerCond); //触发条件类型
        validTimeSecond = txf.Get<int>(_KEY_validTimeSecond); //触发条件有效期（秒）
        useDayStartTime = txf.Get<int>(_KEY_useDayStartTime); //出现天起始时间设定
        overtimeFreeItemId = txf.Get<string>(_KEY_overtimeFreeItemId); //超时领取免费礼包
        hideMainlandId = txf.Get<int>(_KEY_hideMainlandId); //隐藏商品中转页集装箱地区ID限制
        timeLimitGroupID = txf.Get<int>(_KEY_timeLimitGroupID); //限时ID分配
        consumeItemId = txf.Get<int>(_KEY_consumeItemId); //显示被打折或者组合的商品ID
        consumeItemCount = txf.Get<int>(_KEY_consumeItemCount); //消耗商品数量
        discountId = txf.Get<int>(_KEY_discountId); //定时活动折扣ID
        give = txf.Get<string>(_KEY_give); //是否可以赠送的通知
        reductionRate = txf.Get<int>(_KEY_reductionRate); //礼包省百分比（针对商会技能选择）
        // originalPrice is the third and last uint column read with Get<uint>.
        originalPrice = txf.Get<uint>(_KEY_originalPrice); //原价（参照dev的InfoPay21.xlsx）
        itemTag = txf.Get<int>(_KEY_itemTag); //商品标记
        associatedId = txf.Get<int>(_KEY_associatedId); //关联商品id（商会仅localDescribe标签需填）
        bdc_product_type = txf.Get<int>(_KEY_bdc_product_type); //BDC商品类型（月卡送钻需填，剩下的填0）
        dampingLevel = txf.Get<int>(_KEY_dampingLevel); //阻尼购买档次（GM测试用）
        // Reports success without validating any value read above.
        return true;
    }
    /// <summary>
    /// Reads the current binary row through a cursor. Each Get...ByIndex call takes no column
    /// argument, so values reach their properties purely by call order. This sequence must match
    /// the column order of the binary table; swapping two calls gives each value to the wrong
    /// property. The managers set the column to 0 before calling this, both for key-only reads and
    /// for later full reads.
    /// </summary>
    public bool ReadItemBin(Welritra.TabBinFile txf, bool readKeyOnly)
    {
        // payType and itemID must stay the first two reads. A key-only load stops after them, and
        // a later full read restarts at column 0 and reads both keys again before the other
        // fields.
        payType = txf.GetintByIndex(); //必须填的字段（充值表id(后台管理)）
        itemID = txf.GetstringByIndex(); //必须填的字段（充值项id）
        // The key-only return leaves the cursor just after itemID; nothing resumes from this
        // point, because the manager repositions to column 0 before reading the full row.
        if (readKeyOnly)
            return true;
        // From here on each call takes the next column, in the same order as the text reader's
        // lookups, so the two methods can be checked line against line.
        version = txf.GetintByIndex(); //充值项版本号 用于标记不同时期出现的充值项（配置表版本号XXYYZZ）
        shopType = txf.GetintByIndex(); //商店类型分类 用于区别主商店 10002-9VIP--10003-9VIP皮肤
        pageId = txf.GetintByIndex(); //礼包所属页签ID
        showInShop = txf.GetintByIndex(); //商城页面显示位置 1-商会钻石 2-福利社礼包 4-活动礼包 8-V1福利界面 16-周卡月卡 32-弹出BUFF界面
        showSortIndex = txf.GetintByIndex(); //显示排序规则
        showVipLevel = txf.GetintByIndex(); //Vip等级及售价展示（VIP等级*10亿+售价，用于vip送钻）
        itemName = txf.GetstringByIndex(); //充值项名称
        icon = txf.GetstringByIndex(); //充值项+图标
        pack_bg = txf.GetstringByIndex(); //礼包指定背景大图（统一填写道具类型，横幅图）
        itemDesc = txf.GetstringByIndex(); //充值项解释
        isPop = txf.GetintByIndex(); //是否需要进入压服界面购买 1-需要 0-不需要
        popTemplate = txf.GetintByIndex(); //弹出界面模板
        isShow = txf.GetintByIndex(); //是否需要体现 1-需要 2-不需要
        // money_dollar is read with the uint variant; reading it as int would consume a column of
        // another type at this position.
        money_dollar = txf.GetuintByIndex(); //充值金额（美分）
        chip = txf.GetintByIndex(); //获得金币
        diamond = txf.GetuintByIndex(); //获得充值钻石
        vipExp = txf.GetintByIndex(); //单个奖励vip经验（领取时会*份数）
        heroExpPool = txf.GetintByIndex(); //将领经验池
        heroId = txf.GetintByIndex(); //奖励将领ID
        // Rewards take 15 reads in a row: type, id and count for slot 0, then the same three for
        // slots 1 through 4.
        giveItem[0].type = txf.GetintByIndex(); //额外赠送道具（礼包奖励）(0--类型--1-物件-- 2--括号内为5的版本统一为右侧物件--)
        giveItem[0].id = txf.GetintByIndex(); //额外赠送道具（礼包奖励）(0--类型--1-物件-- 2--括号内为5的版本统一为右侧物件--)
        giveItem[0].count = txf.GetintByIndex(); //额外赠送道具（礼包奖励）(0--类型--1-物件-- 2--括号内为5的版本统一为右侧物件--)
        giveItem[1].type = txf.GetintByIndex(); //额外赠送道具（礼包奖励）(0--类型--1-物件-- 2--括号内为5的版本统一为右侧物件--)
        giveItem[1].id = txf.GetintByIndex(); //额外赠送道具（礼包奖励）(0--类型--1-物件-- 2--括号内为5的版本统一为右侧物件--)
        giveItem[1].count = txf.GetintByIndex(); //额外赠送道具（礼包奖励）(0--类型--1-物件-- 2--括号内为5的版本统一为右侧物件--)
        giveItem[2].type = txf.GetintByIndex(); //额外赠送道具（礼包奖励）(0--类型--1-物件-- 2--括号内为5的版本统一为右侧物件--)
        giveItem[2].id = txf.GetintByIndex(); //额外赠送道具（礼包奖励）(0--类型--1-物件-- 2--括号内为5的版本统一为右侧物件--)
        giveItem[2].count = txf.GetintByIndex(); //额外赠送道具（礼包奖励）(0--类型--1-物件-- 2--括号内为5的版本统一为右侧物件--)
        giveItem[3].type = txf.GetintByIndex(); //额外赠送道具（礼包奖励）(0--类型--1-物件-- 2--括号内为5的版本统一为右侧物件--)
        giveItem[3].id = txf.GetintByIndex(); //额外赠送道具（礼包奖励）(0--类型--1-物件-- 2--括号内为5的版本统一为右侧物件--)
        giveItem[3].count = txf.GetintByIndex(); //额外赠送道具（礼包奖励）(0--类型--1-物件-- 2--括号内为5的版本统一为右侧物件--)
        giveItem[4].type = txf.GetintByIndex(); //额外赠送道具（礼包奖励）(0--类型--1-物件-- 2--括号内为5的版本统一为右侧物件--)
        giveItem[4].id = txf.GetintByIndex(); //额外赠送道具（礼包奖励）(0--类型--1-物件-- 2--括号内为5的版本统一为右侧物件--)
        giveItem[4].count = txf.GetintByIndex(); //额外赠送道具（礼包奖励）(0--类型--1-物件-- 2--括号内为5的版本统一为右侧物件--)
        // vipCardType is the first column after the reward block, so the reward block's size fixes
        // where every later field starts.
        vipCardType = txf.GetintByIndex(); //点券类型 ID为888-50--ID为888-58--ID为888-60--ID为888-68（9VIP套装）
        firstPayDiamondExtraRate = txf.GetintByIndex(); //首充双倍额外倍率（免费礼包不需要填写）
        buyCountLimit = txf.GetintByIndex(); //购买次数上线
        dailyLimit = txf.GetintByIndex(); //每日限购基础轮次（选择了显示倒计时则不填写）
        weeklyLimit = txf.GetintByIndex(); //每周限购基础轮次（选择了显示倒计时则不填写）
        monthlyLimit = txf.GetintByIndex(); //每月限购基础轮次（选择了显示倒计时则不填写）
        vipLevelLimit = txf.GetintByIndex(); //VIP等级限制
        playerLevelLimit = txf.GetintByIndex(); //玩家建邦等级限制
        mainlandIdLimit = txf.GetintByIndex(); //通关地区限制
        sysFuncId = txf.GetintByIndex(); //系统开放限制
        startTime = txf.GetstringByIndex(); //限时起始时间
        endTime = txf.GetstringByIndex(); //限时结束时间
        timeLimitType = txf.GetintByIndex(); //时间限制类型 参考：PayConsts.PayDiamondDesc_TimeLimitType
        timeLimitParam = txf.GetintByIndex(); //时间限制参数
        timeLimitParam2 = txf.GetintByIndex(); //时间限制参数2
        triggerCond = txf.GetintByIndex(); //触发条件类型
        validTimeSecond = txf.GetintByIndex(); //触发条件有效期（秒）
        useDayStartTime = txf.GetintByIndex(); //出现天起始时间设定
        overtimeFreeItemId = txf.GetstringByIndex(); //超时领取免费礼包
        hideMainlandId = txf.GetintByIndex(); //隐藏商品中转页集装箱地区ID限制
        timeLimitGroupID = txf.GetintByIndex(); //限时ID分配
        consumeItemId = txf.GetintByIndex(); //显示被打折或者组合的商品ID
        consumeItemCount = txf.GetintByIndex(); //消耗商品数量
        discountId = txf.GetintByIndex(); //定时活动折扣ID
        give = txf.GetstringByIndex(); //是否可以赠送的通知
        reductionRate = txf.GetintByIndex(); //礼包省百分比（针对商会技能选择）
        // originalPrice is the third uint read, in the same relative position as in ReadItem.
        originalPrice = txf.GetuintByIndex(); //原价（参照dev的InfoPay21.xlsx）
        itemTag = txf.GetintByIndex(); //商品标记
        associatedId = txf.GetintByIndex(); //关联商品id（商会仅localDescribe标签需填）
        bdc_product_type = txf.GetintByIndex(); //BDC商品类型（月卡送钻需填，剩下的填0）
        // dampingLevel is the final read; a column appended to the table belongs after this call
        // and after the matching Get call in ReadItem.
        dampingLevel = txf.GetintByIndex(); //阻尼购买档次（GM测试用）
        // Like ReadItem, this returns true on every path, so the managers' failure branches do not
        // trigger from this method's return value.
        return true;
    }
}
