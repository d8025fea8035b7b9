/*
 * Holds one row of the player initial item table: an int index used as the key, a goods type, an
 * unsigned item id, a count and a version. ReadItem takes columns by name from a text table, and
 * ReadItemBin takes them in order from a binary one. A key-only read of either fills just index.
 */
using Welritra;

/*------------------------------------------------------------------------------
                             PlayerInitItemDesc
------------------------------------------------------------------------------*/
public class PlayerInitItemDesc
{
    //------------------- column property --------------------------
    public static readonly string _KEY_index = "index";
    public int index { get; protected set; } // 序号
    public static readonly string _KEY_GoodsType = "GoodsType";
    public int GoodsType { get; protected set; }
    public static readonly string _KEY_itemID = "itemID";
    public uint itemID { get; protected set; } // 物品ID
    public static readonly string _KEY_count = "count";
    public int count { get; protected set; } // 数量
    public static readonly string _KEY_version = "version";
    public int version { get; protected set; } // 版本
    //---------------------------------------------------------------

    public PlayerInitItemDesc()
    {
        
        
        
        
    }

    // 取得key值
    public int GetKey1() { return this.index; }
    
    public bool ReadItem(TabTextFile txf, bool readKeyOnly)
    {
        index = txf.Get<int>(_KEY_index);

        if( readKeyOnly )
            return true;

        GoodsType = txf.Get<int>(_KEY_GoodsType); 
        // itemID is read as uint in both readers; the binary side must use GetuintByIndex at the
        // same position to stay in step.
        itemID = txf.Get<uint>(_KEY_itemID); 
        count = txf.Get<int>(_KEY_count); 
        version = txf.Get<int>(_KEY_version); 

        return true;
    }

    public bool ReadItemBin(TabBinFile txf, bool readKeyOnly)
    {
        index = txf.GetintByIndex();

        if( readKeyOnly )
            return true;

        GoodsType = txf.GetintByIndex();
        itemID = txf.GetuintByIndex();
        count = txf.GetintByIndex();
        version = txf.GetintByIndex();

        return true;
    }
};
