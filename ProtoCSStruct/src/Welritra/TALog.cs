/*
 * Declares an empty TALogDef class and a static set of event name strings. There is one string per
 * logged game action, such as registration, login, payment, currency and item flows, snapshots,
 * activities, shop purchases and arena results.
 */
using ProtoCSStruct;

namespace Welritra
{
	public class TALogDef
	{
	}

	public static class TALogEventName
	{
		/// <summary>
		/// These are public static fields rather than constants. Any code can reassign them at
		/// runtime, and they cannot be used where a constant is required.
		/// </summary>
		public static string Account_Register = "register"; //账号创建或注册
		public static string Account_login = "login_game"; //账号登录
		public static string Create_Role = "create_role"; //角色创建
		public static string Role_Login = "role_login"; //角色登录
		public static string Role_Logout = "logout"; //角色退出
		public static string Active_Role = "active_role"; //角色每日在线
		public static string Payment = "payment"; //充值
		public static string Draw_Card = "draw_card"; //抽卡
		public static string Diamond_Cost = "diamond_consume"; //砖石消耗
		public static string Diamond_Get = "diamond_get"; //砖石获得
		public static string Resource_Cost = "resource_consume"; //资源消耗
		public static string Resource_Get = "resource_get"; //资源获得
		/// <summary>
		/// The string value, not the field name, is the event name: Item_Cost and Item_Get give
		/// props_ names, and Role_Logout gives "logout".
		/// </summary>
		public static string Item_Cost = "props_consume"; //道具消耗
		public static string Item_Get = "props_get"; //道具获得
		public static string Mission = "mission"; //关卡
		public static string Player_Snap = "player_snap"; //玩家状态快照
		public static string Crystal_Snap = "crystal_snap"; //水晶快照
		public static string Arena_Defend = "arena_defend"; //竞技场防守阵容数据
		public static string Props_Redundancy = "props_redundancy"; //富余道具
		public static string Hero_Snap = "hero_snap"; //英雄快照
		public static string Dungeon_Finish = "dungeon_finish"; //副本结算
		public static string Activity_Task = "activity_task"; //活动(任务)调用
		public static string Activity_GetPoint = "activity_get_point"; //活动航海远征获得点数
		public static string Activity_Reward = "activity_reward"; //领取活动奖励
		public static string Shop_Buy = "shop_buy"; //商城购买
		public static string Treasure_Snap = "treasure_snap"; //神装快照
		public static string Commander_Up = "commander_up"; //军阶变动
		/// <summary>
		/// Wilderness and Campaign map to ruins_explore and campaign_explore, and Auto_Challenge
		/// below maps to auto_push.
		/// </summary>
		public static string Wilderness = "ruins_explore"; //日志
		public static string Campaign = "campaign_explore"; //日志
		public static string Arena_Daily_Rank = "arena_daily_rank"; //竞技场每日排名
		public static string Arena_Season_Rank = "arena_season_rank"; //竞技场赛季排名
		public static string Arena_Battle = "arena_battle"; //竞技场挑战
		public static string Auto_Challenge = "auto_push"; //自动推竞技场
	}
}
