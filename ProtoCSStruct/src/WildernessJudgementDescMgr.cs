/*
 * Loads WildernessJudgementDesc rows into one sorted index keyed by id and serves them through
 * GetConfig and ItemTable. Unlike the two-key managers, a load never aborts: a bad or duplicate
 * row is logged, counted in m_ErrorCount and skipped, and Init and InitBin return true. With
 * m_readKeyOnly set, InitBin stores only id and the row number, and GetConfig reads the rest from
 * the kept binary file on first request.
 */
using System.Collections.Generic;
using Welritra;

public class WildernessJudgementDescMgr:  Welritra.IConfigManager
{
	public static WildernessJudgementDescMgr Instance
	{
		get
		{
			if(_instance == null) 
			{
				lock(syslock) 
				{
					if(_instance == null) 
					{
						_instance = new WildernessJudgementDescMgr();
					}
				}
			}
			return _instance;
		}
	}
	private static readonly object syslock = new object();

	/// <summary>
	/// Line records the binary row for a deferred read; ReadAlready marks Item as fully read.
	/// </summary>
	public class ItemData
	{
		public WildernessJudgementDesc Item;
		public int Line;
		public bool ReadAlready;
	}

	protected SortedList<int, ItemData> m_ItemTable = new SortedList<int, ItemData>();
	/// <summary>
	/// Flat id-to-row copy built by ItemTable; every load clears it.
	/// </summary>
	protected SortedList<int, WildernessJudgementDesc> m_ItemDescTable = new SortedList<int, WildernessJudgementDesc>();
	public WildernessJudgementDescMgr() {}
	private static WildernessJudgementDescMgr _instance;

	private Welritra.TabBinFile m_tbf;
	private Welritra.TabTextFile m_tf;

	public SortedList<int, WildernessJudgementDesc> ItemTable 
	{
		get 
		{
			// Filled only when empty, so it reflects the rows at first access after a load;
			// pending key-only rows are read through GetConfig first.
			if(m_ItemDescTable.Count == 0) {
				foreach(KeyValuePair<int, ItemData> data in m_ItemTable)
				{
					GetConfig(data.Key);
					m_ItemDescTable.Add(data.Key, data.Value.Item);
				}
			}
			return m_ItemDescTable;
		} 
	}

	public override bool InitBin(string fileName, byte[] fileContent) {
		this.m_ErrorCount = 0;
		this.m_ItemTable.Clear();
		this.m_ItemDescTable.Clear();
		this.m_tbf = new Welritra.TabBinFile(fileName, fileContent);
		while (this.m_tbf.Next())
		{
			ItemData itemData = new ItemData();
			itemData.Item = new WildernessJudgementDesc();
			WildernessJudgementDesc item = itemData.Item;
			if (m_readKeyOnly)
			{
				this.m_tbf.SetCurrentCol(0);
			}
			if(!item.ReadItemBin(this.m_tbf, m_readKeyOnly))
			{
				TraceLog.Error("Failed to InitBin TabManager:{0}, read line error, line: {1}", this.ToString(),this.m_tbf.CurrentLine);
				this.m_ErrorCount ++;
			}
			else if(m_ItemTable.ContainsKey(item.GetKey1()))
			{
				// A repeated id keeps the first row. For example, two rows with id 5 leave the
				// earlier one in the table and raise m_ErrorCount by 1.
				TraceLog.Error("Failed to InitBin TabManager:{0}, multi key:{1}, line: {2}", this.ToString(), item.GetKey1(),this.m_tbf.CurrentLine);
				this.m_ErrorCount ++;
			} 
			else
			{
				this.m_ItemTable.Add(item.GetKey1(), itemData);
				// Key-only rows keep ReadAlready false and store their line, so GetConfig knows to
				// seek back.
				if (m_readKeyOnly)
				{
					itemData.Line = this.m_tbf.CurrentLine;
				}
				else
				{
					itemData.ReadAlready = true;
				}
			}

		}
		return true;
	}
	/// <summary>
	/// Text rows are always read in full, so every entry is marked read and GetConfig never touches
	/// the text file.
	/// </summary>
	public override bool Init(string fileName, string fileContent) {
		this.m_ErrorCount = 0;
		this.m_ItemTable.Clear();
		this.m_ItemDescTable.Clear();
		this.m_tf = new Welritra.TabTextFile(fileName, fileContent);
		while (this.m_tf.Next())
		{
			ItemData itemData = new ItemData();
			itemData.Item = new WildernessJudgementDesc();
			WildernessJudgementDesc item = itemData.Item;
			if(!item.ReadItem(this.m_tf, false))
			{
				TraceLog.Error("Failed to init TabManager:{0}, read line error, line: {1}", this.ToString(),this.m_tf.CurrentLine);
				this.m_ErrorCount ++;
			}
			else if(m_ItemTable.ContainsKey(item.GetKey1()))
			{
				TraceLog.Error("Failed to init TabManager:{0}, multi key:{1}, line: {2}", this.ToString(), item.GetKey1(),this.m_tf.CurrentLine);
				this.m_ErrorCount ++;
			}
			else
			{
				this.m_ItemTable.Add(item.GetKey1(), itemData);
				if (m_readKeyOnly)
				{
					itemData.Line = this.m_tf.CurrentLine;
					itemData.ReadAlready = true;
				}
				else
				{
					itemData.ReadAlready = true;
				}
			}

		}
		return true;
	}

	/// <summary>
	/// Returns null for an unknown id. Otherwise it reads a pending row from m_tbf at its stored
	/// line, setting the flag first so the row is read only once, and returns the same Item on
	/// later calls.
	/// </summary>
	public WildernessJudgementDesc GetConfig(int key)
	{
		ItemData itemData;
		if(!m_ItemTable.TryGetValue(key, out itemData))
		{
			return null;
		}
		if(itemData.ReadAlready) 
		{
			return itemData.Item;
		}
		this.m_tbf.SetCurrentLine(itemData.Line);
		this.m_tbf.SetCurrentCol(0);
		itemData.ReadAlready = true;
		if(!itemData.Item.ReadItemBin(m_tbf, false))
		{
			TraceLog.Error("Cfg1KeyMgrTemplate.GetConfig Failed to init TabManager:{0}, read line error, line: {1}", this.ToString(),this.m_tbf.CurrentLine);
			return null;
		}
		return itemData.Item;
	}
}
