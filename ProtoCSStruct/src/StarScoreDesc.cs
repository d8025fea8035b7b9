/*
 * Holds one star-to-score row, keyed by star. It is filled either from a text table by column name
 * or from a binary table one column at a time.
 */
using Welritra;

public class StarScoreDesc
{
    public StarScoreDesc()
    {
    }

    public int star { get; protected set; }
    public int score { get; protected set; }
    public static readonly string _KEY_star = "star";
    public static readonly string _KEY_score = "score";
    #region IItemDescBase
    public int GetKey1()
    {
        return star;
    }

    /// <summary>
    /// Star is read first. When readKeyOnly is set, reading stops there and score keeps its default
    /// of 0.
    /// </summary>
    public bool ReadItem(TabTextFile txf, bool readKeyOnly)
    {
        star = txf.Get<int>(_KEY_star);
        if (readKeyOnly)
        {
            return true;
        }
        score = txf.Get<int>(_KEY_score);
        return true;
    }

    public bool ReadItemBin(TabBinFile txf, bool readKeyOnly)
    {
        star = txf.GetintByIndex();
        if (readKeyOnly)
        {
            return true;
        }
        score = txf.GetintByIndex();
        return true;
    }
    #endregion IItemDescBase
}
