/// <summary>
/// Holds one row of a position-group config table, identified by the pair id and side. Besides the
/// keys, a row has a type, three six-slot integer arrays of X, Z and R values, a caster-facing
/// value, and random angle and radius settings. A row is filled from a text table, where each value
/// is looked up by its column name in the _KEY_ strings, or from a binary table, where values are
/// taken by position in the order the reads are written. Both readers can stop after the two key
/// columns, which lets the manager index rows before parsing them in full. Setters are protected,
/// so values change only through these readers or subclasses.
/// </summary>
public class MainlandPosGroupDesc
{
    public int id { get; protected set; }
    public int side { get; protected set; }
    public int type { get; protected set; }
    public int[] posX { get; protected set; }
    public int[] posZ { get; protected set; }
    public int[] posR { get; protected set; }
    public int isCasterFacing { get; protected set; }
    public int randomAngle { get; protected set; }
    public int randomMinRadius { get; protected set; }
    public int randomMaxRadius { get; protected set; }
    /// <summary>
    /// Column names for the text reader. The _6_n suffix marks slot n of a six-element array, so
    /// posX_6_3 fills posX[3].
    /// </summary>
    public static readonly string _KEY_id = "id";
    public static readonly string _KEY_side = "side";
    public static readonly string _KEY_type = "type";
    public static readonly string _KEY_posX_6_0 = "posX_6_0";
    public static readonly string _KEY_posX_6_1 = "posX_6_1";
    public static readonly string _KEY_posX_6_2 = "posX_6_2";
    public static readonly string _KEY_posX_6_3 = "posX_6_3";
    public static readonly string _KEY_posX_6_4 = "posX_6_4";
    public static readonly string _KEY_posX_6_5 = "posX_6_5";
    public static readonly string _KEY_posZ_6_0 = "posZ_6_0";
    public static readonly string _KEY_posZ_6_1 = "posZ_6_1";
    public static readonly string _KEY_posZ_6_2 = "posZ_6_2";
    public static readonly string _KEY_posZ_6_3 = "posZ_6_3";
    public static readonly string _KEY_posZ_6_4 = "posZ_6_4";
    public static readonly string _KEY_posZ_6_5 = "posZ_6_5";
    public static readonly string _KEY_posR_6_0 = "posR_6_0";
    public static readonly string _KEY_posR_6_1 = "posR_6_1";
    public static readonly string _KEY_posR_6_2 = "posR_6_2";
    public static readonly string _KEY_posR_6_3 = "posR_6_3";
    public static readonly string _KEY_posR_6_4 = "posR_6_4";
    public static readonly string _KEY_posR_6_5 = "posR_6_5";
    public static readonly string _KEY_isCasterFacing = "isCasterFacing";
    public static readonly string _KEY_randomAngle = "randomAngle";
    public static readonly string _KEY_randomMinRadius = "randomMinRadius";
    public static readonly string _KEY_randomMaxRadius = "randomMaxRadius";

    public MainlandPosGroupDesc()
    {
        // Each array is created here with six slots, one per _6_0 to _6_5 column, because both
        // readers write into the arrays by index.
        posX = new int[6];
        posZ = new int[6];
        posR = new int[6];
    }

    /// <summary>
    /// First key: the manager groups rows by this value in its outer table.
    /// </summary>
    public int GetKey1()
    {
        return id;
    }

    /// <summary>
    /// Second key: it must be unique within one id, and it indexes the inner table.
    /// </summary>
    public int GetKey2()
    {
        return side;
    }

    public bool ReadItem(Welritra.TabTextFile txf, bool readKeyOnly)
    {
        id = txf.Get<int>(_KEY_id);
        side = txf.Get<int>(_KEY_side);
        // In key-only mode the reader stops after id and side, so type, the arrays and the random
        // fields stay at zero until a full read.
        if (readKeyOnly)
        {
            return true;
        }
        type = txf.Get<int>(_KEY_type);
        posX[0] = txf.Get<int>(_KEY_posX_6_0);
        posX[1] = txf.Get<int>(_KEY_posX_6_1);
        posX[2] = txf.Get<int>(_KEY_posX_6_2);
        posX[3] = txf.Get<int>(_KEY_posX_6_3);
        posX[4] = txf.Get<int>(_KEY_posX_6_4);
        posX[5] = txf.Get<int>(_KEY_posX_6_5);
        posZ[0] = txf.Get<int>(_KEY_posZ_6_0);
        posZ[1] = txf.Get<int>(_KEY_posZ_6_1);
        posZ[2] = txf.Get<int>(_KEY_posZ_6_2);
        posZ[3] = txf.Get<int>(_KEY_posZ_6_3);
        posZ[4] = txf.Get<int>(_KEY_posZ_6_4);
        posZ[5] = txf.Get<int>(_KEY_posZ_6_5);
        posR[0] = txf.Get<int>(_KEY_posR_6_0);
        posR[1] = txf.Get<int>(_KEY_posR_6_1);
        posR[2] = txf.Get<int>(_KEY_posR_6_2);
        posR[3] = txf.Get<int>(_KEY_posR_6_3);
        posR[4] = txf.Get<int>(_KEY_posR_6_4);
        posR[5] = txf.Get<int>(_KEY_posR_6_5);
        isCasterFacing = txf.Get<int>(_KEY_isCasterFacing);
        randomAngle = txf.Get<int>(_KEY_randomAngle);
        randomMinRadius = txf.Get<int>(_KEY_randomMinRadius);
        randomMaxRadius = txf.Get<int>(_KEY_randomMaxRadius);
        return true;
    }

    public bool ReadItemBin(Welritra.TabBinFile txf, bool readKeyOnly)
    {
        // Values arrive by position rather than by name, so this call order is the column order of
        // the binary file: id, side, type, six posX, six posZ, six posR, then the four scalars, 25
        // columns in all. Adding or moving a field means changing this sequence to match.
        id = txf.GetintByIndex();
        side = txf.GetintByIndex();
        if (readKeyOnly)
        {
            return true;
        }
        type = txf.GetintByIndex();
        posX[0] = txf.GetintByIndex();
        posX[1] = txf.GetintByIndex();
        posX[2] = txf.GetintByIndex();
        posX[3] = txf.GetintByIndex();
        posX[4] = txf.GetintByIndex();
        posX[5] = txf.GetintByIndex();
        posZ[0] = txf.GetintByIndex();
        posZ[1] = txf.GetintByIndex();
        posZ[2] = txf.GetintByIndex();
        posZ[3] = txf.GetintByIndex();
        posZ[4] = txf.GetintByIndex();
        posZ[5] = txf.GetintByIndex();
        posR[0] = txf.GetintByIndex();
        posR[1] = txf.GetintByIndex();
        posR[2] = txf.GetintByIndex();
        posR[3] = txf.GetintByIndex();
        posR[4] = txf.GetintByIndex();
        posR[5] = txf.GetintByIndex();
        isCasterFacing = txf.GetintByIndex();
        randomAngle = txf.GetintByIndex();
        randomMinRadius = txf.GetintByIndex();
        randomMaxRadius = txf.GetintByIndex();
        return true;
    }
}
