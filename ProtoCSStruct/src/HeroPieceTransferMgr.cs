/*
 * Loads a single-keyed table of hero piece transfer rows, keyed by starId, into a singleton from
 * tab text or binary content, and serves rows by key. Init and InitBin each clear both tables,
 * then add one ItemData per row, logging, counting and skipping rows that fail to read or repeat a
 * key. In key-only binary mode InitBin reads just the key and records the row's line in the shared
 * m_tbf, and GetConfig reads the rest of that row on first request. ItemTable builds a cached
 * key-to-row view from the loaded entries on first use.
 */
using System.Collections.Generic;
using Welritra;

//英雄碎片转换数据（HeroPieceTransfer.txt）

public class HeroPieceTransferMgr : IConfigManager
{
	private static HeroPieceTransferMgr _instance;
	private static readonly object syslock = new object();
	
	/// <summary>
	/// Double-checked lock: the outer null test skips locking once the instance exists, and the
	/// inner one stops two threads that both passed it from building two instances.
	/// </summary>
	public static HeroPieceTransferMgr Instance
	{
		get
		{
			if (_instance == null)
			{
				lock (syslock)
				{
					if (_instance == null)
					{
						_instance = new HeroPieceTransferMgr();
					}
				}
			}
			return _instance;
		}
	}
	
	/// <summary>
	/// Key-indexed row slots filled by Init or InitBin; m_ItemDescTable is the cached public view
	/// built from it.
	/// </summary>
	protected SortedList<int, ItemData> m_ItemTable = new SortedList<int, ItemData>();
	protected SortedList<int, HeroPieceTransfer> m_ItemDescTable = new SortedList<int, HeroPieceTransfer>();
	public SortedList<int, HeroPieceTransfer> ItemTable
	{
		get
		{
			// Built only while the cache is empty, so it is filled once after each Init or
			// InitBin, both of which clear it.
			if (m_ItemDescTable.Count == 0)
			{
				foreach (KeyValuePair<int, ItemData> pair in m_ItemTable)
				{
					// In key-only binary mode GetConfig first reads the rest of each row from its line.
					GetConfig(pair.Key);
					m_ItemDescTable.Add(pair.Key, pair.Value.Item);
				}
			}
			return m_ItemDescTable;
		}
	}
    private TabBinFile m_tbf;
    private TabTextFile m_tf;
	
	public class ItemData
	{
		public HeroPieceTransfer Item;
		/// <summary>
		/// Line is the binary row to return to for a deferred read; ReadAlready tells GetConfig
		/// whether Item already holds every column.
		/// </summary>
		public int Line;
		public bool ReadAlready;
	}

	public override bool InitBin(string fileName, byte[] fileContent)
	{
		m_ErrorCount = 0;
		m_ItemTable.Clear();
		m_ItemDescTable.Clear();
		m_tbf = new TabBinFile(fileName, fileContent);
		while (m_tbf.Next())
		{
			ItemData itemdata = new ItemData();
			HeroPieceTransfer item = itemdata.Item = new HeroPieceTransfer();
			
			if(m_readKeyOnly)
			{
				// In key-only mode reading starts from column 0, so the key is taken from the
				// row's first column.
				m_tbf.SetCurrentCol(0);
			}
			if (!item.ReadItemBin(m_tbf, m_readKeyOnly))
			{
				TraceLog.Error("Failed to InitBin TabManager:{0}, read line error, line: {1}",
				this.ToString(), m_tbf.CurrentLine);
				m_ErrorCount++;
				continue;
			}
			// A repeated starId keeps the first row; the later one is logged, counted and dropped,
			// and loading goes on.
			if (m_ItemTable.ContainsKey(item.GetKey1()))
			{
				TraceLog.Error("Failed to InitBin TabManager:{0}, multi key:{1}, line: {2}",
				this.ToString(), item.GetKey1(), m_tbf.CurrentLine);
				m_ErrorCount++;
				continue;
			}
			m_ItemTable.Add(item.GetKey1(), itemdata);
			if(m_readKeyOnly)
			{
				itemdata.Line = m_tbf.CurrentLine;
			}
			else
			{
				itemdata.ReadAlready =  true;
			}
		}
		return true;
	}
	public override bool Init(string fileName, string fileContent)
	{
		m_ErrorCount = 0;
		m_ItemTable.Clear();
		m_ItemDescTable.Clear();
		m_tf = new TabTextFile(fileName, fileContent); 
		while (m_tf.Next())
		{
			ItemData itemdata = new ItemData();
			HeroPieceTransfer item = itemdata.Item = new HeroPieceTransfer();
			if (!item.ReadItem(m_tf,false))
			{
				TraceLog.Error("Failed to init TabManager:{0}, read line error, line: {1}",
				this.ToString(), m_tf.CurrentLine);
				m_ErrorCount++;
				continue;
			}
			if (m_ItemTable.ContainsKey(item.GetKey1()))
			{
				TraceLog.Error("Failed to init TabManager:{0}, multi key:{1}, line: {2}",
				this.ToString(), item.GetKey1(), m_tf.CurrentLine);
				m_ErrorCount++;
				continue;
			}
			m_ItemTable.Add(item.GetKey1(), itemdata);
			if(m_readKeyOnly)
			{
				itemdata.Line = m_tf.CurrentLine;
				itemdata.ReadAlready = true;
			}
			else
			{
				itemdata.ReadAlready =  true;
			}
		}
		return true;
	}
	
	public HeroPieceTransfer GetConfig(int key) {
		ItemData itemdata;
		if (!m_ItemTable.TryGetValue(key, out itemdata))
            return null;
		if (itemdata.ReadAlready)
			return itemdata.Item;
		// Moves the shared binary reader to the row's first column, since GetintByIndex takes
		// columns in order: starId, transferFragmentNum, redrawTransfer. ReadAlready is set before
		// the read, so a later call returns the item without rereading it.
		m_tbf.SetCurrentLine(itemdata.Line);
		m_tbf.SetCurrentCol(0);
		itemdata.ReadAlready = true;
		if (!itemdata.Item.ReadItemBin(m_tbf, false))
		{
			TraceLog.Error("Cfg1KeyMgrTemplate.GetConfig Failed to init TabManager:{0}, read line error, line: {1}", this.ToString(), m_tbf.CurrentLine);
			return null;
		}
        return itemdata.Item;
    }
}

public class HeroPieceTransfer {
	//name：starId，type：Int，comment：没有注释
	public int starId { get; protected set; }
	//name：transferFragmentNum，type：Int，comment：没有注释
	public int transferFragmentNum { get; protected set; }
	//name：redrawTransfer，type：Int，comment：没有注释
	public int redrawTransfer { get; protected set; }

	public static readonly string _KEY_starId = "starId";
	public static readonly string _KEY_transferFragmentNum = "transferFragmentNum";
	public static readonly string _KEY_redrawTransfer = "redrawTransfer";

	public int GetKey1()
	{
		return this.starId;
	}

	public bool ReadItem(TabTextFile txf, bool readKeyOnly)
	{
		this.starId = txf.Get<int>(_KEY_starId);
		if(readKeyOnly)
		{
			return true;
		}
		this.transferFragmentNum = txf.Get<int>(_KEY_transferFragmentNum);
		this.redrawTransfer = txf.Get<int>(_KEY_redrawTransfer);
		return true;
	}

	public bool ReadItemBin(TabBinFile txf, bool readKeyOnly)
	{
		this.starId = txf.GetintByIndex();
		if(readKeyOnly)
		{
			return true;
		}
		this.transferFragmentNum = txf.GetintByIndex();
		this.redrawTransfer = txf.GetintByIndex();
		return true;
	}
}
