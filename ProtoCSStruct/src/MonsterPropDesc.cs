/*
 * Holds one row of a monster property table: an id, a 64-bit battle value and integer fields for
 * type, star, level and base combat stats and rates. Each property pairs with a static _KEY_
 * string naming its text column. The two readers fill the same properties, from text by name or
 * from binary by position. Both read the id first, so a loader can read only the key and fill in
 * the rest later. Setters are protected, so only the readers or a subclass change values.
 */
using Welritra;

public class MonsterPropDesc
{
    //-----------------------------------------------------

    public static readonly string _KEY_monsterPropId = "monsterPropId";
    /// <summary>
    /// The row key returned by GetKey1; after a key-only read it is the only value set.
    /// </summary>
    public int monsterPropId { get; protected set; }
    public static readonly string _KEY__battlevalue = "_battlevalue";
    /// <summary>
    /// The only long field in this row. It must be read with Get&lt;long&gt; and GetlongByIndex,
    /// and in the binary row it sits right after the id.
    /// </summary>
    public long _battlevalue { get; protected set; }
    public static readonly string _KEY_sourceType = "sourceType";
    public int sourceType { get; protected set; }
    public static readonly string _KEY_monsterType = "monsterType";
    public int monsterType { get; protected set; }
    public static readonly string _KEY_monsterStar = "monsterStar";
    public int monsterStar { get; protected set; }
    public static readonly string _KEY_starTalentStep = "starTalentStep";
    public int starTalentStep { get; protected set; }
    public static readonly string _KEY_weaponLevel = "weaponLevel";
    public int weaponLevel { get; protected set; }
    public static readonly string _KEY_monsterLv = "monsterLv";
    public int monsterLv { get; protected set; }
    public static readonly string _KEY_baseHP = "baseHP";
    public int baseHP { get; protected set; }
    public static readonly string _KEY_baseAtk = "baseAtk";
    public int baseAtk { get; protected set; }
    public static readonly string _KEY_basePhyDef = "basePhyDef";
    public int basePhyDef { get; protected set; }
    public static readonly string _KEY_baseCri = "baseCri";
    public int baseCri { get; protected set; }
    public static readonly string _KEY_baseUnCri = "baseUnCri";
    public int baseUnCri { get; protected set; }
    public static readonly string _KEY_baseBlockRate = "baseBlockRate";
    public int baseBlockRate { get; protected set; }
    public static readonly string _KEY_baseHit = "baseHit";
    public int baseHit { get; protected set; }
    public static readonly string _KEY_baseSteal = "baseSteal";
    public int baseSteal { get; protected set; }
    public static readonly string _KEY_baseCriPower = "baseCriPower";
    public int baseCriPower { get; protected set; }
    public static readonly string _KEY_baseCriPowerRes = "baseCriPowerRes";
    public int baseCriPowerRes { get; protected set; }
    public static readonly string _KEY_baseSpellHit = "baseSpellHit";
    public int baseSpellHit { get; protected set; }
    public static readonly string _KEY_baseSpellRes = "baseSpellRes";
    public int baseSpellRes { get; protected set; }
    public static readonly string _KEY_magicRateAdd = "magicRateAdd";
    public int magicRateAdd { get; protected set; }
    public static readonly string _KEY_magicRateRdu = "magicRateRdu";
    public int magicRateRdu { get; protected set; }
    public static readonly string _KEY_physicalRateAdd = "physicalRateAdd";
    public int physicalRateAdd { get; protected set; }
    public static readonly string _KEY_physicalRateRdu = "physicalRateRdu";
    public int physicalRateRdu { get; protected set; }
    public static readonly string _KEY_dmgConvRate = "dmgConvRate";
    public int dmgConvRate { get; protected set; }
    public static readonly string _KEY_baseBlockPower = "baseBlockPower";
    public int baseBlockPower { get; protected set; }
    public static readonly string _KEY_baseDodge = "baseDodge";
    public int baseDodge { get; protected set; }
    public static readonly string _KEY_baseDmgRate = "baseDmgRate";
    public int baseDmgRate { get; protected set; }
    public static readonly string _KEY_baseUnDmgRate = "baseUnDmgRate";
    public int baseUnDmgRate { get; protected set; }
    public static readonly string _KEY_baseMagDef = "baseMagDef";
    public int baseMagDef { get; protected set; }

    
    //-----------------------------------------------------

    public MonsterPropDesc()
    {
    }

    /// <summary>
    /// Returns monsterPropId, which a loader uses as the row key. It is 0 until a reader has run.
    /// </summary>
    public int GetKey1()
    {
        return monsterPropId;
    }
    //-----------------------------------------------------

    public bool ReadItem(TabTextFile txf, bool readKeyOnly)
    {
        //auto gen begin
        monsterPropId = txf.Get<int>(_KEY_monsterPropId);
        // Key-only reads end here, leaving _battlevalue and every int at 0 until the row is read
        // again in full.
        if (readKeyOnly)
        {
            return true;
        }
        // These are named lookups, so column order in the text file does not matter here; only the
        // column names must match the _KEY_ strings.
        _battlevalue = txf.Get<long>(_KEY__battlevalue);
        sourceType = txf.Get<int>(_KEY_sourceType);
        monsterType = txf.Get<int>(_KEY_monsterType);
        monsterStar = txf.Get<int>(_KEY_monsterStar);
        starTalentStep = txf.Get<int>(_KEY_starTalentStep);
        weaponLevel = txf.Get<int>(_KEY_weaponLevel);
        monsterLv = txf.Get<int>(_KEY_monsterLv);
        baseHP = txf.Get<int>(_KEY_baseHP);
        baseAtk = txf.Get<int>(_KEY_baseAtk);
        basePhyDef = txf.Get<int>(_KEY_basePhyDef);
        baseCri = txf.Get<int>(_KEY_baseCri);
        baseUnCri = txf.Get<int>(_KEY_baseUnCri);
        baseBlockRate = txf.Get<int>(_KEY_baseBlockRate);
        baseHit = txf.Get<int>(_KEY_baseHit);
        baseSteal = txf.Get<int>(_KEY_baseSteal);
        baseCriPower = txf.Get<int>(_KEY_baseCriPower);
        baseCriPowerRes = txf.Get<int>(_KEY_baseCriPowerRes);
        baseSpellHit = txf.Get<int>(_KEY_baseSpellHit);
        baseSpellRes = txf.Get<int>(_KEY_baseSpellRes);
        magicRateAdd = txf.Get<int>(_KEY_magicRateAdd);
        magicRateRdu = txf.Get<int>(_KEY_magicRateRdu);
        physicalRateAdd = txf.Get<int>(_KEY_physicalRateAdd);
        physicalRateRdu = txf.Get<int>(_KEY_physicalRateRdu);
        dmgConvRate = txf.Get<int>(_KEY_dmgConvRate);
        baseBlockPower = txf.Get<int>(_KEY_baseBlockPower);
        baseDodge = txf.Get<int>(_KEY_baseDodge);
        baseDmgRate = txf.Get<int>(_KEY_baseDmgRate);
        baseUnDmgRate = txf.Get<int>(_KEY_baseUnDmgRate);
        baseMagDef = txf.Get<int>(_KEY_baseMagDef);
        //auto gen end
        return true;
    }
    /// <summary>
    /// Binary counterpart of ReadItem. The ByIndex getters take no name, so values arrive by
    /// position. This call sequence therefore fixes the column layout: id, _battlevalue, then the
    /// int fields in the order written.
    /// </summary>
    public bool ReadItemBin(TabBinFile txf, bool readKeyOnly)
    {
        //auto gen begin
        monsterPropId = txf.GetintByIndex();
        // Returning here leaves the reader just past the key, so a later full read has to start
        // again from column 0.
        if (readKeyOnly)
        {
            return true;
        }
        _battlevalue = txf.GetlongByIndex();
        // From here on every value is an int. Adding, removing or reordering a line below changes
        // which column each later property receives.
        sourceType = txf.GetintByIndex();
        monsterType = txf.GetintByIndex();
        monsterStar = txf.GetintByIndex();
        starTalentStep = txf.GetintByIndex();
        weaponLevel = txf.GetintByIndex();
        monsterLv = txf.GetintByIndex();
        baseHP = txf.GetintByIndex();
        baseAtk = txf.GetintByIndex();
        basePhyDef = txf.GetintByIndex();
        baseCri = txf.GetintByIndex();
        baseUnCri = txf.GetintByIndex();
        baseBlockRate = txf.GetintByIndex();
        baseHit = txf.GetintByIndex();
        baseSteal = txf.GetintByIndex();
        baseCriPower = txf.GetintByIndex();
        baseCriPowerRes = txf.GetintByIndex();
        baseSpellHit = txf.GetintByIndex();
        baseSpellRes = txf.GetintByIndex();
        magicRateAdd = txf.GetintByIndex();
        magicRateRdu = txf.GetintByIndex();
        physicalRateAdd = txf.GetintByIndex();
        physicalRateRdu = txf.GetintByIndex();
        dmgConvRate = txf.GetintByIndex();
        baseBlockPower = txf.GetintByIndex();
        baseDodge = txf.GetintByIndex();
        baseDmgRate = txf.GetintByIndex();
        baseUnDmgRate = txf.GetintByIndex();
        // Both readers return true on every path, so success never depends on the values read.
        baseMagDef = txf.GetintByIndex();
        //auto gen end
        return true;
    }
}
