/*
 * Loads UpPoolDrawDesc rows into one shared table keyed by GetKey1, from either tab text or binary
 * content. Init always parses whole rows. When m_readKeyOnly is set, InitBin reads only each row's
 * key and remembers its line, and GetConfig later seeks back into the kept binary file to finish
 * that row on first request. ItemTable exposes a sorted key-to-row view built by pulling every row
 * through GetConfig. Each Init or InitBin call clears both tables first.
 */
using Welritra;
using System.Collections;
using System.Collections.Generic;

public class UpPoolDrawDescMgr:IConfigManager {
	/// <summary>
	/// Per-key slot: Line is the binary row to return to, and ReadAlready tells GetConfig whether
	/// Item is complete.
	/// </summary>
	public class ItemData
	{
		public UpPoolDrawDesc Item;
		public int Line;
		public bool ReadAlready;
	}
	private static readonly object syslock = new object();
	private static UpPoolDrawDescMgr _instance;
	/// <summary>
	/// Kept after InitBin so GetConfig can seek back into rows that were only key-read.
	/// </summary>
	private TabBinFile m_tbf;
	private TabTextFile m_tf;
	public static UpPoolDrawDescMgr Instance {
		get {
			if(_instance == null){
				lock (syslock) {
					if(_instance == null)
						_instance = new UpPoolDrawDescMgr();
				}
			}
			return _instance;
		}
	}

    protected SortedList<int, ItemData> m_ItemTable = new SortedList<int, ItemData>();
    protected SortedList<int, UpPoolDrawDesc> m_ItemDescTable = new SortedList<int, UpPoolDrawDesc>();
    public SortedList<int, UpPoolDrawDesc> ItemTable
    {
        get
        {
            // Built once from m_ItemTable on first access; an empty config also rebuilds on every
            // call, and rows not yet lazily read are read through GetConfig first.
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

    public override bool InitBin(string fileName, byte[] fileContent) {
		m_ErrorCount = 0;
		m_ItemTable.Clear();
        m_ItemDescTable.Clear();
		m_tbf = new TabBinFile (fileName, fileContent);
		while (m_tbf.Next ()) {
			ItemData data = new ItemData();
			data.Item = new UpPoolDrawDesc();
			UpPoolDrawDesc item = data.Item;
			if(m_readKeyOnly) {
				// Start at column 0 so the key-only read picks up the key column.
				m_tbf.SetCurrentCol(0);
			}
			if (!item.ReadItemBin (m_tbf, m_readKeyOnly)) {
				TraceLog.Error ("Failed to InitBin TabManager:{0}, read line error, line: {1}", this.ToString (), m_tbf.CurrentLine);
				m_ErrorCount++;
				continue;
			}
            // The first row with a key wins; later duplicates are logged, counted in m_ErrorCount
            // and dropped.
            if (m_ItemTable.ContainsKey (item.GetKey1())) {
				TraceLog.Error ("Failed to InitBin TabManager:{0}, multi key:{1}, line: {2}", this.ToString (), item.GetKey1(), m_tbf.CurrentLine);
				m_ErrorCount++;
				continue;
			}

            m_ItemTable.Add(item.GetKey1(), data);
			if( m_readKeyOnly ){
				data.Line = m_tbf.CurrentLine;
			}
			else{
				data.ReadAlready = true;
			}
		}
        return true;
	}

	public override bool Init (string fileName, string fileContent) {
		m_ErrorCount = 0;
		m_ItemTable.Clear();
        m_ItemDescTable.Clear();
		m_tf = new TabTextFile (fileName, fileContent);
		while (m_tf.Next ()) {
			ItemData data = new ItemData();
			data.Item = new UpPoolDrawDesc();
			UpPoolDrawDesc item = data.Item;
			if (!item.ReadItem (m_tf, false)) {
				TraceLog.Error ("Failed to init TabManager:{0}, read line error, line: {1}", this.ToString (), m_tf.CurrentLine);
				m_ErrorCount++;
				continue;
			}
            if (m_ItemTable.ContainsKey (item.GetKey1())) {
				TraceLog.Error ("Failed to init TabManager:{0}, multi key:{1}, line: {2}", this.ToString (), item.GetKey1(), m_tf.CurrentLine);
				m_ErrorCount++;
				continue;
			}

            m_ItemTable.Add(item.GetKey1(), data);
			if( m_readKeyOnly ){
				data.Line = m_tf.CurrentLine;
				data.ReadAlready = true;
			}
			else{
				data.ReadAlready = true;
			}
		}
        return true;
	}

	public UpPoolDrawDesc GetConfig(int key) {
		ItemData data;
		if (!m_ItemTable.TryGetValue (key, out data)) {
			return null;
		}
		if (data.ReadAlready) {
			return data.Item;
		}
		// Return to the remembered row and its first column so ReadItemBin reads the whole row
		// from its key onward.
		m_tbf.SetCurrentLine (data.Line);
		m_tbf.SetCurrentCol (0);

		data.ReadAlready = true;
		if (!data.Item.ReadItemBin (m_tbf, false)) {
			TraceLog.Error ("Cfg1KeyMgrTemplate.GetConfig Failed to init TabManager:{0}, read line error, line: {1}", this.ToString (), m_tbf.CurrentLine);
			return null;
		}
		
		return data.Item;
	}

}
