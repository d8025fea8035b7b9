/*
 * Holds one hero line-up row: an integer key id and six integers in heroDesc. ReadItem fills it
 * from a text table by column name, and ReadItemBin fills it from a binary table in column order.
 * With readKeyOnly set, both stop after the key.
 */
using Welritra;
public class GmHeroLineUpDesc
{
	public int id {get; protected set;}
	public int[] heroDesc {get; protected set;}
	public GmHeroLineUpDesc()
	{
		// These six slots must match the six key constants and the six reads in each reader.
		heroDesc = new int[6];
	}
	public static readonly string _KEY_id = "id";
	public static readonly string _KEY_heroDesc_6_0 = "heroDesc_6_0";
	public static readonly string _KEY_heroDesc_6_1 = "heroDesc_6_1";
	public static readonly string _KEY_heroDesc_6_2 = "heroDesc_6_2";
	public static readonly string _KEY_heroDesc_6_3 = "heroDesc_6_3";
	public static readonly string _KEY_heroDesc_6_4 = "heroDesc_6_4";
	public static readonly string _KEY_heroDesc_6_5 = "heroDesc_6_5";
	public int GetKey1(){return id;}
	public bool ReadItem(TabTextFile txf, bool readKeyOnly)
	{
		id = txf.Get<int>(_KEY_id);
		if (readKeyOnly)
		{
			return true;
		}
		heroDesc[0] = txf.Get<int>(_KEY_heroDesc_6_0);
		heroDesc[1] = txf.Get<int>(_KEY_heroDesc_6_1);
		heroDesc[2] = txf.Get<int>(_KEY_heroDesc_6_2);
		heroDesc[3] = txf.Get<int>(_KEY_heroDesc_6_3);
		heroDesc[4] = txf.Get<int>(_KEY_heroDesc_6_4);
		heroDesc[5] = txf.Get<int>(_KEY_heroDesc_6_5);
		return true;
	}
	public bool ReadItemBin(TabBinFile txf, bool readKeyOnly)
	{
		id = txf.GetintByIndex();
		if (readKeyOnly)
		{
			return true;
		}
		// Binary values are read by position, so these calls must follow the file's column order.
		heroDesc[0] = txf.GetintByIndex();
		heroDesc[1] = txf.GetintByIndex();
		heroDesc[2] = txf.GetintByIndex();
		heroDesc[3] = txf.GetintByIndex();
		heroDesc[4] = txf.GetintByIndex();
		heroDesc[5] = txf.GetintByIndex();
		return true;
	}
}
