/*
 * Holds one row of a per-difficulty dungeon table. It fills that row either from a text table,
 * read by column name, or from a binary table, read in column order. DungeonDrop is a plain
 * three-value record, and DungeonDiffcultDesc owns a fixed array of nine of them plus eight
 * equipStar values. The constructor creates all of these, so the readers only assign into them.
 * DungeonDiffcultDescMgr creates one instance per row, calls ReadItem or ReadItemBin, and files
 * the result under GetKey1. With readKeyOnly set, both readers stop after ID and leave every other
 * member at its default until a full read.
 */
using Welritra;

/// <summary>
/// One drop slot of a difficulty row, made of two ints and a tip string. Its setters are public
/// because DungeonDiffcultDesc assigns each field from outside this class.
/// </summary>
public class DungeonDrop
{
	//WareType
	public int WareType
	{
		get;
		set;
	}
	//WareID
	public int WareID
	{
		get;
		set;
	}
	
	/// <summary>
	/// Read with Get&lt;string&gt; or GetstringByIndex. It stays null in a row read key-only,
	/// because nothing assigns it before a full read.
	/// </summary>
	public string WareTip
	{
		get;
		set;
	}
}

/// <summary>
/// The setters are protected, so after construction only ReadItem and ReadItemBin replace members.
/// The elements of equipStar and of the drop array stay writable through the public getters.
/// </summary>
public class DungeonDiffcultDesc
{
	#region property & variable
	
	
	/// <summary>
	/// The row's only key, returned by GetKey1. Both readers read it first so that key-only loading
	/// can stop right after it.
	/// </summary>
	public int ID
	{
	
		get;
		protected set;
	
	}
	
	
	public int limitMainlandId
	{
	
		get;
		protected set;
	
	}
	
	
	public int layerNum
	{
	
		get;
		protected set;
	
	}
	
	
	public int BattleCount
	{
	
		get;
		protected set;
	
	}
	
	
	public int firstPassDropId
	{
	
		get;
		protected set;
	
	}
	
	/// <summary>
	/// Always 8 elements, filled from columns equipStar_8_0 to equipStar_8_7. Changing the count
	/// means changing the constructor, the key list and both readers together.
	/// </summary>
	public int[] equipStar
	{
	
		get;
		protected set;
	
	}
	
	/// <summary>
	/// Nine slots, with slot k filled from the DungeonDrop_k_ columns. The property shares its name
	/// with the DungeonDrop type, so where the code means the array it writes this.DungeonDrop,
	/// while new DungeonDrop[...] names the type.
	/// </summary>
	public DungeonDrop[] DungeonDrop
	{
	
		get;
		protected set;
	
	}
	
	#endregion
	public DungeonDiffcultDesc()
	{
	    // Both arrays and every DungeonDrop are created here because the readers index into them
	    // directly. A slot left null would throw NullReferenceException on its first WareType
	    // assignment.
	    equipStar = new int[8];
	    this.DungeonDrop = new DungeonDrop[9];
	    this.DungeonDrop [0]= new DungeonDrop();
	    this.DungeonDrop [1]= new DungeonDrop();
	    this.DungeonDrop [2]= new DungeonDrop();
	    this.DungeonDrop [3]= new DungeonDrop();
	    this.DungeonDrop [4]= new DungeonDrop();
	    this.DungeonDrop [5]= new DungeonDrop();
	    this.DungeonDrop [6]= new DungeonDrop();
	    this.DungeonDrop [7]= new DungeonDrop();
	    this.DungeonDrop [8]= new DungeonDrop();
	    
	}

    /// <summary>
    /// The key the manager files the row under. Two rows with the same ID therefore count as
    /// duplicates.
    /// </summary>
    public int GetKey1()
    {
		return ID;
    }

		#region Methods

    /// <summary>
    /// Column names for the text reader. An element k of an array of length n uses name_n_k; for
    /// example, _KEY_equipStar_8_3 fills equipStar[3] and _KEY_DungeonDrop_2_WareID fills
    /// DungeonDrop[2].WareID.
    /// </summary>
    public static readonly string _KEY_ID = "ID";
    public static readonly string _KEY_limitMainlandId = "limitMainlandId";
    public static readonly string _KEY_layerNum = "layerNum";
    public static readonly string _KEY_BattleCount = "BattleCount";
    public static readonly string _KEY_firstPassDropId = "firstPassDropId";
    public static readonly string _KEY_equipStar_8_0 = "equipStar_8_0";
    public static readonly string _KEY_equipStar_8_1 = "equipStar_8_1";
    public static readonly string _KEY_equipStar_8_2 = "equipStar_8_2";
    public static readonly string _KEY_equipStar_8_3 = "equipStar_8_3";
    public static readonly string _KEY_equipStar_8_4 = "equipStar_8_4";
    public static readonly string _KEY_equipStar_8_5 = "equipStar_8_5";
    public static readonly string _KEY_equipStar_8_6 = "equipStar_8_6";
    public static readonly string _KEY_equipStar_8_7 = "equipStar_8_7";
    public static readonly string _KEY_DungeonDrop_0_WareType = "DungeonDrop_0_WareType";
    public static readonly string _KEY_DungeonDrop_0_WareID = "DungeonDrop_0_WareID";
    public static readonly string _KEY_DungeonDrop_0_WareTip = "DungeonDrop_0_WareTip";
    public static readonly string _KEY_DungeonDrop_1_WareType = "DungeonDrop_1_WareType";
    public static readonly string _KEY_DungeonDrop_1_WareID = "DungeonDrop_1_WareID";
    public static readonly string _KEY_DungeonDrop_1_WareTip = "DungeonDrop_1_WareTip";
    public static readonly string _KEY_DungeonDrop_2_WareType = "DungeonDrop_2_WareType";
    public static readonly string _KEY_DungeonDrop_2_WareID = "DungeonDrop_2_WareID";
    public static readonly string _KEY_DungeonDrop_2_WareTip = "DungeonDrop_2_WareTip";
    public static readonly string _KEY_DungeonDrop_3_WareType = "DungeonDrop_3_WareType";
    public static readonly string _KEY_DungeonDrop_3_WareID = "DungeonDrop_3_WareID";
    public static readonly string _KEY_DungeonDrop_3_WareTip = "DungeonDrop_3_WareTip";
    public static readonly string _KEY_DungeonDrop_4_WareType = "DungeonDrop_4_WareType";
    public static readonly string _KEY_DungeonDrop_4_WareID = "DungeonDrop_4_WareID";
    public static readonly string _KEY_DungeonDrop_4_WareTip = "DungeonDrop_4_WareTip";
    public static readonly string _KEY_DungeonDrop_5_WareType = "DungeonDrop_5_WareType";
    public static readonly string _KEY_DungeonDrop_5_WareID = "DungeonDrop_5_WareID";
    public static readonly string _KEY_DungeonDrop_5_WareTip = "DungeonDrop_5_WareTip";
    public static readonly string _KEY_DungeonDrop_6_WareType = "DungeonDrop_6_WareType";
    public static readonly string _KEY_DungeonDrop_6_WareID = "DungeonDrop_6_WareID";
    public static readonly string _KEY_DungeonDrop_6_WareTip = "DungeonDrop_6_WareTip";
    public static readonly string _KEY_DungeonDrop_7_WareType = "DungeonDrop_7_WareType";
    public static readonly string _KEY_DungeonDrop_7_WareID = "DungeonDrop_7_WareID";
    public static readonly string _KEY_DungeonDrop_7_WareTip = "DungeonDrop_7_WareTip";
    public static readonly string _KEY_DungeonDrop_8_WareType = "DungeonDrop_8_WareType";
    public static readonly string _KEY_DungeonDrop_8_WareID = "DungeonDrop_8_WareID";
    public static readonly string _KEY_DungeonDrop_8_WareTip = "DungeonDrop_8_WareTip";

    /// <summary>
    /// Looks each value up by column name in the current text row, so the order of the statements
    /// here does not matter. The manager has already moved txf to the row with Next before calling.
    /// </summary>
    public bool ReadItem(TabTextFile txf, bool readKeyOnly)
	{
		ID = txf.Get<int>(_KEY_ID);
		// In key-only mode only ID is set; every other member keeps its constructor default (0 for
		// ints, null for tips).
		if(readKeyOnly)
		{
			return true;
		}
		
		limitMainlandId = txf.Get<int>(_KEY_limitMainlandId);
		layerNum = txf.Get<int>(_KEY_layerNum);
		BattleCount = txf.Get<int>(_KEY_BattleCount);
		firstPassDropId = txf.Get<int>(_KEY_firstPassDropId);
		equipStar[0] = txf.Get<int>(_KEY_equipStar_8_0);
		equipStar[1] = txf.Get<int>(_KEY_equipStar_8_1);
		equipStar[2] = txf.Get<int>(_KEY_equipStar_8_2);
		equipStar[3] = txf.Get<int>(_KEY_equipStar_8_3);
		equipStar[4] = txf.Get<int>(_KEY_equipStar_8_4);
		equipStar[5] = txf.Get<int>(_KEY_equipStar_8_5);
		equipStar[6] = txf.Get<int>(_KEY_equipStar_8_6);
		equipStar[7] = txf.Get<int>(_KEY_equipStar_8_7);
		this.DungeonDrop[0].WareType = txf.Get<int>(_KEY_DungeonDrop_0_WareType);
		this.DungeonDrop[0].WareID = txf.Get<int>(_KEY_DungeonDrop_0_WareID);
		this.DungeonDrop[0].WareTip = txf.Get<string>(_KEY_DungeonDrop_0_WareTip);
		this.DungeonDrop[1].WareType = txf.Get<int>(_KEY_DungeonDrop_1_WareType);
		this.DungeonDrop[1].WareID = txf.Get<int>(_KEY_DungeonDrop_1_WareID);
		this.DungeonDrop[1].WareTip = txf.Get<string>(_KEY_DungeonDrop_1_WareTip);
		this.DungeonDrop[2].WareType = txf.Get<int>(_KEY_DungeonDrop_2_WareType);
		this.DungeonDrop[2].WareID = txf.Get<int>(_KEY_DungeonDrop_2_WareID);
		this.DungeonDrop[2].WareTip = txf.Get<string>(_KEY_DungeonDrop_2_WareTip);
		this.DungeonDrop[3].WareType = txf.Get<int>(_KEY_DungeonDrop_3_WareType);
		this.DungeonDrop[3].WareID = txf.Get<int>(_KEY_DungeonDrop_3_WareID);
		this.DungeonDrop[3].WareTip = txf.Get<string>(_KEY_DungeonDrop_3_WareTip);
		this.DungeonDrop[4].WareType = txf.Get<int>(_KEY_DungeonDrop_4_WareType);
		this.DungeonDrop[4].WareID = txf.Get<int>(_KEY_DungeonDrop_4_WareID);
		this.DungeonDrop[4].WareTip = txf.Get<string>(_KEY_DungeonDrop_4_WareTip);
		this.DungeonDrop[5].WareType = txf.Get<int>(_KEY_DungeonDrop_5_WareType);
		this.DungeonDrop[5].WareID = txf.Get<int>(_KEY_DungeonDrop_5_WareID);
		this.DungeonDrop[5].WareTip = txf.Get<string>(_KEY_DungeonDrop_5_WareTip);
		this.DungeonDrop[6].WareType = txf.Get<int>(_KEY_DungeonDrop_6_WareType);
		this.DungeonDrop[6].WareID = txf.Get<int>(_KEY_DungeonDrop_6_WareID);
		this.DungeonDrop[6].WareTip = txf.Get<string>(_KEY_DungeonDrop_6_WareTip);
		this.DungeonDrop[7].WareType = txf.Get<int>(_KEY_DungeonDrop_7_WareType);
		this.DungeonDrop[7].WareID = txf.Get<int>(_KEY_DungeonDrop_7_WareID);
		this.DungeonDrop[7].WareTip = txf.Get<string>(_KEY_DungeonDrop_7_WareTip);
		this.DungeonDrop[8].WareType = txf.Get<int>(_KEY_DungeonDrop_8_WareType);
		this.DungeonDrop[8].WareID = txf.Get<int>(_KEY_DungeonDrop_8_WareID);
		this.DungeonDrop[8].WareTip = txf.Get<string>(_KEY_DungeonDrop_8_WareTip);

		return true;
	}
	
	/// <summary>
	/// Takes values from the current binary row in sequence, each GetintByIndex or GetstringByIndex
	/// call consuming the next column. These statements must therefore follow the file's column
	/// order: ID, limitMainlandId, layerNum, BattleCount, firstPassDropId, the eight equipStar
	/// values, then WareType, WareID and WareTip for each of the nine drops. That is 5 + 8 + 9×3 =
	/// 40 columns per row.
	/// </summary>
	public bool ReadItemBin(TabBinFile txf, bool readKeyOnly)
	{
		ID = txf.GetintByIndex();
		
		// Stopping here leaves the cursor after the first column. The manager sets the column back
		// to 0 before a full reread, so ID is read again then.
		if(readKeyOnly)
		{
			return true;
		}
		
		limitMainlandId = txf.GetintByIndex();
		layerNum = txf.GetintByIndex();
		BattleCount = txf.GetintByIndex();
		firstPassDropId = txf.GetintByIndex();
		equipStar[0] = txf.GetintByIndex();
		equipStar[1] = txf.GetintByIndex();
		equipStar[2] = txf.GetintByIndex();
		equipStar[3] = txf.GetintByIndex();
		equipStar[4] = txf.GetintByIndex();
		equipStar[5] = txf.GetintByIndex();
		equipStar[6] = txf.GetintByIndex();
		equipStar[7] = txf.GetintByIndex();
		this.DungeonDrop[0].WareType = txf.GetintByIndex();
		this.DungeonDrop[0].WareID = txf.GetintByIndex();
		this.DungeonDrop[0].WareTip = txf.GetstringByIndex();
		this.DungeonDrop[1].WareType = txf.GetintByIndex();
		this.DungeonDrop[1].WareID = txf.GetintByIndex();
		this.DungeonDrop[1].WareTip = txf.GetstringByIndex();
		this.DungeonDrop[2].WareType = txf.GetintByIndex();
		this.DungeonDrop[2].WareID = txf.GetintByIndex();
		this.DungeonDrop[2].WareTip = txf.GetstringByIndex();
		this.DungeonDrop[3].WareType = txf.GetintByIndex();
		this.DungeonDrop[3].WareID = txf.GetintByIndex();
		this.DungeonDrop[3].WareTip = txf.GetstringByIndex();
		this.DungeonDrop[4].WareType = txf.GetintByIndex();
		this.DungeonDrop[4].WareID = txf.GetintByIndex();
		this.DungeonDrop[4].WareTip = txf.GetstringByIndex();
		this.DungeonDrop[5].WareType = txf.GetintByIndex();
		this.DungeonDrop[5].WareID = txf.GetintByIndex();
		this.DungeonDrop[5].WareTip = txf.GetstringByIndex();
		this.DungeonDrop[6].WareType = txf.GetintByIndex();
		this.DungeonDrop[6].WareID = txf.GetintByIndex();
		this.DungeonDrop[6].WareTip = txf.GetstringByIndex();
		this.DungeonDrop[7].WareType = txf.GetintByIndex();
		this.DungeonDrop[7].WareID = txf.GetintByIndex();
		this.DungeonDrop[7].WareTip = txf.GetstringByIndex();
		this.DungeonDrop[8].WareType = txf.GetintByIndex();
		this.DungeonDrop[8].WareID = txf.GetintByIndex();
		this.DungeonDrop[8].WareTip = txf.GetstringByIndex();

		return true;
	}

    #endregion

}
