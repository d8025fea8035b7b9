/*
 * Loads the base activity table into a singleton and serves rows by the pair activityId and
 * taskIdx. Init and InitBin parse rows into m_ItemTable, a sorted two-level map from activityId to
 * taskIdx to ItemData, and abort on the first unreadable row or repeated pair. In binary key-only
 * mode each row keeps only its keys and line number, and GetConfig finishes it from the retained
 * binary file on first access. GetGroup, GetCountKey1 and ItemTable turn whole activityId groups
 * into cached sorted lists of BaseActivityDesc, loading any deferred rows on the way.
 */
using System;
using System.Collections;
using System.Collections.Generic;

public class BaseActivityDescMgr : Welritra.IConfigManager
{
	/// <summary>
	/// Created on first use of Instance and shared by every caller, so a second Init call replaces
	/// the tables all callers read.
	/// </summary>
	private static BaseActivityDescMgr _instance = null;
	
    /// <summary>
    /// Maps key1 to key2 to ItemData, with both levels in ascending key order.
    /// </summary>
    protected SortedList<int, SortedList<int, ItemData>> m_ItemTable = new SortedList<int, SortedList<int, ItemData>>();
    /// <summary>
    /// Per-activityId cache filled only by GetGroup. It holds the same BaseActivityDesc objects
    /// that m_ItemTable holds.
    /// </summary>
    protected SortedList<int, SortedList<int, BaseActivityDesc>> m_ItemDescTable = new SortedList<int, SortedList<int, BaseActivityDesc>>();
    /// <summary>
    /// Line is set only for rows read key-only, and ReadAlready false means Item holds just the two
    /// keys.
    /// </summary>
    public class ItemData
    {
        public BaseActivityDesc Item;
        public int Line;
        public bool ReadAlready;
    }

    private static readonly object syslock = new object();
    public static BaseActivityDescMgr Instance
    {
        get
        {
            if (_instance == null)
            {
                lock (syslock)
                {
                    if (_instance == null)
                        _instance = new BaseActivityDescMgr();
                }
            }
            return _instance;
        }
    }

    public SortedList<int, SortedList<int, BaseActivityDesc>> ItemTable
    {
        get
        {
            // For example, with activity groups 10, 20 and 30 loaded and only 10 cached, the
            // counts 1 and 3 differ, so GetGroup runs for 20 and 30. Afterwards the counts match
            // and the loop is skipped.
            if (this.m_ItemDescTable.Count != this.m_ItemTable.Count)
            {
                foreach (KeyValuePair<int, SortedList<int, BaseActivityDescMgr.ItemData>> gi in this.m_ItemTable)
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

    private Welritra.TabBinFile m_tbf = null;
    public override bool InitBin(string fileName, byte[] fileContent)
    {
        bool result;
        // Resetting the error count and clearing both tables makes a repeat InitBin start from an
        // empty state.
        this.m_ErrorCount = 0;
        this.m_ItemTable.Clear();
        this.m_ItemDescTable.Clear();
        this.m_tbf = new Welritra.TabBinFile(fileName, fileContent);
        while (this.m_tbf.Next())
        {
            BaseActivityDescMgr.ItemData data = new BaseActivityDescMgr.ItemData
            {
                Item = new BaseActivityDesc()
            };
            BaseActivityDesc item = data.Item;
            // Puts the cursor at column 0 so the two key columns are the ones read.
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
            if (!this.m_ItemTable.ContainsKey(item.GetKey1()))
            {
                this.m_ItemTable.Add(item.GetKey1(), new SortedList<int, BaseActivityDescMgr.ItemData>());
            }
            else
            {
                // A repeated activityId/taskIdx pair logs the line, counts an error and aborts.
                // Groups and rows added before it stay in the tables.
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
            // Only deferred rows need their line, since all others are complete now.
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
    /// Text rows are always read in full, because GetConfig seeks only in the binary
    /// file.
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
            BaseActivityDescMgr.ItemData data = new BaseActivityDescMgr.ItemData
            {
                Item = new BaseActivityDesc()
            };
            BaseActivityDesc item = data.Item;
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
                this.m_ItemTable.Add(item.GetKey1(), new SortedList<int, BaseActivityDescMgr.ItemData>());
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

    public BaseActivityDesc GetConfig(int key1, int key2)
    {
        SortedList<int, BaseActivityDescMgr.ItemData> group = null;
        // A missing key at either level gives null, not an exception.
        this.m_ItemTable.TryGetValue(key1, out group);
        BaseActivityDesc result;
        if (group == null)
        {
            result = null;
        }
        else
        {
            BaseActivityDescMgr.ItemData itemData = null;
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
                    // Seeks to the remembered line and to column 0 so ReadItemBin rereads from
                    // activityId with readKeyOnly false. This relies on m_tbf having been set by
                    // InitBin.
                    this.m_tbf.SetCurrentLine(itemData.Line);
                    this.m_tbf.SetCurrentCol(0);
                    // Set before the read, so a row whose read fails is not retried, and later
                    // calls hand back the partly filled Item.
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

    public int GetCountKey1(int key1)
    {
        int result = 0;
        // Counting loads and caches the whole group. An unknown activityId gives 0.
        SortedList<int, BaseActivityDesc> group = this.GetGroup(key1);
        if (group != null)
        {
            result = group.Count;
        }
        return result;
    }

    public SortedList<int, BaseActivityDesc> GetGroup(int key1)
    {
        SortedList<int, BaseActivityDescMgr.ItemData> group = null;
        this.m_ItemTable.TryGetValue(key1, out group);
        SortedList<int, BaseActivityDesc> result;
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
                SortedList<int, BaseActivityDesc> sortedList = new SortedList<int, BaseActivityDesc>();
                // Rows come out in ascending taskIdx order. Deferred ones are completed by
                // GetConfig, which fills the same Item object added next.
                foreach (KeyValuePair<int, BaseActivityDescMgr.ItemData> keyValuePair in group)
                {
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
    /// Looks only at keys and never triggers a deferred read.
    /// </summary>
    public bool Has(int key1, int key2)
    {
        return this.m_ItemTable.ContainsKey(key1) && this.m_ItemTable[key1].ContainsKey(key2);
    }
}
