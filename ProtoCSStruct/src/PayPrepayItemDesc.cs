/*
 * Describes one row of a prepaid-item table. The row is keyed by the pair id and day, and holds a
 * name, an icon and three fixed slots of type, id and value. A manager creates an instance, then
 * calls ReadItem for a text table or ReadItemBin for a binary one. With readKeyOnly set, only id
 * and day are filled, and the rest keeps its default until a full read. ReadItem looks up each
 * column by the name in the matching _KEY_ constant, while ReadItemBin takes values one after
 * another, so ReadItemBin must read fields in the binary column order.
 */
using Welritra;

/*------------------------------------------------------------------------------
                             PayPrepayItemDesc
------------------------------------------------------------------------------*/
public class PayPrepayItemDesc
{
    //------------------- column property --------------------------
    public static readonly string _KEY_id = "id";
    public int id { get; protected set; } // PayPrepayItem
    public static readonly string _KEY_day = "day";
    public int day { get; protected set; } // 0-无限制
    public static readonly string _KEY_itemName = "itemName";
    public string itemName { get; protected set; } // 资费档名字
    public static readonly string _KEY_icon = "icon";
    public string icon { get; protected set; } // 图标
    public static readonly string _KEY_prepayItem_0_type = "prepayItem_0_type";
    public static readonly string _KEY_prepayItem_0_id = "prepayItem_0_id";
    public static readonly string _KEY_prepayItem_0_value = "prepayItem_0_value";
    public static readonly string _KEY_prepayItem_1_type = "prepayItem_1_type";
    public static readonly string _KEY_prepayItem_1_id = "prepayItem_1_id";
    public static readonly string _KEY_prepayItem_1_value = "prepayItem_1_value";
    public static readonly string _KEY_prepayItem_2_type = "prepayItem_2_type";
    public static readonly string _KEY_prepayItem_2_id = "prepayItem_2_id";
    public static readonly string _KEY_prepayItem_2_value = "prepayItem_2_value";
    /// <summary>
    /// Always three entries, one per prepayItem_N_ column group; the index N here matches the N in
    /// the column keys, so a fourth slot needs a larger array, new keys and new lines in both
    /// readers.
    /// </summary>
    public PrepayItem[] prepayItem { get; protected set; } // 内购道具
    //---------------------------------------------------------------

    public PayPrepayItemDesc()
    {
        
        
        
        
        // The slots are created here because both readers assign into prepayItem[n] fields
        // directly and never allocate them.
        prepayItem = new PrepayItem[3];
        prepayItem[0] = new PrepayItem();
        prepayItem[1] = new PrepayItem();
        prepayItem[2] = new PrepayItem();
        
    }

    // 取得key值
    public int GetKey1() { return this.id; }
    /// <summary>
    /// Second half of the row's key, paired with GetKey1; id alone does not identify a row of this
    /// table.
    /// </summary>
    public int GetKey2() { return this.day; }

    public bool ReadItem(TabTextFile txf, bool readKeyOnly)
    {
        id = txf.Get<int>(_KEY_id);
        day = txf.Get<int>(_KEY_day);

        // A key-only read stops after both key columns, leaving itemName, icon and every slot
        // untouched.
        if( readKeyOnly )
            return true;

        itemName = txf.Get<string>(_KEY_itemName); 
        icon = txf.Get<string>(_KEY_icon); 
        prepayItem[0].type = txf.Get<int>(_KEY_prepayItem_0_type); 
        prepayItem[0].id = txf.Get<int>(_KEY_prepayItem_0_id); 
        prepayItem[0].value = txf.Get<int>(_KEY_prepayItem_0_value); 
        prepayItem[1].type = txf.Get<int>(_KEY_prepayItem_1_type); 
        prepayItem[1].id = txf.Get<int>(_KEY_prepayItem_1_id); 
        prepayItem[1].value = txf.Get<int>(_KEY_prepayItem_1_value); 
        prepayItem[2].type = txf.Get<int>(_KEY_prepayItem_2_type); 
        prepayItem[2].id = txf.Get<int>(_KEY_prepayItem_2_id); 
        prepayItem[2].value = txf.Get<int>(_KEY_prepayItem_2_value); 

        return true;
    }

    /// <summary>
    /// Each GetxxxByIndex call takes the next column, so a full read consumes 13 values: id, day,
    /// the two strings, then type, id and value for slots 0, 1 and 2.
    /// </summary>
    public bool ReadItemBin(TabBinFile txf, bool readKeyOnly)
    {
        id = txf.GetintByIndex();
        day = txf.GetintByIndex();

        if( readKeyOnly )
            return true;

        itemName = txf.GetstringByIndex();
        icon = txf.GetstringByIndex();
        prepayItem[0].type = txf.GetintByIndex();
        prepayItem[0].id = txf.GetintByIndex();
        prepayItem[0].value = txf.GetintByIndex();
        prepayItem[1].type = txf.GetintByIndex();
        prepayItem[1].id = txf.GetintByIndex();
        prepayItem[1].value = txf.GetintByIndex();
        prepayItem[2].type = txf.GetintByIndex();
        prepayItem[2].id = txf.GetintByIndex();
        prepayItem[2].value = txf.GetintByIndex();

        return true;
    }
};
