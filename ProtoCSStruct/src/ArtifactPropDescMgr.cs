/*
 * Loads the artifact property table into a singleton and serves rows by the pair artifactId and
 * level. InitBin or Init parses every row into m_ItemTable, a sorted map from key1 to a sorted map
 * from key2 to ItemData, and fails on the first unreadable row or repeated key pair. In binary
 * key-only mode only the keys are read and the row's line is kept. GetConfig later seeks back to
 * that line in the retained binary file to finish the row on first request. GetGroup and ItemTable
 * build a second cache, m_ItemDescTable, mapping straight to ArtifactPropDesc objects once a
 * group's rows are loaded.
 */
using System;
using System.Collections;
using System.Collections.Generic;

public class ArtifactPropDescMgr : Welritra.IConfigManager
{
    /// <summary>
    /// This table holds every loaded key. SortedList keeps both levels in ascending key order, so
    /// enumerating a group yields rows by rising key2.
    /// </summary>
    protected SortedList<int, SortedList<int, ItemData>> m_ItemTable = new SortedList<int, SortedList<int, ItemData>>();
    /// <summary>
    /// Cache of fully read groups, built by GetGroup. Each Init call clears both tables together,
    /// and a cached group is not rebuilt until then.
    /// </summary>
    protected SortedList<int, SortedList<int, ArtifactPropDesc>> m_ItemDescTable = new SortedList<int, SortedList<int, ArtifactPropDesc>>();
    /// <summary>
    /// Item is created for every row. Line matters only for rows deferred in binary key-only mode,
    /// and ReadAlready tells GetConfig whether Item still needs its full read.
    /// </summary>
    public class ItemData
    {
        public ArtifactPropDesc Item;
        public int Line;
        public bool ReadAlready;
    }

    private static readonly object syslock = new object();
    private static ArtifactPropDescMgr _instance = null;
    /// <summary>
    /// Lazy singleton with double-checked locking: the second null test inside the lock stops two
    /// threads that both saw null from creating two instances.
    /// </summary>
    public static ArtifactPropDescMgr Instance
    {
        get
        {
            if (_instance == null)
            {
                lock (syslock)
                {
                    if (_instance == null)
                        _instance = new ArtifactPropDescMgr();
                }
            }
            return _instance;
        }
    }

    public SortedList<int, SortedList<int, ArtifactPropDesc>> ItemTable
    {
        get
        {
            // The counts differ while some key1 groups are not yet cached. For example, with
            // groups 5 and 7 loaded and only 5 cached, the loop calls GetGroup(7). After that both
            // counts are 2, and later calls skip the loop.
            if (this.m_ItemDescTable.Count != this.m_ItemTable.Count)
            {
                foreach (KeyValuePair<int, SortedList<int, ArtifactPropDescMgr.ItemData>> gi in this.m_ItemTable)
                {
                    if (!this.m_ItemDescTable.ContainsKey(gi.Key))
                    {
                        this.GetGroup(gi.Key);
                    }
                }
            }
            return this.m_ItemDescTable;
        }
    }

    /// <summary>
    /// Kept after InitBin returns because GetConfig seeks in it for deferred rows. A later InitBin
    /// replaces it along with the tables.
    /// </summary>
    private Welritra.TabBinFile m_tbf = null;
    public override bool InitBin(string fileName, byte[] fileContent)
    {
        bool result;
        this.m_ErrorCount = 0;
        this.m_ItemTable.Clear();
        this.m_ItemDescTable.Clear();
        this.m_tbf = new Welritra.TabBinFile(fileName, fileContent);
        while (this.m_tbf.Next())
        {
            ArtifactPropDescMgr.ItemData data = new ArtifactPropDescMgr.ItemData
            {
                Item = new ArtifactPropDesc()
            };
            ArtifactPropDesc item = data.Item;
            // Resets the column cursor so the key-only read starts at the row's first column.
            if (this.m_readKeyOnly)
            {
                this.m_tbf.SetCurrentCol(0);
            }
            if (!item.ReadItemBin(this.m_tbf, this.m_readKeyOnly))
            {
                Welritra.TraceLog.Error("Failed to init TabManager:{0}, read line error, line: {1}", new object[]
                {
                        this.ToString(),
                        this.m_tbf.CurrentLine
                });
                this.m_ErrorCount++;
                result = false;
                return result;
            }
            // The first row for a key1 creates its group, so a duplicate key2 can only occur in
            // the else branch. A repeated pair logs, counts an error and stops loading, leaving
            // the rows already added in place.
            if (!this.m_ItemTable.ContainsKey(item.GetKey1()))
            {
                this.m_ItemTable.Add(item.GetKey1(), new SortedList<int, ArtifactPropDescMgr.ItemData>());
            }
            else
            {
                if (this.m_ItemTable[item.GetKey1()].ContainsKey(item.GetKey2()))
                {
                    Welritra.TraceLog.Error("Failed to init TabManager:{0}, multi key1:{1}, key2: {2}, line: {3}", new object[]
                    {
                            this.ToString(),
                            item.GetKey1(),
                            item.GetKey2(),
                            this.m_tbf.CurrentLine
                    });
                    this.m_ErrorCount++;
                    result = false;
                    return result;
                }
            }
            this.m_ItemTable[item.GetKey1()].Add(item.GetKey2(), data);
            // Deferred rows remember their line for GetConfig. Fully read rows are marked done so
            // GetConfig returns their Item directly.
            if (this.m_readKeyOnly)
            {
                data.Line = this.m_tbf.CurrentLine;
            }
            else
            {
                data.ReadAlready = true;
            }
        }
        result = true;
        return result;
    }

    private Welritra.TabTextFile m_tf = null;
    /// <summary>
    /// The text path records lines in key-only mode too, but reads every row in full, since GetConfig
    /// re-reads deferred rows only from the binary file, which this path never sets.
    /// </summary>
    public override bool Init(string fileName, string fileContent)
    {
        bool result;
        this.m_ErrorCount = 0;
        this.m_ItemTable.Clear();
        this.m_ItemDescTable.Clear();
        this.m_tf = new Welritra.TabTextFile(fileName, fileContent);
        while (this.m_tf.Next())
        {
            ArtifactPropDescMgr.ItemData data = new ArtifactPropDescMgr.ItemData
            {
                Item = new ArtifactPropDesc()
            };
            ArtifactPropDesc item = data.Item;
            if (!item.ReadItem(this.m_tf, false))
            {
                Welritra.TraceLog.Error("Failed to init TabManager:{0}, read line error, line: {1}", new object[]
                {
                        this.ToString(),
                        this.m_tf.CurrentLine
                });
                this.m_ErrorCount++;
                result = false;
                return result;
            }
            if (!this.m_ItemTable.ContainsKey(item.GetKey1()))
            {
                this.m_ItemTable.Add(item.GetKey1(), new SortedList<int, ArtifactPropDescMgr.ItemData>());
            }
            else
            {
                if (this.m_ItemTable[item.GetKey1()].ContainsKey(item.GetKey2()))
                {
                    Welritra.TraceLog.Error("Failed to init TabManager:{0}, multi key1:{1}, key2: {2}, line: {3}", new object[]
                    {
                            this.ToString(),
                            item.GetKey1(),
                            item.GetKey2(),
                            this.m_tf.CurrentLine
                    });
                    this.m_ErrorCount++;
                    result = false;
                    return result;
                }
            }
            this.m_ItemTable[item.GetKey1()].Add(item.GetKey2(), data);
            if (this.m_readKeyOnly)
            {
                data.Line = this.m_tf.CurrentLine;
                data.ReadAlready = true;
            }
            else
            {
                data.ReadAlready = true;
            }
        }
        result = true;
        return result;
    }

    public ArtifactPropDesc GetConfig(int key1, int key2)
    {
        SortedList<int, ArtifactPropDescMgr.ItemData> group = null;
        this.m_ItemTable.TryGetValue(key1, out group);
        ArtifactPropDesc result;
        if (group == null)
        {
            result = null;
        }
        else
        {
            ArtifactPropDescMgr.ItemData itemData = null;
            group.TryGetValue(key2, out itemData);
            if (itemData == null)
            {
                result = null;
            }
            else
            {
                if (itemData.ReadAlready)
                {
                    result = itemData.Item;
                }
                else
                {
                    // Seeks to the stored line and column 0 so ReadItemBin starts again from
                    // artifactId, this time reading all columns.
                    this.m_tbf.SetCurrentLine(itemData.Line);
                    this.m_tbf.SetCurrentCol(0);
                    // Marked read before reading, so a failed read is not retried: this call
                    // returns null, and later calls return the Item as far as it was filled.
                    itemData.ReadAlready = true;
                    if (!itemData.Item.ReadItemBin(this.m_tbf, false))
                    {
                        Welritra.TraceLog.Error("Cfg1KeyMgrTemplate.GetConfig Failed to init TabManager:{0}, read line error, line: {1}", new object[]
                        {
                            this.ToString(),
                            this.m_tbf.CurrentLine
                        });
                        result = null;
                    }
                    else
                    {
                        result = itemData.Item;
                    }
                }
            }
        }
        return result;
    }

    /// <summary>
    /// Goes through GetGroup, so counting a group also loads all its deferred rows and caches it.
    /// An unknown key1 gives 0.
    /// </summary>
    public int GetCountKey1(int key1)
    {
        int result = 0;
        SortedList<int, ArtifactPropDesc> group = this.GetGroup(key1);
        if (group != null)
        {
            result = group.Count;
        }
        return result;
    }

    public SortedList<int, ArtifactPropDesc> GetGroup(int key1)
    {
        SortedList<int, ItemData> group;
        m_ItemTable.TryGetValue(key1, out group);
        SortedList<int, ArtifactPropDesc> result;
        if (group == null)
        {
            result = null;
        }
        else
        {
            if (this.m_ItemDescTable.ContainsKey(key1))
            {
                result = this.m_ItemDescTable[key1];
            }
            else
            {
                SortedList<int, ArtifactPropDesc> sortedList = new SortedList<int, ArtifactPropDesc>();
                foreach (KeyValuePair<int, ArtifactPropDescMgr.ItemData> keyValuePair in group)
                {
                    // Deferred rows are completed through GetConfig, which fills the same Item
                    // object that is added to the cached list just below.
                    if (!keyValuePair.Value.ReadAlready)
                    {
                        this.GetConfig(key1, keyValuePair.Key);
                    }
                    sortedList.Add(keyValuePair.Key, keyValuePair.Value.Item);
                }
                this.m_ItemDescTable.Add(key1, sortedList);
                result = sortedList;
            }
        }
        return result;
    }

    /// <summary>
    /// Checks only the key tables, so it never triggers a deferred read.
    /// </summary>
    public bool Has(int key1, int key2)
    {
        return this.m_ItemTable.ContainsKey(key1) && this.m_ItemTable[key1].ContainsKey(key2);
    }
}
