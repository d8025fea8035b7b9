/*
 * Holds one table row keyed by livenessIndex and level, with three goods slots kept as parallel
 * arrays plus three more integer fields. ReadItem fills it from a text table by looking up each
 * column by name, and ReadItemBin fills it from a binary table by pulling integers in column
 * order. Both readers take the two key columns first and stop there when readKeyOnly is set, so a
 * manager can index rows now and fill in the rest later. The setters are protected, so only these
 * readers change the values.
 */
using Welritra;

public class TaskLivenessAward
{
    /// <summary>
    /// The arrays are sized 3 because both readers write slots 0 to 2. Building them here lets the
    /// readers assign into them without allocating.
    /// </summary>
    public TaskLivenessAward()
    {
        goodsType = new int[3];
        goodsId = new int[3];
        goodsNum = new int[3];
    }

    public static readonly string _KEY_livenessIndex = "livenessIndex";
    public int livenessIndex { get; protected set; }
    public static readonly string _KEY_level = "level";
    public int level { get; protected set; }
    public static readonly string _KEY_livenessValue = "livenessValue";
    public int livenessValue { get; protected set; }
    /// <summary>
    /// The suffix _3_n names slot n of the three-slot arrays. Slot n of goodsType, goodsId and
    /// goodsNum together describes one goods entry.
    /// </summary>
    public static readonly string _KEY_goodsType_3_0 = "goodsType_3_0";
    public static readonly string _KEY_goodsId_3_0 = "goodsId_3_0";
    public static readonly string _KEY_goodsNum_3_0 = "goodsNum_3_0";
    public int[] goodsType { get; protected set; }
    public int[] goodsId { get; protected set; }
    public int[] goodsNum { get; protected set; }

    public static readonly string _KEY_goodsType_3_1 = "goodsType_3_1";
    public static readonly string _KEY_goodsId_3_1 = "goodsId_3_1";
    public static readonly string _KEY_goodsNum_3_1 = "goodsNum_3_1";

    public static readonly string _KEY_goodsType_3_2 = "goodsType_3_2";
    public static readonly string _KEY_goodsId_3_2 = "goodsId_3_2";
    public static readonly string _KEY_goodsNum_3_2 = "goodsNum_3_2";

    public static readonly string _KEY_passCardType = "passCardType";
    public int passCardType { get; protected set; }
    public static readonly string _KEY_passCardPoint = "passCardPoint";
    public int passCardPoint { get; protected set; }
    public static readonly string _KEY_vipExp = "vipExp";
    public int vipExp { get; protected set; }

    /// <summary>
    /// The manager uses GetKey1 as the outer key and GetKey2 as the inner key of its two-level
    /// table.
    /// </summary>
    public int GetKey1() { return livenessIndex; }
    public int GetKey2() { return level; }

    public bool ReadItem(TabTextFile txf, bool readKeyOnly)
    {
        // The two key columns come first so that a key-only read still identifies the row.
        this.livenessIndex = txf.Get<int>(_KEY_livenessIndex);
        this.level = txf.Get<int>(_KEY_level);
        if (readKeyOnly)
        {
            return true;//确定key
        }
        // Values are stored exactly as the table gives them, with no range checks.
        this.livenessValue = txf.Get<int>(_KEY_livenessValue);
        this.goodsType[0] = txf.Get<int>(_KEY_goodsType_3_0);
        this.goodsId[0] = txf.Get<int>(_KEY_goodsId_3_0);
        this.goodsNum[0] = txf.Get<int>(_KEY_goodsNum_3_0);
        this.goodsType[1] = txf.Get<int>(_KEY_goodsType_3_1);
        this.goodsId[1] = txf.Get<int>(_KEY_goodsId_3_1);
        this.goodsNum[1] = txf.Get<int>(_KEY_goodsNum_3_1);
        this.goodsType[2] = txf.Get<int>(_KEY_goodsType_3_2);
        this.goodsId[2] = txf.Get<int>(_KEY_goodsId_3_2);
        this.goodsNum[2] = txf.Get<int>(_KEY_goodsNum_3_2);
        this.passCardType = txf.Get<int>(_KEY_passCardType);
        this.passCardPoint = txf.Get<int>(_KEY_passCardPoint);
        this.vipExp = txf.Get<int>(_KEY_vipExp);
        return true;
    }

    //bin格式读取
    public bool ReadItemBin(TabBinFile txf, bool readKeyOnly)
    {
        // Each GetintByIndex call takes the next column, so this call order is the binary column
        // order. Moving one line shifts every field read after it.
        this.livenessIndex = txf.GetintByIndex();
        this.level = txf.GetintByIndex();
        if (readKeyOnly)
        {
            return true;//确定key
        }
        // On a key-only read the cursor stops after the second column. The full read later starts
        // again from column 0 and reads both keys once more.
        this.livenessValue = txf.GetintByIndex();
        this.goodsType[0] = txf.GetintByIndex();
        this.goodsId[0] = txf.GetintByIndex();
        this.goodsNum[0] = txf.GetintByIndex();
        this.goodsType[1] = txf.GetintByIndex();
        this.goodsId[1] = txf.GetintByIndex();
        this.goodsNum[1] = txf.GetintByIndex();
        this.goodsType[2] = txf.GetintByIndex();
        this.goodsId[2] = txf.GetintByIndex();
        this.goodsNum[2] = txf.GetintByIndex();
        this.passCardType = txf.GetintByIndex();
        this.passCardPoint = txf.GetintByIndex();
        this.vipExp = txf.GetintByIndex();
        return true;
    }
};
