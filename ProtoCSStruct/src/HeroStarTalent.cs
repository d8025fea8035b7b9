/*
 * Holds one row of a hero star-talent table and fills it from either a text table with named
 * columns or a binary table read by position. Both readers load heroID and code first. In key-only
 * mode they stop there and leave every other field at zero. A full read fills eight scalar fields,
 * two three-value effect entries and four three-value cost entries. GetKey1 and GetKey2 expose the
 * two key fields so callers can index rows by the heroID/code pair.
 */
using System;

public class HeroStarTalent
{
    /// <summary>
    /// ReadItem passes these strings to Get&lt;int&gt; as column names, so each must match the text
    /// table's header exactly as written.
    /// </summary>
    public static readonly string _KEY_heroID = "heroID";
    public static readonly string _KEY_code = "code";
    public static readonly string _KEY_talentId = "talentId";
    public static readonly string _KEY_talentLevel = "talentLevel";
    public static readonly string _KEY_preTanlentId = "preTanlentId";
    public static readonly string _KEY_preTanlentLv = "preTanlentLv";
    public static readonly string _KEY_line = "line";
    public static readonly string _KEY_star = "star";
    public static readonly string _KEY_talentEffect_0_type = "talentEffect_0_type";
    public static readonly string _KEY_talentEffect_0_param1 = "talentEffect_0_param1";
    public static readonly string _KEY_talentEffect_0_param2 = "talentEffect_0_param2";
    public static readonly string _KEY_talentEffect_1_type = "talentEffect_1_type";
    public static readonly string _KEY_talentEffect_1_param1 = "talentEffect_1_param1";
    public static readonly string _KEY_talentEffect_1_param2 = "talentEffect_1_param2";
    public static readonly string _KEY_starTalentCost_0_Type = "starTalentCost_0_Type";
    public static readonly string _KEY_starTalentCost_0_Id = "starTalentCost_0_Id";
    public static readonly string _KEY_starTalentCost_0_Value = "starTalentCost_0_Value";
    public static readonly string _KEY_starTalentCost_1_Type = "starTalentCost_1_Type";
    public static readonly string _KEY_starTalentCost_1_Id = "starTalentCost_1_Id";
    public static readonly string _KEY_starTalentCost_1_Value = "starTalentCost_1_Value";
    public static readonly string _KEY_starTalentCost_2_Type = "starTalentCost_2_Type";
    public static readonly string _KEY_starTalentCost_2_Id = "starTalentCost_2_Id";
    public static readonly string _KEY_starTalentCost_2_Value = "starTalentCost_2_Value";
    public static readonly string _KEY_starTalentCost_3_Type = "starTalentCost_3_Type";
    public static readonly string _KEY_starTalentCost_3_Id = "starTalentCost_3_Id";
    public static readonly string _KEY_starTalentCost_3_Value = "starTalentCost_3_Value";

    public int heroID { get; protected set; }
    public int code { get; protected set; }
    public int talentId { get; protected set; }
    public int talentLevel { get; protected set; }
    public int preTanlentId { get; protected set; }
    public int preTanlentLv { get; protected set; }
    public int line { get; protected set; }
    public int star { get; protected set; }
    /// <summary>
    /// The constructor fixes this at two entries, and both readers write into slots 0 and 1 only.
    /// </summary>
    public TalentEffect[] talentEffect { get; protected set; }
    /// <summary>
    /// The constructor fixes this at four entries, and both readers fill slots 0 through 3.
    /// </summary>
    public StarTalentCost[] starTalentCost { get; protected set; }

    /// <summary>
    /// Every array slot gets an instance here because the readers assign straight into
    /// talentEffect[i] and starTalentCost[i] and never allocate. Changing a size therefore means
    /// adding matching key constants and reads as well.
    /// </summary>
    public HeroStarTalent()
    {  
        talentEffect = new TalentEffect[2];
        talentEffect[0] = new TalentEffect();
        talentEffect[1] = new TalentEffect();
        starTalentCost = new StarTalentCost[4];
        starTalentCost[0] = new StarTalentCost();
        starTalentCost[1] = new StarTalentCost();
        starTalentCost[2] = new StarTalentCost();
        starTalentCost[3] = new StarTalentCost();
    }

    /// <summary>
    /// First key. Together with GetKey2 it forms the (heroID, code) pair, which is read even in
    /// key-only mode.
    /// </summary>
    public int GetKey1()
    {
        return heroID;
    }

    public int GetKey2()
    {
        return code;
    }

    /// <summary>
    /// Reads by column name, so the column order in the text table does not matter. When
    /// readKeyOnly is true it returns right after the two keys. It returns true on every path, so
    /// its result does not report missing or bad columns.
    /// </summary>
    public bool ReadItem(Welritra.TabTextFile txf, bool readKeyOnly)
    {
        heroID = txf.Get<int>(_KEY_heroID);
        code = txf.Get<int>(_KEY_code);
        if (readKeyOnly)
        {
            return true;
        }
        talentId = txf.Get<int>(_KEY_talentId);
        talentLevel = txf.Get<int>(_KEY_talentLevel);
        preTanlentId = txf.Get<int>(_KEY_preTanlentId);
        preTanlentLv = txf.Get<int>(_KEY_preTanlentLv);
        line = txf.Get<int>(_KEY_line);
        star = txf.Get<int>(_KEY_star);
        talentEffect[0].type = txf.Get<int>(_KEY_talentEffect_0_type);
        talentEffect[0].param1 = txf.Get<int>(_KEY_talentEffect_0_param1);
        talentEffect[0].param2 = txf.Get<int>(_KEY_talentEffect_0_param2);
        talentEffect[1].type = txf.Get<int>(_KEY_talentEffect_1_type);
        talentEffect[1].param1 = txf.Get<int>(_KEY_talentEffect_1_param1);
        talentEffect[1].param2 = txf.Get<int>(_KEY_talentEffect_1_param2);
        starTalentCost[0].Type = txf.Get<int>(_KEY_starTalentCost_0_Type);
        starTalentCost[0].Id = txf.Get<int>(_KEY_starTalentCost_0_Id);
        starTalentCost[0].Value = txf.Get<int>(_KEY_starTalentCost_0_Value);
        starTalentCost[1].Type = txf.Get<int>(_KEY_starTalentCost_1_Type);
        starTalentCost[1].Id = txf.Get<int>(_KEY_starTalentCost_1_Id);
        starTalentCost[1].Value = txf.Get<int>(_KEY_starTalentCost_1_Value);
        starTalentCost[2].Type = txf.Get<int>(_KEY_starTalentCost_2_Type);
        starTalentCost[2].Id = txf.Get<int>(_KEY_starTalentCost_2_Id);
        starTalentCost[2].Value = txf.Get<int>(_KEY_starTalentCost_2_Value);
        starTalentCost[3].Type = txf.Get<int>(_KEY_starTalentCost_3_Type);
        starTalentCost[3].Id = txf.Get<int>(_KEY_starTalentCost_3_Id);
        starTalentCost[3].Value = txf.Get<int>(_KEY_starTalentCost_3_Value);
        return true;
    }

     /// <summary>
     /// Reads 26 ints in strict sequence from the current column, so the order of these statements
     /// is the binary column layout: heroID at index 0, code at 1, talentId at 2, and so on up to
     /// starTalentCost[3].Value at 25. Reordering or inserting a read shifts every later field.
     /// Key-only mode consumes only indices 0 and 1.
     /// </summary>
     public bool ReadItemBin(Welritra.TabBinFile txf, bool readKeyOnly)
    {
        heroID = txf.GetintByIndex();
        code = txf.GetintByIndex();
        if (readKeyOnly)
        {
            return true;
        }
        talentId = txf.GetintByIndex();
        talentLevel = txf.GetintByIndex();
        preTanlentId = txf.GetintByIndex();
        preTanlentLv = txf.GetintByIndex();
        line = txf.GetintByIndex();
        star = txf.GetintByIndex();
        talentEffect[0].type = txf.GetintByIndex();
        talentEffect[0].param1 = txf.GetintByIndex();
        talentEffect[0].param2 = txf.GetintByIndex();
        talentEffect[1].type = txf.GetintByIndex();
        talentEffect[1].param1 = txf.GetintByIndex();
        talentEffect[1].param2 = txf.GetintByIndex();
        starTalentCost[0].Type = txf.GetintByIndex();
        starTalentCost[0].Id = txf.GetintByIndex();
        starTalentCost[0].Value = txf.GetintByIndex();
        starTalentCost[1].Type = txf.GetintByIndex();
        starTalentCost[1].Id = txf.GetintByIndex();
        starTalentCost[1].Value = txf.GetintByIndex();
        starTalentCost[2].Type = txf.GetintByIndex();
        starTalentCost[2].Id = txf.GetintByIndex();
        starTalentCost[2].Value = txf.GetintByIndex();
        starTalentCost[3].Type = txf.GetintByIndex();
        starTalentCost[3].Id = txf.GetintByIndex();
        starTalentCost[3].Value = txf.GetintByIndex();
        return true;
    }
}
