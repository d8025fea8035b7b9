/*
 * Holds one row of a monster feature table: an integer id, a text description and a set of integer
 * coefficients and rates. Each property has a matching static _KEY_ string that names its column
 * when the row is read by name from a TabTextFile. The TabBinFile reader instead takes the same
 * values in a fixed order. The id comes first in both readers, so a caller can load just the key
 * and complete the row later. Setters are protected, so values change only through the readers or
 * a subclass.
 */
using Welritra;

public class MonsterFeatureDesc
{
    //-----------------------------------------------------

    public static readonly string _KEY_monsterFeatureId = "monsterFeatureId";
    /// <summary>
    /// The row key, returned by GetKey1 and read before anything else in both readers. When
    /// readKeyOnly is true it is the only value set.
    /// </summary>
    public int monsterFeatureId { get; protected set; }
    public static readonly string _KEY__desc = "_desc";
    /// <summary>
    /// The only string column in this row; every other value is an int, so this one is read with
    /// Get&lt;string&gt; and GetstringByIndex.
    /// </summary>
    public string _desc { get; protected set; }
    public static readonly string _KEY_coeffHP = "coeffHP";
    public int coeffHP { get; protected set; }
    public static readonly string _KEY_coeffAtk = "coeffAtk";
    public int coeffAtk { get; protected set; }
    public static readonly string _KEY_coeffPhyDef = "coeffPhyDef";
    public int coeffPhyDef { get; protected set; }
    public static readonly string _KEY_coeffCri = "coeffCri";
    public int coeffCri { get; protected set; }
    public static readonly string _KEY_coeffUnCri = "coeffUnCri";
    public int coeffUnCri { get; protected set; }
    public static readonly string _KEY_coeffDodge = "coeffDodge";
    public int coeffDodge { get; protected set; }
    public static readonly string _KEY_coeffHit = "coeffHit";
    public int coeffHit { get; protected set; }
    public static readonly string _KEY_coeffSteal = "coeffSteal";
    public int coeffSteal { get; protected set; }
    public static readonly string _KEY_coeffCriPower = "coeffCriPower";
    public int coeffCriPower { get; protected set; }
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
    public static readonly string _KEY_coeffDmgRate = "coeffDmgRate";
    public int coeffDmgRate { get; protected set; }
    public static readonly string _KEY_coeffUnDmgRate = "coeffUnDmgRate";
    public int coeffUnDmgRate { get; protected set; }
    public static readonly string _KEY_coeffMagDef = "coeffMagDef";
    public int coeffMagDef { get; protected set; }
    public static readonly string _KEY_dropAssignWeights = "dropAssignWeights";
    public int dropAssignWeights { get; protected set; }
    public static readonly string _KEY_coeffBlockRate = "coeffBlockRate";
    public int coeffBlockRate { get; protected set; }
    public static readonly string _KEY_coeffBlockPower = "coeffBlockPower";
    public int coeffBlockPower { get; protected set; }
    public static readonly string _KEY_coeffProfAddDmgRate = "coeffProfAddDmgRate";
    public int coeffProfAddDmgRate { get; protected set; }
    public static readonly string _KEY_coeffProfRduDmgRate = "coeffProfRduDmgRate";
    public int coeffProfRduDmgRate { get; protected set; }
    public static readonly string _KEY_coeffCriPowerRes = "coeffCriPowerRes";
    public int coeffCriPowerRes { get; protected set; }
    public static readonly string _KEY_coeffSpellHit = "coeffSpellHit";
    public int coeffSpellHit { get; protected set; }
    public static readonly string _KEY_coeffSpellRes = "coeffSpellRes";
    public int coeffSpellRes { get; protected set; }

    
    //-----------------------------------------------------

    public MonsterFeatureDesc()
    {
    }

    /// <summary>
    /// Returns monsterFeatureId, the value a loader uses as the row key. It stays 0 until ReadItem
    /// or ReadItemBin has run.
    /// </summary>
    public int GetKey1()
    {
        return monsterFeatureId;
    }
    //-----------------------------------------------------

    public bool ReadItem(TabTextFile txf, bool readKeyOnly)
    {
        //auto gen begin
        monsterFeatureId = txf.Get<int>(_KEY_monsterFeatureId);
        // With readKeyOnly set, only the id is read. All other properties keep their defaults, 0
        // for the ints and null for _desc, until the row is read again in full.
        if (readKeyOnly)
        {
            return true;
        }
        // Each column is fetched by its _KEY_ name, so the order of these calls does not depend on
        // the column order in the text file; only the names must match the header.
        _desc = txf.Get<string>(_KEY__desc);
        coeffHP = txf.Get<int>(_KEY_coeffHP);
        coeffAtk = txf.Get<int>(_KEY_coeffAtk);
        coeffPhyDef = txf.Get<int>(_KEY_coeffPhyDef);
        coeffCri = txf.Get<int>(_KEY_coeffCri);
        coeffUnCri = txf.Get<int>(_KEY_coeffUnCri);
        coeffDodge = txf.Get<int>(_KEY_coeffDodge);
        coeffHit = txf.Get<int>(_KEY_coeffHit);
        coeffSteal = txf.Get<int>(_KEY_coeffSteal);
        coeffCriPower = txf.Get<int>(_KEY_coeffCriPower);
        magicRateAdd = txf.Get<int>(_KEY_magicRateAdd);
        magicRateRdu = txf.Get<int>(_KEY_magicRateRdu);
        physicalRateAdd = txf.Get<int>(_KEY_physicalRateAdd);
        physicalRateRdu = txf.Get<int>(_KEY_physicalRateRdu);
        dmgConvRate = txf.Get<int>(_KEY_dmgConvRate);
        coeffDmgRate = txf.Get<int>(_KEY_coeffDmgRate);
        coeffUnDmgRate = txf.Get<int>(_KEY_coeffUnDmgRate);
        coeffMagDef = txf.Get<int>(_KEY_coeffMagDef);
        dropAssignWeights = txf.Get<int>(_KEY_dropAssignWeights);
        coeffBlockRate = txf.Get<int>(_KEY_coeffBlockRate);
        coeffBlockPower = txf.Get<int>(_KEY_coeffBlockPower);
        coeffProfAddDmgRate = txf.Get<int>(_KEY_coeffProfAddDmgRate);
        coeffProfRduDmgRate = txf.Get<int>(_KEY_coeffProfRduDmgRate);
        coeffCriPowerRes = txf.Get<int>(_KEY_coeffCriPowerRes);
        coeffSpellHit = txf.Get<int>(_KEY_coeffSpellHit);
        coeffSpellRes = txf.Get<int>(_KEY_coeffSpellRes);
        //auto gen end
        return true;
    }
    /// <summary>
    /// Reads the same fields from the binary form. GetintByIndex and GetstringByIndex take no
    /// column name, so values arrive by position. This call order therefore has to match the column
    /// order in the file: id, then _desc, then the coefficients in the order written here.
    /// </summary>
    public bool ReadItemBin(TabBinFile txf, bool readKeyOnly)
    {
        //auto gen begin
        monsterFeatureId = txf.GetintByIndex();
        // Stopping here leaves the reader just past the key column, so a later full read must
        // first move back to the start of the row.
        if (readKeyOnly)
        {
            return true;
        }
        // The second value in the binary row, right after the id; moving this line would shift
        // every coefficient after it by one column.
        _desc = txf.GetstringByIndex();
        coeffHP = txf.GetintByIndex();
        coeffAtk = txf.GetintByIndex();
        coeffPhyDef = txf.GetintByIndex();
        coeffCri = txf.GetintByIndex();
        coeffUnCri = txf.GetintByIndex();
        coeffDodge = txf.GetintByIndex();
        coeffHit = txf.GetintByIndex();
        coeffSteal = txf.GetintByIndex();
        coeffCriPower = txf.GetintByIndex();
        magicRateAdd = txf.GetintByIndex();
        magicRateRdu = txf.GetintByIndex();
        physicalRateAdd = txf.GetintByIndex();
        physicalRateRdu = txf.GetintByIndex();
        dmgConvRate = txf.GetintByIndex();
        coeffDmgRate = txf.GetintByIndex();
        coeffUnDmgRate = txf.GetintByIndex();
        coeffMagDef = txf.GetintByIndex();
        dropAssignWeights = txf.GetintByIndex();
        coeffBlockRate = txf.GetintByIndex();
        coeffBlockPower = txf.GetintByIndex();
        coeffProfAddDmgRate = txf.GetintByIndex();
        coeffProfRduDmgRate = txf.GetintByIndex();
        coeffCriPowerRes = txf.GetintByIndex();
        coeffSpellHit = txf.GetintByIndex();
        // Both readers return true on every path, so success here never depends on the values
        // read.
        coeffSpellRes = txf.GetintByIndex();
        //auto gen end
        return true;
    }
}
