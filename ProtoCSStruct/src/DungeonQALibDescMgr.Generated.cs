/*
 * Loads a table of rows with four integer columns, keyed by id, and hands them out by id through
 * one shared instance. Rows can come from a text file read by column name or from a binary file
 * read column by column. Init and InitBin both clear the tables and rebuild them. When the
 * m_readKeyOnly flag is set, InitBin keeps only each row's id and line, and GetConfig later goes
 * back into the kept binary reader to read the rest of the row.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;
using Welritra;

public class DungeonQALibDescMgr : IConfigManager
{

	private static volatile DungeonQALibDescMgr _instance;
	private static readonly object syslock = new object();

	/// <summary>
	/// Double-checked lock: the volatile field is tested once without the lock and again inside it,
	/// so two threads racing on first access still create only one instance. The instance holds no
	/// rows until Init or InitBin runs.
	/// </summary>
	public static DungeonQALibDescMgr Instance
	{
		get
		{
			if(_instance == null)
			{
				lock(syslock)
				{
					if(_instance == null)
					{
						_instance = new DungeonQALibDescMgr();
					}
				}
			}
			return _instance;
		}
	}
	
	/// <summary>
	/// Rows keyed by id; after a key-only InitBin each entry keeps its line so the rest of the row
	/// is read on first lookup.
	/// </summary>
	protected SortedList<int, ItemData> m_ItemTable = new SortedList<int, ItemData>();
	protected SortedList<int, DungeonQALibDesc> m_ItemDescTable = new SortedList<int, DungeonQALibDesc>();

	/// <summary>
	/// Line only matters while ReadAlready is false, which happens only after a key-only InitBin;
	/// every other path sets ReadAlready as the row is added.
	/// </summary>
	public class ItemData
	{
		public DungeonQALibDesc Item;
		
		public int Line;
		
		public bool ReadAlready;
	}
	
	public SortedList<int, DungeonQALibDesc> ItemTable
	{
		get
		{
			// Filled only when empty, so it is a snapshot of the rows as they stand at the first
			// call; rows not yet read are read through GetConfig before they are copied.
			if(this.m_ItemDescTable.Count == 0)
			{
				foreach(var kvp in m_ItemTable)	{ this.m_ItemDescTable.Add(kvp.Key, GetConfig(kvp.Key)); }
			}
			return this.m_ItemDescTable;
		}
	}
	

	/// <summary>
	/// Kept after InitBin returns because GetConfig reads lazy rows from it; each InitBin replaces
	/// it together with the line numbers it records.
	/// </summary>
	private TabBinFile m_tbf;
	public override bool InitBin(string fileName, byte[] fileContent)
	{
		m_ErrorCount = 0;
		m_ItemTable.Clear();
		this.m_ItemDescTable.Clear();
		m_tbf = new TabBinFile(fileName, fileContent);
		while (m_tbf.Next())
		{
			ItemData kItemData = new ItemData();
			kItemData.Item = new DungeonQALibDesc();
			DungeonQALibDesc kItem = kItemData.Item;
			if (m_readKeyOnly == true)
			{
				// Puts the cursor on column 0 so the positional read starts at the id column.
				m_tbf.SetCurrentCol(0);
			}
			if(!kItem.ReadItemBin(m_tbf, m_readKeyOnly))
			{
				TraceLog.Error("Failed to InitBin TabManager:{0}, read line error, line: {1}", this.ToString(), m_tbf.CurrentLine);
				++m_ErrorCount;
				continue;
			}
			// A repeated id is logged, counted in m_ErrorCount and skipped, so the first row with
			// that id wins; the loop goes on and the method still returns true.
			if (m_ItemTable.ContainsKey(kItem.GetKey1())==true)
			{
				TraceLog.Error("Failed to InitBin TabManager:{0}, multi key:{1}, line: {2}", this.ToString(), kItem.GetKey1(), m_tbf.CurrentLine);
				++m_ErrorCount;
				continue;
			}			
			m_ItemTable.Add(kItem.GetKey1(), kItemData);
			if (m_readKeyOnly == true)
			{
				kItemData.Line = m_tbf.CurrentLine;
			}
			else
			{
				kItemData.ReadAlready = true;
			}
		}
		return true;
	}
	
	private TabTextFile m_tf;
	public override bool Init(string fileName, string fileContent)
	{
		m_ErrorCount = 0;
		m_ItemTable.Clear();		
		this.m_ItemDescTable.Clear();
		m_tf = new TabTextFile(fileName, fileContent);
		while (m_tf.Next())
		{
			ItemData kItemData = new ItemData();
			kItemData.Item = new DungeonQALibDesc();
			DungeonQALibDesc kItem = kItemData.Item;
			if(!kItem.ReadItem(m_tf, false))
			{
				TraceLog.Error("Failed to init TabManager:{0}, read line error, line: {1}", this.ToString(), m_tf.CurrentLine);
				++m_ErrorCount;
				continue;
			}
			if (m_ItemTable.ContainsKey(kItem.GetKey1())==true)
			{
				TraceLog.Error("Failed to init TabManager:{0}, multi key:{1}, line: {2}", this.ToString(), kItem.GetKey1(), m_tf.CurrentLine);
				++m_ErrorCount;
				continue;
			}			
			m_ItemTable.Add(kItem.GetKey1(), kItemData);
			// Init has already read the whole row by name, so both branches mark it read and
			// GetConfig never reaches the binary reader for these rows.
			if (m_readKeyOnly == true)
			{
				kItemData.Line = m_tf.CurrentLine;
				kItemData.ReadAlready = true;
			}
			else
			{
				kItemData.ReadAlready = true;
			}
		}
		return true;
	}

	public DungeonQALibDesc GetConfig(int key)
	{
		ItemData kItemData;
		if (m_ItemTable.TryGetValue(key, out kItemData) == false)
		{
			return null;
		}
		if (kItemData.ReadAlready == true )
		{
			return kItemData.Item;
		}
		// Column 0 again because ReadItemBin reads by position: it re-reads id and then the
		// remaining three columns in order.
		m_tbf.SetCurrentLine(kItemData.Line);
		m_tbf.SetCurrentCol(0);
		// Set before the read, so this line is read from the file at most once.
		kItemData.ReadAlready = true;
		if (!kItemData.Item.ReadItemBin(m_tbf, false))
		{
			TraceLog.Error("Cfg1KeyMgrTemplate.GetConfig Failed to init TabManager:{0}, read line error, line: {1}", this.ToString(), m_tbf.CurrentLine);
			return null;
		}
		return kItemData.Item;
	}
	
}


[DataContract(Name="DungeonQALibDesc")]
public class DungeonQALibDesc 
{

	[DataMember(Order=0, IsRequired=true)]
	public int id { get; protected set; }
	
	[DataMember(Order=1, IsRequired=true)]
	public int weight { get; protected set; }
	
	[DataMember(Order=2, IsRequired=true)]
	public int diffculty { get; protected set; }
	
	[DataMember(Order=3, IsRequired=true)]
	public int truth { get; protected set; }
	

	public DungeonQALibDesc()
	{
	}

	public int GetKey1()
	{
		return id;
	}

	/// <summary>
	/// Reads columns by header name, so the order of columns in the text file does not matter. Init
	/// always passes false here.
	/// </summary>
	public bool ReadItem(TabTextFile txf, bool readKeyOnly)
	{
		id = txf.Get<int>(_KEY_id);
		if (readKeyOnly == true)
		{
			return true;
		}
		weight = txf.Get<int>(_KEY_weight);
		diffculty = txf.Get<int>(_KEY_diffculty);
		truth = txf.Get<int>(_KEY_truth);
		return true;
	}
	
	/// <summary>
	/// Reads strictly left to right (id, weight, diffculty, truth), so the binary column order must
	/// match; a shifted column would land in the wrong field without any error.
	/// </summary>
	public bool ReadItemBin(TabBinFile txf, bool readKeyOnly)
	{
		id = txf.GetintByIndex();
		if (readKeyOnly == true)
		{
			return true;
		}
		weight = txf.GetintByIndex();
		diffculty = txf.GetintByIndex();
		truth = txf.GetintByIndex();
		return true;
	}	
	public static readonly string _KEY_id = "id";
	public static readonly string _KEY_weight = "weight";
	public static readonly string _KEY_diffculty = "diffculty";
	public static readonly string _KEY_truth = "truth";
}
