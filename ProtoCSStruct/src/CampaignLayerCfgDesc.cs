/*
 * Holds one row of a campaign layer configuration table as ints and small arrays, and fills it
 * either from a text table by column name or from a binary table column by column. A caller builds
 * an instance, positions the reader on a row, calls ReadItem or ReadItemBin, and keys the row by
 * GetKey1, which returns layerId. With readKeyOnly true only layerId is read, so a row can be
 * indexed cheaply and read in full later. The constructor must run first because both readers
 * write into the arrays and Drop entries it allocates.
 */
using Welritra;
public class CampaignLayerCfgDesc
{
    /// <summary>
    /// Column names used by ReadItem; a name ending in _N_i fills element i of an N-element array
    /// (employee_9_4 goes to employee[4] of the 9-element array), and drop_i_ columns fill the
    /// fields of drop[i].
    /// </summary>
    public static readonly string _KEY_layerId = "layerId";
    public static readonly string _KEY_mainlandLimit = "mainlandLimit";
    public static readonly string _KEY_lvLimit = "lvLimit";
    public static readonly string _KEY_timeLimit = "timeLimit";
    public static readonly string _KEY_progressLimitId = "progressLimitId";
    public static readonly string _KEY_progressLimitValue = "progressLimitValue";
    public static readonly string _KEY_map = "map";
    public static readonly string _KEY_submap = "submap";
    public static readonly string _KEY_propId = "propId";
    public static readonly string _KEY_isHaveRelic = "isHaveRelic";
    public static readonly string _KEY_drop_0_type = "drop_0_type";
    public static readonly string _KEY_drop_0_Id = "drop_0_Id";
    public static readonly string _KEY_drop_0_value = "drop_0_value";
    public static readonly string _KEY_drop_1_type = "drop_1_type";
    public static readonly string _KEY_drop_1_Id = "drop_1_Id";
    public static readonly string _KEY_drop_1_value = "drop_1_value";
    public static readonly string _KEY_drop_2_type = "drop_2_type";
    public static readonly string _KEY_drop_2_Id = "drop_2_Id";
    public static readonly string _KEY_drop_2_value = "drop_2_value";
    public static readonly string _KEY_isHaveSecretMission = "isHaveSecretMission";
    public static readonly string _KEY_previewTask_4_0 = "previewTask_4_0";
    public static readonly string _KEY_previewTask_4_1 = "previewTask_4_1";
    public static readonly string _KEY_previewTask_4_2 = "previewTask_4_2";
    public static readonly string _KEY_previewTask_4_3 = "previewTask_4_3";
    public static readonly string _KEY_employee_9_0 = "employee_9_0";
    public static readonly string _KEY_employee_9_1 = "employee_9_1";
    public static readonly string _KEY_employee_9_2 = "employee_9_2";
    public static readonly string _KEY_employee_9_3 = "employee_9_3";
    public static readonly string _KEY_employee_9_4 = "employee_9_4";
    public static readonly string _KEY_employee_9_5 = "employee_9_5";
    public static readonly string _KEY_employee_9_6 = "employee_9_6";
    public static readonly string _KEY_employee_9_7 = "employee_9_7";
    public static readonly string _KEY_employee_9_8 = "employee_9_8";
    public static readonly string _KEY_MainlineTask_3_0 = "MainlineTask_3_0";
    public static readonly string _KEY_MainlineTask_3_1 = "MainlineTask_3_1";
    public static readonly string _KEY_MainlineTask_3_2 = "MainlineTask_3_2";

	/// <summary>
	/// Row key returned by GetKey1 and the only field set by a key-only read; the other fields stay
	/// 0 until a full read.
	/// </summary>
	public int layerId { get; protected set; }
	public int mainlandLimit { get; protected set; }
	public int lvLimit { get; protected set; }
	public int timeLimit { get; protected set; }
	public int progressLimitId { get; protected set; }
	public int progressLimitValue { get; protected set; }
	public int map { get; protected set; }
	public int submap { get; protected set; }
	public int propId { get; protected set; }
	public int isHaveRelic { get; protected set; }
	/// <summary>
	/// Three entries, each filled from a type, Id and value column.
	/// </summary>
	public Drop[] drop { get; protected set; }
	public int isHaveSecretMission { get; protected set; }
	public int[] previewTask { get; protected set; }
	public int[] employee { get; protected set; }
	public int[] MainlineTask { get; protected set; }

	/// <summary>
	/// Sizes must cover the highest index either reader writes (drop[2], previewTask[3],
	/// employee[8], MainlineTask[2]); a column with a larger index needs a larger array here, or
	/// the read throws IndexOutOfRangeException.
	/// </summary>
	public CampaignLayerCfgDesc()
	{
		this.drop = new Drop[3];
		this.drop[0] = new Drop();
		this.drop[1] = new Drop();
		this.drop[2] = new Drop();
		this.previewTask = new int[4];
		this.employee = new int[9];
		this.MainlineTask = new int[3];
	}

	public int GetKey1()
	{
		return this.layerId;
	}

	/// <summary>
	/// Values are looked up by column name, so statement order does not matter here, unlike
	/// ReadItemBin; every path returns true.
	/// </summary>
	public bool ReadItem(Welritra.TabTextFile txf, bool readKeyOnly)
	{
		this.layerId = txf.Get<int>(_KEY_layerId);
		if (readKeyOnly)
			return true;
		this.mainlandLimit = txf.Get<int>(_KEY_mainlandLimit);
		this.lvLimit = txf.Get<int>(_KEY_lvLimit);
		this.timeLimit = txf.Get<int>(_KEY_timeLimit);
		this.progressLimitId = txf.Get<int>(_KEY_progressLimitId);
		this.progressLimitValue = txf.Get<int>(_KEY_progressLimitValue);
		this.map = txf.Get<int>(_KEY_map);
		this.submap = txf.Get<int>(_KEY_submap);
		this.propId = txf.Get<int>(_KEY_propId);
		this.isHaveRelic = txf.Get<int>(_KEY_isHaveRelic);
		this.drop[0].type = txf.Get<int>(_KEY_drop_0_type);
		this.drop[0].Id = txf.Get<int>(_KEY_drop_0_Id);
		this.drop[0].value = txf.Get<int>(_KEY_drop_0_value);
		this.drop[1].type = txf.Get<int>(_KEY_drop_1_type);
		this.drop[1].Id = txf.Get<int>(_KEY_drop_1_Id);
		this.drop[1].value = txf.Get<int>(_KEY_drop_1_value);
		this.drop[2].type = txf.Get<int>(_KEY_drop_2_type);
		this.drop[2].Id = txf.Get<int>(_KEY_drop_2_Id);
		this.drop[2].value = txf.Get<int>(_KEY_drop_2_value);
		this.isHaveSecretMission = txf.Get<int>(_KEY_isHaveSecretMission);
		this.previewTask[0] = txf.Get<int>(_KEY_previewTask_4_0);
		this.previewTask[1] = txf.Get<int>(_KEY_previewTask_4_1);
		this.previewTask[2] = txf.Get<int>(_KEY_previewTask_4_2);
		this.previewTask[3] = txf.Get<int>(_KEY_previewTask_4_3);
		this.employee[0] = txf.Get<int>(_KEY_employee_9_0);
		this.employee[1] = txf.Get<int>(_KEY_employee_9_1);
		this.employee[2] = txf.Get<int>(_KEY_employee_9_2);
		this.employee[3] = txf.Get<int>(_KEY_employee_9_3);
		this.employee[4] = txf.Get<int>(_KEY_employee_9_4);
		this.employee[5] = txf.Get<int>(_KEY_employee_9_5);
		this.employee[6] = txf.Get<int>(_KEY_employee_9_6);
		this.employee[7] = txf.Get<int>(_KEY_employee_9_7);
		this.employee[8] = txf.Get<int>(_KEY_employee_9_8);
		this.MainlineTask[0] = txf.Get<int>(_KEY_MainlineTask_3_0);
		this.MainlineTask[1] = txf.Get<int>(_KEY_MainlineTask_3_1);
		this.MainlineTask[2] = txf.Get<int>(_KEY_MainlineTask_3_2);
		return true;
	}

	/// <summary>
	/// Each GetintByIndex call takes the next int column, so the statements must follow the binary
	/// column order: layerId, nine scalar ints, three drop triples, isHaveSecretMission, then
	/// previewTask (4), employee (9) and MainlineTask (3). Swapping two lines shifts every later
	/// field by one column.
	/// </summary>
	public bool ReadItemBin(Welritra.TabBinFile txf, bool readKeyOnly)
	{
		this.layerId = txf.GetintByIndex();
		// In key-only mode the reader's cursor is left just past the first column.
		if (readKeyOnly)
			return true;
		this.mainlandLimit = txf.GetintByIndex();
		this.lvLimit = txf.GetintByIndex();
		this.timeLimit = txf.GetintByIndex();
		this.progressLimitId = txf.GetintByIndex();
		this.progressLimitValue = txf.GetintByIndex();
		this.map = txf.GetintByIndex();
		this.submap = txf.GetintByIndex();
		this.propId = txf.GetintByIndex();
		this.isHaveRelic = txf.GetintByIndex();
		// Each drop entry is read as type, Id, value before the next entry, from 0 through 2.
		this.drop[0].type = txf.GetintByIndex();
		this.drop[0].Id = txf.GetintByIndex();
		this.drop[0].value = txf.GetintByIndex();
		this.drop[1].type = txf.GetintByIndex();
		this.drop[1].Id = txf.GetintByIndex();
		this.drop[1].value = txf.GetintByIndex();
		this.drop[2].type = txf.GetintByIndex();
		this.drop[2].Id = txf.GetintByIndex();
		this.drop[2].value = txf.GetintByIndex();
		this.isHaveSecretMission = txf.GetintByIndex();
		this.previewTask[0] = txf.GetintByIndex();
		this.previewTask[1] = txf.GetintByIndex();
		this.previewTask[2] = txf.GetintByIndex();
		this.previewTask[3] = txf.GetintByIndex();
		this.employee[0] = txf.GetintByIndex();
		this.employee[1] = txf.GetintByIndex();
		this.employee[2] = txf.GetintByIndex();
		this.employee[3] = txf.GetintByIndex();
		this.employee[4] = txf.GetintByIndex();
		this.employee[5] = txf.GetintByIndex();
		this.employee[6] = txf.GetintByIndex();
		this.employee[7] = txf.GetintByIndex();
		this.employee[8] = txf.GetintByIndex();
		this.MainlineTask[0] = txf.GetintByIndex();
		this.MainlineTask[1] = txf.GetintByIndex();
		this.MainlineTask[2] = txf.GetintByIndex();
		return true;
	}
}
