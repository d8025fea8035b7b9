/*
 * Loads the game's table data files and hands each one to the manager object that parses it. The
 * constructor reads a format flag file and, when that flag selects the binary format, fills a
 * table mapping each data file name to its parser. Every load path then joins a directory prefix
 * with a registered name, reads the file as bytes or text according to the flag, and passes the
 * contents to that manager. ReadAllConfig, ReadOneConfig and ReloadConfig all go through the
 * private ReadConfig, so a change there affects every load. A load succeeds only when the parse
 * returns true and the manager reports zero errors after its completion step; on Windows, an
 * unknown name or a nonzero error count throws instead.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Threading;
using BELNOLIN;
using gysj_logic;

namespace Welritra
{
    /// <summary>
    /// Every public read path is keyed by the names in m_allConfigMgr, so a manager can be reached
    /// only through a name added in RegisterAllBin.
    /// </summary>
    public class GameConfigMgr : Singleton<GameConfigMgr>
    {
        /// <summary>
        /// The key is the bare file name. It serves both as the lookup key for ReadOneConfig and
        /// CheckAllConfig and as the suffix appended to the directory prefix. The default string
        /// comparer is ordinal and case-sensitive, so "itemdesc.bin" does not match "ItemDesc.bin".
        /// The table stays empty unless the binary format was detected at construction.
        /// </summary>
        private Dictionary<string, IConfigManager> m_allConfigMgr = new Dictionary<string, IConfigManager>();
        /// <summary>
        /// ReadConfig checks this flag on every call to choose between byte and text reading. IsBin
        /// sets it during construction. Because the field is public, changing it later switches the
        /// read mode but registers no files.
        /// </summary>
        public bool m_isBin = false;
        /// <summary>
        /// A relative prefix, resolved by the File APIs against the process's current working
        /// directory rather than the executable's folder. It must end with a separator, because
        /// paths are built by plain string concatenation.
        /// </summary>
        private string filePath = "../cfg/data/";

        /// <summary>
        /// Calls IsBin only for its side effect on m_isBin; the returned value is not used.
        /// Registration happens here and nowhere else. A flag file that is missing, or whose value
        /// is not 1, therefore leaves the registry empty, and later reads, checks and reloads find
        /// no entries.
        /// </summary>
        public GameConfigMgr()
        {
            IsBin();
            if (m_isBin)
            {
                RegisterAllBin();
            }
        }
        /// <summary>
        /// Affects only reads made after the call: ReadAllConfig(), ReadOneConfig and ReloadConfig
        /// read filePath each time, while the params overload of ReadAllConfig ignores it. For
        /// example, "cfg" would yield "cfgItemDesc.bin", so pass "cfg/".
        /// </summary>
        public void SetFilePath(string path)
        {
           filePath = path;
        }
        private bool IsBin()
        {
            // This path is fixed and unaffected by SetFilePath; it resolves against the working
            // directory like filePath.
            string path = "../cfg/welritra/ExcleFormat.txt";
            // A missing flag file means text mode, and m_isBin keeps its false default.
            if (!File.Exists(path))
            {
                TraceLog.Debug("Config of bin is not Exists!");
                return false;
            }
            var iniStr = File.ReadAllText(path);
            // Only the piece after the first colon is checked. For example, "format:1" splits into
            // "format" and "1", which gives binary mode. "format:0" leaves text mode, and text
            // with no colon yields a single piece that the length test skips.
            var strList = iniStr.Split(":");
            // Convert.ToInt32 accepts surrounding whitespace, so a trailing newline after the 1
            // still parses. Any non-numeric second piece, as in "a:b:1", throws FormatException
            // out of the constructor.
            if (strList.Length > 1 && Convert.ToInt32(strList[1]) == 1)
            {
               m_isBin = true;
            }
            return false;
        }
        //先注册
        private void RegisterAllBin()
        {
            // Dictionary.Add throws ArgumentException on a repeated key, so each file name may
            // appear only once in this list. Each entry pairs the exact on-disk file name with the
            // Instance of the manager that parses it.
            m_allConfigMgr.Add("ServerInfoDesc.bin", ServerInfoDescMgr.Instance);
            m_allConfigMgr.Add("PlayerIconDesc.bin", PlayerIconDescMgr.Instance);
            m_allConfigMgr.Add("SysNoticeLampDesc.bin", SysNoticeLampDescMgr.Instance);
            m_allConfigMgr.Add("SysNoticeDesc.bin", SysNoticeDescMgr.Instance);
            m_allConfigMgr.Add("SystemLimitDesc.bin", SystemLimitDescMgr.Instance);
            m_allConfigMgr.Add("SurveyDesc.bin", SurveyDescMgr.Instance);
            m_allConfigMgr.Add("PushCfgDesc.bin", PushCfgDescMgr.Instance);
            m_allConfigMgr.Add("PayDiamondDesc.bin", PayDiamondDescMgr.Instance);
            m_allConfigMgr.Add("PayAdaptiveItemDesc.bin", PayAdaptiveItemDescMgr.Instance);
            m_allConfigMgr.Add("PayAdaptiveItemCfgDesc.bin", PayAdaptiveItemCfgDescMgr.Instance);
            m_allConfigMgr.Add("PayAdaptiveDesc.bin", PayAdaptiveDescMgr.Instance);
            m_allConfigMgr.Add("PayPrepayItemDesc.bin", PayPrepayItemDescMgr.Instance);
            m_allConfigMgr.Add("PayMoneyDesc.bin", PayMoneyDescMgr.Instance);
            m_allConfigMgr.Add("PassCardDesc.bin", PassCardDescMgr.Instance);
            m_allConfigMgr.Add("PassCardCfg.bin", PassCardCfgMgr.Instance);
            m_allConfigMgr.Add("PassCardTaskDesc.bin", PassCardTaskDescMgr.Instance);
            m_allConfigMgr.Add("MonthlyCardDesc.bin", MonthlyCardDescMgr.Instance);
            m_allConfigMgr.Add("GiftDampingLevelDesc.bin", GiftDampingLevelDescMgr.Instance);
            m_allConfigMgr.Add("ItemDesc.bin", ItemDescMgr.Instance);
            m_allConfigMgr.Add("CommParamDesc.bin", CommParamDescMgr.Instance);
            m_allConfigMgr.Add("VersionUpdateCompensateDesc.bin", VersionUpdateCompensateDescMgr.Instance);
            m_allConfigMgr.Add("SignRewardDesc.bin", SignRewardDescMgr.Instance);
            m_allConfigMgr.Add("SignCfgDesc.bin", SignCfgDescMgr.Instance);
            m_allConfigMgr.Add("OnlineRewardDesc.bin", OnlineRewardDescMgr.Instance);
            m_allConfigMgr.Add("TimeLimitActivityDesc.bin", TimeLimitActivityDescMgr.Instance);
            m_allConfigMgr.Add("TimeLimitActivityCfg.bin", TimeLimitActivityCfgMgr.Instance);
            m_allConfigMgr.Add("TimeLimitActivityMainland.bin", TimeLimitActivityMainlandMgr.Instance);
            m_allConfigMgr.Add("ActivityPointCfg.bin", ActivityPointCfgMgr.Instance);
            m_allConfigMgr.Add("ActivityPointDesc.bin", ActivityPointDescMgr.Instance);
            m_allConfigMgr.Add("ActivityPointRewardDesc.bin", ActivityPointRewardDescMgr.Instance);
            m_allConfigMgr.Add("HeroWeaponPointDesc.bin", HeroWeaponPointDescMgr.Instance);
            m_allConfigMgr.Add("ActivityDesc.bin", ActivityDescMgr.Instance);
            m_allConfigMgr.Add("ActivityDrawDesc.bin", ActivityDrawDescMgr.Instance);
            m_allConfigMgr.Add("ActivityOnlineInTimeDesc.bin", ActivityOnlineInTimeDescMgr.Instance);
            m_allConfigMgr.Add("ActivityHeroGrewUp.bin", ActivityHeroGrewUpMgr.Instance);
            m_allConfigMgr.Add("ActivityHeroGrewUpReward.bin", ActivityHeroGrewUpRewardMgr.Instance);
            m_allConfigMgr.Add("GameNoticeDesc.bin", GameNoticeDescMgr.Instance);
            m_allConfigMgr.Add("PlayerInitItemDesc.bin", PlayerInitItemDescMgr.Instance);
            m_allConfigMgr.Add("LanguageAbbrCfgDesc.bin", LanguageAbbrCfgDescMgr.Instance);
            m_allConfigMgr.Add("LanguageDesc.bin", LanguageDescMgr.Instance);
            m_allConfigMgr.Add("RankConfigDesc.bin", RankConfigDescMgr.Instance);
            m_allConfigMgr.Add("RankAwardDesc.bin", RankAwardDescMgr.Instance);
            m_allConfigMgr.Add("TaskDesc.bin", TaskDescMgr.Instance);
            m_allConfigMgr.Add("TaskLivenessAward.bin", TaskLivenessAwardMgr.Instance);
            m_allConfigMgr.Add("LevelAwardDesc.bin", LevelAwardDescMgr.Instance);
            m_allConfigMgr.Add("LevelCfgDesc.bin", LevelCfgDescMgr.Instance);
            m_allConfigMgr.Add("AccumulativeSignRewardDesc.bin", AccumulativeSignRewardDescMgr.Instance);
            m_allConfigMgr.Add("AchievementAwardDesc.bin", AchievementAwardDescMgr.Instance);
            m_allConfigMgr.Add("HeroDesc.bin", HeroDescMgr.Instance);
            m_allConfigMgr.Add("MainlandDesc.bin", MainlandDescMgr.Instance);
            m_allConfigMgr.Add("MainlandSpawnDesc.bin", MainlandSpawnDescMgr.Instance);
            m_allConfigMgr.Add("MainlandStageDesc.bin", MainlandStageDescMgr.Instance);
            m_allConfigMgr.Add("MainlandPaintedEggDesc.bin", MainlandPaintedEggDescMgr.Instance);
            m_allConfigMgr.Add("BossChapter.bin", BossChapterMgr.Instance);
            m_allConfigMgr.Add("BossLineupRecommendDesc.bin", BossLineupRecommendDescMgr.Instance);
            m_allConfigMgr.Add("BossBattleDesc.bin", BossBattleDescMgr.Instance);
            m_allConfigMgr.Add("SpellDesc.bin", SpellDescMgr.Instance);
            m_allConfigMgr.Add("SpellBuffDesc.bin", SpellBuffDescMgr.Instance);
            m_allConfigMgr.Add("SpellEffectDesc.bin", SpellEffectDescMgr.Instance);
            m_allConfigMgr.Add("StarScoreDesc.bin", StarScoreDescMgr.Instance);
            m_allConfigMgr.Add("BattleParamDesc.bin", BattleParamDescMgr.Instance);
            m_allConfigMgr.Add("HeroStarProp.bin", HeroStarPropMgr.Instance);
            m_allConfigMgr.Add("HeroTalentAwake.bin", HeroTalentAwakeMgr.Instance);
            m_allConfigMgr.Add("HeroTalentResonance.bin", HeroTalentResonanceMgr.Instance);
            m_allConfigMgr.Add("HeroTalentStepsProp.bin", HeroTalentStepsPropMgr.Instance);
            m_allConfigMgr.Add("HeroUpLv.bin", HeroUpLvMgr.Instance);
            m_allConfigMgr.Add("HeroPieceTransfer.bin", HeroPieceTransferMgr.Instance);
            m_allConfigMgr.Add("HeroStarLevelPropDesc.bin", HeroStarLevelPropDescMgr.Instance);
            m_allConfigMgr.Add("HeroRenownDesc.bin", HeroRenownDescMgr.Instance);
            m_allConfigMgr.Add("HeroRenownPropDesc.bin", HeroRenownPropDescMgr.Instance);
            m_allConfigMgr.Add("HeroRenownUpLv.bin", HeroRenownUpLvMgr.Instance);
            m_allConfigMgr.Add("HeroRenownExActiveCond.bin", HeroRenownExActiveCondMgr.Instance);
            m_allConfigMgr.Add("HeroAtlasGroupDesc.bin", HeroAtlasGroupDescMgr.Instance);
            m_allConfigMgr.Add("HeroAtlasGroupUpLvDesc.bin", HeroAtlasGroupUpLvDescMgr.Instance);
            m_allConfigMgr.Add("HeroFetterDesc.bin", HeroFetterDescMgr.Instance);
            m_allConfigMgr.Add("HeroStarTalent.bin", HeroStarTalentMgr.Instance);
            m_allConfigMgr.Add("FirstDrawCardDesc.bin", FirstDrawCardDescMgr.Instance);
            m_allConfigMgr.Add("UpPoolDrawDesc.bin", UpPoolDrawDescMgr.Instance);
            m_allConfigMgr.Add("DrawWishHeroDesc.bin", DrawWishHeroDescMgr.Instance);
            m_allConfigMgr.Add("HeroArchiveDesc.bin", HeroArchiveDescMgr.Instance);
            m_allConfigMgr.Add("EquipEnchantmentDesc.bin", EquipEnchantmentDescMgr.Instance);
            m_allConfigMgr.Add("EquipEnchantSuitDesc.bin", EquipEnchantSuitDescMgr.Instance);
            m_allConfigMgr.Add("EquipmentDesc.bin", EquipmentDescMgr.Instance);
            m_allConfigMgr.Add("EquipmentIntensifyDesc.bin", EquipmentIntensifyDescMgr.Instance);
            m_allConfigMgr.Add("EquipmentUpStarDesc.bin", EquipmentUpStarDescMgr.Instance);
            m_allConfigMgr.Add("EquipRandPropDesc.bin", EquipRandPropDescMgr.Instance);
            m_allConfigMgr.Add("EquipRandSkillLevelDesc.bin", EquipRandSkillLevelDescMgr.Instance);
            m_allConfigMgr.Add("EquipmentAllSkillLevelExpDesc.bin", EquipmentAllSkillLevelExpDescMgr.Instance);
            m_allConfigMgr.Add("VipCfgDesc.bin", VipCfgDescMgr.Instance);
            m_allConfigMgr.Add("VipBenefitDesc.bin", VipBenefitDescMgr.Instance);
            m_allConfigMgr.Add("VipBuyEnergyCost.bin", VipBuyEnergyCostMgr.Instance);
            m_allConfigMgr.Add("EquipmentPrefixDesc.bin", EquipmentPrefixDescMgr.Instance);
            m_allConfigMgr.Add("EquipSuitDesc.bin", EquipSuitDescMgr.Instance);
            m_allConfigMgr.Add("EquipEnhanceDesc.bin", EquipEnhanceDescMgr.Instance);
            m_allConfigMgr.Add("LVMathCommDesc.bin", LVMathCommDescMgr.Instance);
            m_allConfigMgr.Add("ArtifactPropDesc.bin", ArtifactPropDescMgr.Instance);
            m_allConfigMgr.Add("MonsterBaseDesc.bin", MonsterBaseDescMgr.Instance);
            m_allConfigMgr.Add("MonsterFeatureDesc.bin", MonsterFeatureDescMgr.Instance);
            m_allConfigMgr.Add("MonsterPropDesc.bin", MonsterPropDescMgr.Instance);
            m_allConfigMgr.Add("ProfessionPropDesc.bin", ProfessionPropDescMgr.Instance);
            m_allConfigMgr.Add("MainlandPropRuleDesc.bin", MainlandPropRuleDescMgr.Instance);
            m_allConfigMgr.Add("MarketShopDesc.bin", MarketShopDescMgr.Instance);
            m_allConfigMgr.Add("MarketShopGoodsDesc.bin", MarketShopGoodsDescMgr.Instance);
            m_allConfigMgr.Add("DropDesc.bin", DropDescMgr.Instance);
            m_allConfigMgr.Add("WorldDropDesc.bin", WorldDropDescMgr.Instance);
            m_allConfigMgr.Add("MainlandScoreAwardDesc.bin", MainlandScoreAwardDescMgr.Instance);
            m_allConfigMgr.Add("TimesDesc.bin", TimesDescMgr.Instance);
            m_allConfigMgr.Add("CurrencyDesc.bin", CurrencyDescMgr.Instance);
            m_allConfigMgr.Add("DrawSetDesc.bin", DrawSetDescMgr.Instance);
            m_allConfigMgr.Add("DrawCardDesc.bin", DrawCardDescMgr.Instance);
            m_allConfigMgr.Add("DrawRewardDesc.bin", DrawRewardDescMgr.Instance);
            m_allConfigMgr.Add("DrawLoopCfgDesc.bin", DrawLoopCfgDescMgr.Instance);
            m_allConfigMgr.Add("DrawLoopLibDesc.bin", DrawLoopLibDescMgr.Instance);
            m_allConfigMgr.Add("DrawIndexGroupDesc.bin", DrawIndexGroupDescMgr.Instance);
            m_allConfigMgr.Add("DrawLoopBigGroupDesc.bin", DrawLoopBigGroupDescMgr.Instance);
            m_allConfigMgr.Add("GeneralRewardDesc.bin", GeneralRewardDescMgr.Instance);
            m_allConfigMgr.Add("GeneralRewardGroupDesc.bin", GeneralRewardGroupDescMgr.Instance);
            m_allConfigMgr.Add("MainlandAchievement.bin", MainlandAchievementMgr.Instance);
            m_allConfigMgr.Add("RandomMonsterDesc.bin", RandomMonsterDescMgr.Instance);
            m_allConfigMgr.Add("MainlandFallScoreAwardDesc.bin", MainlandFallScoreAwardDescMgr.Instance);
            m_allConfigMgr.Add("MainlandFallScoreDesc.bin", MainlandFallScoreDescMgr.Instance);
            m_allConfigMgr.Add("AbyssEventDesc.bin", AbyssEventDescMgr.Instance);
            m_allConfigMgr.Add("MainlandActivity.bin", MainlandActivityMgr.Instance);
            m_allConfigMgr.Add("ArenaIntegralDesc.bin", ArenaIntegralDescMgr.Instance);
            m_allConfigMgr.Add("ArenaRankSeasonAwardDesc.bin", ArenaRankSeasonAwardDescMgr.Instance);
            m_allConfigMgr.Add("ArenaParamDesc.bin", ArenaParamDescMgr.Instance);
            m_allConfigMgr.Add("ArenaRankDailyAwardDesc.bin", ArenaRankDailyAwardDescMgr.Instance);
            m_allConfigMgr.Add("ArenaRankDesc.bin", ArenaRankDescMgr.Instance);
            m_allConfigMgr.Add("ArenaTaskDesc.bin", ArenaTaskDescMgr.Instance);
            m_allConfigMgr.Add("ArenaRobotListDesc.bin", ArenaRobotListDescMgr.Instance);
            m_allConfigMgr.Add("ArenaRobotPropDesc.bin", ArenaRobotPropDescMgr.Instance);
            m_allConfigMgr.Add("ArenaRobotTeamDesc.bin", ArenaRobotTeamDescMgr.Instance);
            m_allConfigMgr.Add("RandNameDesc.bin", RandNameDescMgr.Instance);
            m_allConfigMgr.Add("ArenaRankChallengeDesc.bin", ArenaRankChallengeDescMgr.Instance);
            m_allConfigMgr.Add("ArenaSpoils.bin", ArenaSpoilsMgr.Instance);
            m_allConfigMgr.Add("ArenaStarHangupDesc.bin", ArenaStarHangupDescMgr.Instance);
            m_allConfigMgr.Add("ArenaStarRobotTeamDesc.bin", ArenaStarRobotTeamDescMgr.Instance);
            m_allConfigMgr.Add("ArenaRankTypeDesc.bin", ArenaRankTypeDescMgr.Instance);
            m_allConfigMgr.Add("ArenaIntegralRewardDesc.bin", ArenaIntegralRewardDescMgr.Instance);
            m_allConfigMgr.Add("ArenaPeakDesc.bin", ArenaPeakDescMgr.Instance);
            m_allConfigMgr.Add("ArenaPeakRobotTeam.bin", ArenaPeakRobotTeamMgr.Instance);
            m_allConfigMgr.Add("ArenaPeakAwardDesc.bin", ArenaPeakAwardDescMgr.Instance);
            m_allConfigMgr.Add("MapDesc.bin", MapDescMgr.Instance);
            m_allConfigMgr.Add("MapInstanceDesc.bin", MapInstanceDescMgr.Instance);
            m_allConfigMgr.Add("TimeBlockDesc.bin", TimeBlockDescMgr.Instance);
            m_allConfigMgr.Add("MainlandDampingDesc.bin", MainlandDampingDescMgr.Instance);
            m_allConfigMgr.Add("MainlandShowDesc.bin", MainlandShowDescMgr.Instance);
            m_allConfigMgr.Add("HangupMainlandDesc.bin", HangupMainlandDescMgr.Instance);
            m_allConfigMgr.Add("HangupBattetyDesc.bin", HangupBattetyDescMgr.Instance);
            m_allConfigMgr.Add("QuestEXDesc.bin", QuestEXDescMgr.Instance);
            m_allConfigMgr.Add("PlotTaskDesc.bin", PlotTaskDescMgr.Instance);
            m_allConfigMgr.Add("DungeonEmployeeDesc.bin", DungeonEmployeeDescMgr.Instance);
            m_allConfigMgr.Add("DungeonEmployeeRandomWeightDesc.bin", DungeonEmployeeRandomWeightDescMgr.Instance);
            m_allConfigMgr.Add("DungeonEventDesc.bin", DungeonEventDescMgr.Instance);
            m_allConfigMgr.Add("DungeonRewardDesc.bin", DungeonRewardDescMgr.Instance);
            m_allConfigMgr.Add("DungeonShopsDesc.bin", DungeonShopsDescMgr.Instance);
            m_allConfigMgr.Add("DungeonRelicEffectDesc.bin", DungeonRelicEffectDescMgr.Instance);
            m_allConfigMgr.Add("CampaignRoomDesc.bin", CampaignRoomDescMgr.Instance);
            m_allConfigMgr.Add("DungeonPowerAdditionDesc.bin", DungeonPowerAdditionDescMgr.Instance);
            m_allConfigMgr.Add("DungeonDiffcultDesc.bin", DungeonDiffcultDescMgr.Instance);
            m_allConfigMgr.Add("DungeonDropDesc.bin", DungeonDropDescMgr.Instance);
            m_allConfigMgr.Add("DungeonLayerCfgDesc.bin", DungeonLayerCfgDescMgr.Instance);
            m_allConfigMgr.Add("DungeonConditionDesc.bin", DungeonConditionDescMgr.Instance);
            m_allConfigMgr.Add("DungeonIconDesc.bin", DungeonIconDescMgr.Instance);
            m_allConfigMgr.Add("DungeonIconLevelWeightDesc.bin", DungeonIconLevelWeightDescMgr.Instance);
            m_allConfigMgr.Add("DungeonRandomTaskDesc.bin", DungeonRandomTaskDescMgr.Instance);
            m_allConfigMgr.Add("DungeonRenownDesc.bin", DungeonRenownDescMgr.Instance);
            m_allConfigMgr.Add("DungeonDrillDesc.bin", DungeonDrillDescMgr.Instance);
            m_allConfigMgr.Add("DungeonRenownDropDesc.bin", DungeonRenownDropDescMgr.Instance);
            m_allConfigMgr.Add("DungeonTreasureDesc.bin", DungeonTreasureDescMgr.Instance);
            m_allConfigMgr.Add("EmployeeRuleDesc.bin", EmployeeRuleDescMgr.Instance);
            m_allConfigMgr.Add("WildernessEventDesc.bin", WildernessEventDescMgr.Instance);
            m_allConfigMgr.Add("WildernessEventLibDesc.bin", WildernessEventLibDescMgr.Instance);
            m_allConfigMgr.Add("WildernessJudgementDesc.bin", WildernessJudgementDescMgr.Instance);
            m_allConfigMgr.Add("WildernessJudgementCheckDesc.bin", WildernessJudgementCheckDescMgr.Instance);
            m_allConfigMgr.Add("WildernessPowerAdditionDesc.bin", WildernessPowerAdditionDescMgr.Instance);
            m_allConfigMgr.Add("WildernessDropDesc.bin", WildernessDropDescMgr.Instance);
            m_allConfigMgr.Add("WildernessRelicEffectDesc.bin", WildernessRelicEffectDescMgr.Instance);
            m_allConfigMgr.Add("WildernessEmployeeDesc.bin", WildernessEmployeeDescMgr.Instance);
            m_allConfigMgr.Add("WildernessAreaDesc.bin", WildernessAreaDescMgr.Instance);
            m_allConfigMgr.Add("CampaignLayerCfgDesc.bin", CampaignLayerCfgDescMgr.Instance);
            m_allConfigMgr.Add("CampaignEventDesc.bin", CampaignEventDescMgr.Instance);
            m_allConfigMgr.Add("CampaignRewardDesc.bin", CampaignRewardDescMgr.Instance);
            m_allConfigMgr.Add("CampaignTerranAddDesc.bin", CampaignTerranAddDescMgr.Instance);
            m_allConfigMgr.Add("CampaignSpellDesc.bin", CampaignSpellDescMgr.Instance);
            m_allConfigMgr.Add("CampaignEmployeeDesc.bin", CampaignEmployeeDescMgr.Instance);
            m_allConfigMgr.Add("HeroShowDesc.bin", HeroShowDescMgr.Instance);
            m_allConfigMgr.Add("PropTipTypeDesc.bin", PropTipTypeDescMgr.Instance);
            m_allConfigMgr.Add("HeroEquipPropEnhance.bin", HeroEquipPropEnhanceMgr.Instance);
            m_allConfigMgr.Add("MainlandPosGroupDesc.bin", MainlandPosGroupDescMgr.Instance);
            m_allConfigMgr.Add("MainlandLineposDesc.bin", MainlandLineposDescMgr.Instance);
            m_allConfigMgr.Add("MainlandEnergyDesc.bin", MainlandEnergyDescMgr.Instance);
            m_allConfigMgr.Add("MainlandTDDesc.bin", MainlandTDDescMgr.Instance);
            m_allConfigMgr.Add("MainlandTDSpawnDesc.bin", MainlandTDSpawnDescMgr.Instance);
            m_allConfigMgr.Add("SpellBuffGroupDesc.bin", SpellBuffGroupDescMgr.Instance);
            m_allConfigMgr.Add("RaceDamageCounterDesc.bin", RaceDamageCounterDescMgr.Instance);
            m_allConfigMgr.Add("MainlandAssistDesc.bin", MainlandAssistDescMgr.Instance);
            m_allConfigMgr.Add("UnionRightDesc.bin", UnionRightDescMgr.Instance);
            m_allConfigMgr.Add("UnionLevelParamDesc.bin", UnionLevelParamDescMgr.Instance);
            m_allConfigMgr.Add("UnionBossDesc.bin", UnionBossDescMgr.Instance);
            m_allConfigMgr.Add("UnionBossDropDesc.bin", UnionBossDropDescMgr.Instance);
            m_allConfigMgr.Add("MainCityBaseDesc.bin", MainCityBaseDescMgr.Instance);
            m_allConfigMgr.Add("MainCityEnterHeroDesc.bin", MainCityEnterHeroDescMgr.Instance);
            m_allConfigMgr.Add("MainCityEnterHeroRewardDesc.bin", MainCityEnterHeroRewardDescMgr.Instance);
            m_allConfigMgr.Add("MainCityFactoryGoodsDesc.bin", MainCityFactoryGoodsDescMgr.Instance);
            m_allConfigMgr.Add("MainCityInstituteDesc.bin", MainCityInstituteDescMgr.Instance);
            m_allConfigMgr.Add("MainCityInstituteSkillDesc.bin", MainCityInstituteSkillDescMgr.Instance);
            m_allConfigMgr.Add("DirtyStringDesc.bin", DirtyStringDescMgr.Instance);
            m_allConfigMgr.Add("MineDesc.bin", MineDescMgr.Instance);
            m_allConfigMgr.Add("DispatchLevelDesc.bin", DispatchLevelDescMgr.Instance);
            m_allConfigMgr.Add("DispatchTaskDesc.bin", DispatchTaskDescMgr.Instance);
            m_allConfigMgr.Add("DispatchPosDesc.bin", DispatchPosDescMgr.Instance);
            m_allConfigMgr.Add("DisptchStarExRewardDesc.bin", DisptchStarExRewardDescMgr.Instance);
            m_allConfigMgr.Add("LineupRecommendDesc.bin", LineupRecommendDescMgr.Instance);
            m_allConfigMgr.Add("GmHeroDesc.bin", GmHeroDescMgr.Instance);
            m_allConfigMgr.Add("GmEquipmentDesc.bin", GmEquipmentDescMgr.Instance);
            m_allConfigMgr.Add("GmHeroGrowUpDesc.bin", GmHeroGrowUpDescMgr.Instance);
            m_allConfigMgr.Add("GmHeroLineUpDesc.bin", GmHeroLineUpDescMgr.Instance);
            m_allConfigMgr.Add("BaseActivityDesc.bin", BaseActivityDescMgr.Instance);
            m_allConfigMgr.Add("BaseActivityTimeDesc.bin", BaseActivityTimeDescMgr.Instance);
            m_allConfigMgr.Add("PlayerMianlandPassPlan.bin", PlayerMianlandPassPlanMgr.Instance);
            m_allConfigMgr.Add("HangupBoxRewardDesc.bin", HangupBoxRewardDescMgr.Instance);
            m_allConfigMgr.Add("ProvingGroundsRewardDesc.bin", ProvingGroundsRewardDescMgr.Instance);
            m_allConfigMgr.Add("TreasureDesc.bin", TreasureDescMgr.Instance);
            m_allConfigMgr.Add("TreasureStarLevelPropDesc.bin", TreasureStarLevelPropDescMgr.Instance);
            m_allConfigMgr.Add("TreasureStarProp.bin", TreasureStarPropMgr.Instance);
            m_allConfigMgr.Add("TreasureUpLv.bin", TreasureUpLvMgr.Instance);
            m_allConfigMgr.Add("TreasureSkillLevelDesc.bin", TreasureSkillLevelDescMgr.Instance);
            m_allConfigMgr.Add("TreasureTiesDesc.bin", TreasureTiesDescMgr.Instance);
            m_allConfigMgr.Add("DrawChapterHeros.bin", DrawChapterHerosMgr.Instance);
            m_allConfigMgr.Add("DrawControlDesc.bin", DrawControlDescMgr.Instance);
            m_allConfigMgr.Add("DrawDropDesc.bin", DrawDropDescMgr.Instance);
            m_allConfigMgr.Add("DrawHeroBlackList.bin", DrawHeroBlackListMgr.Instance);
            m_allConfigMgr.Add("DrawBalanceHeros.bin", DrawBalanceHerosMgr.Instance);
            m_allConfigMgr.Add("HeroFetterPropAward.bin", HeroFetterPropAwardMgr.Instance);
            m_allConfigMgr.Add("HeroPhantomDesc.bin", HeroPhantomDescMgr.Instance);
            m_allConfigMgr.Add("MainlandSpawnPosDesc.bin", MainlandSpawnPosDescMgr.Instance);
            m_allConfigMgr.Add("MainlandSpawnGroupDesc.bin", MainlandSpawnGroupDescMgr.Instance);
            m_allConfigMgr.Add("CampaignMapDesc.bin", CampaignMapDescMgr.Instance);
            m_allConfigMgr.Add("MonsterGroupDesc.bin", MonsterGroupDescMgr.Instance);
            m_allConfigMgr.Add("BattleSpecialStatisticsDesc.bin", BattleSpecialStatisticsDescMgr.Instance);
            m_allConfigMgr.Add("MainCityInstituteLevelDesc.bin", MainCityInstituteLevelDescMgr.Instance);
            m_allConfigMgr.Add("BattleSummonFirstHero.bin", BattleSummonFirstHeroMgr.Instance);
            m_allConfigMgr.Add("CommanderDesc.bin", CommanderDescMgr.Instance);
            m_allConfigMgr.Add("CommanderHeroSkillCardPool.bin", CommanderHeroSkillCardPoolMgr.Instance);
            m_allConfigMgr.Add("CommanderUpLv.bin", CommanderUpLvMgr.Instance);
            m_allConfigMgr.Add("CommanderPropDesc.bin", CommanderPropDescMgr.Instance);
            m_allConfigMgr.Add("CommanderHeroCardDesc.bin", CommanderHeroCardDescMgr.Instance);
            m_allConfigMgr.Add("TutorialRewardsDesc.bin", TutorialRewardsDescMgr.Instance);
            m_allConfigMgr.Add("ExchangeCodeDesc.bin", ExchangeCodeDescMgr.Instance);
            m_allConfigMgr.Add("ActivityNewDesc.bin", ActivityNewDescMgr.Instance);
            m_allConfigMgr.Add("ActivityNewBingoTaskDesc.bin", ActivityNewBingoTaskDescMgr.Instance);
            m_allConfigMgr.Add("ActivityNewBingoRewardDesc.bin", ActivityNewBingoRewardDescMgr.Instance);
            m_allConfigMgr.Add("ActivityNewArenaStarDrawRewardDesc.bin", ActivityNewArenaStarDrawRewardDescMgr.Instance);
        }

        /// <summary>
        /// Loads every registered file from filePath. When a file fails, this method logs it in
        /// addition to the specific reason ReadConfig already logged, then moves on to the next
        /// file. No result is returned. On Windows, a file whose manager reports errors throws from
        /// ReadConfig and stops the remaining loads.
        /// </summary>
        public void ReadAllConfig()
        {
            // Dictionary enumeration order is not a documented contract, so no load may depend on
            // another table having been read first.
            foreach (var info in m_allConfigMgr)
            {
                // With the default prefix this gives "../cfg/data/ItemDesc.bin".
                var fullPath = filePath + info.Key;
                if (ReadConfig(info.Value, info.Key, fullPath) != 0)
                {
                    TraceLog.Error("GameConfigMgr.ReadConfig desc file {0} read failed", info.Key);
                }
            }
        }

        /// <summary>
        /// Searches a list of directory prefixes instead of filePath, which this overload ignores.
        /// A call with no arguments binds to the parameterless overload, so this one sees an empty
        /// array only when one is passed explicitly.
        /// </summary>
        public void ReadAllConfig(params string[] fullPath)
        {
            foreach (var info in m_allConfigMgr)
            {
                // Checked once per entry, so an empty array makes every iteration skip, and
                // nothing is read or logged.
                if (fullPath.Length == 0)
                    continue;
                // Each prefix is tried in the order given, without stopping at the first hit. A
                // file present under two prefixes is read twice, with the later prefix read last.
                // Each prefix must end with a separator.
                for (int i=0;i< fullPath.Length;i++)
                {
                    var fullFilePath = fullPath[i] + info.Key;
                    // A file absent under one prefix is skipped silently, so a name found under no
                    // prefix produces no log at all.
                    if (!File.Exists(fullFilePath))
                    {
                    }
                    else
                    {
                        // ReadConfig takes the format from m_isBin, so every prefix in one call is
                        // read in the same mode.
                        if (ReadConfig(info.Value, info.Key, fullFilePath) != 0)
                        {
                            TraceLog.Error("GameConfigMgr.ReadConfig desc file {0} read failed", info.Key);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Counts how many of the given names have no registered manager and logs each one.
        /// Duplicates count once per occurrence, and an empty list returns 0. For example,
        /// ["ItemDesc.bin", "Foo.bin", "Foo.bin"] returns 2 in binary mode. In text mode every name
        /// counts, because the registry is empty. A null list throws from the foreach.
        /// </summary>
        public int CheckAllConfig(List<string> filenameList)
        {
            int num = 0;
            foreach (var filename in filenameList)
            {
                // Only registration is checked here; the file itself is neither looked for on disk
                // nor opened.
                if (!m_allConfigMgr.ContainsKey(filename))
                {
                    num++;
                    TraceLog.Error("GameConfigMgr.CheckAllConfig desc file {0} not register", filename);
                }
            }
            return num;
        }

        /// <summary>
        /// Reads one file by its registered name from filePath. An unknown name is logged; on
        /// Windows the method then pauses two seconds and throws, while elsewhere it returns
        /// quietly. The ReadConfig result is discarded, so a failed read shows only in the log or
        /// as a Windows exception raised inside ReadConfig.
        /// </summary>
        public void ReadOneConfig(string filename)
        {
            IConfigManager? configMgr = null;
            if (!m_allConfigMgr.TryGetValue(filename, out configMgr))
            {
                string message = string.Format("GameConfigMgr.ReadConfig desc file {0} not in config file list ", filename);
                TraceLog.Error(message);
                // OSUtils.IsWindows chooses between a hard stop and a logged skip; ReadConfig
                // splits its error-count handling the same way.
                if (OSUtils.IsWindows())
                {
                    Thread.Sleep(2000);
                    throw new Exception(message);
                }
                return;
            }
            var fullPath = filePath + filename;
            // The null-forgiving operator holds because TryGetValue returned true.
            ReadConfig(configMgr!, filename, fullPath);
        }

        /// <summary>
        /// Returns 0 on success and -1 on failure, logging the reason for each failure. The steps
        /// run in a fixed order: read the file, then Init or InitBin, then ReadComplete, then the
        /// error-count check. A manager whose initial parse fails never reaches ReadComplete.
        /// </summary>
        private int ReadConfig(IConfigManager configMgr, string filename, string fullPath)
        {
            bool result;
            // Stays -1 in text mode, since only the binary branch counts lines, so the success log
            // shows rows -1 for text files.
            int rows = -1;
            if (m_isBin)
            {
                // File.Exists only screens out absent paths. A file that exists but cannot be
                // opened still throws from File.ReadAllBytes, and the exception reaches the
                // caller.
                if (!File.Exists(fullPath))
                {
                    TraceLog.Error("GameConfigMgr.ReadConfig desc file {0} not exists, fullPath:{1}", filename, fullPath);
                    return -1;
                }
                byte[] data = File.ReadAllBytes(fullPath);
                // The line count feeds only the debug log below, not the parse.
                rows = TabBinFile.GetLineCount(data);
                result = configMgr.InitBin(filename, data);
            }
            else
            {
                // Same existence check as the binary branch. The key is appended unchanged, so
                // this branch too reads a file ending in the registered name, .bin suffix
                // included.
                if (!File.Exists(fullPath))
                {
                    TraceLog.Error("GameConfigMgr.ReadConfig desc file {0} not exists, fullPath:{1}", filename, fullPath);
                    return -1;
                }
                // ReadAllText detects the encoding from a byte order mark and otherwise decodes as
                // UTF-8.
                string data = File.ReadAllText(fullPath);
                result = configMgr.Init(filename, data);
            }
            // A parse that returns false stops here with -1, so ReadComplete and the error count
            // are skipped for that file.
            if (!result)
            {
                TraceLog.Error("GameConfigMgr.ReadConfig desc file {0} read failed", filename);
                return -1;
            }
            // GetErrorCount is read only after ReadComplete, so errors counted up to and including
            // the completion step fail the load.
            configMgr.ReadComplete();
            // Any nonzero count fails the load even though the parse returned true. On Windows
            // this becomes an exception after a two-second pause; elsewhere it is a -1 return.
            if (configMgr.GetErrorCount() > 0)
            {
                if (OSUtils.IsWindows())
                {
                    string message = string.Format("GameConfigMgr.ReadConfig desc file {0} error count {1} ", filename, configMgr.GetErrorCount());
                    TraceLog.Error(message);
                    Thread.Sleep(2000);
                    throw new Exception(message);
                }
                return -1;
            }
            // The errors value printed here is always 0, since any positive count has already
            // returned above.
            TraceLog.Debug("GameConfigMgr.ReadConfig desc file {0} read success, rows {1}, errors {2}", filename, rows, configMgr.GetErrorCount());
            return 0;
        }

        /// <summary>
        /// Finds the registry entry holding this exact manager and rereads its file from the
        /// current filePath. Values are compared by reference, because interface-typed values use
        /// reference equality. The loop stops at the first match. A manager not in the registry is
        /// ignored without a log, and the ReadConfig result is discarded, so failures show only in
        /// the log or as the Windows exception.
        /// </summary>
        public void ReloadConfig(IConfigManager configMgr)
        {
            string fullpath = string.Empty;
            foreach (var info in m_allConfigMgr)
            {
                if (info.Value == configMgr)
                {
                    fullpath = filePath + info.Key;
                    TraceLog.Debug("GameConfigMgr.ReloadConfig desc file {0} reload begin", info.Key);
                    ReadConfig(configMgr, info.Key, fullpath);
                    return;
                }
            }
        }
    }
}
