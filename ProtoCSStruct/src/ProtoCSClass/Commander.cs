/*
 * Declares commander, treasure-slot and battle-simulator records whose public fields each carry a
 * BinSerializeMember number. TreasureInfo nests a TreasurePropData and a TreasureLineUpData, which
 * hold lists of IDValue32 and DBTreasureSlot entries. CsBattleSimulatorReq gathers one shared hero
 * list plus per-side A and B lineups, buff lists and SimulatorPlayerInfo. Collection and
 * nested-object fields start as new empty instances.
 */
using System.Collections.Generic;
using BinarySerialize;

namespace ProtoCSClass
{
    //元素卡 插槽数据
    public class DBTreasureSlot
    {
	    /// <summary>
	    /// TreasureLineUpData.TreasureList is a list of these slots.
	    /// </summary>
	    [BinSerializeMember(1)]
        public int Id;
	
	    [BinSerializeMember(2)]
        public int Star;
	
	    [BinSerializeMember(3)]
        public int Level;

        [BinSerializeMember(4)]
        public int SkillLevel;
    }
	
	//首领卡里面存储的协议
	//首领技能加载到英雄身上之后生成的属性
    public class TreasurePropData 
	{
        [BinSerializeMember(1)]
        public List<IDValue32> PropList = new List<IDValue32>();
	}
	
	public class TreasureLineUpData 
	{
        [BinSerializeMember(1)]
        public List<DBTreasureSlot> TreasureList = new List<DBTreasureSlot>();
    }

    /// <summary>
    /// PropData and LineupTreasure are created with the object, so both inner lists exist, empty,
    /// before anything is added.
    /// </summary>
    public class TreasureInfo 
	{
        [BinSerializeMember(1)]
        public TreasurePropData PropData = new TreasurePropData();  // 元素卡数据
		
		//标识这个元素卡装备在LineUp的位置
		[BinSerializeMember(2)]
        public TreasureLineUpData LineupTreasure = new TreasureLineUpData();
    }

    public class DBCommander
    {
	    [BinSerializeMember(1)]
        public int SerialNum;

	    [BinSerializeMember(2)]
        public int DescId;

	    [BinSerializeMember(3)]
        public int Level;

	    [BinSerializeMember(4)]
        public int Exp;

        /// <summary>
        /// Slots is an open list of ints whose length this class does not fix.
        /// </summary>
        [BinSerializeMember(5)]
        public List<int> Slots = new List<int>();

        [BinSerializeMember(6)]
        public int IsLock;
    }

    public class BattleSimulatorHero {
        /// <summary>
        /// DescID is spelled with a capital D here, unlike DescId in DBCommander, so code naming
        /// the field must match this class.
        /// </summary>
        [BinSerializeMember(1)]
        public int SerialNum;

        [BinSerializeMember(2)]
        public int DescID;

        [BinSerializeMember(3)]
        public int Star;

        [BinSerializeMember(4)]
        public int Level;

        [BinSerializeMember(5)]
        public int EquipmentQuality;

        [BinSerializeMember(6)]
        public int EquipmentLevel;

        [BinSerializeMember(7)]
        public int ExclusiveLevel;

        [BinSerializeMember(8)]
        public int ArtifactId;

        [BinSerializeMember(9)]
        public int ArtifactLevel;

        [BinSerializeMember(10)]
        public int StarTalentStage;
    }

    public class BattleSimulatorOne {

        /// <summary>
        /// HeroLineupA and HeroLineupB are separate IDValue32 lists; nothing here ties their
        /// entries to the Heros list of CsBattleSimulatorReq.
        /// </summary>
        [BinSerializeMember(1)]
        public List<IDValue32> HeroLineupA = new List<IDValue32>();

        [BinSerializeMember(2)]
        public List<IDValue32> HeroLineupB = new List<IDValue32>();
    }

    public class SimulatorPlayerInfo {
        [BinSerializeMember(1)]
        public int CommmanderId;

        [BinSerializeMember(2)]
        public int CommmanderLevel;

        /// <summary>
        /// TreasureLevel and TreasureStar are separate lists; pairing them by index, and keeping
        /// their lengths equal, is left to the code that fills them.
        /// </summary>
        [BinSerializeMember(3)]
        public List<int> TreasureLevel = new List<int>();

        [BinSerializeMember(4)]
        public List<int> TreasureStar = new List<int>();
    }

    public class CsBattleSimulatorReq {
        /// <summary>
        /// Sides A and B each get their own lineup in SimulatorInfo, their own buff list and their
        /// own player info, while Heros is one list for both sides and IsPVE and MainlandId cover
        /// the whole request.
        /// </summary>
        [BinSerializeMember(1)]
        public List<BattleSimulatorHero> Heros = new List<BattleSimulatorHero>();

        [BinSerializeMember(2)]
        public BattleSimulatorOne SimulatorInfo = new BattleSimulatorOne();

        [BinSerializeMember(3)]
        public List<int> BuffIdsA = new List<int>();

        [BinSerializeMember(4)]
        public List<int> BuffIdsB = new List<int>();

        [BinSerializeMember(5)]
        public int IsPVE;

        [BinSerializeMember(6)]
        public int MainlandId;

        [BinSerializeMember(7)]
        public SimulatorPlayerInfo PlayerInfoA = new SimulatorPlayerInfo();

        [BinSerializeMember(8)]
        public SimulatorPlayerInfo PlayerInfoB = new SimulatorPlayerInfo();
    }

    //统领技能卡协议
    public class CommanderInfo
    {
        [BinSerializeMember(1)]
        public DBCommander Commander = new DBCommander();
    }

    //传输的统领简单信息
    public class BattleCommanderBriefInfo
    {
        /// <summary>
        /// Stored as the Commnander field of BattleRoleBriefInfo.
        /// </summary>
        [BinSerializeMember(1)]
        public int DescId;

        [BinSerializeMember(2)]
        public int Level;
    }
	
	public class IDValue32IL
    {
	    /// <summary>
	    /// Same layout as IDValue32Up but with lowercase field names; IDValue64IL likewise mirrors
	    /// IDValue64Up.
	    /// </summary>
	    [BinSerializeMember(1)]
	    public int id;
	    [BinSerializeMember(2)]
	    public int value;
    }
	
	public class IDValue64IL
	{
	    [BinSerializeMember(1)]
		public long id;
		
		[BinSerializeMember(2)]
		public long value;
	}
}
