/*
 * Plain data record: one integer type and two integer parameters.
 */
using System;

public class ReplaceSpellCond
{

    public int Type
    {
        get;
        set;
    }

    public int Param1
    {
        get;
        set;
    }

    public int Param2
    {
        get;
        set;
    }

}
