/*
 * Loads gift damping rows into a singleton with two levels of keys: a SortedList of groups by
 * giftLevel, each indexed by chapterID. InitBin or Init clears both tables and adds each row to
 * the group for its giftLevel. In binary key-only mode only the two keys are read, and the line is
 * kept so GetConfig can read the rest from m_tbf on first access. GetGroup turns a raw group into
 * a list of fully read descriptions and caches it in m_ItemDescTable, which GetCountKey1 and the
 * ItemTable property build on. A row that fails to read or repeats a key pair stops the load with
 * false.
 */
using Welritra;
using System;
using System.Collections.Generic;
using System.Collections;

public class GiftDampingLevelDescMgr : IConfigManager
{
    /// <summary>
    /// Locks only the first creation in Instance. The inner null check keeps two racing threads
    /// from each creating a manager.
    /// </summary>
    private static readonly object syslock = new object();
    private static GiftDampingLevelDescMgr _instance;
    public static GiftDampingLevelDescMgr Instance
    {
        get
        {
            if (_instance == null)
            {
                lock (syslock)
                {
                    if (_instance == null)
                    {
                        _instance = new GiftDampingLevelDescMgr();
                    }
                }
            }
            return _instance;
        }
    }

    public GiftDampingLevelDescMgr()
    {
    }

    /// <summary>
    /// Line matters only while ReadAlready is false, which only InitBin in key-only mode leaves.
    /// </summary>
    public class ItemData
    {
        public GiftDampingLevelDesc Item;
        public int Line;
        public bool ReadAlready = false;
    }

    // SortedList<key1, <key2, item>>
    protected SortedList<int, SortedList<int, ItemData>> m_ItemTable = new SortedList<int, SortedList<int, ItemData>>();
    public SortedList<int, SortedList<int, GiftDampingLevelDesc>> ItemTable
    {
        get
        {
            // Since m_ItemDescTable only gains keys that exist in m_ItemTable, equal counts mean
            // every group is cached. Example: rows (1,10), (1,20) and (2,10) give two groups;
            // after GetGroup(1) the counts are 1 and 2, so only group 2 is built here.
            if (m_ItemDescTable.Count != m_ItemTable.Count)
            {
                foreach (var pair in m_ItemTable)
                {
                    if (!m_ItemDescTable.ContainsKey(pair.Key))
                    {
                        GetGroup(pair.Key);
                    }
                }
            }
            return m_ItemDescTable;
        }
    }

    /// <summary>
    /// Cache of finished groups by giftLevel. Each entry is built once by GetGroup and is not
    /// refreshed until the next load clears it.
    /// </summary>
    protected SortedList<int, SortedList<int, GiftDampingLevelDesc>> m_ItemDescTable = new SortedList<int, SortedList<int, GiftDampingLevelDesc>>();

    /// <summary>
    /// Kept so GetConfig can seek back to rows InitBin left unread.
    /// </summary>
    private TabBinFile m_tbf;
    private TabTextFile m_tf;

    public override bool InitBin(string fileName, byte[] fileContent)
    {
        m_ErrorCount = 0;
        m_ItemTable.Clear();
        m_ItemDescTable.Clear();

        m_tbf = new TabBinFile(fileName, fileContent);

        while (m_tbf.Next())
        {
            var data = new ItemData
            {

                Item = new GiftDampingLevelDesc()
            };
            GiftDampingLevelDesc item = data.Item;
            if (m_readKeyOnly)
            {
                // Puts the cursor at column 0 before the key-only read.
                m_tbf.SetCurrentCol(0);
            }
            if (!item.ReadItemBin(m_tbf, m_readKeyOnly))
            {
                TraceLog.Error("Failed to init TabManager:{0}, read line error, line: {1}", this.ToString(), m_tbf.CurrentLine);
                ++m_ErrorCount;
                // Returning false ends the whole load on the first bad row. The tables keep the
                // rows added so far, and m_ErrorCount is 1.
                return false;
            }
            else if (!m_ItemTable.ContainsKey(item.GetKey1()))
            {
                m_ItemTable.Add(item.GetKey1(), new SortedList<int, ItemData>());
            }
            else if (m_ItemTable[item.GetKey1()].ContainsKey(item.GetKey2()))
            {
                TraceLog.Error("Failed to init TabManager:{0}, multi key1:{1}, key2: {2}, line: {3}", this.ToString(), item.GetKey1(), item.GetKey2(), m_tbf.CurrentLine);
                ++m_ErrorCount;
                return false;
            }

            m_ItemTable[item.GetKey1()].Add(item.GetKey2(), data);
            // Key-only rows stay unread with their line noted; other rows are complete.
            if (m_readKeyOnly)
            {
                data.Line = m_tbf.CurrentLine;
            }
            else
            {
                data.ReadAlready = true;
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
            var data = new ItemData
            {

                Item = new GiftDampingLevelDesc()
            };
            GiftDampingLevelDesc item = data.Item;

            if (!item.ReadItem(m_tf, false))
            {
                TraceLog.Error("Failed to init TabManager:{0}, read line error, line: {1}", this.ToString(), m_tf.CurrentLine);
                ++m_ErrorCount;
                return false;
            }
            else if (!m_ItemTable.ContainsKey(item.GetKey1()))
            {
                m_ItemTable.Add(item.GetKey1(), new SortedList<int, ItemData>());
            }
            else if (m_ItemTable[item.GetKey1()].ContainsKey(item.GetKey2()))
            {
                TraceLog.Error("Failed to init TabManager:{0}, multi key1:{1}, key2: {2}, line: {3}", this.ToString(), item.GetKey1(), item.GetKey2(), m_tf.CurrentLine);
                ++m_ErrorCount;
                return false;
            }

            m_ItemTable[item.GetKey1()].Add(item.GetKey2(), data);
            // Text rows are always read in full, so both branches mark them read and Line is never
            // used.
            if (m_readKeyOnly)
            {
                data.Line = m_tf.CurrentLine;
                data.ReadAlready = true;
            }
            else
            {
                data.ReadAlready = true;
            }

        }
        return true;
    }


    


    /// <summary>
    /// Returns null when either key is absent; TryGetValue leaves its out value null on a miss,
    /// which the null checks rely on. Unread rows are read from m_tbf at their stored line and
    /// column 0. ReadAlready is set first, so a row is read at most once.
    /// </summary>
    public GiftDampingLevelDesc GetConfig(int key1, int key2)
    {
        SortedList<int, ItemData> group;
        m_ItemTable.TryGetValue(key1, out group);
        if (group == null) return null;
        ItemData data;
        group.TryGetValue(key2, out data);
        if (data == null) return null;
        if (data.ReadAlready) return data.Item;
        m_tbf.SetCurrentLine(data.Line);
        m_tbf.SetCurrentCol(0);
        data.ReadAlready = true;
        if (!data.Item.ReadItemBin(m_tbf, false))
        {
            TraceLog.Error("Cfg1KeyMgrTemplate.GetConfig Failed to init TabManager:{0}, read line error, line: {1}", this.ToString(), m_tbf.CurrentLine);
            return null;
        }
        return data.Item;
    }

    /// <summary>
    /// Returns zero for an unknown giftLevel. It goes through GetGroup, so it also reads and caches
    /// the whole group as a side effect.
    /// </summary>
    public int GetCountKey1(int key1)
    {
        int count = 0;
        SortedList<int, GiftDampingLevelDesc> group = GetGroup(key1);
        if (group != null)
        {
            count = group.Count;
        }
        return count;
    }

    /// <summary>
    /// A cached group is returned as is. Otherwise each unread row is read through GetConfig before
    /// its Item is added, so the new list holds complete rows. The list is stored so later calls
    /// and ItemTable reuse it.
    /// </summary>
    public SortedList<int, GiftDampingLevelDesc> GetGroup(int key1)
    {
        SortedList<int, ItemData> group;
        m_ItemTable.TryGetValue(key1, out group);
        if (group == null) return null;
        if (m_ItemDescTable.ContainsKey(key1)) return m_ItemDescTable[key1];

        SortedList<int, GiftDampingLevelDesc> newGroup = new SortedList<int, GiftDampingLevelDesc>();
        foreach (var pair in group)
        {
            if (!pair.Value.ReadAlready)
            {
                GetConfig(key1, pair.Key);
            }
            newGroup.Add(pair.Key, pair.Value.Item);
        }
        m_ItemDescTable.Add(key1, newGroup);

        return newGroup;
    }

    /// <summary>
    /// Checks the raw table only, so it answers for unread rows without triggering a read.
    /// </summary>
    public bool Has(int key1, int key2)
    {
        return m_ItemTable.ContainsKey(key1) && m_ItemTable[key1].ContainsKey(key2);
    }







};

/// <summary>
/// One row keyed by giftLevel and chapterID, with the two count values beside them.
/// </summary>
public class GiftDampingLevelDesc
{
    //礼包等级
    public static readonly string _KEY_giftLevel = "giftLevel";
    public int giftLevel { get; protected set; }
    //章节ID
    public static readonly string _KEY_chapterID = "chapterID";
    public int chapterID { get; protected set; }
    //主线次数折减
    public static readonly string _KEY_mainlineTimes = "mainlineTimes";
    public int mainlineTimes { get; protected set; }
    //无尽深渊次数折减
    public static readonly string _KEY_abyssTimes = "abyssTimes";
    public int abyssTimes { get; protected set; }

    public GiftDampingLevelDesc()
    {
    }

    public int GetKey1()
    {
        return giftLevel;
    }
    public int GetKey2()
    {
        return chapterID;
    }



    public bool ReadItem(TabTextFile txf, bool readKeyOnly)
    {
        giftLevel = txf.Get<int>(_KEY_giftLevel);
        // Both readers read the keys first so a key-only read can stop right after them.
        chapterID = txf.Get<int>(_KEY_chapterID);
        

        if (readKeyOnly)
        {
            return true;
        }

        mainlineTimes = txf.Get<int>(_KEY_mainlineTimes);
        abyssTimes = txf.Get<int>(_KEY_abyssTimes);

        return true;
    }

    public bool ReadItemBin(TabBinFile txf, bool readKeyOnly)
    {
        // Binary columns are taken in order: giftLevel, chapterID, mainlineTimes, abyssTimes.
        giftLevel = txf.GetintByIndex();
        chapterID = txf.GetintByIndex();
        

        if (readKeyOnly)
        {
            return true;
        }

        mainlineTimes = txf.GetintByIndex();
        abyssTimes = txf.GetintByIndex();

        return true;
    }

}
