/*
 * Maps each buyTimes key to its VipBuyEnergyCost row in a shared sorted table, filled from tab
 * text by Init or from binary content by InitBin. In binary key-only mode each row is parsed only
 * up to its key and its line is saved. GetConfig completes the row from the retained TabBinFile
 * the first time that key is asked for. ItemTable returns a sorted view filled by calling
 * GetConfig for each stored key, so enumerating it forces every pending row to be read.
 */
using Welritra;
using System.Collections;
using System.Collections.Generic;

public class VipBuyEnergyCostMgr:IConfigManager {
	/// <summary>
	/// Tracks one key: the row object, its binary line for deferred reading, and whether it has
	/// been fully read.
	/// </summary>
	public class ItemData
	{
		public VipBuyEnergyCost Item;
		public int Line;
		public bool ReadAlready;
	}
	private static readonly object syslock = new object();
	private static VipBuyEnergyCostMgr _instance;
	/// <summary>
	/// Set by InitBin and read by GetConfig to reach rows whose reading was deferred.
	/// </summary>
	private TabBinFile m_tbf;
	private TabTextFile m_tf;
	public static VipBuyEnergyCostMgr Instance {
		get {
			if(_instance == null){
				lock (syslock) {
					if(_instance == null)
						_instance = new VipBuyEnergyCostMgr();
				}
			}
			return _instance;
		}
	}

    protected SortedList<int, ItemData> m_ItemTable = new SortedList<int, ItemData>();
    protected SortedList<int, VipBuyEnergyCost> m_ItemDescTable = new SortedList<int, VipBuyEnergyCost>();
    public SortedList<int, VipBuyEnergyCost> ItemTable
    {
        get
        {
            // Built once on first access; an empty table rebuilds each call, and unread rows are
            // read through GetConfig first.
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
			data.Item = new VipBuyEnergyCost();
			VipBuyEnergyCost item = data.Item;
			if(m_readKeyOnly) {
				m_tbf.SetCurrentCol(0);
			}
			if (!item.ReadItemBin (m_tbf, m_readKeyOnly)) {
				TraceLog.Error ("Failed to InitBin TabManager:{0}, read line error, line: {1}", this.ToString (), m_tbf.CurrentLine);
				m_ErrorCount++;
				continue;
			}
            // Keys must be unique: with two rows for buyTimes 3, the first is kept and the second
            // is logged, counted in m_ErrorCount and skipped.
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
			data.Item = new VipBuyEnergyCost();
			VipBuyEnergyCost item = data.Item;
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

	public VipBuyEnergyCost GetConfig(int key) {
		ItemData data;
		// Unknown keys give null rather than throwing.
		if (!m_ItemTable.TryGetValue (key, out data)) {
			return null;
		}
		// Rows from Init or a full InitBin are already complete and come straight back.
		if (data.ReadAlready) {
			return data.Item;
		}
		// Rewind to the saved line and column 0 so the full read starts at the key column.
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
