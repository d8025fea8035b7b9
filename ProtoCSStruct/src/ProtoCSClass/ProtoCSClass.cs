/*
 * Declares data-only classes made entirely of public fields, with no methods, whose fields
 * describe spells, buffs, bullets, heroes, tower-defense waves and battle statistics. Each field
 * carries a BinSerializeMember number for the BinarySerialize library, and within each class those
 * numbers are distinct. The classes nest into trees, such as SpellBulletCreateOutput holding
 * BulletInfo entries that each hold a SelectSpellTarget, or SpellStatistics holding heroes that
 * hold per-spell rows. Every nested object and list field has an initializer, so a newly
 * constructed instance has no null nested members and its lists can be filled with Add straight
 * away.
 */
using System;
using System.Collections.Generic;
using BinarySerialize;

namespace ProtoCSClass
{
    /// <summary>
    /// Twelve Int32 members numbered 1 to 12 in declaration order; AddSpellOutPut embeds one of
    /// these as its member 2.
    /// </summary>
    public class SpellInfoOne
    {
        [BinSerializeMember(1)]
        public Int32 spellId;

        [BinSerializeMember(2)]
        public Int32 spellLevel;

        [BinSerializeMember(3)]
        public Int32 cd;

        [BinSerializeMember(4)]
        public Int32 costEnergy;

        [BinSerializeMember(5)]
        public Int32 castState;

        [BinSerializeMember(6)]
        public Int32 minDist;

        [BinSerializeMember(7)]
        public Int32 maxDist;

        [BinSerializeMember(8)]
        public Int32 targetType;

        [BinSerializeMember(9)]
        public Int32 areaType;

        [BinSerializeMember(10)]
        public Int32 areaParam1;

        [BinSerializeMember(11)]
        public Int32 areaParam2;

        [BinSerializeMember(12)]
        public Int32 spellRangeType;
    }

    /// <summary>
    /// The object id is the only unsigned member; the descriptor id, level, remaining time and
    /// layer are signed Int32.
    /// </summary>
    public class BuffInfoOne
    {
        [BinSerializeMember(1)]
        public UInt32 buffObjId;

        [BinSerializeMember(2)]
        public Int32 descId;

        [BinSerializeMember(3)]
        public Int32 level;

        [BinSerializeMember(4)]
        public Int32 remainTime;

        [BinSerializeMember(5)]
        public Int32 layer;
    }

    /// <summary>
    /// A target given both as an object id and as an integer X/Z position. It is embedded once in
    /// SpellPrepareOutput and BulletInfo, and as list entries in SpellAttackOutput and
    /// SpellHitOutput.
    /// </summary>
    public class SelectSpellTarget
    {
        [BinSerializeMember(1)]
        public UInt32 selectTargetId;

        [BinSerializeMember(2)]
        public Int32 selectPosX;

        [BinSerializeMember(3)]
        public Int32 selectPosZ;
    }

    /// <summary>
    /// Its members 1 to 4 (hero id, spell id, level, spellCastSeq) match members 1 to 4 of
    /// SpellAttackOutput, SpellHitOutput, SpellBulletCreateOutput and SpellInterruptOutput.
    /// </summary>
    public class SpellPrepareOutput
    {
        [BinSerializeMember(1)]
        public UInt32 heroObjId;

        [BinSerializeMember(2)]
        public Int32 spellId;

        [BinSerializeMember(3)]
        public Int32 spellLv;

        [BinSerializeMember(4)]
        public Int32 spellCastSeq;

        [BinSerializeMember(5)]
        public Int32 maxDist;

        /// <summary>
        /// Created by the initializer, so a new instance already has a target object whose fields
        /// can be set directly.
        /// </summary>
        [BinSerializeMember(6)]
        public SelectSpellTarget target = new SelectSpellTarget();
    }

    public class SpellAttackOutput
    {
        [BinSerializeMember(1)]
        public UInt32 heroObjId;

        [BinSerializeMember(2)]
        public Int32 spellId;

        [BinSerializeMember(3)]
        public Int32 spellLv;

        [BinSerializeMember(4)]
        public Int32 spellCastSeq;

        /// <summary>
        /// Where the prepare message has one target, this holds any number of them; the list starts
        /// empty, not null.
        /// </summary>
        [BinSerializeMember(5)]
        public List<SelectSpellTarget> targetList = new List<SelectSpellTarget>();
    }

    public class SpellHitOutput
    {
        [BinSerializeMember(1)]
        public UInt32 heroObjId;

        [BinSerializeMember(2)]
        public Int32 spellId;

        [BinSerializeMember(3)]
        public Int32 spellLv;

        [BinSerializeMember(4)]
        public Int32 spellCastSeq;

        /// <summary>
        /// This extra member shifts targetList to number 6, while in SpellAttackOutput the same
        /// list is number 5.
        /// </summary>
        [BinSerializeMember(5)]
        public Int32 hitIndex;

        [BinSerializeMember(6)]
        public List<SelectSpellTarget> targetList = new List<SelectSpellTarget>();
    }

    /// <summary>
    /// One element of SpellBulletCreateOutput.bulletList; each bullet carries its own id, flight
    /// time, position, facing and nested target.
    /// </summary>
    public class BulletInfo
    {
        [BinSerializeMember(1)]
        public UInt32 bulletObjId;

        [BinSerializeMember(2)]
        public Int32 flyTime;

        [BinSerializeMember(3)]
        public Int32 posX;

        [BinSerializeMember(4)]
        public Int32 posZ;

        [BinSerializeMember(5)]
        public Int32 facing;

        [BinSerializeMember(6)]
        public SelectSpellTarget target = new SelectSpellTarget();
    }

    public class SpellBulletCreateOutput
    {
        [BinSerializeMember(1)]
        public UInt32 heroObjId;

        [BinSerializeMember(2)]
        public Int32 spellId;

        [BinSerializeMember(3)]
        public Int32 spellLv;

        [BinSerializeMember(4)]
        public Int32 spellCastSeq;

        [BinSerializeMember(5)]
        public Int32 bulletType;

        [BinSerializeMember(6)]
        public Int32 bulletSpeed;

        /// <summary>
        /// Bullet type and speed sit once on the parent (members 5 and 6), so every bullet in this
        /// list shares them.
        /// </summary>
        [BinSerializeMember(7)]
        public List<BulletInfo> bulletList = new List<BulletInfo>();
    }

    /// <summary>
    /// Names the bullet and its caster with two separate UInt32 ids and, unlike
    /// SpellBulletCreateOutput, has no spellCastSeq member.
    /// </summary>
    public class SpellBulletDestroyOutput
    {
        [BinSerializeMember(1)]
        public UInt32 bulletObjId;

        [BinSerializeMember(2)]
        public UInt32 casterObjId;

        [BinSerializeMember(3)]
        public Int32 spellId;

        [BinSerializeMember(4)]
        public Int32 spellLv;

        [BinSerializeMember(5)]
        public Int32 posX;

        [BinSerializeMember(6)]
        public Int32 posZ;
    }

    public class SpellInterruptOutput
    {
        [BinSerializeMember(1)]
        public UInt32 heroObjId;

        [BinSerializeMember(2)]
        public Int32 spellId;

        [BinSerializeMember(3)]
        public Int32 spellLv;

        [BinSerializeMember(4)]
        public Int32 spellCastSeq;

        /// <summary>
        /// The attacker is a UInt32 id like heroObjId, while reason is a signed Int32.
        /// </summary>
        [BinSerializeMember(5)]
        public UInt32 attackerId;

        [BinSerializeMember(6)]
        public Int32 reason;
    }

    public class SpellJumpOutput
    {
        [BinSerializeMember(1)]
        public UInt32 heroObjId;

        [BinSerializeMember(2)]
        public Int32 spellId;

        [BinSerializeMember(3)]
        public Int32 spellLv;

        [BinSerializeMember(4)]
        public Int32 jumpPosX;

        [BinSerializeMember(5)]
        public Int32 jumpPosZ;

        [BinSerializeMember(6)]
        public Int32 jumpTime;
    }

    /// <summary>
    /// endType is the only member beyond the hero, spell and level trio shared with SpellJumpOutput
    /// and SpellCDInfoOutput.
    /// </summary>
    public class SpellChargeEndOutput
    {
        [BinSerializeMember(1)]
        public UInt32 heroObjId;

        [BinSerializeMember(2)]
        public Int32 spellId;

        [BinSerializeMember(3)]
        public Int32 spellLv;

        [BinSerializeMember(4)]
        public Int32 endType;
    }

    public class SpellCDInfoOutput
    {
        [BinSerializeMember(1)]
        public UInt32 heroObjId;

        [BinSerializeMember(2)]
        public Int32 spellId;

        [BinSerializeMember(3)]
        public Int32 spellLv;

        [BinSerializeMember(4)]
        public Int32 cd;
    }

    /// <summary>
    /// Unlike SpellCDInfoOutput it names no spell or level, carrying only a hero id and one cd
    /// value.
    /// </summary>
    public class SpellCommonCDInfoOutput
    {
        [BinSerializeMember(1)]
        public UInt32 heroObjId;

        [BinSerializeMember(2)]
        public Int32 cd;
    }

    /// <summary>
    /// Uses the names caster and spell where most other classes say heroObjId and spellId; ret is
    /// member 1 ahead of them.
    /// </summary>
    public class CastSpellResultOutput
    {
        [BinSerializeMember(1)]
        public Int32 ret;

        [BinSerializeMember(2)]
        public UInt32 caster;

        [BinSerializeMember(3)]
        public Int32 spell;

        [BinSerializeMember(4)]
        public Int32 spellLv;
    }

    /// <summary>
    /// Members 1 to 4 match CastSpellResultOutput; it adds a list of affected ids and a selected
    /// X/Z position.
    /// </summary>
    public class CastSpellSelectTestResultOutput
    {
        [BinSerializeMember(1)]
        public Int32 ret;

        [BinSerializeMember(2)]
        public UInt32 caster;

        [BinSerializeMember(3)]
        public Int32 spell;

        [BinSerializeMember(4)]
        public Int32 spellLv;

        /// <summary>
        /// Holds bare UInt32 object ids rather than SelectSpellTarget entries, so positions per
        /// target are not carried here.
        /// </summary>
        [BinSerializeMember(5)]
        public List<UInt32> effectTargets = new List<UInt32>();

        [BinSerializeMember(6)]
        public Int32 selectTargetPosX;

        [BinSerializeMember(7)]
        public Int32 selectTargetPosZ;
    }

    /// <summary>
    /// pauseFrame is a signed Int32 next to an unsigned casterId.
    /// </summary>
    public class ResumePauseBattleInput
    {
        [BinSerializeMember(1)]
        public UInt32 casterId;

        [BinSerializeMember(2)]
        public Int32 pauseFrame;
    }

    /// <summary>
    /// power is Int64 here and in CalcTeamPowerOutput, but only Int32 in CalcEquipPowerOutput.
    /// </summary>
    public class CalcHeroPropOutput
    {
        [BinSerializeMember(1)]
        public Int32 seq;

        [BinSerializeMember(2)]
        public Int32 serialNum;

        [BinSerializeMember(3)]
        public Int32 descId;

        [BinSerializeMember(4)]
        public Int64 power;

        /// <summary>
        /// The two lists use different element types: IDValue64IL for heroProp and IDValue32IL for
        /// heroSpell.
        /// </summary>
        [BinSerializeMember(5)]
        public List<IDValue64IL> heroProp = new List<IDValue64IL>();

        [BinSerializeMember(6)]
        public List<IDValue32IL> heroSpell = new List<IDValue32IL>();
    }

    /// <summary>
    /// objId is a signed Int32, whereas AddSpellOutPut reports the hero as a UInt32 heroObjId, so
    /// ids above Int32.MaxValue cannot be expressed in this field.
    /// </summary>
    public class AddSpellInput
    {
        [BinSerializeMember(1)]
        public Int32 objId;

        [BinSerializeMember(2)]
        public Int32 spellId;

        [BinSerializeMember(3)]
        public Int32 level;
    }

    public class AddSpellOutPut
    {
        [BinSerializeMember(1)]
        public UInt32 heroObjId;

        /// <summary>
        /// Initialized, so the nested spell record exists on a new instance and only its fields
        /// need setting.
        /// </summary>
        [BinSerializeMember(2)]
        public SpellInfoOne one = new SpellInfoOne();
    }

    public class HeroSpellDebugInfo
    {
        [BinSerializeMember(1)]
        public Int32 spellId;

        [BinSerializeMember(2)]
        public Int32 cd;
    }

    /// <summary>
    /// Buffs are listed by spellId and buffIdx rather than by a buff object id as in BuffInfoOne.
    /// </summary>
    public class HeroBuffDebugInfo
    {
        [BinSerializeMember(1)]
        public Int32 spellId;

        [BinSerializeMember(2)]
        public Int32 buffIdx;

        [BinSerializeMember(3)]
        public Int32 layer;
    }

    /// <summary>
    /// Member numbers run 1 to 8, then jump to 13 for atk, so numbers 9 to 12 are unused in this
    /// class.
    /// </summary>
    public class HeroDebugInfoOne
    {
        [BinSerializeMember(1)]
        public UInt32 heroObjId;

        [BinSerializeMember(2)]
        public Int32 descId;

        [BinSerializeMember(3)]
        public Int32 posX;

        [BinSerializeMember(4)]
        public Int32 posZ;

        /// <summary>
        /// Hit points and energy are Int64 here, while the position and descriptor id stay Int32.
        /// </summary>
        [BinSerializeMember(5)]
        public Int64 currentHp;

        [BinSerializeMember(6)]
        public Int64 maxHp;

        [BinSerializeMember(7)]
        public Int32 side;

        [BinSerializeMember(8)]
        public Int64 energy;

        [BinSerializeMember(13)]
        public Int64 atk;
        [BinSerializeMember(14)]
        public Int64 phyDef;
        [BinSerializeMember(15)]
        public Int64 magicDef;


        /// <summary>
        /// Both lists start empty, so a hero with no spells or buffs still has non-null lists.
        /// </summary>
        [BinSerializeMember(16)]
        public List<HeroSpellDebugInfo> spellInfo = new List<HeroSpellDebugInfo>();

        [BinSerializeMember(17)]
        public List<HeroBuffDebugInfo> buffs = new List<HeroBuffDebugInfo>();
    }

    /// <summary>
    /// Wraps the per-hero debug records; the list starts empty.
    /// </summary>
    public class HeroDebugInfoOutput
    {
        [BinSerializeMember(1)]
        public List<HeroDebugInfoOne> heroList = new List<HeroDebugInfoOne>();
    }

    /// <summary>
    /// Beside areaType and two area parameters as in SpellInfoOne, it adds a third parameter, an
    /// area position and a direction.
    /// </summary>
    public class SpellEffectAreaInfoOutput
    {
        [BinSerializeMember(1)]
        public UInt32 heroObjId;

        [BinSerializeMember(2)]
        public Int32 spellId;

        [BinSerializeMember(3)]
        public Int32 maxDist;

        [BinSerializeMember(4)]
        public Int32 areaType;

        [BinSerializeMember(5)]
        public Int32 areaParam1;

        [BinSerializeMember(6)]
        public Int32 areaParam2;

        [BinSerializeMember(7)]
        public Int32 areaParam3;

        [BinSerializeMember(8)]
        public Int32 areaPosX;

        [BinSerializeMember(9)]
        public Int32 areaPosZ;

        [BinSerializeMember(10)]
        public Int32 areaDir;
    }

    public class GetHeroPropOutput
    {
        [BinSerializeMember(1)]
        public UInt32 heroId;

        [BinSerializeMember(2)]
        public Int32 level;

        /// <summary>
        /// Uses IDValue64IL elements, the same type as CalcHeroPropOutput.heroProp.
        /// </summary>
        [BinSerializeMember(3)]
        public List<IDValue64IL> propList = new List<IDValue64IL>();
    }

    public class HeroStartMoveOutput
    {
        [BinSerializeMember(1)]
        public UInt32 heroObjId;

        [BinSerializeMember(2)]
        public Int32 targetPosX;

        [BinSerializeMember(3)]
        public Int32 targetPosZ;
    }

    /// <summary>
    /// Its only member is numbered 2; no member uses number 1.
    /// </summary>
    public class HeroStopMoveOutput
    {
        [BinSerializeMember(2)]
        public UInt32 heroObjId;
    }

    /// <summary>
    /// Carries a single Int32 and no hero or spell id.
    /// </summary>
    public class SuperSpellFreezeOtherResumeOutput
    {
        [BinSerializeMember(1)]
        public Int32 dummy;
    }

    /// <summary>
    /// SuperSpellTimeResumeOutput has the same members and numbers, so only the class type tells a
    /// freeze from a resume.
    /// </summary>
    public class SuperSpellTimeFreezeOutput
    {
        [BinSerializeMember(1)]
        public UInt32 heroObjId;

        [BinSerializeMember(2)]
        public Int32 spellId;
    }

    public class SuperSpellTimeResumeOutput
    {
        [BinSerializeMember(1)]
        public UInt32 heroObjId;

        [BinSerializeMember(2)]
        public Int32 spellId;
    }

    /// <summary>
    /// RemoveStateOutput has identical members, so the class type alone distinguishes adding from
    /// removing a state.
    /// </summary>
    public class AddStateOutput
    {
        [BinSerializeMember(1)]
        public UInt32 heroObjId;

        [BinSerializeMember(2)]
        public Int32 stateId;
    }

    public class RemoveStateOutput
    {
        [BinSerializeMember(1)]
        public UInt32 heroObjId;

        [BinSerializeMember(2)]
        public Int32 stateId;
    }

    /// <summary>
    /// Declared with the C# keyword int, which is the same type as Int32.
    /// </summary>
    public class ChangeSpellRuneOutput
    {
        [BinSerializeMember(1)]
        public UInt32 heroObjId;

        [BinSerializeMember(2)]
        public int runeId;

        [BinSerializeMember(3)]
        public int newValue;
    }

    public class TDWaveStartOutput
    {
        [BinSerializeMember(1)]
        public int waveIndex;
    }

    /// <summary>
    /// rewardList holds plain int values and starts empty.
    /// </summary>
    public class TDWaveEndOutput
    {
        [BinSerializeMember(1)]
        public int waveIndex;

        [BinSerializeMember(2)]
        public int waitTime;

        [BinSerializeMember(3)]
        public List<int> rewardList = new List<int>();
    }

    public class TDHeroCardOne
    {
        [BinSerializeMember(1)]
        public UInt32 objId;

        [BinSerializeMember(2)]
        public Int32 descId;

        [BinSerializeMember(3)]
        public Int64 hp;

        [BinSerializeMember(4)]
        public Int64 hpMax;

        [BinSerializeMember(5)]
        public Int32 cost;
    }

    /// <summary>
    /// Wraps the TDHeroCardOne records; hp and hpMax in each card are Int64.
    /// </summary>
    public class TDHeroCardInfo
    {
        [BinSerializeMember(1)]
        public List<TDHeroCardOne> cardList = new List<TDHeroCardOne>();
    }

    /// <summary>
    /// heroObjId is signed here, and checkOnly is an Int32 rather than a bool like
    /// PropChangeType.isRise.
    /// </summary>
    public class TDHeroOutInput
    {
        [BinSerializeMember(1)]
        public Int32 heroObjId;

        [BinSerializeMember(2)]
        public Int32 posX;

        [BinSerializeMember(3)]
        public Int32 posZ;

        [BinSerializeMember(4)]
        public Int32 checkOnly;
    }

    /// <summary>
    /// seq and type are also members 1 and 2 of CalcTeamPowerOutput.
    /// </summary>
    public class CalcTeamPowerInput
    {
        [BinSerializeMember(1)]
        public Int32 seq;

        [BinSerializeMember(2)]
        public Int32 type;
        [BinSerializeMember(3)]
        public List<HeroInfo> heroInfos = new List<HeroInfo>();
        [BinSerializeMember(4)]
        public List<IDValue32> institute = new List<IDValue32>();
        [BinSerializeMember(5)]
        public long uid;
        /// <summary>
        /// Both nested objects are created by their initializers, so a new input never starts with
        /// them null.
        /// </summary>
        [BinSerializeMember(6)]
        public TreasureInfo treasureInfo = new TreasureInfo();
        [BinSerializeMember(7)]
        public CommanderInfo commanderInfo = new CommanderInfo();
        [BinSerializeMember(8)]
        public Int32 blessLevel;
    }

    public class CancelCastSpellInput
    {
        [BinSerializeMember(1)]
        public uint casterObjId;
    }

    /// <summary>
    /// Has no members, so an instance carries nothing beyond its type.
    /// </summary>
    public class EndingMovieFinishInput
    {
    }

    public class CalcTeamPowerOutput
    {

        [BinSerializeMember(1)]
        public Int32 seq;

        [BinSerializeMember(2)]
        public Int32 type;

        [BinSerializeMember(3)]
        public Int32 addPropId;

        [BinSerializeMember(4)]
        public Int64 power;
    }

    /// <summary>
    /// CalcEquipPowerOutput also has seq as member 1; equipment is created by its initializer.
    /// </summary>
    public class CalcEquipPowerInput
    {
        [BinSerializeMember(1)]
        public Int32 seq;

        [BinSerializeMember(2)]
        public DBEquipment equipment = new DBEquipment();
    }

    public class CalcEquipPowerOutput
    {
        [BinSerializeMember(1)]
        public Int32 seq;

        [BinSerializeMember(2)]
        public Int32 power;
    }

    /// <summary>
    /// isRise is the only bool member among these classes.
    /// </summary>
    public class PropChangeType
    {
        [BinSerializeMember(1)]
        public bool isRise;
        [BinSerializeMember(2)]
        public int tipType;
    }

    public class HeroPropChangeOutput
    {
        [BinSerializeMember(1)]
        public uint objId;
        [BinSerializeMember(2)]
        public List<PropChangeType> changeList = new List<PropChangeType>();
    }

    public class HeroHideStateOutput
    {
        [BinSerializeMember(1)]
        public uint objId;
        [BinSerializeMember(2)]
        public int hideState;
    }

    public class StopHeroOutput
    {
        [BinSerializeMember(1)]
        public uint objId;
        [BinSerializeMember(2)]
        public int stopState;
    }

    /// <summary>
    /// iconList holds plain int values and starts empty.
    /// </summary>
    public class HeroPropIconOutput
    {
        [BinSerializeMember(1)]
        public uint objId;
        [BinSerializeMember(2)]
        public List<int> iconList = new List<int>();
    }

    /// <summary>
    /// Pairs a list of CSBattleJsonInput entries with a separate int, inputBegin.
    /// </summary>
    public class BattleReplayInfo
    {
        [BinSerializeMember(1)]
        public List<CSBattleJsonInput> inputs = new List<CSBattleJsonInput>();
        [BinSerializeMember(2)]
        public int inputBegin;
    }

    public class SubDelayEnterTimeOutput
    {
        [BinSerializeMember(1)]
        public int subTime;
    }

    /// <summary>
    /// One element of ActorPosSync.actorPosList; position, facing, speed, action and the flags are
    /// all int, with canCastManualSpell an int rather than a bool.
    /// </summary>
    public class OneActorPos
    {
        [BinSerializeMember(1)]
        public uint actorObjId;
        [BinSerializeMember(2)]
        public int posX;
        [BinSerializeMember(3)]
        public int posZ;
        [BinSerializeMember(4)]
        public int facing;
        [BinSerializeMember(5)]
        public int moveSpeed;
        [BinSerializeMember(6)]
        public int action;
        [BinSerializeMember(7)]
        public int actionParam;
        [BinSerializeMember(8)]
        public int updateSpeedModifyRate;
        [BinSerializeMember(9)]
        public int canCastManualSpell;
    }

    /// <summary>
    /// logicFrame and logicTimeMs are both int, followed by the list of per-actor entries that
    /// starts empty.
    /// </summary>
    public class ActorPosSync
    {
        [BinSerializeMember(1)]
        public int logicFrame;
        [BinSerializeMember(2)]
        public int logicTimeMs;
        [BinSerializeMember(3)]
        public List<OneActorPos> actorPosList = new List<OneActorPos>();
    }

    /// <summary>
    /// Energy values are int here, while DissolveHealOutput uses long for its now and max values.
    /// </summary>
    public class CommanderEnergyOutput
    {
        [BinSerializeMember(1)]
        public int reason;
        [BinSerializeMember(2)]
        public int nowValue;
        [BinSerializeMember(3)]
        public int maxValue;
    }

    /// <summary>
    /// All three amounts are long; objId is unsigned and spellId signed.
    /// </summary>
    public class DissolveHealOutput
    {
        [BinSerializeMember(1)]
        public uint objId;
        [BinSerializeMember(2)]
        public int spellId;
        [BinSerializeMember(3)]
        public long chgValue;
        [BinSerializeMember(4)]
        public long nowValue;
        [BinSerializeMember(5)]
        public long maxValue;
    }

    /// <summary>
    /// StageInitFinishOutput has the same two members and numbers.
    /// </summary>
    public class BattleStageEndOutput
    {
        [BinSerializeMember(1)]
        public int nowStage;
        [BinSerializeMember(2)]
        public int maxStage;
    }

    public class StageInitFinishOutput
    {
        [BinSerializeMember(1)]
        public int nowStage;
        [BinSerializeMember(2)]
        public int maxStage;
    }

    public class BattleGetStatisticsOutput
    {
        /// <summary>
        /// Elements are BattleHeroBriefInfo records; the list starts empty.
        /// </summary>
        [BinSerializeMember(1)]
        public List<BattleHeroBriefInfo> attackHeroList = new List<BattleHeroBriefInfo>();
    }

    public class BuffCdInfoOutput
    {
        [BinSerializeMember(1)]
        public uint heroObjId;

        [BinSerializeMember(2)]
        public int descId;

        [BinSerializeMember(3)]
        public int nowCd;

        [BinSerializeMember(4)]
        public int maxCd;
    }

    /// <summary>
    /// Uses PascalCase member names, unlike most classes here; the four amounts are long, the spell
    /// id an int.
    /// </summary>
    public class SpellStatisticsOne
    {
        [BinSerializeMember(1)]
        public int SpellId;

        [BinSerializeMember(2)]
        public long Damage;

        [BinSerializeMember(3)]
        public long Shield;

        [BinSerializeMember(4)]
        public long TotalHeal;

        [BinSerializeMember(5)]
        public long OverflowHeal;
    }

    /// <summary>
    /// Each hero owns its own SpellData list of per-spell rows, which starts empty.
    /// </summary>
    public class SpellStatisticsHero
    {
        [BinSerializeMember(1)]
        public int ObjId;

        [BinSerializeMember(2)]
        public int DescId;

        [BinSerializeMember(3)]
        public int HeroType;

        [BinSerializeMember(4)]
        public int Side;

        [BinSerializeMember(5)]
        public List<SpellStatisticsOne> SpellData = new List<SpellStatisticsOne>();
    }

    /// <summary>
    /// Root of the statistics tree: SpellStatistics holds heroes, and each hero holds per-spell
    /// rows.
    /// </summary>
    public class SpellStatistics
    {
        [BinSerializeMember(1)]
        public List<SpellStatisticsHero> HeroList = new List<SpellStatisticsHero>();
    }

    /// <summary>
    /// Shares institute, uid and blessLevel with CalcTeamPowerInput, but takes one HeroInfo instead
    /// of a list and a TreasurePropData instead of a TreasureInfo, and adds system.
    /// </summary>
    public class CalcHeroPropSomeSysInput
    {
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
        [BinSerializeMember(7)]
        public int system;
    }

    /// <summary>
    /// Member number 4 is unused: heroProp keeps number 5 as in CalcHeroPropOutput, and system
    /// takes 6 where that class has heroSpell.
    /// </summary>
    public class CalcHeroPropSomeSysOutput
    {
        [BinSerializeMember(1)]
        public Int32 seq;
        [BinSerializeMember(2)]
        public Int32 serialNum;
        [BinSerializeMember(3)]
        public Int32 descId;
        [BinSerializeMember(5)]
        public List<IDValue64IL> heroProp = new List<IDValue64IL>();
        [BinSerializeMember(6)]
        public Int32 system;
    }
}
