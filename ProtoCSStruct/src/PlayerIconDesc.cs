/*
 * Holds one player icon row, a string id and an image path, read from a text table by column name
 * or from a binary table in column order.
 */
using Welritra;

/*------------------------------------------------------------------------------
                             PlayerIconDesc
------------------------------------------------------------------------------*/
public class PlayerIconDesc
{
    //------------------- column property --------------------------
    public static readonly string _KEY_id = "id";
    public string id { get; protected set; } // 图标ID
    public static readonly string _KEY_iconPath = "iconPath";
    public string iconPath { get; protected set; } // 图标路径
    //---------------------------------------------------------------

    public PlayerIconDesc()
    {
        
    }

    // 取得key值
    public string GetKey1() { return this.id; }
    
    /// <summary>
    /// With readKeyOnly set, only id is read and iconPath stays null until a full read.
    /// </summary>
    public bool ReadItem(TabTextFile txf, bool readKeyOnly)
    {
        id = txf.Get<string>(_KEY_id);

        if( readKeyOnly )
            return true;

        iconPath = txf.Get<string>(_KEY_iconPath); 

        return true;
    }

    public bool ReadItemBin(TabBinFile txf, bool readKeyOnly)
    {
        id = txf.GetstringByIndex();

        if( readKeyOnly )
            return true;

        iconPath = txf.GetstringByIndex();

        return true;
    } 
};
