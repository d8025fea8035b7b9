/*
 * Holds one row of a config table: an integer id key, mapDescId and three integer coordinates.
 * ReadItem fills it from a text table by column name, and ReadItemBin fills it from a binary table
 * in column order. With readKeyOnly set, either reader stops after the id, so the rest can be read
 * later.
 */
using Welritra;

/// <summary>
/// 文件名: MapTransPosDesc.cs
/// </summary>
public class MapTransPosDesc
{
    public static readonly string _KEY_id = "id";
    public static readonly string _KEY_mapDescId = "mapDescId";
    public static readonly string _KEY_posX = "posX";
    public static readonly string _KEY_posY = "posY";
    public static readonly string _KEY_posZ = "posZ";

    public MapTransPosDesc()
    {
    }

    public int id { get; protected set; }

    public int mapDescId { get; protected set; }

    public int posX { get; protected set; }

    public int posY { get; protected set; }

    public int posZ { get; protected set; }

    public int GetKey1()
    {
        return id;
    }

    public bool ReadItem(TabTextFile txf, bool readKeyOnly)
    {
        id = txf.Get<int>(_KEY_id);
        if (readKeyOnly)
        {
            return true;
        }
        mapDescId = txf.Get<int>(_KEY_mapDescId);
        posX = txf.Get<int>(_KEY_posX);
        posY = txf.Get<int>(_KEY_posY);
        posZ = txf.Get<int>(_KEY_posZ);

        return true;
    }

    public bool ReadItemBin(TabBinFile txf, bool readKeyOnly)
    {
        // Binary reads take columns one after another, so the order of these calls must match the
        // file's column order.
        id = txf.GetintByIndex();
        if (readKeyOnly)
        {
            return true;
        }
        mapDescId = txf.GetintByIndex();
        posX = txf.GetintByIndex();
        posY = txf.GetintByIndex();
        posZ = txf.GetintByIndex();

        return true;
    }
}
