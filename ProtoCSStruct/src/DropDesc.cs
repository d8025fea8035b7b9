/*
 * Maps one row of a configuration table onto a DropDesc object. A row holds an integer ID, an
 * integer Num and six BindDropOne slots of nine integer fields each. The row can come from a text
 * table, where ReadItem looks each value up by the column name held in the _KEY_ constants. It can
 * also come from a binary table, where ReadItemBin takes the values one after another in a fixed
 * order. Both readers write into the slot objects the constructor made, so a DropDesc must exist
 * before either is called. With readKeyOnly set, both readers stop right after the ID.
 */
using Welritra;

/// <summary>
/// Holds one drop row; ID is its only key, as GetKey1 shows, and every value is read as an int with
/// no range check in this class.
/// </summary>
public class DropDesc
{
    /// <summary>
    /// Column names that ReadItem passes to TabTextFile.Get; each string equals the text after
    /// _KEY_, so a column renamed in the table only needs the string value changed here.
    /// </summary>
    public static readonly string _KEY_ID = "ID";
    /// <summary>
    /// Num sits directly after the key in both readers: looked up by this name in text, taken as
    /// the second value in binary.
    /// </summary>
    public static readonly string _KEY_Num = "Num";
    /// <summary>
    /// Slot keys follow BindDropOne_&lt;slot&gt;_&lt;field&gt;, with slot 0 to 5 and the nine
    /// fields WareType, WareID, Param, WareMinNum, WareMaxNum, pro, Min, Max and WorthLevel, giving
    /// 54 slot columns; for example slot 3's Max column is BindDropOne_3_Max.
    /// </summary>
    public static readonly string _KEY_BindDropOne_0_WareType = "BindDropOne_0_WareType";
    public static readonly string _KEY_BindDropOne_0_WareID = "BindDropOne_0_WareID";
    public static readonly string _KEY_BindDropOne_0_Param = "BindDropOne_0_Param";
    public static readonly string _KEY_BindDropOne_0_WareMinNum = "BindDropOne_0_WareMinNum";
    public static readonly string _KEY_BindDropOne_0_WareMaxNum = "BindDropOne_0_WareMaxNum";
    public static readonly string _KEY_BindDropOne_0_pro = "BindDropOne_0_pro";
    public static readonly string _KEY_BindDropOne_0_Min = "BindDropOne_0_Min";
    public static readonly string _KEY_BindDropOne_0_Max = "BindDropOne_0_Max";
    public static readonly string _KEY_BindDropOne_0_WorthLevel = "BindDropOne_0_WorthLevel";
    public static readonly string _KEY_BindDropOne_1_WareType = "BindDropOne_1_WareType";
    public static readonly string _KEY_BindDropOne_1_WareID = "BindDropOne_1_WareID";
    public static readonly string _KEY_BindDropOne_1_Param = "BindDropOne_1_Param";
    public static readonly string _KEY_BindDropOne_1_WareMinNum = "BindDropOne_1_WareMinNum";
    public static readonly string _KEY_BindDropOne_1_WareMaxNum = "BindDropOne_1_WareMaxNum";
    public static readonly string _KEY_BindDropOne_1_pro = "BindDropOne_1_pro";
    public static readonly string _KEY_BindDropOne_1_Min = "BindDropOne_1_Min";
    public static readonly string _KEY_BindDropOne_1_Max = "BindDropOne_1_Max";
    public static readonly string _KEY_BindDropOne_1_WorthLevel = "BindDropOne_1_WorthLevel";
    public static readonly string _KEY_BindDropOne_2_WareType = "BindDropOne_2_WareType";
    public static readonly string _KEY_BindDropOne_2_WareID = "BindDropOne_2_WareID";
    public static readonly string _KEY_BindDropOne_2_Param = "BindDropOne_2_Param";
    public static readonly string _KEY_BindDropOne_2_WareMinNum = "BindDropOne_2_WareMinNum";
    public static readonly string _KEY_BindDropOne_2_WareMaxNum = "BindDropOne_2_WareMaxNum";
    public static readonly string _KEY_BindDropOne_2_pro = "BindDropOne_2_pro";
    public static readonly string _KEY_BindDropOne_2_Min = "BindDropOne_2_Min";
    public static readonly string _KEY_BindDropOne_2_Max = "BindDropOne_2_Max";
    public static readonly string _KEY_BindDropOne_2_WorthLevel = "BindDropOne_2_WorthLevel";
    public static readonly string _KEY_BindDropOne_3_WareType = "BindDropOne_3_WareType";
    public static readonly string _KEY_BindDropOne_3_WareID = "BindDropOne_3_WareID";
    public static readonly string _KEY_BindDropOne_3_Param = "BindDropOne_3_Param";
    public static readonly string _KEY_BindDropOne_3_WareMinNum = "BindDropOne_3_WareMinNum";
    public static readonly string _KEY_BindDropOne_3_WareMaxNum = "BindDropOne_3_WareMaxNum";
    public static readonly string _KEY_BindDropOne_3_pro = "BindDropOne_3_pro";
    public static readonly string _KEY_BindDropOne_3_Min = "BindDropOne_3_Min";
    public static readonly string _KEY_BindDropOne_3_Max = "BindDropOne_3_Max";
    public static readonly string _KEY_BindDropOne_3_WorthLevel = "BindDropOne_3_WorthLevel";
    public static readonly string _KEY_BindDropOne_4_WareType = "BindDropOne_4_WareType";
    public static readonly string _KEY_BindDropOne_4_WareID = "BindDropOne_4_WareID";
    public static readonly string _KEY_BindDropOne_4_Param = "BindDropOne_4_Param";
    public static readonly string _KEY_BindDropOne_4_WareMinNum = "BindDropOne_4_WareMinNum";
    public static readonly string _KEY_BindDropOne_4_WareMaxNum = "BindDropOne_4_WareMaxNum";
    public static readonly string _KEY_BindDropOne_4_pro = "BindDropOne_4_pro";
    public static readonly string _KEY_BindDropOne_4_Min = "BindDropOne_4_Min";
    public static readonly string _KEY_BindDropOne_4_Max = "BindDropOne_4_Max";
    public static readonly string _KEY_BindDropOne_4_WorthLevel = "BindDropOne_4_WorthLevel";
    public static readonly string _KEY_BindDropOne_5_WareType = "BindDropOne_5_WareType";
    public static readonly string _KEY_BindDropOne_5_WareID = "BindDropOne_5_WareID";
    public static readonly string _KEY_BindDropOne_5_Param = "BindDropOne_5_Param";
    public static readonly string _KEY_BindDropOne_5_WareMinNum = "BindDropOne_5_WareMinNum";
    public static readonly string _KEY_BindDropOne_5_WareMaxNum = "BindDropOne_5_WareMaxNum";
    public static readonly string _KEY_BindDropOne_5_pro = "BindDropOne_5_pro";
    public static readonly string _KEY_BindDropOne_5_Min = "BindDropOne_5_Min";
    public static readonly string _KEY_BindDropOne_5_Max = "BindDropOne_5_Max";
    public static readonly string _KEY_BindDropOne_5_WorthLevel = "BindDropOne_5_WorthLevel";
    /// <summary>
    /// Key of the row, returned by GetKey1; the setters are protected, so outside code only sees
    /// what the readers or a subclass wrote.
    /// </summary>
    public int ID { get; protected set; }
    /// <summary>
    /// Set only on a full read; a key-only read leaves it at its earlier value, which is 0 on a new
    /// object.
    /// </summary>
    public int Num { get; protected set; }
    /// <summary>
    /// Holds six slots after construction; both readers index 0 to 5 directly, so shrinking this
    /// array without changing them would throw IndexOutOfRangeException.
    /// </summary>
    public BindDropOne[] BindDropOne { get; protected set; }
    /// <summary>
    /// Creates the array and every slot up front, because ReadItem and ReadItemBin assign into
    /// BindDropOne[i] fields and never create slots themselves.
    /// </summary>
    public DropDesc()
    {
        // The length 6 must match the slot numbers 0 to 5 used in the key names and in both
        // readers; adding a slot means a new array length, a new element here, nine new keys and
        // nine new reads in each reader.
        BindDropOne = new BindDropOne[6];
        BindDropOne[0] = new BindDropOne();
        BindDropOne[1] = new BindDropOne();
        BindDropOne[2] = new BindDropOne();
        BindDropOne[3] = new BindDropOne();
        BindDropOne[4] = new BindDropOne();
        BindDropOne[5] = new BindDropOne();
    }

    /// <summary>
    /// Returns the single key a manager can index this row by; it is only meaningful after a reader
    /// has set ID and is 0 on a new object.
    /// </summary>
    public int GetKey1()
    {
        return this.ID;
    }

    /// <summary>
    /// Fills this object from the current row of a text table by column name, so the order of the
    /// Get calls below does not change the result, unlike in ReadItemBin. Every path returns true;
    /// how a missing or non-integer column is handled is left to TabTextFile.Get.
    /// </summary>
    public bool ReadItem(TabTextFile txf, bool readKeyOnly)
    {
        // The key is read before the readKeyOnly check so a key-only pass still knows which row
        // this object stands for.
        this.ID = txf.Get<int>(_KEY_ID);
        // In key-only mode Num and all slots keep their earlier values (zeros on a fresh object)
        // until a full read is done.
        if (readKeyOnly)
        {
            return true;
        }
        this.Num = txf.Get<int>(_KEY_Num);
        // Slot 0's nine fields; slots 1 to 5 repeat the same nine keys in the same field order
        // that ReadItemBin uses, which makes it easy to check that both readers cover the same
        // fields.
        this.BindDropOne[0].WareType = txf.Get<int>(_KEY_BindDropOne_0_WareType);
        this.BindDropOne[0].WareID = txf.Get<int>(_KEY_BindDropOne_0_WareID);
        this.BindDropOne[0].Param = txf.Get<int>(_KEY_BindDropOne_0_Param);
        this.BindDropOne[0].WareMinNum = txf.Get<int>(_KEY_BindDropOne_0_WareMinNum);
        this.BindDropOne[0].WareMaxNum = txf.Get<int>(_KEY_BindDropOne_0_WareMaxNum);
        this.BindDropOne[0].pro = txf.Get<int>(_KEY_BindDropOne_0_pro);
        this.BindDropOne[0].Min = txf.Get<int>(_KEY_BindDropOne_0_Min);
        this.BindDropOne[0].Max = txf.Get<int>(_KEY_BindDropOne_0_Max);
        this.BindDropOne[0].WorthLevel = txf.Get<int>(_KEY_BindDropOne_0_WorthLevel);
        this.BindDropOne[1].WareType = txf.Get<int>(_KEY_BindDropOne_1_WareType);
        this.BindDropOne[1].WareID = txf.Get<int>(_KEY_BindDropOne_1_WareID);
        this.BindDropOne[1].Param = txf.Get<int>(_KEY_BindDropOne_1_Param);
        this.BindDropOne[1].WareMinNum = txf.Get<int>(_KEY_BindDropOne_1_WareMinNum);
        this.BindDropOne[1].WareMaxNum = txf.Get<int>(_KEY_BindDropOne_1_WareMaxNum);
        this.BindDropOne[1].pro = txf.Get<int>(_KEY_BindDropOne_1_pro);
        this.BindDropOne[1].Min = txf.Get<int>(_KEY_BindDropOne_1_Min);
        this.BindDropOne[1].Max = txf.Get<int>(_KEY_BindDropOne_1_Max);
        this.BindDropOne[1].WorthLevel = txf.Get<int>(_KEY_BindDropOne_1_WorthLevel);
        this.BindDropOne[2].WareType = txf.Get<int>(_KEY_BindDropOne_2_WareType);
        this.BindDropOne[2].WareID = txf.Get<int>(_KEY_BindDropOne_2_WareID);
        this.BindDropOne[2].Param = txf.Get<int>(_KEY_BindDropOne_2_Param);
        this.BindDropOne[2].WareMinNum = txf.Get<int>(_KEY_BindDropOne_2_WareMinNum);
        this.BindDropOne[2].WareMaxNum = txf.Get<int>(_KEY_BindDropOne_2_WareMaxNum);
        this.BindDropOne[2].pro = txf.Get<int>(_KEY_BindDropOne_2_pro);
        this.BindDropOne[2].Min = txf.Get<int>(_KEY_BindDropOne_2_Min);
        this.BindDropOne[2].Max = txf.Get<int>(_KEY_BindDropOne_2_Max);
        this.BindDropOne[2].WorthLevel = txf.Get<int>(_KEY_BindDropOne_2_WorthLevel);
        this.BindDropOne[3].WareType = txf.Get<int>(_KEY_BindDropOne_3_WareType);
        this.BindDropOne[3].WareID = txf.Get<int>(_KEY_BindDropOne_3_WareID);
        this.BindDropOne[3].Param = txf.Get<int>(_KEY_BindDropOne_3_Param);
        this.BindDropOne[3].WareMinNum = txf.Get<int>(_KEY_BindDropOne_3_WareMinNum);
        this.BindDropOne[3].WareMaxNum = txf.Get<int>(_KEY_BindDropOne_3_WareMaxNum);
        this.BindDropOne[3].pro = txf.Get<int>(_KEY_BindDropOne_3_pro);
        this.BindDropOne[3].Min = txf.Get<int>(_KEY_BindDropOne_3_Min);
        this.BindDropOne[3].Max = txf.Get<int>(_KEY_BindDropOne_3_Max);
        this.BindDropOne[3].WorthLevel = txf.Get<int>(_KEY_BindDropOne_3_WorthLevel);
        this.BindDropOne[4].WareType = txf.Get<int>(_KEY_BindDropOne_4_WareType);
        this.BindDropOne[4].WareID = txf.Get<int>(_KEY_BindDropOne_4_WareID);
        this.BindDropOne[4].Param = txf.Get<int>(_KEY_BindDropOne_4_Param);
        this.BindDropOne[4].WareMinNum = txf.Get<int>(_KEY_BindDropOne_4_WareMinNum);
        this.BindDropOne[4].WareMaxNum = txf.Get<int>(_KEY_BindDropOne_4_WareMaxNum);
        this.BindDropOne[4].pro = txf.Get<int>(_KEY_BindDropOne_4_pro);
        this.BindDropOne[4].Min = txf.Get<int>(_KEY_BindDropOne_4_Min);
        this.BindDropOne[4].Max = txf.Get<int>(_KEY_BindDropOne_4_Max);
        this.BindDropOne[4].WorthLevel = txf.Get<int>(_KEY_BindDropOne_4_WorthLevel);
        this.BindDropOne[5].WareType = txf.Get<int>(_KEY_BindDropOne_5_WareType);
        this.BindDropOne[5].WareID = txf.Get<int>(_KEY_BindDropOne_5_WareID);
        this.BindDropOne[5].Param = txf.Get<int>(_KEY_BindDropOne_5_Param);
        this.BindDropOne[5].WareMinNum = txf.Get<int>(_KEY_BindDropOne_5_WareMinNum);
        this.BindDropOne[5].WareMaxNum = txf.Get<int>(_KEY_BindDropOne_5_WareMaxNum);
        this.BindDropOne[5].pro = txf.Get<int>(_KEY_BindDropOne_5_pro);
        this.BindDropOne[5].Min = txf.Get<int>(_KEY_BindDropOne_5_Min);
        this.BindDropOne[5].Max = txf.Get<int>(_KEY_BindDropOne_5_Max);
        this.BindDropOne[5].WorthLevel = txf.Get<int>(_KEY_BindDropOne_5_WorthLevel);
        // All 56 values of the row have been assigned at this point.
        return true;
    }

    /// <summary>
    /// Fills this object from a binary table by position: GetintByIndex takes no argument and is
    /// called once per field, so each call yields the following int of the row. ID is value 0, Num
    /// value 1 and slot s field f value 2 + 9*s + f, 56 values in all; for example slot 2's
    /// WorthLevel (f = 8) is value 2 + 18 + 8 = 28. Adding, removing or reordering a call shifts
    /// every later field, so this order must match the binary data and mirror ReadItem.
    /// </summary>
    public bool ReadItemBin(TabBinFile txf, bool readKeyOnly)
    {
        // Only this one value is consumed before the readKeyOnly return, so a caller that later
        // wants the full row must move the cursor back to the row's first column before calling
        // this again.
        this.ID = txf.GetintByIndex();
        if (readKeyOnly)
        {
            return true;
        }
        // From here on the cursor walks the rest of the row; a skipped or extra call would leave
        // every later field holding a neighbouring column.
        this.Num = txf.GetintByIndex();
        // Slot 0 takes values 2 to 10; each later slot starts nine values on, so slot 5 takes
        // values 47 to 55.
        this.BindDropOne[0].WareType = txf.GetintByIndex();
        this.BindDropOne[0].WareID = txf.GetintByIndex();
        this.BindDropOne[0].Param = txf.GetintByIndex();
        this.BindDropOne[0].WareMinNum = txf.GetintByIndex();
        this.BindDropOne[0].WareMaxNum = txf.GetintByIndex();
        this.BindDropOne[0].pro = txf.GetintByIndex();
        this.BindDropOne[0].Min = txf.GetintByIndex();
        this.BindDropOne[0].Max = txf.GetintByIndex();
        this.BindDropOne[0].WorthLevel = txf.GetintByIndex();
        this.BindDropOne[1].WareType = txf.GetintByIndex();
        this.BindDropOne[1].WareID = txf.GetintByIndex();
        this.BindDropOne[1].Param = txf.GetintByIndex();
        this.BindDropOne[1].WareMinNum = txf.GetintByIndex();
        this.BindDropOne[1].WareMaxNum = txf.GetintByIndex();
        this.BindDropOne[1].pro = txf.GetintByIndex();
        this.BindDropOne[1].Min = txf.GetintByIndex();
        this.BindDropOne[1].Max = txf.GetintByIndex();
        this.BindDropOne[1].WorthLevel = txf.GetintByIndex();
        this.BindDropOne[2].WareType = txf.GetintByIndex();
        this.BindDropOne[2].WareID = txf.GetintByIndex();
        this.BindDropOne[2].Param = txf.GetintByIndex();
        this.BindDropOne[2].WareMinNum = txf.GetintByIndex();
        this.BindDropOne[2].WareMaxNum = txf.GetintByIndex();
        this.BindDropOne[2].pro = txf.GetintByIndex();
        this.BindDropOne[2].Min = txf.GetintByIndex();
        this.BindDropOne[2].Max = txf.GetintByIndex();
        this.BindDropOne[2].WorthLevel = txf.GetintByIndex();
        this.BindDropOne[3].WareType = txf.GetintByIndex();
        this.BindDropOne[3].WareID = txf.GetintByIndex();
        this.BindDropOne[3].Param = txf.GetintByIndex();
        this.BindDropOne[3].WareMinNum = txf.GetintByIndex();
        this.BindDropOne[3].WareMaxNum = txf.GetintByIndex();
        this.BindDropOne[3].pro = txf.GetintByIndex();
        this.BindDropOne[3].Min = txf.GetintByIndex();
        this.BindDropOne[3].Max = txf.GetintByIndex();
        this.BindDropOne[3].WorthLevel = txf.GetintByIndex();
        this.BindDropOne[4].WareType = txf.GetintByIndex();
        this.BindDropOne[4].WareID = txf.GetintByIndex();
        this.BindDropOne[4].Param = txf.GetintByIndex();
        this.BindDropOne[4].WareMinNum = txf.GetintByIndex();
        this.BindDropOne[4].WareMaxNum = txf.GetintByIndex();
        this.BindDropOne[4].pro = txf.GetintByIndex();
        this.BindDropOne[4].Min = txf.GetintByIndex();
        this.BindDropOne[4].Max = txf.GetintByIndex();
        this.BindDropOne[4].WorthLevel = txf.GetintByIndex();
        this.BindDropOne[5].WareType = txf.GetintByIndex();
        this.BindDropOne[5].WareID = txf.GetintByIndex();
        this.BindDropOne[5].Param = txf.GetintByIndex();
        this.BindDropOne[5].WareMinNum = txf.GetintByIndex();
        this.BindDropOne[5].WareMaxNum = txf.GetintByIndex();
        this.BindDropOne[5].pro = txf.GetintByIndex();
        this.BindDropOne[5].Min = txf.GetintByIndex();
        this.BindDropOne[5].Max = txf.GetintByIndex();
        this.BindDropOne[5].WorthLevel = txf.GetintByIndex();
        // Like ReadItem, returns true on every path, so the return value does not tell a caller
        // whether the row was short or malformed.
        return true;
    }
};
