/*
 * Declares battle input and output records: hang-up and auto-fight settings, spell casts, hero
 * property and spell queries, a GM command string, and event outputs for damage, energy and rage
 * changes, buff add and remove, hero enter, leave and death, and battle end. Every field carries a
 * BinSerializeMember number, counted per class. Several classes repeat another's layout field for
 * field instead of sharing a base class, so a change to one leaves its twin as it was.
 * BattleEndOutput reuses the statistics, brief-statistics and input records that
 * CSMainlandFinishReq carries.
 */
using BinarySerialize;
using System.Collections.Generic;

namespace ProtoCSClass
{
    // 战斗服开关挂机
    public class HangupBattleHeroOne
    {
        /// <summary>
        /// SerialNum, DescId, Level and Star share names with BattleHeroBriefInfo fields but carry
        /// different member numbers here.
        /// </summary>
        [BinSerializeMember(1)]
        public int SerialNum;
        [BinSerializeMember(2)]
        public int DescId;
        [BinSerializeMember(3)]
        public int Level;
        [BinSerializeMember(4)]
        public int Star;
        [BinSerializeMember(5)]
        public int LinePos;
    }

    // 战斗服开关挂机
    public class HangupBattleInfo
    {
        [BinSerializeMember(1)]
        public int mainlandId;  // 开始挂机的主线关卡ID
        [BinSerializeMember(2)]
        public int mainlandProgress;  // 开始挂机的主线关卡通过进度
        /// <summary>
        /// lineHeroList starts empty; each HangupBattleHeroOne in it carries its own LinePos.
        /// </summary>
        [BinSerializeMember(3)]
        public List<HangupBattleHeroOne> lineHeroList = new List<HangupBattleHeroOne>();  // 开始挂机的主线关卡关联的主线阵容
    }


    // 战斗服自动战斗设置
    public class SetAutoFightInput
    {
        /// <summary>
        /// SetAutoFightOutput repeats this layout exactly; the hero list holds uint values, the
        /// same type as the object ids used by the output records below.
        /// </summary>
        [BinSerializeMember(1)]
        public bool bAuto; //开启还是关闭
        [BinSerializeMember(2)]
        public List<uint> autoHeroList = new List<uint>();
    }

    // 战斗服自动战斗设置
    public class SetAutoFightOutput
    {
        [BinSerializeMember(1)]
        public bool bAuto; //开启还是关闭
        [BinSerializeMember(2)]
        public List<uint> autoHeroList = new List<uint>();
    }

    // 战斗服兵力释放技能协议
    public class CastSpellTarget
    {
        /// <summary>
        /// heroId is uint like casterId, while posX and posZ are int, so a target holds both an id
        /// and a position.
        /// </summary>
        [BinSerializeMember(1)]
        public uint heroId;
        [BinSerializeMember(2)]
        public int posX;
        [BinSerializeMember(3)]
        public int posZ;
    }

    // 战斗服兵力释放技能协议
    public class HeroCastSpellInput
    {
        /// <summary>
        /// target is created with the input, so a fresh input already has a CastSpellTarget whose
        /// fields are all zero.
        /// </summary>
        [BinSerializeMember(1)]
        public uint casterId;
        [BinSerializeMember(2)]
        public int spellId;
        [BinSerializeMember(3)]
        public int spellLv;
        [BinSerializeMember(4)]
        public CastSpellTarget target = new CastSpellTarget();
    }

    // 战斗服兵力释放技能 --- 选择效果协议
    public class HeroCastSpellSelectTestInput
    {
        /// <summary>
        /// Same fields, types and numbers as HeroCastSpellInput; the two classes are separate and
        /// share no base.
        /// </summary>
        [BinSerializeMember(1)]
        public uint casterId;
        [BinSerializeMember(2)]
        public int spellId;
        [BinSerializeMember(3)]
        public int spellLv;
        [BinSerializeMember(4)]
        public CastSpellTarget target = new CastSpellTarget();
    }

    // 英雄可获取能力/法术数据
    public class CalcHeroPropInput
    {
        /// <summary>
        /// heroInfo and treasurePropData start as new objects and institute as an empty list; uid
        /// is long, matching BattleRoleBriefInfo.Uid.
        /// </summary>
        [BinSerializeMember(1)]
        public int seq;
        [BinSerializeMember(2)]
        public HeroInfo heroInfo = new HeroInfo();
        [BinSerializeMember(3)]
        public List<IDValue32> institute = new List<IDValue32>();
        [BinSerializeMember(4)]
        public long uid;
        [BinSerializeMember(5)]
        public TreasurePropData treasurePropData = new TreasurePropData();
        [BinSerializeMember(6)]
        public int blessLevel;
    }

    // 获取英雄技能
    public class GetHeroSpellInput
    {
        [BinSerializeMember(1)]
        public HeroInfo heroInfo = new HeroInfo();
    }

    // 全局标识数据
    public class GlobalSignOutput
    {
        /// <summary>
        /// GlobalSignOutput and GetHeroSpellOutput each hold a single IDValue32 list as member 1.
        /// </summary>
        [BinSerializeMember(1)]
        public List<IDValue32> signs = new List<IDValue32>();
    }

    // 获取英雄技能
    public class GetHeroSpellOutput
    {
        [BinSerializeMember(1)]
        public List<IDValue32> spell = new List<IDValue32>();
    }

    // GM命令执行协议
    public class GmCmdInput
    {
        /// <summary>
        /// cmdstr has no initializer, so it is null until set.
        /// </summary>
        [BinSerializeMember(1)]
        public string cmdstr;
    }

    // 获取英雄属性
    public class GetHeroPropInput
    {
        /// <summary>
        /// propId is a list, so one request can name several property ids for the single heroId.
        /// </summary>
        [BinSerializeMember(1)]
        public uint heroId;
        [BinSerializeMember(2)]
        public List<int> propId = new List<int>();
    }

    public class ILRuntimeInitFinishOutput
    {
        [BinSerializeMember(1)]
        public int useTimeMs;
    }

    public class GetPlayerBattleHerosOutput
    {
        [BinSerializeMember(1)]
        public List<int> heros = new List<int>();
    }

    // 战斗开始协议
    public class BattleInitOutput
    {
        /// <summary>
        /// battleId is the only field and takes member number 5 rather than 1; it is ulong, like
        /// BattleBriefStatistics.BattleId.
        /// </summary>
        [BinSerializeMember(5)]
        public ulong battleId;
    }

    public class HurtDataOne
    {
        /// <summary>
        /// Members 1 to 7, type through effectPosZ, have the same names, types and numbers in
        /// AddBuffOutput and RemoveBuffOutput.
        /// </summary>
        [BinSerializeMember(1)]
        public int type;
        [BinSerializeMember(2)]
        public uint targetId;
        [BinSerializeMember(3)]
        public int hitIdx;
        [BinSerializeMember(4)]
        public uint attackId;
        [BinSerializeMember(5)]
        public int effectFlag;
        [BinSerializeMember(6)]
        public int effectPosX;
        [BinSerializeMember(7)]
        public int effectPosZ;
        [BinSerializeMember(8)]
        public int spellId;
        [BinSerializeMember(9)]
        public int spellLv;
        [BinSerializeMember(10)]
        public int hurtSeq;
        /// <summary>
        /// chgHp, newHp, maxHp, initMaxhp, grepHp and the shield fields are long, so values above
        /// the int range fit.
        /// </summary>
        [BinSerializeMember(11)]
        public long chgHp;
        [BinSerializeMember(12)]
        public long newHp;
        [BinSerializeMember(13)]
        public long maxHp;        //角色的最大血量
        [BinSerializeMember(14)]
        public long initMaxhp;  //角色血量上限，用于无限反弹显示血条的显示
        [BinSerializeMember(15)]
        public long grepHp;
        [BinSerializeMember(16)]
        public long chgShield;
        [BinSerializeMember(17)]
        public long newShield;
        [BinSerializeMember(18)]
        public int hurtType;
        [BinSerializeMember(19)]
        public int isCrit;
        [BinSerializeMember(20)]
        public int specialState;
        [BinSerializeMember(21)]
        public long damage; // 表示伤害，不考虑溢出
        [BinSerializeMember(22)]
        public int damageType; // EDamageType
        [BinSerializeMember(23)]
        public int lostHpType; //伤害类型  EHpLostType

        //闪避附加参数 命中状态
        [BinSerializeMember(24)]
        public int hitState; //命中状态，0 为命中
        [BinSerializeMember(25)]
        public int isBlock; //是否触发格挡，0 为未触发
        /// <summary>
        /// On a per-ten-thousand scale, 2500 stands for 25 percent and 10000 for the whole amount.
        /// </summary>
        [BinSerializeMember(26)]
        public int blockSubRate;  //结算时的格档消减比 -1 万分比
        [BinSerializeMember(27)]
        public long overflowHeal;  //表示的是人被穿刺打死，鸡犬升天吸收的血量

        /// <summary>
        /// isDot, like isCrit and isBlock, is an int rather than a bool.
        /// </summary>
        [BinSerializeMember(28)]
        public int isDot; //用来判断当前是否是Dot伤害，技能名额外飘字
    }

    // 战斗协议
    public class HeroEnergyChangeOutput
    {
        /// <summary>
        /// heroObjId is uint, the type objId has in EnterHeroInfo; every energy amount is long,
        /// while reason is int.
        /// </summary>
        [BinSerializeMember(1)]
        public uint heroObjId;
        [BinSerializeMember(2)]
        public long energyChg;
        [BinSerializeMember(3)]
        public long oldEnergy;
        [BinSerializeMember(4)]
        public long newEnergy;
        [BinSerializeMember(5)]
        public long maxEnergy;
        [BinSerializeMember(6)]
        public long showChg;
        [BinSerializeMember(7)]
        public int reason;
    }

    // 战斗输出协议
    public class RageChangeOutput
    {
        /// <summary>
        /// Follows the change, old, new and max pattern of HeroEnergyChangeOutput, but with
        /// rageType as member 2 and no showChg or reason fields.
        /// </summary>
        [BinSerializeMember(1)]
        public uint heroObjId;
        [BinSerializeMember(2)]
        public int rageType;
        [BinSerializeMember(3)]
        public long rageChg;
        [BinSerializeMember(4)]
        public long oldRage;
        [BinSerializeMember(5)]
        public long newRage;
        [BinSerializeMember(6)]
        public long maxRage;
    }

    // 战斗输出协议
    public class AddBuffOutput
    {
        [BinSerializeMember(1)]
        public int type;
        [BinSerializeMember(2)]
        public uint targetId;
        [BinSerializeMember(3)]
        public int hitIdx;
        [BinSerializeMember(4)]
        public uint attackId;
        [BinSerializeMember(5)]
        public int effectFlag;
        [BinSerializeMember(6)]
        public int effectPosX;
        [BinSerializeMember(7)]
        public int effectPosZ;
        /// <summary>
        /// From member 8 on, the buff fields diverge from RemoveBuffOutput: buffObjId is member 10
        /// here but 9 there, so the two layouts are not interchangeable.
        /// </summary>
        [BinSerializeMember(8)]
        public int buffId;
        [BinSerializeMember(9)]
        public int buffLevel;
        [BinSerializeMember(10)]
        public uint buffObjId;
        [BinSerializeMember(11)]
        public int buffAddShowId;
        [BinSerializeMember(12)]
        public int addLayer;
        [BinSerializeMember(13)]
        public int buffLayer;
        [BinSerializeMember(14)]
        public int remainTime;
    }

    // 战斗输出协议
    public class RemoveBuffOutput
    {
        [BinSerializeMember(1)]
        public int type;
        [BinSerializeMember(2)]
        public uint targetId;
        [BinSerializeMember(3)]
        public int hitIdx;
        [BinSerializeMember(4)]
        public uint attackId;
        [BinSerializeMember(5)]
        public int effectFlag;
        [BinSerializeMember(6)]
        public int effectPosX;
        [BinSerializeMember(7)]
        public int effectPosZ;
        [BinSerializeMember(8)]
        public int buffId;
        [BinSerializeMember(9)]
        public uint buffObjId;
        [BinSerializeMember(10)]
        public int buffAddShowId;
        [BinSerializeMember(11)]
        public int removeSpellId;
        [BinSerializeMember(12)]
        public int removeSpellShowId;
        [BinSerializeMember(13)]
        public int removeLayer;
        [BinSerializeMember(14)]
        public int buffLayer;
        [BinSerializeMember(15)]
        public int spellStage;
        [BinSerializeMember(16)]
        public int removeEvent;
    }

    // 战斗输出协议
    public class EnterHeroInfo
    {
        /// <summary>
        /// name has no initializer and stays null until set; every other field is a number.
        /// </summary>
        [BinSerializeMember(1)]
        public int serialNum;
        [BinSerializeMember(2)]
        public uint objId;
        [BinSerializeMember(3)]
        public int descId;
        [BinSerializeMember(4)]
        public int level;
        [BinSerializeMember(5)]
        public int star;
        [BinSerializeMember(6)]
        public string name;
        [BinSerializeMember(7)]
        public int heroType;

        [BinSerializeMember(8)]
        public int side;
        [BinSerializeMember(9)]
        public long hp;
        [BinSerializeMember(10)]
        public long maxHp;
        [BinSerializeMember(11)]
        public long energy;
        [BinSerializeMember(12)]
        public long maxEnergy;
        [BinSerializeMember(13)]
        public int posX;
        [BinSerializeMember(14)]
        public int posZ;
        [BinSerializeMember(15)]
        public int facing;
        [BinSerializeMember(16)]
        public uint creatorObjId;
        [BinSerializeMember(17)]
        public int radius;
        [BinSerializeMember(18)]
        public int linePos;
        /// <summary>
        /// A newly built EnterHeroInfo holds 0 here because the field has no initializer, so -1 or
        /// 3 must be assigned by whatever code fills it.
        /// </summary>
        [BinSerializeMember(19)]
        public int enterType; //-1 表示第0帧进去的，不表示播放动画，默认值为3 标准播放

    }

    // 战斗输出协议
    public class LeaveHeroInfo
    {
        /// <summary>
        /// Keeps only objId, descId and side, a subset of EnterHeroInfo's fields, under different
        /// member numbers (1 to 3 here, 2, 3 and 8 there).
        /// </summary>
        [BinSerializeMember(1)]
        public uint objId;
        [BinSerializeMember(2)]
        public int descId;
        [BinSerializeMember(3)]
        public int side;
    }

    // 战斗输出协议
    public class HeroDieOutput
    {
        /// <summary>
        /// killMonCount and canRevive are int; heroObjId is uint like the other object ids.
        /// </summary>
        [BinSerializeMember(1)]
        public uint heroObjId;
        [BinSerializeMember(2)]
        public int heroDescID;  // 条件触发的时候需要用到这个ID，方便统一加标记处理。
        [BinSerializeMember(3)]
        public int killMonCount; //杀怪结束条件
        [BinSerializeMember(4)]
        public int canRevive;
    }

    // 战斗输出协议
    public class HeroEnterOutput
    {
        /// <summary>
        /// heros starts as an empty list, so one output can carry several entering heroes or none.
        /// </summary>
        [BinSerializeMember(1)]
        public List<EnterHeroInfo> heros = new List<EnterHeroInfo>();
    }

    /// <summary>
    /// Unlike HeroEnterOutput, this adds Reason as member 1 and moves the hero list to member 2.
    /// </summary>
    public class HeroLeaveOutPut
    {
        // 阶段性退场的原因
        [BinSerializeMember(1)]
        public int Reason;
        [BinSerializeMember(2)]
        public List<LeaveHeroInfo> heros = new List<LeaveHeroInfo>();
    }

    // 战斗输出协议
    public class BattleEndOutput
    {
        /// <summary>
        /// Carries the same three record types as CSMainlandFinishReq members 4, 11 and 6, plus
        /// SpellStatistics; here they are members 1 to 4.
        /// </summary>
        [BinSerializeMember(1)]
        public BattleStatistics battleStats = new BattleStatistics();
        [BinSerializeMember(2)]
        public BattleBriefStatistics briefStatistics = new BattleBriefStatistics();
        [BinSerializeMember(3)]
        public List<CSBattleJsonInput> battleInput = new List<CSBattleJsonInput>();
        [BinSerializeMember(4)]
        public SpellStatistics spellStats = new SpellStatistics();
    }
}
