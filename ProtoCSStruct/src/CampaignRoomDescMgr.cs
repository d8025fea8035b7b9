/*
 * Manages CampaignRoomDesc rows, loaded from a text table by Init or a binary table by InitBin
 * into an id-keyed SortedList behind a lazily created singleton. Loading clears earlier rows,
 * rejects rows that fail to read or reuse a key, and counts them in m_ErrorCount. Binary loads in
 * key-only mode defer each row's full read to the first GetConfig call for its id, which seeks
 * m_tbf back to the recorded line; ItemTable forces those reads when it builds its view.
 */
using System.Collections.Generic;

public class CampaignRoomDescMgr : Welritra.IConfigManager
{
	public class ItemData
	{
		public CampaignRoomDesc Item;
		public int Line;
		public bool ReadAlready;
	};

	/// <summary>
	/// Keyed by GetKey1; SortedList keeps ids ascending, and ItemTable's view follows that order.
	/// </summary>
	protected SortedList<int, ItemData> m_ItemTable = new SortedList<int, ItemData>();
	protected SortedList<int, CampaignRoomDesc> m_ItemDescTable = new SortedList<int, CampaignRoomDesc>();

	private static readonly object syslock = new object();
	private static CampaignRoomDescMgr _instance = null;
	public static CampaignRoomDescMgr Instance
	{
		get
		{
			if (_instance == null)
			{
				lock (syslock)
				{
					if (_instance == null)
						_instance = new CampaignRoomDescMgr();
				}
			}

			return _instance;
		}
	}

	/// <summary>
	/// Filled on first access and cleared by Init or InitBin; rows read only up to the key are read
	/// in full first.
	/// </summary>
	public SortedList<int, CampaignRoomDesc> ItemTable
	{
		get
		{
			// Each key-only entry is read in full via GetConfig before its row object is added.
			if (m_ItemDescTable.Count == 0)
			{
				foreach (KeyValuePair<int, ItemData> kv in m_ItemTable)
				{
					GetConfig(kv.Key);
					m_ItemDescTable.Add(kv.Key, kv.Value.Item);
				}
			}

			return m_ItemDescTable;
		}
	}

	private Welritra.TabBinFile m_tbf;
	private Welritra.TabTextFile m_tf;

	public override bool InitBin(string fileName, byte[] fileContent)
	{
		m_ErrorCount = 0;
		m_ItemTable.Clear();
		m_ItemDescTable.Clear();
		m_tbf = new Welritra.TabBinFile(fileName, fileContent);

		while (m_tbf.Next())
		{
			ItemData item = new ItemData();
			item.Item = new CampaignRoomDesc();
			CampaignRoomDesc tc = item.Item;
			if (m_readKeyOnly)
			{
				// Starts the key-only read at the first column, where ReadItemBin expects id.
				m_tbf.SetCurrentCol(0);
			}

			if (!tc.ReadItemBin(m_tbf, m_readKeyOnly))
			{
				Welritra.TraceLog.Error("Failed to InitBin TabManager:{0}, read line error, line: {1}", this.ToString(), m_tbf.CurrentLine);
				++m_ErrorCount;
				continue;
			}

			// A repeated id is logged with its line, counted in m_ErrorCount and skipped; the row
			// stored first stays.
			if (m_ItemTable.ContainsKey(tc.GetKey1()))
			{
				Welritra.TraceLog.Error("Failed to InitBin TabManager:{0}, multi key:{1}, line: {2}", this.ToString(), tc.GetKey1(), m_tbf.CurrentLine);
				++m_ErrorCount;
				continue;
			}

			m_ItemTable.Add(tc.GetKey1(), item);
			if (m_readKeyOnly)
			{
				item.Line = m_tbf.CurrentLine;
			}
			else
			{
				item.ReadAlready = true;
			}
		}

		return true;
	}

	public override bool Init(string fileName, string fileContent)
	{
		m_ErrorCount = 0;
		m_ItemTable.Clear();
		m_ItemDescTable.Clear();
		m_tf = new Welritra.TabTextFile(fileName, fileContent);

		while (m_tf.Next())
		{
			ItemData item = new ItemData();
			item.Item = new CampaignRoomDesc();
			CampaignRoomDesc tc = item.Item;

			if (!tc.ReadItem(m_tf, false))
			{
				Welritra.TraceLog.Error("Failed to init TabManager:{0}, read line error, line: {1}", this.ToString(), m_tf.CurrentLine);
				++m_ErrorCount;
				continue;
			}

			if (m_ItemTable.ContainsKey(tc.GetKey1()))
			{
				Welritra.TraceLog.Error("Failed to init TabManager:{0}, multi key:{1}, line: {2}", this.ToString(), tc.GetKey1(), m_tf.CurrentLine);
				++m_ErrorCount;
				continue;
			}

			m_ItemTable.Add(tc.GetKey1(), item);
			if (m_readKeyOnly)
			{
				item.Line = m_tf.CurrentLine;
				item.ReadAlready = true;
			}
			else
			{
				item.ReadAlready = true;
			}
		}

		return true;
	}

	public CampaignRoomDesc GetConfig(int key)
	{
		ItemData item;
		if (!m_ItemTable.TryGetValue(key, out item))
			return null;

		// Rows from a full read, or already loaded here, return at once.
		if (item.ReadAlready)
			return item.Item;

		m_tbf.SetCurrentLine(item.Line);
		m_tbf.SetCurrentCol(0);
		// ReadAlready is set before the read, so each row is read from the file at most once.
		item.ReadAlready = true;
		if (!item.Item.ReadItemBin(m_tbf, false))
		{
			Welritra.TraceLog.Error("Cfg1KeyMgrTemplate.GetConfig Failed to init TabManager:{0}, read line error, line: {1}", this.ToString(), m_tbf.CurrentLine);
			return null;
		}

		return item.Item;
	}
}
