/*
 * Describes one employee rule row: integer fields type, baseWeight, order and special, plus eight
 * RuleEmployee entries. A text table fills it by looking each value up by column name; a binary
 * table fills it by taking values one after another by position. A caller creates an instance,
 * positions the reader on a row and calls ReadItem or ReadItemBin. In key-only mode only type is
 * read, and GetKey1 exposes it as the row's single key. The constructor must run before either
 * read, because both write straight into the preallocated entries and param arrays.
 */
using Welritra;

/// <summary>
/// Each instance is one table row and keeps no link to the reader it came from, so reading the row
/// again means calling ReadItem or ReadItemBin again with a reader positioned on that row.
/// </summary>
public class EmployeeRuleDesc
{
    /// <summary>
    /// Column names for the text reader. In array names, the number before the last index equals
    /// the array length: ruleEmployee_3_param_4_2 is param[2] of entry 3, whose param array has
    /// four slots.
    /// </summary>
    public static readonly string _KEY_type ="type";
    public static readonly string _KEY_baseWeight ="baseWeight";
    public static readonly string _KEY_order ="order";
    public static readonly string _KEY_special ="special";
    /// <summary>
    /// The 48 per-entry names follow one pattern: entry i runs from 0 to 7 with six names each, in
    /// the order ID, Value, then param slots 0 to 3.
    /// </summary>
    public static readonly string _KEY_ruleEmployee_0_ID ="ruleEmployee_0_ID";
    public static readonly string _KEY_ruleEmployee_0_Value ="ruleEmployee_0_Value";
    public static readonly string _KEY_ruleEmployee_0_param_4_0 ="ruleEmployee_0_param_4_0";
    public static readonly string _KEY_ruleEmployee_0_param_4_1 ="ruleEmployee_0_param_4_1";
    public static readonly string _KEY_ruleEmployee_0_param_4_2 ="ruleEmployee_0_param_4_2";
    public static readonly string _KEY_ruleEmployee_0_param_4_3 ="ruleEmployee_0_param_4_3";
    public static readonly string _KEY_ruleEmployee_1_ID ="ruleEmployee_1_ID";
    public static readonly string _KEY_ruleEmployee_1_Value ="ruleEmployee_1_Value";
    public static readonly string _KEY_ruleEmployee_1_param_4_0 ="ruleEmployee_1_param_4_0";
    public static readonly string _KEY_ruleEmployee_1_param_4_1 ="ruleEmployee_1_param_4_1";
    public static readonly string _KEY_ruleEmployee_1_param_4_2 ="ruleEmployee_1_param_4_2";
    public static readonly string _KEY_ruleEmployee_1_param_4_3 ="ruleEmployee_1_param_4_3";
    public static readonly string _KEY_ruleEmployee_2_ID ="ruleEmployee_2_ID";
    public static readonly string _KEY_ruleEmployee_2_Value ="ruleEmployee_2_Value";
    public static readonly string _KEY_ruleEmployee_2_param_4_0 ="ruleEmployee_2_param_4_0";
    public static readonly string _KEY_ruleEmployee_2_param_4_1 ="ruleEmployee_2_param_4_1";
    public static readonly string _KEY_ruleEmployee_2_param_4_2 ="ruleEmployee_2_param_4_2";
    public static readonly string _KEY_ruleEmployee_2_param_4_3 ="ruleEmployee_2_param_4_3";
    public static readonly string _KEY_ruleEmployee_3_ID ="ruleEmployee_3_ID";
    public static readonly string _KEY_ruleEmployee_3_Value ="ruleEmployee_3_Value";
    public static readonly string _KEY_ruleEmployee_3_param_4_0 ="ruleEmployee_3_param_4_0";
    public static readonly string _KEY_ruleEmployee_3_param_4_1 ="ruleEmployee_3_param_4_1";
    public static readonly string _KEY_ruleEmployee_3_param_4_2 ="ruleEmployee_3_param_4_2";
    public static readonly string _KEY_ruleEmployee_3_param_4_3 ="ruleEmployee_3_param_4_3";
    public static readonly string _KEY_ruleEmployee_4_ID ="ruleEmployee_4_ID";
    public static readonly string _KEY_ruleEmployee_4_Value ="ruleEmployee_4_Value";
    public static readonly string _KEY_ruleEmployee_4_param_4_0 ="ruleEmployee_4_param_4_0";
    public static readonly string _KEY_ruleEmployee_4_param_4_1 ="ruleEmployee_4_param_4_1";
    public static readonly string _KEY_ruleEmployee_4_param_4_2 ="ruleEmployee_4_param_4_2";
    public static readonly string _KEY_ruleEmployee_4_param_4_3 ="ruleEmployee_4_param_4_3";
    public static readonly string _KEY_ruleEmployee_5_ID ="ruleEmployee_5_ID";
    public static readonly string _KEY_ruleEmployee_5_Value ="ruleEmployee_5_Value";
    public static readonly string _KEY_ruleEmployee_5_param_4_0 ="ruleEmployee_5_param_4_0";
    public static readonly string _KEY_ruleEmployee_5_param_4_1 ="ruleEmployee_5_param_4_1";
    public static readonly string _KEY_ruleEmployee_5_param_4_2 ="ruleEmployee_5_param_4_2";
    public static readonly string _KEY_ruleEmployee_5_param_4_3 ="ruleEmployee_5_param_4_3";
    public static readonly string _KEY_ruleEmployee_6_ID ="ruleEmployee_6_ID";
    public static readonly string _KEY_ruleEmployee_6_Value ="ruleEmployee_6_Value";
    public static readonly string _KEY_ruleEmployee_6_param_4_0 ="ruleEmployee_6_param_4_0";
    public static readonly string _KEY_ruleEmployee_6_param_4_1 ="ruleEmployee_6_param_4_1";
    public static readonly string _KEY_ruleEmployee_6_param_4_2 ="ruleEmployee_6_param_4_2";
    public static readonly string _KEY_ruleEmployee_6_param_4_3 ="ruleEmployee_6_param_4_3";
    public static readonly string _KEY_ruleEmployee_7_ID ="ruleEmployee_7_ID";
    public static readonly string _KEY_ruleEmployee_7_Value ="ruleEmployee_7_Value";
    public static readonly string _KEY_ruleEmployee_7_param_4_0 ="ruleEmployee_7_param_4_0";
    public static readonly string _KEY_ruleEmployee_7_param_4_1 ="ruleEmployee_7_param_4_1";
    public static readonly string _KEY_ruleEmployee_7_param_4_2 ="ruleEmployee_7_param_4_2";
    public static readonly string _KEY_ruleEmployee_7_param_4_3 ="ruleEmployee_7_param_4_3";


	public int type { get; protected set; }
	public int baseWeight { get; protected set; }
	public int order { get; protected set; }
	public int special { get; protected set; }
	/// <summary>
	/// Always eight entries, each with a four-slot param array, all created by the constructor. The
	/// reads overwrite these same arrays in place and never replace them, so reading a row twice
	/// reuses the same storage.
	/// </summary>
	public RuleEmployee[] ruleEmployee { get; protected set; }
	
	/// <summary>
	/// The entries must exist before their param arrays are assigned, and both must exist before
	/// any read, because ReadItem and ReadItemBin index straight into them with no null checks.
	/// </summary>
	public EmployeeRuleDesc()
	{
		ruleEmployee = new RuleEmployee[8];
		ruleEmployee[0] = new RuleEmployee();
		ruleEmployee[1] = new RuleEmployee();
		ruleEmployee[2] = new RuleEmployee();
		ruleEmployee[3] = new RuleEmployee();
		ruleEmployee[4] = new RuleEmployee();
		ruleEmployee[5] = new RuleEmployee();
		ruleEmployee[6] = new RuleEmployee();
		ruleEmployee[7] = new RuleEmployee();
		// Four slots per entry, matching the param_4_ part of the column names. Changing this
		// count also needs new key constants and new reads in both read methods.
		ruleEmployee[0].param = new int[4];
		ruleEmployee[1].param = new int[4];
		ruleEmployee[2].param = new int[4];
		ruleEmployee[3].param = new int[4];
		ruleEmployee[4].param = new int[4];
		ruleEmployee[5].param = new int[4];
		ruleEmployee[6].param = new int[4];
		ruleEmployee[7].param = new int[4];
	}
	
	
	/// <summary>
	/// type is the only key and the only field a key-only read fills, so lookups by this key work
	/// before the rest of the row is loaded.
	/// </summary>
	public int GetKey1() { return type; }
	
    /// <summary>
    /// Text path: each value is fetched through Get with its column name, so the result does not
    /// depend on the order of columns in the text file. Every path in this method returns true.
    /// </summary>
    public bool ReadItem(TabTextFile txf, bool readKeyOnly)
	{
		// The key is read before the early return so that a key-only read still yields a usable
		// GetKey1.
		type = txf.Get<int>(_KEY_type);

		// In key-only mode the remaining fields keep whatever they held before: zeros on a new
		// instance, or an earlier row's values if the instance is read again.
		if (readKeyOnly)
		{
			return true;
		}

		baseWeight = txf.Get<int>(_KEY_baseWeight);
		order = txf.Get<int>(_KEY_order);
		special = txf.Get<int>(_KEY_special);
		// Each entry i is read as ID, Value, then param[0] to param[3]. Adding a field to
		// RuleEmployee needs a key constant, a line here and a line at the matching position in
		// ReadItemBin.
		ruleEmployee[0].ID = txf.Get<int>(_KEY_ruleEmployee_0_ID);
		ruleEmployee[0].Value = txf.Get<int>(_KEY_ruleEmployee_0_Value);
		ruleEmployee[0].param[0] = txf.Get<int>(_KEY_ruleEmployee_0_param_4_0);
		ruleEmployee[0].param[1] = txf.Get<int>(_KEY_ruleEmployee_0_param_4_1);
		ruleEmployee[0].param[2] = txf.Get<int>(_KEY_ruleEmployee_0_param_4_2);
		ruleEmployee[0].param[3] = txf.Get<int>(_KEY_ruleEmployee_0_param_4_3);
		ruleEmployee[1].ID = txf.Get<int>(_KEY_ruleEmployee_1_ID);
		ruleEmployee[1].Value = txf.Get<int>(_KEY_ruleEmployee_1_Value);
		ruleEmployee[1].param[0] = txf.Get<int>(_KEY_ruleEmployee_1_param_4_0);
		ruleEmployee[1].param[1] = txf.Get<int>(_KEY_ruleEmployee_1_param_4_1);
		ruleEmployee[1].param[2] = txf.Get<int>(_KEY_ruleEmployee_1_param_4_2);
		ruleEmployee[1].param[3] = txf.Get<int>(_KEY_ruleEmployee_1_param_4_3);
		ruleEmployee[2].ID = txf.Get<int>(_KEY_ruleEmployee_2_ID);
		ruleEmployee[2].Value = txf.Get<int>(_KEY_ruleEmployee_2_Value);
		ruleEmployee[2].param[0] = txf.Get<int>(_KEY_ruleEmployee_2_param_4_0);
		ruleEmployee[2].param[1] = txf.Get<int>(_KEY_ruleEmployee_2_param_4_1);
		ruleEmployee[2].param[2] = txf.Get<int>(_KEY_ruleEmployee_2_param_4_2);
		ruleEmployee[2].param[3] = txf.Get<int>(_KEY_ruleEmployee_2_param_4_3);
		ruleEmployee[3].ID = txf.Get<int>(_KEY_ruleEmployee_3_ID);
		ruleEmployee[3].Value = txf.Get<int>(_KEY_ruleEmployee_3_Value);
		ruleEmployee[3].param[0] = txf.Get<int>(_KEY_ruleEmployee_3_param_4_0);
		ruleEmployee[3].param[1] = txf.Get<int>(_KEY_ruleEmployee_3_param_4_1);
		ruleEmployee[3].param[2] = txf.Get<int>(_KEY_ruleEmployee_3_param_4_2);
		ruleEmployee[3].param[3] = txf.Get<int>(_KEY_ruleEmployee_3_param_4_3);
		ruleEmployee[4].ID = txf.Get<int>(_KEY_ruleEmployee_4_ID);
		ruleEmployee[4].Value = txf.Get<int>(_KEY_ruleEmployee_4_Value);
		ruleEmployee[4].param[0] = txf.Get<int>(_KEY_ruleEmployee_4_param_4_0);
		ruleEmployee[4].param[1] = txf.Get<int>(_KEY_ruleEmployee_4_param_4_1);
		ruleEmployee[4].param[2] = txf.Get<int>(_KEY_ruleEmployee_4_param_4_2);
		ruleEmployee[4].param[3] = txf.Get<int>(_KEY_ruleEmployee_4_param_4_3);
		ruleEmployee[5].ID = txf.Get<int>(_KEY_ruleEmployee_5_ID);
		ruleEmployee[5].Value = txf.Get<int>(_KEY_ruleEmployee_5_Value);
		ruleEmployee[5].param[0] = txf.Get<int>(_KEY_ruleEmployee_5_param_4_0);
		ruleEmployee[5].param[1] = txf.Get<int>(_KEY_ruleEmployee_5_param_4_1);
		ruleEmployee[5].param[2] = txf.Get<int>(_KEY_ruleEmployee_5_param_4_2);
		ruleEmployee[5].param[3] = txf.Get<int>(_KEY_ruleEmployee_5_param_4_3);
		ruleEmployee[6].ID = txf.Get<int>(_KEY_ruleEmployee_6_ID);
		ruleEmployee[6].Value = txf.Get<int>(_KEY_ruleEmployee_6_Value);
		ruleEmployee[6].param[0] = txf.Get<int>(_KEY_ruleEmployee_6_param_4_0);
		ruleEmployee[6].param[1] = txf.Get<int>(_KEY_ruleEmployee_6_param_4_1);
		ruleEmployee[6].param[2] = txf.Get<int>(_KEY_ruleEmployee_6_param_4_2);
		ruleEmployee[6].param[3] = txf.Get<int>(_KEY_ruleEmployee_6_param_4_3);
		ruleEmployee[7].ID = txf.Get<int>(_KEY_ruleEmployee_7_ID);
		ruleEmployee[7].Value = txf.Get<int>(_KEY_ruleEmployee_7_Value);
		ruleEmployee[7].param[0] = txf.Get<int>(_KEY_ruleEmployee_7_param_4_0);
		ruleEmployee[7].param[1] = txf.Get<int>(_KEY_ruleEmployee_7_param_4_1);
		ruleEmployee[7].param[2] = txf.Get<int>(_KEY_ruleEmployee_7_param_4_2);
		ruleEmployee[7].param[3] = txf.Get<int>(_KEY_ruleEmployee_7_param_4_3);
		return true;
	}
    /// <summary>
    /// Binary path: GetintByIndex takes no column argument, so values come out in call order, and
    /// that order must match the column order of the binary table exactly. The layout is 52 ints:
    /// type at 0, baseWeight 1, order 2, special 3, then entry i at columns 4+6i to 9+6i. For
    /// example, ruleEmployee[2].param[1] sits at 6+6·2+1 = 19.
    /// </summary>
    public bool ReadItemBin(TabBinFile txf, bool readKeyOnly)
	{
		type = txf.GetintByIndex();

		// A key-only read consumes just one column, so a later full read of the same row must
		// restart at column 0 rather than continue from here, or every field would shift by one.
		if (readKeyOnly)
		{
			return true;
		}

		baseWeight = txf.GetintByIndex();
		order = txf.GetintByIndex();
		special = txf.GetintByIndex();
		// Entries start at column 4 and take six columns each: ID at 4+6i, Value at 5+6i and
		// param[j] at 6+6i+j, so entry 7 ends at column 51.
		ruleEmployee[0].ID = txf.GetintByIndex();
		ruleEmployee[0].Value = txf.GetintByIndex();
		ruleEmployee[0].param[0] = txf.GetintByIndex();
		ruleEmployee[0].param[1] = txf.GetintByIndex();
		ruleEmployee[0].param[2] = txf.GetintByIndex();
		ruleEmployee[0].param[3] = txf.GetintByIndex();
		ruleEmployee[1].ID = txf.GetintByIndex();
		ruleEmployee[1].Value = txf.GetintByIndex();
		ruleEmployee[1].param[0] = txf.GetintByIndex();
		ruleEmployee[1].param[1] = txf.GetintByIndex();
		ruleEmployee[1].param[2] = txf.GetintByIndex();
		ruleEmployee[1].param[3] = txf.GetintByIndex();
		ruleEmployee[2].ID = txf.GetintByIndex();
		ruleEmployee[2].Value = txf.GetintByIndex();
		ruleEmployee[2].param[0] = txf.GetintByIndex();
		ruleEmployee[2].param[1] = txf.GetintByIndex();
		ruleEmployee[2].param[2] = txf.GetintByIndex();
		ruleEmployee[2].param[3] = txf.GetintByIndex();
		ruleEmployee[3].ID = txf.GetintByIndex();
		ruleEmployee[3].Value = txf.GetintByIndex();
		ruleEmployee[3].param[0] = txf.GetintByIndex();
		ruleEmployee[3].param[1] = txf.GetintByIndex();
		ruleEmployee[3].param[2] = txf.GetintByIndex();
		ruleEmployee[3].param[3] = txf.GetintByIndex();
		ruleEmployee[4].ID = txf.GetintByIndex();
		ruleEmployee[4].Value = txf.GetintByIndex();
		ruleEmployee[4].param[0] = txf.GetintByIndex();
		ruleEmployee[4].param[1] = txf.GetintByIndex();
		ruleEmployee[4].param[2] = txf.GetintByIndex();
		ruleEmployee[4].param[3] = txf.GetintByIndex();
		ruleEmployee[5].ID = txf.GetintByIndex();
		ruleEmployee[5].Value = txf.GetintByIndex();
		ruleEmployee[5].param[0] = txf.GetintByIndex();
		ruleEmployee[5].param[1] = txf.GetintByIndex();
		ruleEmployee[5].param[2] = txf.GetintByIndex();
		ruleEmployee[5].param[3] = txf.GetintByIndex();
		ruleEmployee[6].ID = txf.GetintByIndex();
		ruleEmployee[6].Value = txf.GetintByIndex();
		ruleEmployee[6].param[0] = txf.GetintByIndex();
		ruleEmployee[6].param[1] = txf.GetintByIndex();
		ruleEmployee[6].param[2] = txf.GetintByIndex();
		ruleEmployee[6].param[3] = txf.GetintByIndex();
		ruleEmployee[7].ID = txf.GetintByIndex();
		ruleEmployee[7].Value = txf.GetintByIndex();
		ruleEmployee[7].param[0] = txf.GetintByIndex();
		ruleEmployee[7].param[1] = txf.GetintByIndex();
		ruleEmployee[7].param[2] = txf.GetintByIndex();
		ruleEmployee[7].param[3] = txf.GetintByIndex();
		return true;
	}
	
}
