/// <summary>
/// Holds one row of a single-key table keyed by id, with seventeen further int columns: a Cost
/// group of four, a Get group of four, JudgeType, JudgeSubType and JudgeValue, and two drop triples
/// for Max and Min. ReadItem reads them by column name from a text table, and ReadItemBin reads
/// them in column order from a binary table. With readKeyOnly set, both return right after id and
/// leave the other columns unread until a full read. Every setter is protected, so outside code
/// only reads these values.
/// </summary>
public class WildernessJudgementDesc
{
	public int id {get; protected set;}
	public int CostOp {get; protected set;}
	public int CostType {get; protected set;}
	public int CostId {get; protected set;}
	public int CostValue {get; protected set;}
	public int GetOp {get; protected set;}
	public int GetOpType {get; protected set;}
	public int GetId {get; protected set;}
	public int GetValue {get; protected set;}
	public int JudgeType {get; protected set;}
	public int JudgeSubType {get; protected set;}
	public int JudgeValue {get; protected set;}
	public int JudgeMaxDropType {get; protected set;}
	public int JudgeMaxDropSubType {get; protected set;}
	public int JudgeMaxDropID {get; protected set;}
	public int JudgeMinDropType {get; protected set;}
	public int JudgeMinDropSubType {get; protected set;}
	public int JudgeMinDropID {get; protected set;}
	public WildernessJudgementDesc()
	{
	}

	/// <summary>
	/// This is the single key the manager indexes rows by; a second row with the same id is
	/// rejected on load.
	/// </summary>
	public int GetKey1()
	{
		return this.id;
	}

	/// <summary>
	/// Each column is looked up by its name, so the order of columns in the text table does not
	/// matter. Both return paths give true.
	/// </summary>
	public bool ReadItem(Welritra.TabTextFile txf, bool readKeyOnly)
	{
		this.id = txf.Get<int>(_KEY_id);
		if(readKeyOnly)
		{
			return true;
		}

		this.CostOp = txf.Get<int>(_KEY_CostOp);
		this.CostType = txf.Get<int>(_KEY_CostType);
		this.CostId = txf.Get<int>(_KEY_CostId);
		this.CostValue = txf.Get<int>(_KEY_CostValue);
		this.GetOp = txf.Get<int>(_KEY_GetOp);
		this.GetOpType = txf.Get<int>(_KEY_GetOpType);
		this.GetId = txf.Get<int>(_KEY_GetId);
		this.GetValue = txf.Get<int>(_KEY_GetValue);
		this.JudgeType = txf.Get<int>(_KEY_JudgeType);
		this.JudgeSubType = txf.Get<int>(_KEY_JudgeSubType);
		this.JudgeValue = txf.Get<int>(_KEY_JudgeValue);
		this.JudgeMaxDropType = txf.Get<int>(_KEY_JudgeMaxDropType);
		this.JudgeMaxDropSubType = txf.Get<int>(_KEY_JudgeMaxDropSubType);
		this.JudgeMaxDropID = txf.Get<int>(_KEY_JudgeMaxDropID);
		this.JudgeMinDropType = txf.Get<int>(_KEY_JudgeMinDropType);
		this.JudgeMinDropSubType = txf.Get<int>(_KEY_JudgeMinDropSubType);
		this.JudgeMinDropID = txf.Get<int>(_KEY_JudgeMinDropID);

		return true;
	}

	/// <summary>
	/// No names are used here: each call takes the next column, so this statement order must match
	/// the binary column layout. GetConfig rewinds to column 0 before a full re-read, so id is read
	/// again first.
	/// </summary>
	public bool ReadItemBin(Welritra.TabBinFile txf, bool readKeyOnly)
	{
		this.id = txf.GetintByIndex();
		if(readKeyOnly)
		{
			return true;
		}

		this.CostOp = txf.GetintByIndex();
		this.CostType = txf.GetintByIndex();
		this.CostId = txf.GetintByIndex();
		this.CostValue = txf.GetintByIndex();
		this.GetOp = txf.GetintByIndex();
		this.GetOpType = txf.GetintByIndex();
		this.GetId = txf.GetintByIndex();
		this.GetValue = txf.GetintByIndex();
		this.JudgeType = txf.GetintByIndex();
		this.JudgeSubType = txf.GetintByIndex();
		this.JudgeValue = txf.GetintByIndex();
		this.JudgeMaxDropType = txf.GetintByIndex();
		this.JudgeMaxDropSubType = txf.GetintByIndex();
		this.JudgeMaxDropID = txf.GetintByIndex();
		this.JudgeMinDropType = txf.GetintByIndex();
		this.JudgeMinDropSubType = txf.GetintByIndex();
		this.JudgeMinDropID = txf.GetintByIndex();
		return true;
	}

	/// <summary>
	/// These are the column names ReadItem uses; each must match a header of the text table, since
	/// Get&lt;int&gt; looks values up by these strings.
	/// </summary>
	public static readonly string _KEY_id = "id";
	public static readonly string _KEY_CostOp = "CostOp";
	public static readonly string _KEY_CostType = "CostType";
	public static readonly string _KEY_CostId = "CostId";
	public static readonly string _KEY_CostValue = "CostValue";
	public static readonly string _KEY_GetOp = "GetOp";
	public static readonly string _KEY_GetOpType = "GetOpType";
	public static readonly string _KEY_GetId = "GetId";
	public static readonly string _KEY_GetValue = "GetValue";
	public static readonly string _KEY_JudgeType = "JudgeType";
	public static readonly string _KEY_JudgeSubType = "JudgeSubType";
	public static readonly string _KEY_JudgeValue = "JudgeValue";
	public static readonly string _KEY_JudgeMaxDropType = "JudgeMaxDropType";
	public static readonly string _KEY_JudgeMaxDropSubType = "JudgeMaxDropSubType";
	public static readonly string _KEY_JudgeMaxDropID = "JudgeMaxDropID";
	public static readonly string _KEY_JudgeMinDropType = "JudgeMinDropType";
	public static readonly string _KEY_JudgeMinDropSubType = "JudgeMinDropSubType";
	public static readonly string _KEY_JudgeMinDropID = "JudgeMinDropID";
}
