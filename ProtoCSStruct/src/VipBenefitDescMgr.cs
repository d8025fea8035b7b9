/*
 * Keeps one VipBenefitDesc per vipLevel in a shared sorted table, loaded from tab text through
 * Init or binary content through InitBin. With m_readKeyOnly set, InitBin reads only each row's
 * key and records its line. GetConfig then seeks the retained binary file back to that line on the
 * first request for the key and finishes the row. Init always parses full rows, so after it every
 * entry is already complete and GetConfig never touches the binary file. ItemTable builds a
 * key-to-row view by running each key through GetConfig.
 */
using Welritra;
using System.Collections;
using System.Collections.Generic;

public class VipBenefitDescMgr:IConfigManager {
	/// <summary>
	/// One slot per key: Item is the row object, Line the binary line to revisit, and ReadAlready
	/// whether Item has been fully read.
	/// </summary>
	public class ItemData
	{
		public VipBenefitDesc Item;
		public int Line;
		public bool ReadAlready;
	}
	private static readonly object syslock = new object();
	private static VipBenefitDescMgr _instance;
	private TabBinFile m_tbf;
	private TabTextFile m_tf;
	public static VipBenefitDescMgr Instance {
		get {
			if(_instance == null){
				lock (syslock) {
					if(_instance == null)
						_instance = new VipBenefitDescMgr();
				}
			}
			return _instance;
		}
	}

    protected SortedList<int, ItemData> m_ItemTable = new SortedList<int, ItemData>();
    protected SortedList<int, VipBenefitDesc> m_ItemDescTable = new SortedList<int, VipBenefitDesc>();
    public SortedList<int, VipBenefitDesc> ItemTable
    {
        get
        {
            // Built once on first access; an empty table rebuilds each call, and lazily unread
            // rows are read through GetConfig first.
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
			data.Item = new VipBenefitDesc();
			VipBenefitDesc item = data.Item;
			// Rewind to column 0 so the key-only read starts at the vipLevel column.
			if(m_readKeyOnly) {
				m_tbf.SetCurrentCol(0);
			}
			if (!item.ReadItemBin (m_tbf, m_readKeyOnly)) {
				TraceLog.Error ("Failed to InitBin TabManager:{0}, read line error, line: {1}", this.ToString (), m_tbf.CurrentLine);
				m_ErrorCount++;
				continue;
			}
            // A repeated vipLevel keeps the earlier row; the later one is logged, counted and
            // skipped, and loading goes on.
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
			data.Item = new VipBenefitDesc();
			VipBenefitDesc item = data.Item;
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
			// Text rows are always read in full, so they are marked read whether or not
			// m_readKeyOnly is set.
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

	public VipBenefitDesc GetConfig(int key) {
		ItemData data;
		if (!m_ItemTable.TryGetValue (key, out data)) {
			return null;
		}
		if (data.ReadAlready) {
			return data.Item;
		}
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
