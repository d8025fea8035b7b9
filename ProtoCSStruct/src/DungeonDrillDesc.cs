/*
 * Holds one row of a table keyed by id, with a type and ten Employee values. It fills the row from
 * a text table by column name or from a binary table in column order. DungeonDrillDescMgr creates
 * one instance per row and files it under GetKey1. With readKeyOnly set, both readers stop after
 * id, leaving type and every Employee at 0.
 */
using Welritra;

public class DungeonDrillDesc
{
	#region property & variable
	
	
	public int id
	{
	
		get;
		protected set;
	
	}
	
	
	public int type
	{
	
		get;
		protected set;
	
	}
	
	public int[] Employee
	{
	
		get;
		protected set;
	
	}
	
	#endregion
	/// <summary>
	/// Employee is created at its fixed length of 10 so the readers can assign by index; this
	/// matches columns Employee_10_0 to Employee_10_9.
	/// </summary>
	public DungeonDrillDesc()
	{
	    Employee = new int[10];
	    
	}

    public int GetKey1()
    {
		return id;
    }

		#region Methods

    public static readonly string _KEY_id = "id";
    public static readonly string _KEY_type = "type";
    public static readonly string _KEY_Employee_10_0 = "Employee_10_0";
    public static readonly string _KEY_Employee_10_1 = "Employee_10_1";
    public static readonly string _KEY_Employee_10_2 = "Employee_10_2";
    public static readonly string _KEY_Employee_10_3 = "Employee_10_3";
    public static readonly string _KEY_Employee_10_4 = "Employee_10_4";
    public static readonly string _KEY_Employee_10_5 = "Employee_10_5";
    public static readonly string _KEY_Employee_10_6 = "Employee_10_6";
    public static readonly string _KEY_Employee_10_7 = "Employee_10_7";
    public static readonly string _KEY_Employee_10_8 = "Employee_10_8";
    public static readonly string _KEY_Employee_10_9 = "Employee_10_9";

    /// <summary>
    /// Looks columns up by name in the current text row, so the statement order here does not
    /// matter.
    /// </summary>
    public bool ReadItem(TabTextFile txf, bool readKeyOnly)
	{
		id = txf.Get<int>(_KEY_id);
		if(readKeyOnly)
		{
			return true;
		}
		
		type = txf.Get<int>(_KEY_type);
		Employee[0] = txf.Get<int>(_KEY_Employee_10_0);
		Employee[1] = txf.Get<int>(_KEY_Employee_10_1);
		Employee[2] = txf.Get<int>(_KEY_Employee_10_2);
		Employee[3] = txf.Get<int>(_KEY_Employee_10_3);
		Employee[4] = txf.Get<int>(_KEY_Employee_10_4);
		Employee[5] = txf.Get<int>(_KEY_Employee_10_5);
		Employee[6] = txf.Get<int>(_KEY_Employee_10_6);
		Employee[7] = txf.Get<int>(_KEY_Employee_10_7);
		Employee[8] = txf.Get<int>(_KEY_Employee_10_8);
		Employee[9] = txf.Get<int>(_KEY_Employee_10_9);

		return true;
	}
	
	/// <summary>
	/// Each call consumes the next column, so this order must match the binary file: id, type, then
	/// Employee[0] to Employee[9], 12 columns in all. Key-only reading consumes just the first
	/// column.
	/// </summary>
	public bool ReadItemBin(TabBinFile txf, bool readKeyOnly)
	{
		id = txf.GetintByIndex();
		
		if(readKeyOnly)
		{
			return true;
		}
		
		type = txf.GetintByIndex();
		Employee[0] = txf.GetintByIndex();
		Employee[1] = txf.GetintByIndex();
		Employee[2] = txf.GetintByIndex();
		Employee[3] = txf.GetintByIndex();
		Employee[4] = txf.GetintByIndex();
		Employee[5] = txf.GetintByIndex();
		Employee[6] = txf.GetintByIndex();
		Employee[7] = txf.GetintByIndex();
		Employee[8] = txf.GetintByIndex();
		Employee[9] = txf.GetintByIndex();

		return true;
	}

    #endregion

}
