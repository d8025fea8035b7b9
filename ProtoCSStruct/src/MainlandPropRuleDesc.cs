/// <summary>
/// Holds one row of a property-rule table keyed by id, with two integer rate values. The text
/// reader looks columns up by name, and the binary reader takes id, hpMaxRate and dmgConvRate by
/// position in that order. Key-only mode stops after id, leaving both rates at zero.
/// </summary>
public class MainlandPropRuleDesc
{
    public int id { get; protected set; }
    public int hpMaxRate { get; protected set; }
    public int dmgConvRate { get; protected set; }
    public static readonly string _KEY_id = "id";
    public static readonly string _KEY_hpMaxRate = "hpMaxRate";
    public static readonly string _KEY_dmgConvRate = "dmgConvRate";

    public MainlandPropRuleDesc()
    {
    }

    public int GetKey1()
    {
        return id;
    }

    public bool ReadItem(Welritra.TabTextFile txf, bool readKeyOnly)
    {
        id = txf.Get<int>(_KEY_id);
        if (readKeyOnly)
        {
            return true;
        }
        hpMaxRate = txf.Get<int>(_KEY_hpMaxRate);
        dmgConvRate = txf.Get<int>(_KEY_dmgConvRate);
        return true;
    }

    public bool ReadItemBin(Welritra.TabBinFile txf, bool readKeyOnly)
    {
        id = txf.GetintByIndex();
        if (readKeyOnly)
        {
            return true;
        }
        hpMaxRate = txf.GetintByIndex();
        dmgConvRate = txf.GetintByIndex();
        return true;
    }
}
