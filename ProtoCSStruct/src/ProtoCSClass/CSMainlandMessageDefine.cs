/*
 * Defines serializable records for mainland drops and per-hero battle statistics. Drops nest three
 * levels: CSMainlandDropOne holds DropDataOneFromDropMaster entries, and each entry pairs a
 * master's description and object ids with one DropDataOne giving type, item id, count, parameter
 * and source. OneFightInfo reports one hero's result as a FightHero snapshot, totals for damage
 * dealt, healing and damage taken, a list of FightHeroSpell statistics and a list of KillOneInfo
 * records.
 */
using System.Collections.Generic;
using BinarySerialize;

namespace ProtoCSClass {
	// ----------------------------网络通讯用结构掉落相关的结构-----------------------------
	public class CSMainlandDropOne
	{
		[BinSerializeMember(1)] public int		MainlandID;
		[BinSerializeMember(2)] public int		PassedNum;
		/// <summary>
		/// LastUpdateTime is an int here, while the time fields of DBRoleBase are long.
		/// </summary>
		[BinSerializeMember(3)] public int		LastUpdateTime;
		[BinSerializeMember(4)] public int		IsGen;
		[BinSerializeMember(5)] public int		DropNum;
		[BinSerializeMember(6)] public List<DropDataOneFromDropMaster>	DropDataOnes = new List<DropDataOneFromDropMaster>();
	} // 存储据点的关卡怪物掉落物品，备份起来，保证活动不停，掉落不变（可修改）

	public class DropDataOneFromDropMaster {
		[BinSerializeMember(1)] public int		MasterDescID;
		[BinSerializeMember(2)] public int		MasterObjID;
		/// <summary>
		/// DropData starts as a new DropDataOne, so a new entry has a drop object whose fields are
		/// all 0.
		/// </summary>
		[BinSerializeMember(3)] public DropDataOne		DropData = new DropDataOne();
	} // 装备怪物的掉落编号

	public class DropDataOne
	{
		[BinSerializeMember(1)]	public int		Type;			  // 掉落种类
		[BinSerializeMember(2)]	public int		ID;			  // 掉落物品ID
		[BinSerializeMember(3)]	public int		Count;		  // 掉落物品个数
		[BinSerializeMember(4)]	public int		Param;		  // 参数
		/// <summary>
		/// FromType is a DropFromType value, the only field of DropDataOne that is not an int.
		/// </summary>
		[BinSerializeMember(5)]	public DropFromType		FromType; // 掉落来源
	}

    public class FightHero
    {
        [BinSerializeMember(1)] public long SerialNum;
        /// <summary>
        /// DescID and ObjId are long here, while KillOneInfo refers to objects by int ids.
        /// </summary>
        [BinSerializeMember(2)] public long DescID;
        [BinSerializeMember(3)] public long ObjId;
        [BinSerializeMember(4)] public long CurrHp;
        [BinSerializeMember(5)] public long MaxHp;
        [BinSerializeMember(6)] public int Level;
        [BinSerializeMember(7)] public int Star;
        [BinSerializeMember(8)] public int Side;
        [BinSerializeMember(9)] public long MaxEnergy;
        [BinSerializeMember(10)] public long CurrEnergy;
        [BinSerializeMember(11)] public int LineupPos;
        [BinSerializeMember(12)] public int HeroType;
        [BinSerializeMember(13)] public long InitHpMax;                    // 不受影响的英雄初始化生命力上限
        [BinSerializeMember(14)] public int RaceIconLevel;                // 种族图标牌等级
    }

    public class KillOneInfo
    {
        [BinSerializeMember(1)]	public int KillEnemy;						// 目标的ObjID
        [BinSerializeMember(2)]	public int KillObjID;
        [BinSerializeMember(3)]	public int NowFrame;						// 杀人时间（帧）从第0帧开始
        [BinSerializeMember(4)]	public int IsCommon;						// 1第一次攻击就死亡,2,必杀
    }

    public class FightHeroSpell
    {
        [BinSerializeMember(1)]	public int SpellId;
        [BinSerializeMember(2)]	public int SpellLv;
        [BinSerializeMember(3)]	public int CastCount;            // 这个技能的施放次数
        /// <summary>
        /// The totals are long while CastCount is int, so a total can exceed the int range that the
        /// cast count is held to.
        /// </summary>
        [BinSerializeMember(4)]	public long TotalEffectTarget; // 这个技能总共有效施放次数
        [BinSerializeMember(5)]	public long TotalDamage;        // 这个技能总共造成的伤害（用于验证
    }

    public class OneFightInfo
    {
        /// <summary>
        /// Hero starts as an empty FightHero, so a new OneFightInfo reports zero values until it is
        /// filled.
        /// </summary>
        [BinSerializeMember(1)]	public FightHero Hero = new FightHero();
        [BinSerializeMember(4)]	public long Damage;                                                    // 造成伤害
        [BinSerializeMember(5)]	public long Cure;                                                        // 疗愈
        [BinSerializeMember(6)]	public long Hurt;                                                        // 承受伤害
        [BinSerializeMember(7)]	public List<FightHeroSpell> SpellStat = new List<FightHeroSpell>(); // 技能数组
        [BinSerializeMember(8)]	public long Power;                                                    // 伤害评分
        [BinSerializeMember(9)]	public List<KillOneInfo> KillInfo = new List<KillOneInfo>();                        // 杀人记录
    }
}
