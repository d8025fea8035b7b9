/*
 * Defines the stored hero and equipment records that battle messages embed, with HeroInfo wrapping
 * a DBHero and a list of DBEquipment. A hero's own Equipment list holds only IDValue32 pairs,
 * while full equipment data travels in separate DBEquipment objects.
 */
using System.Collections.Generic;
using BinarySerialize;

namespace ProtoCSClass
{
    public class DBHero
    {
        [BinSerializeMember(1)] public int SerialNum;      //对应英雄表的格子index
        [BinSerializeMember(2)] public int DescId;          //对应英雄表的descid
        [BinSerializeMember(3)] public int Level;            //等级
        [BinSerializeMember(4)] public int Star;                //英雄星级
        [BinSerializeMember(5)] public int Exp;                //英雄经验,这是总的经验值
        [BinSerializeMember(7)] public int HeroTalent;       // 天赋点
        [BinSerializeMember(8)] public int TalentSteps;            //已解锁的天赋阶数,TalentSteps次方能够后者>0x80000000
        [BinSerializeMember(10)] public int IsJoinBattle;        //0未参战，1 上阵  2替补
        /// <summary>
        /// Equipment and EquipmentSuit start as empty lists, never null, on a new instance.
        /// </summary>
        [BinSerializeMember(18)] public List<IDValue32> Equipment = new List<IDValue32>();        //装备物品
        [BinSerializeMember(22)] public List<int> EquipmentSuit = new List<int>();        //套装系统  {套装灵魂id0,是否激活0和1...相应灵魂id14,是否激活}

        /// <summary>
        /// HeroPower is a long, while Level, Star and Exp are int.
        /// </summary>
        [BinSerializeMember(26)] public long HeroPower;        //英雄战斗力
        [BinSerializeMember(27)] public int RaceIconLevel;        //英雄种族图标等级
        [BinSerializeMember(30)] public int WeaponId;        //英雄武器形象id
        [BinSerializeMember(31)] public int WeaponLevel;        //英雄武器熟练度等级
        [BinSerializeMember(32)] public int PowerChangeSeq;
        [BinSerializeMember(34)] public int ArtifactSerialNum;            //神器
        [BinSerializeMember(35)] public int TempWeaponLevel;//临时阵营武器等级
        [BinSerializeMember(37)] public List<int> StarTalentByteArray = new List<int>();
}

    public class DBEquipment
    {
		[BinSerializeMember(1)] public int		SerialNum;		//对应装备表格子标识
		[BinSerializeMember(2)] public int		DescId;			//对应装备表DescId，这个id和位置挂钩
		[BinSerializeMember(3)] public int		Level;
		[BinSerializeMember(4)] public int		Exp;			//装备增加的经验值
		[BinSerializeMember(7)] public int		OwnerHero;		//装备外键，ownerhero等于0的话表示玩家背包穿的装备
		/// <summary>
		/// Both index lists start empty on a new instance.
		/// </summary>
		[BinSerializeMember(16)] public List<int>	MainPropIndex	= new List<int>();//装备精练，有相应的缺省值<--绝对百分比之和
		[BinSerializeMember(17)] public List<int> RandPropIndex = new List<int>();//装备锻造，有相应的缺省值<--绝对百分比之和
		[BinSerializeMember(18)] public int State;				//0：正常状态；限时装备等：状态为1，0
    }
}
