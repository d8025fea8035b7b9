/*
 * Declares plain data classes that describe a battle to BinarySerialize, with BattleInfoAll as the
 * root. BattleInfoAll holds two roles, two hero sides, dungeon settings, buffs, treasure and
 * commander info for sides A and B. Each side's heroes are HeroInfo entries that wrap a DBHero,
 * its DBEquipment list and a BattleArtifact, while BattleDungeonInfo gathers employees, hero
 * states, enemies and relics. Every field carries a BinSerializeMember number that is unique
 * within its class, and the numbers follow neither declaration order nor an unbroken sequence.
 * Collections and nested message objects are created with each instance, while the string fields
 * of DBRoleBase start null.
 */
using System.Collections.Generic;
using BinarySerialize;

namespace ProtoCSClass {
    // 战斗玩法副本结构
    public class TreasureDrop
    {
        /// <summary>
        /// Num is stored apart from Drops, and nothing here keeps it equal to Drops.Count.
        /// </summary>
        [BinSerializeMember(1)]
        public int Index;
        [BinSerializeMember(2)]
        public int Num;						// 掉落个数
        [BinSerializeMember(3)]
        public List<DropDataOne> Drops = new List<DropDataOne>();					// 普通掉落
    }

    /// <summary>
    /// Element type of BattleDungeonInfo.Employees.
    /// </summary>
    public class BattleEmployee {
		[BinSerializeMember(1)] public int		SerialNum;
		[BinSerializeMember(2)] public int		LineupPos;
		[BinSerializeMember(3)] public int		DescId;
		[BinSerializeMember(5)] public int		FeatureId;
		[BinSerializeMember(7)] public int		TalentCode;
	}

	/// <summary>
	/// Element type of BattleDungeonInfo.DungeonHeroInfo; SerialNum is a long here while
	/// BattleEmployee.SerialNum and DBHero.SerialNum are int, so copying between them needs a cast
	/// in one direction.
	/// </summary>
	public class DungeonHeroOne {
		[BinSerializeMember(1)] public long		SerialNum;
		[BinSerializeMember(2)] public int		Type;
		[BinSerializeMember(3)] public int		Hp;					// 英雄Hp
		[BinSerializeMember(4)] public int		Energy;				// 英雄怒气
		[BinSerializeMember(5)] public int		MaxHpSubRate;			// 英雄最大Hp下降比率
	}

	/// <summary>
	/// Element type of DungeonEnemyInfo.Enemys; Hp and Energy are long here, unlike the int Hp and
	/// Energy of DungeonHeroOne.
	/// </summary>
	public class DungeonEnemyOne {
		[BinSerializeMember(1)] public int		LineupPos;
		[BinSerializeMember(2)] public long		Hp;					// 英雄Hp
		[BinSerializeMember(3)] public long		Energy;				// 英雄怒气
	}

	public class DungeonEnemyInfo {
		[BinSerializeMember(1)] public int		EventId;
		/// <summary>
		/// RoomId is declared before Enemys but carries the higher number 3.
		/// </summary>
		[BinSerializeMember(3)] public int		RoomId;
		[BinSerializeMember(2)] public List<DungeonEnemyOne>		Enemys = new List<DungeonEnemyOne>();
	}

	/// <summary>
	/// Dungeon settings held in BattleInfoAll.DungeonInfo; the list and nested fields take numbers
	/// 1 to 4, 7 and 8, and the scalar fields take the others up to 17.
	/// </summary>
	public class BattleDungeonInfo {
		[BinSerializeMember(5)] public int				Diffculty;		  //难度
		[BinSerializeMember(6)] public int				DungeonEventId;
		[BinSerializeMember(9)] public int				ChessEventId;
		[BinSerializeMember(10)] public int				CampaignMapId;
		[BinSerializeMember(11)] public int				BattleSignCount;	  //战斗场数
		[BinSerializeMember(12)] public int				BattleScriptDungeon;
		[BinSerializeMember(13)] public int				HeroAddSide;
		[BinSerializeMember(14)] public int				HeroAddDescId;
		[BinSerializeMember(15)] public int				HeroAddLinePos;
		[BinSerializeMember(16)] public int				TimeLimit;		  //玩法限时
		[BinSerializeMember(17)] public int				SpecialHeroHp;	  // 副本玩法血量加成
		[BinSerializeMember(1)] public List<BattleEmployee>			Employees	= new List<BattleEmployee>();
		[BinSerializeMember(2)] public List<DungeonHeroOne>			DungeonHeroInfo = new List<DungeonHeroOne>();
		[BinSerializeMember(3)] public List<RelicInfo>				Relics = new List<RelicInfo>();
		[BinSerializeMember(4)] public List<int>				PropId = new List<int>();          // 关卡属性加成
		/// <summary>
		/// EnemyInfo starts as an empty DungeonEnemyInfo, so its EventId and RoomId read as 0 and
		/// its Enemys list is empty until filled.
		/// </summary>
		[BinSerializeMember(7)] public DungeonEnemyInfo				EnemyInfo = new DungeonEnemyInfo();
		[BinSerializeMember(8)] public List<RelicInfo>		EnemyRelics = new List<RelicInfo>();//怪物身上的遗物
	}

	/// <summary>
	/// The other classes in this file are reached from here through RoleA/RoleB, HerosA/HerosB and
	/// DungeonInfo; members ending in A and B come in same-typed pairs.
	/// </summary>
	public class BattleInfoAll {                          // 战斗信息同给客户端的信息
		[BinSerializeMember(1)] public CSBattleType		Type;
		[BinSerializeMember(2)] public ulong		BattleId;
		[BinSerializeMember(3)] public int		MainlandId;
		[BinSerializeMember(4)] public int		MainlandLevel;
		[BinSerializeMember(15)] public int		IsGMCommand;
		[BinSerializeMember(16)] public int		RandomSeed;
		[BinSerializeMember(17)] public int		LayerId;
		[BinSerializeMember(19)] public int		FirstDescID;
		[BinSerializeMember(23)] public int		IsTest;
		[BinSerializeMember(24)] public int		PaintedEggId;
		[BinSerializeMember(27)] public long		BattleVersion;
		[BinSerializeMember(28)] public int		UidIsGm;
		[BinSerializeMember(31)] public int		MainlandScene;
		[BinSerializeMember(32)] public long		EnterTime;
		[BinSerializeMember(33)] public int		BossUseRewardTimes;
		[BinSerializeMember(34)] public int		ProvingGroundBlessLevel;
		[BinSerializeMember(35)] public int      MainlandProgress;     // 玩法内进度(当前关卡索引)
                /// <summary>
                /// The nested and list members start here, with numbers interleaved among the
                /// scalar ones declared above.
                /// </summary>
                [BinSerializeMember(5)] public BattleRoleInfo		RoleA = new BattleRoleInfo();
		[BinSerializeMember(6)] public BattleRoleInfo		RoleB = new BattleRoleInfo();
		[BinSerializeMember(7)] public BattleSideInfo		HerosA = new BattleSideInfo();
		[BinSerializeMember(8)] public BattleSideInfo		HerosB = new BattleSideInfo();
		[BinSerializeMember(13)] public BattleDungeonInfo	DungeonInfo = new BattleDungeonInfo();
		/// <summary>
		/// DampingInfo holds Id/Value int pairs of type IDValue32.
		/// </summary>
		[BinSerializeMember(20)] public List<IDValue32>	DampingInfo = new List<IDValue32>();
		[BinSerializeMember(21)] public List<int> BuffIdsA = new List<int>();
		[BinSerializeMember(22)] public List<int> BuffIdsB = new List<int>();
		[BinSerializeMember(25)] public TreasureInfo		TreasureInfoA = new TreasureInfo(); // 羽毛球玩法道具
		[BinSerializeMember(26)] public TreasureInfo		TreasureInfoB = new TreasureInfo(); // 羽毛球玩法道具
		[BinSerializeMember(29)] public CommanderInfo		CommanderInfoA = new CommanderInfo(); 
		[BinSerializeMember(30)] public CommanderInfo		CommanderInfoB = new CommanderInfo();
	}

	/// <summary>
	/// One side's player: the full DBRoleBase record plus the server and icon frame ids.
	/// </summary>
	public class BattleRoleInfo {
		[BinSerializeMember(1)] public DBRoleBase		RoleBase = new DBRoleBase();
		[BinSerializeMember(2)] public uint		GameServerId;
		[BinSerializeMember(3)] public int		IconFrameId;
	}

	/// <summary>
	/// Wraps one side's hero list so that it travels as a single numbered member of BattleInfoAll.
	/// </summary>
	public class BattleSideInfo {
		[BinSerializeMember(1)] public List<HeroInfo>		List = new List<HeroInfo>();
	}

	/// <summary>
	/// One hero on a side; Equipment here holds full DBEquipment objects, unlike DBHero.Equipment,
	/// which holds IDValue32 pairs.
	/// </summary>
	public class HeroInfo {
		[BinSerializeMember(1)] public DBHero		Dbhero = new DBHero();
		[BinSerializeMember(2)] public List<DBEquipment>		Equipment = new List<DBEquipment>();
		/// <summary>
		/// new int() is 0, the same value the field would have with no initializer.
		/// </summary>
		[BinSerializeMember(3)] public int		LineupPos = new int();
		[BinSerializeMember(5)] public int		PosX;
		[BinSerializeMember(6)] public int		PosZ;
		[BinSerializeMember(8)] public long		Param;
		/// <summary>
		/// Artifact starts as an empty BattleArtifact, so a hero with no artifact set reads as id 0
		/// and level 0.
		/// </summary>
		[BinSerializeMember(9)] public BattleArtifact		Artifact = new BattleArtifact();
	}
    /// <summary>
    /// Player profile held in BattleRoleInfo.RoleBase; currency, time, power and union values are
    /// long, while level and experience values are int.
    /// </summary>
    public class DBRoleBase
    {
        /// <summary>
        /// new long() is 0, the same as the default.
        /// </summary>
        [BinSerializeMember(1)]   public long         Uid = new long();//玩家uid
        [BinSerializeMember(2)]   public string       Nick;//玩家昵称
        [BinSerializeMember(3)]   public int          Gender;//性别1 男 0是女
        [BinSerializeMember(4)]   public string       Icon;//玩家头像
        [BinSerializeMember(5)]   public int          Exp;//玩家经验
        [BinSerializeMember(6)]   public int          Level;//玩家等级
        [BinSerializeMember(7)]   public int          VipLevel;//vip等级
        [BinSerializeMember(8)]   public long         Chip;//金币
        [BinSerializeMember(9)]   public long         Diamond;//钻石
        [BinSerializeMember(10)]  public long         LastLoginTime;//最后一次登录时间
        [BinSerializeMember(11)]  public long         CreateTime;//创建时间
        [BinSerializeMember(12)]  public long         OnlineTime;//在线时间
        [BinSerializeMember(13)]  public int          VipExp;//vip经验
        [BinSerializeMember(14)]  public string       Lang; //语言
        [BinSerializeMember(15)]  public int          HeroExpPool; //英雄经验池
        [BinSerializeMember(16)] public int        RoleCreateComplete;//0:刚创建
        [BinSerializeMember(17)] public long       Power;      // 战力
        [BinSerializeMember(18)] public long       UnionId;      //联盟ID
}
    // ----------------------------英雄图鉴相关结构---------------------------------------
    public class OneHeroAtlasGroup {
		/// <summary>
		/// HeroSerialNum holds int serial numbers, the same type as DBHero.SerialNum.
		/// </summary>
		[BinSerializeMember(1)] public int		GroupId;
		[BinSerializeMember(2)] public int		Lv;
		[BinSerializeMember(3)] public int		CurMaxGridNum;
		[BinSerializeMember(4)] public List<int> HeroSerialNum = new List<int>();
		[BinSerializeMember(5)] public List<IDValue32> HeroAtlasIndex = new List<IDValue32>();
	}

	/// <summary>
	/// Lets the whole list of atlas groups travel as one serialized object.
	/// </summary>
	public class DBHeroAtlasData {
		[BinSerializeMember(1)] public List<OneHeroAtlasGroup> OneGroupList	= new List<OneHeroAtlasGroup>();
	}
}
