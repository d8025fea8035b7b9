/*
 * Holds the battle server's in-memory state: verification statistics, cached battle info per
 * player and mainland scene, auto-challenge battles keyed by battle id, and players currently in a
 * battle. BattleServerData owns the packet sender and one BattleCheckStat. BattleTable and
 * PlayerTable are separate data objects, each tagged with a constant from BattleDataObjType.
 */
using System.Collections.Generic;
using Welritra;
using ProtoCSStruct;

namespace Battle
{
	/// <summary>
	/// The first nine counters each have a _total twin, while totalMainlandNum and totalArenaNum
	/// stand alone. The dictionaries are created inline, so they are non-null as soon as the object
	/// exists.
	/// </summary>
	public class BattleCheckStat
	{
		public long battleNum;	//战斗次数
		public long checkSuccBattleNum;	//验证成功的战斗次数
		public long maxCheckTimeMs;	//验证战斗的最大用时ms
		public long maxLogicTimeMs;	//验证战斗的最大用时ms-只包含逻辑
		public long maxMainlandId;	//最大用时的关卡
		public long battleLogicTimeMs;	//验证战斗的总用时ms
		public long battleCheckTimeMs;	//验证战斗的总用时ms
		public long arenaNum;	//战斗次数
		public long checkSuccArenaNum;	//验证成功的战斗次数
		public long battleNum_total;	//战斗次数
		public long checkSuccBattleNum_total;	//验证成功的战斗次数
		public long maxCheckTimeMs_total;	//验证最大用时ms
		public long maxLogicTimeMs_total;	//验证最大用时ms-只包含逻辑
		public long maxMainlandId_total;	//最大用时
		public long battleLogicTimeMs_total;	//验证总用时ms
		public long battleCheckTimeMs_total;	//验证总用时ms
		public long arenaNum_total;	//战斗次数
		public long checkSuccArenaNum_total;	//验证成功的战斗次数
		public long totalMainlandNum;
		public long totalArenaNum;
		public Dictionary<int, long> errorCount = new Dictionary<int, long>();	//验证战斗的各种错误次数
		public Dictionary<long, long> appVersionFailCount = new Dictionary<long, long>();	//不同app版本的验证战斗失败次数
		public Dictionary<int, long> enterMainlandNum = new Dictionary<int, long>();	//进入各个关卡的次数
		public Dictionary<int, long> enterArenaNum = new Dictionary<int, long>();	//进入各个竞技场的次数
	}
	public class BattleServerData : IServerDataObj
	{
		public ServerApp m_app;
		public StructPacketSender m_packetSender;
		public int forceLeaveOnSvrStop;
		public uint m_ObjID;
		public BattleCheckStat battleCheckStat;
		public int m_battleVersion;
		/// <summary>
		/// app must be non-null, because its ServerID and cluster initialise the packet sender. A
		/// fresh BattleCheckStat is created here, and m_ObjID and m_battleVersion start at zero.
		/// </summary>
		public BattleServerData(ServerApp app)
		{
			this.m_app = app;
			this.m_packetSender = new StructPacketSender();
			this.m_packetSender.Init(app.ServerID, app.GetCluster());
			battleCheckStat = new BattleCheckStat();
		}

		public int GetDataType()
		{
			return BattleDataObjType.BattleServerData;
		}
	}
	public class MainlandBattleInfo
	{
		public int mainlandScene;
		public long lastReqTime;
		public List<ProtoCSClass.BattleInfoAll> battleList = new List<ProtoCSClass.BattleInfoAll>();
	}
	/// <summary>
	/// Keeps a list of MainlandBattleInfo entries. Each one records a mainlandScene, the time of
	/// its last request and its own list of BattleInfoAll.
	/// </summary>
	public class BattleInfoCache
	{
		public long uid;
		public int mainlandId;
		public List<MainlandBattleInfo> mainlandBattle = new List<MainlandBattleInfo>();
	}
	public class BattleTable : IServerDataObj
	{
		public Dictionary<long, BattleInfoCache> m_battleTable;

		public Dictionary<long, ProtoCSClass.BattleInfoAll> m_autoChallenge_battleTable;		//key = battleId; value = battleInfo
		public BattleTable()
		{
			m_battleTable = new Dictionary<long, BattleInfoCache>();
			m_autoChallenge_battleTable = new Dictionary<long, ProtoCSClass.BattleInfoAll>();
		}

		public int GetDataType()
		{
			return BattleDataObjType.BattleTable;
		}
	}

	/// <summary>
	/// Uid is read from RoleBase on every access, so it follows any later change to RoleBase.
	/// GameSvrId can only be set in the constructor.
	/// </summary>
	public class PlayerOnBattle
	{
		public long Uid { get { return RoleBase.Uid; } }
		public ProtoCSStruct.DBRoleBase RoleBase;

		public uint GameSvrId { get; }
		public int Side;
		public ulong BattleId;
		public PlayerOnBattle(ref ProtoCSStruct.DBRoleBase role, uint gameSvrId)
		{
			RoleBase = role;
			GameSvrId = gameSvrId;
		}

	}

	/// <summary>
	/// Three independent dictionaries keyed by long. Removing a key from m_playerTable does not
	/// remove it from the fail-count or rest-time maps.
	/// </summary>
	public class PlayerTable : IServerDataObj
	{
		public Dictionary<long, PlayerOnBattle> m_playerTable;

		public Dictionary<long, int> m_playerCheckFailCount;	// 战斗连续验证失败次数

		public Dictionary<long, long> m_playerLastRestILTime;	// 上次回复体力时间

		public PlayerTable()
		{
			m_playerTable = new Dictionary<long, PlayerOnBattle>();
			m_playerCheckFailCount = new Dictionary<long, int>();
			m_playerLastRestILTime = new Dictionary<long, long>();
		}

		public int GetDataType()
		{
			return BattleDataObjType.PlayerTable;
		}
	}
}
