/*
 * Declares battle summary records whose public fields each carry a BinSerializeMember number for
 * the BinarySerialize library. BattleBriefStatistics pairs an attacker and a defender, each with a
 * hero list and a commander entry. CSMainlandFinishReq and CSBattleReplay bundle such summaries
 * with frame-tagged CSBattleJsonInput entries. List and nested-object fields start as new empty
 * instances, while string fields start as null.
 */
using System;
using System.Collections.Generic;
using BinarySerialize;

namespace ProtoCSClass
{
//传输的兵力信息
public class BattleHeroBriefInfo 
{
	/// <summary>
	/// Member numbers run 1 to 11 without gaps; a new field needs a number not yet used in this
	/// class, so each existing number keeps its field.
	/// </summary>
	[BinSerializeMember(1)]
	public int DescId;
	
	[BinSerializeMember(2)]
	public int Star;
	
	[BinSerializeMember(3)]
	public int Level;
	
	[BinSerializeMember(4)]
	public int RaceIconLevel;
	
	[BinSerializeMember(5)]
	public int IsDead;

	/// <summary>
	/// Damage, Cure, Hurt and Power are long, so they hold totals above the int limit of
	/// 2,147,483,647; the other fields here are int.
	/// </summary>
	[BinSerializeMember(6)]
	public long Damage;

	[BinSerializeMember(7)]
	public long Cure;

	[BinSerializeMember(8)]
	public long Hurt;

	[BinSerializeMember(9)]
	public long Power;

	[BinSerializeMember(10)]
	public int SerialNum;

	[BinSerializeMember(11)]
	public int HeroType;
}

/// <summary>
/// One side of a battle; BattleBriefStatistics holds two of these, as Attacker and Defender.
/// </summary>
public class BattleRoleBriefInfo 
{
	[BinSerializeMember(1)]
	public long Uid;
	
	/// <summary>
	/// Nick and Icon have no initializer, so they are null until set, unlike the list and commander
	/// fields below.
	/// </summary>
	[BinSerializeMember(2)]
	public string Nick; 

	[BinSerializeMember(3)]
	public string Icon;
	
	[BinSerializeMember(4)]
	public int Level;
	
	[BinSerializeMember(5)]
	public int IconFrameId;
	
	[BinSerializeMember(6)]
	public long TeamPower;
	
	//5个在上阵
	[BinSerializeMember(7)]
	public List<BattleHeroBriefInfo> HeroList = new List<BattleHeroBriefInfo>();

	[BinSerializeMember(8)]
	public BattleCommanderBriefInfo Commnander = new BattleCommanderBriefInfo();
}

public class BattleStatistics 
{
	[BinSerializeMember(1)]
	public int Result;
	
	[BinSerializeMember(2)]
	public int KillMonsterNum;

    [BinSerializeMember(3)]
    public long TotalDamageHp;

    [BinSerializeMember(4)]
    public long TotalMonsterHp;

    [BinSerializeMember(5)]
    public int FinishCondition;


    [BinSerializeMember(6)]
    public int NoWaitHeroDeath;

    /// <summary>
    /// Members 7 and 8 are unused in this class; HerosInfo takes 9.
    /// </summary>
    [BinSerializeMember(9)]
    public List<OneFightInfo> HerosInfo = new List<OneFightInfo>();

    [BinSerializeMember(10)]
    public int LogicFightTime;

    [BinSerializeMember(11)]
    public int IsAutoFight;

    [BinSerializeMember(12)]
    public int DungeonEventId;

    [BinSerializeMember(13)]
    public int IsGMCommand;

        [BinSerializeMember(14)]
        public int TotalFrame;


    [BinSerializeMember(15)]
    public int ChessEventId;

    [BinSerializeMember(16)]
    public List<IDValue64Up> SpecialList = new List<IDValue64Up>();

    [BinSerializeMember(17)]
    public int CampaignMapId;
    
	//下面是 关卡事件挑战任务一些用到的数据
	[BinSerializeMember(18)]
	public int DungeonTaskFailed;
	[BinSerializeMember(19)]
	public int DungeonHeroSide;
	[BinSerializeMember(20)]
	public int DungeonHeroDescId;
	[BinSerializeMember(21)]
	public int DungeonHeroLinepos;
	[BinSerializeMember(22)]
	public int DungeonSpecialHeroHp;

	[BinSerializeMember(23)]
	public int SuccessEggId;
}

public class BattleBriefStatistics
{
	/// <summary>
	/// BattleId is ulong, the same type as CSMainlandFinishReq.BattleID.
	/// </summary>
	[BinSerializeMember(1)]
	public ulong BattleId;
	
	[BinSerializeMember(2)]
	public long BattleVersion;
	
	[BinSerializeMember(3)]
	public int MainlandId;
	
	[BinSerializeMember(4)]
	public int Result;

	/// <summary>
	/// Attacker and Defender are built with the record, each with its own empty hero list and
	/// commander.
	/// </summary>
	[BinSerializeMember(5)]
	public BattleRoleBriefInfo Attacker = new BattleRoleBriefInfo();

	[BinSerializeMember(6)]
	public BattleRoleBriefInfo Defender = new BattleRoleBriefInfo();
}

public class RelicInfo
{
    [BinSerializeMember(1)]
    public int RelicId;

    [BinSerializeMember(2)]
    public int RelicLevel;

    [BinSerializeMember(3)]
    public int RelicClass;

    // 统计的战斗相关信息
    [BinSerializeMember(4)]
    public int RelicWinNum;

    // 上阵英雄
    [BinSerializeMember(5)]
    public int OwnerHero;
};

/// <summary>
/// Params has no fixed length in this class; how many entries a given Type uses is not set here.
/// </summary>
public class CSBattleJsonInput
{
	[BinSerializeMember(1)]
    public int Frame; // 战斗输入

    [BinSerializeMember(2)]
    public int Type;

    [BinSerializeMember(3)]
    public List<long> Params = new List<long>();
};

public class CSBattleReplay
{
    /// <summary>
    /// BattleVersion appears both here and inside BriefStats; nothing in these classes keeps the
    /// two equal.
    /// </summary>
    [BinSerializeMember(1)]
    public long RecordTime;

    [BinSerializeMember(2)]
    public long BattleVersion;

    [BinSerializeMember(3)]
    public BattleInfoAll BattleInfoAll = new BattleInfoAll();

    [BinSerializeMember(4)]
    public BattleBriefStatistics BriefStats = new BattleBriefStatistics();

    [BinSerializeMember(5)]
    public List<CSBattleJsonInput> BattleInput = new List<CSBattleJsonInput>();
};

/// <summary>
/// Shares its BattleStatistics, BattleBriefStatistics and CSBattleJsonInput list types with
/// BattleEndOutput. MainlandID and BattleID repeat BriefStats.MainlandId and BriefStats.BattleId
/// with nothing here linking them, and member 5 is unused.
/// </summary>
public class CSMainlandFinishReq
{
	[BinSerializeMember(1)]
	public int MainlandID;

	[BinSerializeMember(2)]
	public ulong BattleID;

	[BinSerializeMember(3)]
	public int RandomSeed;

	[BinSerializeMember(4)]
	public BattleStatistics BattleStats = new BattleStatistics();

	[BinSerializeMember(6)]
	public List<CSBattleJsonInput> BattleInput = new List<CSBattleJsonInput>();

	[BinSerializeMember(7)]
	public int BattleCheckRet;

    [BinSerializeMember(8)]
    public int IsSkip;

    [BinSerializeMember(9)]
    public int PlatformType;

    [BinSerializeMember(10)]
    public long AppVersion;

	[BinSerializeMember(11)]
	public BattleBriefStatistics BriefStats = new BattleBriefStatistics();

    [BinSerializeMember(12)]
    public int NeedResetIL;

    [BinSerializeMember(13)]
    public int MainlandScene;

    [BinSerializeMember(14)]
    public int AutoChallenge;

    [BinSerializeMember(15)]
    public long EnterTime;

    [BinSerializeMember(16)]
    public int BossUseRewardTimes;

    [BinSerializeMember(17)]
    public List<TypeIDValue32> HeroA = new List<TypeIDValue32>();

    [BinSerializeMember(18)]
    public int CommanderId;
};

/// <summary>
/// IDValue32Up and IDValue64Up have the same two fields and numbering, differing only in int versus
/// long.
/// </summary>
public class IDValue32Up
{
	[BinSerializeMember(1)]
    public int Id;

    [BinSerializeMember(2)]
    public int Value;
};

public class IDValue64Up
{
    [BinSerializeMember(1)]
    public long Id;

    [BinSerializeMember(2)]
    public long Value;
};
}
