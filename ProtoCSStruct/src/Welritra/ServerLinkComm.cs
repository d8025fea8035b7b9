/*
 * Defines the item-change reason names used for billing records and maps each name to an integer
 * code. BillChangeItemReason holds the names as public static string fields.
 * BillChangeItemReasonMap, a singleton, registers name-to-code pairs in its constructor and
 * answers lookups by name. CheckAllReasonRegisted walks those fields by reflection and throws on
 * the first one without a code. Adding a reason therefore needs both a field here and a
 * RegisterReason call in the constructor, or the check fails.
 */
using Welritra;
using System;
using System.Collections.Generic;

namespace Welritra
{
    /// <summary>
    /// Every field's value is the same text as its field name. CheckAllReasonRegisted depends on
    /// this, because it looks up member.Name rather than the field's value.
    /// </summary>
    public static class BillChangeItemReason
    {
        /// <summary>
        /// The codes are not assigned in declaration order. For example, DiamondBuyEnergy is
        /// declared among the hero reasons but registered as 13, and HeroBack is registered as 107.
        /// </summary>
        public static string PlayerBorn = "PlayerBorn";
        public static string FinishNewbieGuide = "FinishNewbieGuide";
        public static string Pay = "Pay";
        public static string GetFriendRankAward = "GetFriendRankAward";
        public static string InviteSnsFriendAward = "InviteSnsFriendAward";
        public static string GetItemMail = "GetItemMail";
        public static string GetBrokeGrants = "GetBrokeGrants";
        public static string GetSignReward = "GetSignReward";
        public static string GmCmd = "GmCmd";
        public static string GetOnlineReward = "GetOnlineReward";
        public static string GetActivityReward = "GetActivityReward";
        public static string DiamondChipExchange = "DiamondChipExchange";
        public static string ClientRequestDeleteItem = "ClientRequestDeleteItem";
        public static string DeleteExpireItem = "DeleteExpireItem";
        public static string OpenPackage = "OpenPackage";
        public static string ExchangeCoupon = "ExchangeCoupon";
        public static string ShareFB = "ShareFB";
        public static string UseItem = "UseItem";
        public static string MonthVipDailyReward = "MonthVipDailyReward";
        public static string ActivityDrawReward = "ActivityDrawReward";
        public static string PhoneCardAutoToFragment = "PhoneCardAutoToFragment";
        public static string TaskReward = "TaskReward";
        public static string LevelAward = "LevelAward";
        public static string VipLevelAward = "VipLevelAward";
        public static string VipShop = "VipShop";
        public static string SendMailToPlayer = "SendMailToPlayer";
        public static string InviteeLevelUpReward = "InviteeLevelUpReward";
        public static string BanUser = "BanUser";
        public static string LinkReward = "LinkReward";
        public static string InviteSuccessInviteeReward = "InviteSuccessInviteeReward";
        public static string VipMonthCard = "VipMonthCard";
        public static string PassCardReward = "PassCardReward";
        public static string BuyPassCardPoint = "BuyPassCardPoint";
        public static string PrepayItem = "PrepayItem";
        public static string PassCardTaskUpdate = "PassCardTaskUpdate";
        public static string PassCardPointExchange = "PassCardPointExchange";
        public static string PassCardDailyTaskReward = "PassCardDailyTaskReward";

        public static string HeroUpRenown = "HeroUpRenown";
        public static string HeroUpStar = "HeroUpStar";
        public static string AddHeroToFragment = "AddHeroToFragment";
        public static string HeroBack = "HeroBack";
        public static string HeroTalentStepsProp = "HeroTalentStepsProp";
        public static string HeroTalentResonance = "HeroTalentResonance";
        public static string HeroTalentAwake = "HeroTalentAwake";
        public static string HeroTalentUpLv = "HeroTalentUpLv";
        public static string ChooseTalentAward = "ChooseTalentAward";
        public static string HeroStarTalentUpLv = "HeroStarTalentUpLv";
        public static string DiamondBuyEnergy = "DiamondBuyEnergy";
        public static string DiamondRename = "DiamondRename";

        public static string HeroRenownUnlock = "HeroRenownUnlock";

        /// <summary>
        /// These are separate names from the code registered for them. Mainland maps to 69 while
        /// BuyMainlandEnterTimes and MainlandChapterReward map to 88 and 89.
        /// </summary>
        public static string Mainland = "Mainland";
        public static string BuyMainlandEnterTimes = "BuyMainlandEnterTimes";
        public static string MainlandChapterReward = "MainlandChapterReward";
        public static string FallMainlandScoreReward = "FallMainlandScoreReward"; //降临奖励
        public static string ArenaChallengeReward = "ArenaChallengeReward";
        public static string ArenaResetChallengeTime = "ArenaResetChallengeTime";

        public static string RefreshMarketShop = "RefreshMarketShop";
        public static string BuyMarketShopGoods = "BuyMarketShopGoods";
        public static string EquipmentOp = "EquipmentOp";
        public static string DrawOp = "DrawOp";
        public static string HeroAtlas = "HeroAtlas";
        public static string ArenaOp = "ArenaOp";
        public static string HeroComm = "HeroComm";
        public static string HeroFragment = "HeroFragment";
        public static string SoulBeadUpstar = "SoulBeadUpstar";
        public static string HeroSpellUpgrade = "HeroSpellUpgrade";
        public static string TaskEXReward = "TaskEXReward";
        public static string RoleCreateComplete = "RoleCreateComplete";
        public static string TaskAcceptAndHand = "TaskAcceptAndHand";
        public static string HangupBonus = "HangupBonus";
        public static string QuickHangupBonus = "QuickHangupBonus";
        public static string HangupBoxLvUp = "HangupBoxLvUp";

        public static string HeroUpLevel = "HeroUpLevel";

        public static string DungeonOp = "DungeonOp";
        public static string RankOp = "RankOp";
        public static string ArtifactOp = "ArtifactOp";
        public static string RecvFriendGift = "RecvFriendGift";
        public static string AddMaxHero = "AddMaxHero";
        public static string ReName = "ReName";
        public static string MainCity = "MainCity";
        public static string CreateUnion = "CreateUnion";
        public static string ReUnionName = "ReUnionName";
        public static string MineReward = "MineReward";
        public static string DispatchUpdate = "DispatchUpdate";
        public static string DispatchReward = "DispatchReward";
        public static string LineupRecommendReward = "LineupRecommendReward";

        /// <summary>
        /// Registered from 108 onward, along with the treasure reasons below.
        /// </summary>
        public static string HeroAtichiveReward = "HeroAtichiveReward";
        public static string BaseActivityReward = "BaseActivityReward";
        public static string TimeLimitActivityReward = "TimeLimitActivityReward";
        public static string TimeLimitActivityDailyGift = "TimeLimitActivityDailyGift";//每日赠送奖励
        public static string ActivityPointReward = "ActivityPointReward"; 
        

        public static string ProvingGround = "ProvingGround";
        public static string TreasureUpgrade = "TreasureUpgrade";
        public static string TreasureUpStar = "TreasureUpStar";
        public static string TreasureUpSkill = "TreasureUpSkill";
        public static string TreasureResolve = "TreasureResolve";
        public static string TreasureLvReset = "TreasureLvReset";
        public static string CommanderUpgrade = "CommanderUpgrade";
        public static string WildernessOp = "WildernessOp";
        public static string CommanderOp = "CommanderOp";
        public static string BossOp = "BossOp";
        public static string AutoChallenge = "AutoChallenge";

        public static string TutorialRewards = "TutorialRewards";
        public static string ExchangeCodeRewards = "ExchangeCodeRewards";

        /// <summary>
        /// Registered last in the constructor.
        /// </summary>
        public static string ActivityNewBingo = "ActivityNewBingo";
        public static string ActivityNewArenaStar = "ActivityNewArenaStar";

    }

    /// <summary>
    /// Built once through the singleton. Any duplicate name in the constructor throws, and then the
    /// instance cannot be created.
    /// </summary>
    public class BillChangeItemReasonMap : Singleton<BillChangeItemReasonMap>
    {
        /// <summary>
        /// Reason name to integer code. It is filled only by RegisterReason during construction and
        /// is not changed afterwards.
        /// </summary>
        Dictionary<string, int> m_nameSeqMap = new Dictionary<string, int>();

       


        /// <summary>
        /// Codes are not contiguous: 14 to 16, 21, 22, 25 to 28, 37, 42 to 50 and 56 to 59 are
        /// never registered. No name is given code 0, which lets GetReasonIntType use 0 as its
        /// not-found result.
        /// </summary>
        public BillChangeItemReasonMap()
        {
            // Each call also writes a debug log line with name, code and description.
            RegisterReason(BillChangeItemReason.PlayerBorn, 1, "初始携带物品");
            RegisterReason(BillChangeItemReason.FinishNewbieGuide, 2, "完成新手引导给奖励");
            RegisterReason(BillChangeItemReason.Pay, 3, "支付");
            RegisterReason(BillChangeItemReason.GetFriendRankAward, 4, "好友排行奖励");
            RegisterReason(BillChangeItemReason.InviteSnsFriendAward, 5, "每日邀请sns好友到的奖励");
            RegisterReason(BillChangeItemReason.GetItemMail, 6, "从邮件中取物品");
            RegisterReason(BillChangeItemReason.GetBrokeGrants, 7, "领取破产补偿");
            RegisterReason(BillChangeItemReason.GetSignReward, 8, "签到奖励");
            RegisterReason(BillChangeItemReason.GmCmd, 9, "GmCmd");
            RegisterReason(BillChangeItemReason.GetOnlineReward, 10, "在线奖励");
            RegisterReason(BillChangeItemReason.GetActivityReward, 11, "活动奖励");
            RegisterReason(BillChangeItemReason.DiamondChipExchange, 12, "钻石换筹码");
            RegisterReason(BillChangeItemReason.DiamondBuyEnergy, 13, "DiamondBuyEnergy");

            // The jump from 13 to 17 here is one of the unregistered gaps.
            RegisterReason(BillChangeItemReason.ClientRequestDeleteItem, 17, "客户端请求删除物品");
            RegisterReason(BillChangeItemReason.DeleteExpireItem, 18, "删除过期物品");
            RegisterReason(BillChangeItemReason.OpenPackage, 19, "打开礼包");
            RegisterReason(BillChangeItemReason.ExchangeCoupon, 20, "兑换实物兑换券");
            RegisterReason(BillChangeItemReason.ShareFB, 23, "分享Facebook");
            RegisterReason(BillChangeItemReason.UseItem, 24, "使用道具");
            RegisterReason(BillChangeItemReason.MonthVipDailyReward, 29, "月卡vip每日奖励领取");
            RegisterReason(BillChangeItemReason.ActivityDrawReward, 30, "活动抽奖");

            RegisterReason(BillChangeItemReason.PhoneCardAutoToFragment, 31, "电话卡自动换成碎片");
            RegisterReason(BillChangeItemReason.TaskReward, 32, "任务奖励");
            RegisterReason(BillChangeItemReason.LevelAward, 33, "等级奖励");
            RegisterReason(BillChangeItemReason.VipLevelAward, 34, "vip等级奖励");
            RegisterReason(BillChangeItemReason.VipShop, 35, "vip商城");
            RegisterReason(BillChangeItemReason.SendMailToPlayer, 36, "玩家发送邮件");
            RegisterReason(BillChangeItemReason.InviteeLevelUpReward, 38, "邀请好友，好友升级达标奖励");
            RegisterReason(BillChangeItemReason.BanUser, 39, "封号时，清除背包电话卡");
            RegisterReason(BillChangeItemReason.LinkReward, 40, "链接奖励");
            RegisterReason(BillChangeItemReason.InviteSuccessInviteeReward, 41, "好友绑定后的奖励");

            // Registered from a literal with no matching field, so CheckAllReasonRegisted never
            // visits it and callers must pass the exact text "TimingDraw".
            RegisterReason("TimingDraw", 51, "定时抽奖");

            RegisterReason(BillChangeItemReason.VipMonthCard, 52, "VIP月卡");

            RegisterReason(BillChangeItemReason.PassCardReward, 53, "通行证奖励");

            RegisterReason(BillChangeItemReason.PrepayItem, 54, "预付费商品");

            RegisterReason(BillChangeItemReason.BuyPassCardPoint, 55, "购买通行证点数");

            // The hero reasons start at 60, after the gap from 56 to 59.
            RegisterReason(BillChangeItemReason.HeroUpRenown, 60, "英雄卡牌提升名望能力");
            RegisterReason(BillChangeItemReason.HeroUpStar, 61, "英雄卡牌升星");
            RegisterReason(BillChangeItemReason.AddHeroToFragment, 62, "增加已有卡牌时转换为对应碎片");
            RegisterReason(BillChangeItemReason.HeroTalentStepsProp, 63, "卡牌天赋进阶");
            RegisterReason(BillChangeItemReason.HeroTalentResonance, 64, "卡牌天赋共鸣");
            RegisterReason(BillChangeItemReason.HeroTalentAwake, 65, "卡牌天赋觉醒");
            RegisterReason(BillChangeItemReason.HeroTalentUpLv, 66, "卡牌天赋等级提升");
            RegisterReason(BillChangeItemReason.DiamondRename, 67, "DiamondRename");
            RegisterReason(BillChangeItemReason.HeroRenownUnlock, 68, "卡牌名望解锁");
            RegisterReason(BillChangeItemReason.Mainland, 69, "副本");
            RegisterReason(BillChangeItemReason.RefreshMarketShop, 70, "刷新商店");
            RegisterReason(BillChangeItemReason.BuyMarketShopGoods, 71, "购买商店物品");
            RegisterReason(BillChangeItemReason.EquipmentOp, 72, "装备操作");
            RegisterReason(BillChangeItemReason.DrawOp, 73, "抽卡操作");
            RegisterReason(BillChangeItemReason.HeroAtlas, 74, "图鉴操作");
            RegisterReason(BillChangeItemReason.ArenaOp, 75, "竞技场操作");
            RegisterReason(BillChangeItemReason.HeroComm, 76, "通用碎布转换");
            RegisterReason(BillChangeItemReason.HeroFragment, 77, "碎布生成");
            RegisterReason(BillChangeItemReason.TaskEXReward, 78, "任务EX奖励");
            RegisterReason(BillChangeItemReason.SoulBeadUpstar, 79, "魂珠升星");
            RegisterReason(BillChangeItemReason.HeroSpellUpgrade, 80, "英雄技能升级");
            RegisterReason(BillChangeItemReason.RoleCreateComplete, 81, "角色创建完成");
            RegisterReason(BillChangeItemReason.TaskAcceptAndHand, 82, "任务接取或交付");
            RegisterReason(BillChangeItemReason.HangupBonus, 83, "挂机奖励");
            RegisterReason(BillChangeItemReason.QuickHangupBonus, 84, "快速挂机奖励");
            RegisterReason(BillChangeItemReason.HeroUpLevel, 85, "英雄升级");
            RegisterReason(BillChangeItemReason.DungeonOp, 86, "地牢操作");
            RegisterReason(BillChangeItemReason.ChooseTalentAward, 87, "天赋选择");
            RegisterReason(BillChangeItemReason.BuyMainlandEnterTimes, 88, "购买副本进入次数");
            RegisterReason(BillChangeItemReason.MainlandChapterReward, 89, "副本奖励");
            RegisterReason(BillChangeItemReason.FallMainlandScoreReward, 90, "降临副本奖励");
            RegisterReason(BillChangeItemReason.ArenaChallengeReward, 91, "竞技场挑战奖励");
            RegisterReason(BillChangeItemReason.ArenaResetChallengeTime, 92, "竞技场次数");
            RegisterReason(BillChangeItemReason.RankOp, 93, "排行榜操作");
            RegisterReason(BillChangeItemReason.ArtifactOp, 94, "神器操作");
            RegisterReason(BillChangeItemReason.RecvFriendGift, 95, "领取好友礼物");
            RegisterReason(BillChangeItemReason.AddMaxHero, 96, "卡槽扩展");
            RegisterReason(BillChangeItemReason.ReName, 97, "角色重命名");
            RegisterReason(BillChangeItemReason.MainCity, 98, "主城操作");
            RegisterReason(BillChangeItemReason.CreateUnion, 99, "创建公会");
            RegisterReason(BillChangeItemReason.ReUnionName, 100, "公会改名");
            RegisterReason(BillChangeItemReason.MineReward, 101, "矿场收益");
            RegisterReason(BillChangeItemReason.DispatchUpdate, 102, "派遣任务刷新");
            RegisterReason(BillChangeItemReason.DispatchReward, 103, "派遣任务奖励");
            RegisterReason(BillChangeItemReason.LineupRecommendReward, 104, "阵容推荐奖励");
            RegisterReason(BillChangeItemReason.HeroStarTalentUpLv, 105, "星级天赋解锁等级提升");
            RegisterReason(BillChangeItemReason.HangupBoxLvUp, 106, "挂机宝箱升级");
            RegisterReason(BillChangeItemReason.HeroBack, 107, "英雄回滚");
            RegisterReason(BillChangeItemReason.HeroAtichiveReward, 108, "英雄档案奖励");
            RegisterReason(BillChangeItemReason.BaseActivityReward, 109, "基础活动奖励");
            RegisterReason(BillChangeItemReason.TimeLimitActivityReward, 110, "限时活动奖励");
            RegisterReason(BillChangeItemReason.ActivityPointReward, 111, "积分活动奖励");
            RegisterReason(BillChangeItemReason.TreasureUpgrade, 112, "宝物升级");
            RegisterReason(BillChangeItemReason.TreasureUpStar, 113, "宝物升星");
            RegisterReason(BillChangeItemReason.TreasureUpSkill, 114, "宝物升级技能");
            RegisterReason(BillChangeItemReason.TreasureResolve, 115, "宝物分解");
            RegisterReason(BillChangeItemReason.ProvingGround, 116, "共鸣水晶");
            RegisterReason(BillChangeItemReason.TreasureLvReset, 117, "宝物等级重置");
            RegisterReason(BillChangeItemReason.PassCardTaskUpdate, 118, "通行证任务刷新");
            RegisterReason(BillChangeItemReason.CommanderUpgrade, 119, "指挥官升级");
            RegisterReason(BillChangeItemReason.WildernessOp, 120, "荒野探索");

            // Codes 121 to 125 continue the sequence after WildernessOp's 120.
            RegisterReason(BillChangeItemReason.CommanderOp, 121, "指挥官op");
            RegisterReason(BillChangeItemReason.PassCardPointExchange, 122, "通行证点数兑换");
            RegisterReason(BillChangeItemReason.PassCardDailyTaskReward, 123, "通行证每日任务奖励");
            RegisterReason(BillChangeItemReason.BossOp, 124, "Boss操作");
            RegisterReason(BillChangeItemReason.AutoChallenge, 125, "自动挑战奖励");

            RegisterReason(BillChangeItemReason.TimeLimitActivityDailyGift, 126, "限时活动日常赠送");

            RegisterReason(BillChangeItemReason.TutorialRewards, 127, "教程奖励");
            RegisterReason(BillChangeItemReason.ExchangeCodeRewards, 128, "兑换码奖励");

            RegisterReason(BillChangeItemReason.ActivityNewBingo, 129, "翻牌活动");

            RegisterReason(BillChangeItemReason.ActivityNewArenaStar, 129, "星球竞技场活动");
        }

        /// <summary>
        /// A registered name returns its code, for example "Pay" gives 3. An unknown name either
        /// throws or returns 0, depending on throwException. A null reason makes the Dictionary
        /// lookup throw ArgumentNullException whatever throwException is.
        /// </summary>
        public int GetReasonIntType(string reason, bool throwException)
        {
            if (m_nameSeqMap.ContainsKey(reason))
            {
                return m_nameSeqMap[reason];
            }
            
            // With throwException false, the 0 result cannot be told apart from a real code only
            // because no name is registered with 0.
            if (throwException)
            {
                throw new Exception(string.Format("BillChangeItemReasonMap no register reason: {0}", reason));
            }
            return 0;
        }

        /// <summary>
        /// Only a repeated name is rejected. The integer code is not checked, so several names can
        /// share one code. The desc text only goes to the debug log and is not stored.
        /// </summary>
        void RegisterReason(string reason, int IntType, string desc)
        {
            if (m_nameSeqMap.ContainsKey(reason))
            {
                throw new Exception(string.Format("BillChangeItemReasonMap already register reason: {0}", reason));
            }

            // The description exists only in this log output.
            TraceLog.Debug("{0},{1},{2}",reason,IntType,desc);

            m_nameSeqMap.Add(reason, IntType);
        }

        /// <summary>
        /// Throws on the first public static field of BillChangeItemReason whose name was never
        /// registered, so only one missing reason is reported per call.
        /// </summary>
        public void CheckAllReasonRegisted()
        {
            //检查所有的是否都注册了
            foreach (var member in typeof(BillChangeItemReason).GetMembers(System.Reflection.BindingFlags.Static | System.Reflection.BindingFlags.Public))
            {
                // GetMembers also returns non-field members such as static methods, so only fields
                // are checked.
                if (member.MemberType == System.Reflection.MemberTypes.Field)
                {
                    // Passing true turns a missing registration into an exception.
                    GetReasonIntType(member.Name,true);
                }
            }
        }
    }
}
