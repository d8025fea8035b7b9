/*
 * Loads VersionUpdateCompensateDesc rows into a shared list in file order, from tab text or binary
 * content. Unlike the keyed managers it has no duplicate check and no lazy reads: every row is
 * parsed in full and appended, and each Init or InitBin call empties the list first.
 */
using Welritra;
using System.Collections.Generic;

public class VersionUpdateCompensateDescMgr:IConfigManager {
	private static readonly object syslock = new object();
	private static VersionUpdateCompensateDescMgr _instance;
	public static VersionUpdateCompensateDescMgr Instance {
		get {
			if(_instance == null){
				lock (syslock) {
					if(_instance == null)
						_instance = new VersionUpdateCompensateDescMgr();
				}
			}
			return _instance;
		}
	}

    /// <summary>
    /// ItemTable hands out this same list, so callers see it cleared and refilled on reload.
    /// </summary>
    protected List<VersionUpdateCompensateDesc> m_ItemTable = new List<VersionUpdateCompensateDesc>();
    public List<VersionUpdateCompensateDesc> ItemTable
    {
        get
        {
            return m_ItemTable;
        }
    }

    public override bool Init (string fileName, string fileContent) {
		m_ErrorCount = 0;
		m_ItemTable.Clear();
		TabTextFile tf = new TabTextFile (fileName, fileContent);
		while (tf.Next ()) {
			VersionUpdateCompensateDesc item = new VersionUpdateCompensateDesc();
			// A row that fails to read is logged and counted but not added; the method still
			// returns true.
			if (!item.ReadItem (tf, false)) {
				TraceLog.Error ("Failed to init TabManager:{0}, read line error, line: {1}", this.ToString (), tf.CurrentLine);
				m_ErrorCount++;
				continue;
			}

            m_ItemTable.Add(item);
		}
        return true;
	}

	public override bool InitBin (string fileName, byte[] fileContent) {
		m_ErrorCount = 0;
		m_ItemTable.Clear();
		TabBinFile tbf = new TabBinFile (fileName, fileContent);
		while (tbf.Next ()) {
			VersionUpdateCompensateDesc item = new VersionUpdateCompensateDesc();
			if (!item.ReadItemBin (tbf, false)) {
				TraceLog.Error ("Failed to init TabManager:{0}, read line error, line: {1}", this.ToString (), tbf.CurrentLine);
				m_ErrorCount++;
				continue;
			}

            m_ItemTable.Add(item);
		}
        return true;
	}

}
