using System;
using Welritra;

//gen by welritra 2021-04-05 20:58:17
//from MainlandShow_c.tab

//***** Begin of User Fill Area *****

//***** End of User Fill Area *****


public class MainlandShowDesc
{
    /// <summary>
    /// Keyed by id alone. The three combat-power thresholds are 64-bit and read as Int64, so values
    /// above int range fit.
    /// </summary>
    public static readonly string _KEY_id = "id";
    public int id { get; protected set; }
    public static readonly string _KEY_fighting = "fighting";
    public long fighting { get; protected set; }
    public static readonly string _KEY_fighting_1 = "fighting_1";
    public long fighting_1 { get; protected set; }
    public static readonly string _KEY_enterFighting = "enterFighting";
    public long enterFighting { get; protected set; }

    //***** Begin of User Fill Area *****

    //***** End of User Fill Area *****

    public MainlandShowDesc()
    {
    }

    public int GetKey1()
    {
        return id;
    }
    
    /// <summary>
    /// With readKeyOnly, only id is set and the thresholds stay at 0 until a full read.
    /// </summary>
    public bool ReadItem(TabTextFile txf, bool readKeyOnly)
    {
        id = txf.Get<Int32>(_KEY_id);
        
        if (readKeyOnly)
        {
            return true;
        }
        
        fighting = txf.Get<Int64>(_KEY_fighting);
        fighting_1 = txf.Get<Int64>(_KEY_fighting_1);
        enterFighting = txf.Get<Int64>(_KEY_enterFighting);
        
        return true;
    }

    /// <summary>
    /// Positional read: one int followed by three longs. The calls must stay in this order and keep
    /// these widths to line up with the binary columns.
    /// </summary>
    public bool ReadItemBin(TabBinFile txf, bool readKeyOnly)
    {
        id = txf.GetintByIndex();
        
        if (readKeyOnly)
        {
            return true;
        }
        
        fighting = txf.GetlongByIndex();
        fighting_1 = txf.GetlongByIndex();
        enterFighting = txf.GetlongByIndex();
        
        return true;
    }
    //***** Begin of User Fill Area *****

    //***** End of User Fill Area *****
}
