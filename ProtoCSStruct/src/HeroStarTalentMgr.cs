/*
 * Loads HeroStarTalent rows from a tab text file or a tab binary file into a two-level table keyed
 * by GetKey1, then GetKey2, and answers lookups by those keys. In key-only binary mode each row
 * stores only its line number. GetConfig then seeks back into the kept TabBinFile to parse that
 * row the first time it is asked for. GetGroup builds and caches a per-key1 list of parsed rows,
 * and ItemTable fills that cache for every key1 on demand. An unreadable row or a repeated key
 * pair stops loading at once, leaving m_ErrorCount at 1.
 */
using System;
using System.Collections.Generic;
using System.Collections;
using System.Net.Sockets;
using System.Runtime.Serialization.Formatters.Binary;
using Welritra;
using Newtonsoft.Json;

// 自动生成，请不要修改 ///
public class HeroStarTalentMgr : IConfigManager {

    /// <summary>
    /// One row slot. Item is parsed at load time, or in key-only binary mode left unparsed with
    /// ReadAlready false until GetConfig reads line Line.
    /// </summary>
    public class ItemData
    {
        public HeroStarTalent Item;
        public int Line;
        public bool ReadAlready = false;
    }

    /// <summary>
    /// Maps key1 to key2 to a row slot, filled by Init or InitBin. SortedList keeps both levels in
    /// ascending key order, and GetGroup's lists inherit that order.
    /// </summary>
    protected SortedList<int,SortedList<int, ItemData>> m_ItemTable = new SortedList<int, SortedList<int, ItemData>>();
    /// <summary>
    /// Holds the GetGroup result for each key1; both load methods clear it.
    /// </summary>
    protected SortedList<int, SortedList<int, HeroStarTalent>> m_ItemDescTable = new SortedList<int, SortedList<int, HeroStarTalent>>();
    public SortedList<int, SortedList<int, HeroStarTalent>> ItemTable
    {
        get { 
            // The counts differ only while some key1 has no cached group yet. GetGroup fills the
            // missing ones, parsing any unread rows, so the returned table covers every key1.
            if (m_ItemDescTable.Count != m_ItemTable.Count)
            {
                foreach(var item in m_ItemTable)
                {
                    if (!m_ItemDescTable.ContainsKey(item.Key))
                    {
                        GetGroup(item.Key);
                    }
                }
            }
            return m_ItemDescTable; 
        }
    }

    static HeroStarTalentMgr _instance = null;  //静态变量
    private static readonly object syslock = new object(); 

    public static HeroStarTalentMgr Instance     //单体模式公开属性
    {
        get {
            // The outer test skips the lock once the instance exists. The inner test stops a
            // thread that waited on the lock from creating a second instance.
            if( _instance == null ) {
                lock( syslock ) {
                    if( _instance == null ) {
                        _instance = new HeroStarTalentMgr();
                    }
                }
            }
            return _instance;
        }
    }

    /// <summary>
    /// Kept after InitBin returns, so GetConfig can seek back into it for rows that were not parsed
    /// at load.
    /// </summary>
    private TabBinFile m_tbf = null;
    public override bool InitBin(string fileName, byte[] fileContent)
    {
        // Each load starts from empty tables, so no row or cached group from an earlier load
        // survives.
        m_ErrorCount = 0;
        m_ItemTable.Clear();
        m_ItemDescTable.Clear();

        m_tbf = new TabBinFile(fileName, fileContent);
        while (m_tbf.Next())
        {
            ItemData itemData = new ItemData()
            {
                Item = new HeroStarTalent()
            };

            HeroStarTalent item = itemData.Item;
            // Resets the column cursor so ReadItemBin reads this row's key columns from column 0.
            if (m_readKeyOnly)
            {
                m_tbf.SetCurrentCol(0);
            }
            if (!item.ReadItemBin(m_tbf, m_readKeyOnly))
            {
                TraceLog.Error("Failed to init TabManager:{0}, read line error, line: {1}", this.ToString(), m_tbf.CurrentLine);
                ++m_ErrorCount;
                return false;
            }
            //主键不能相同
            if (!m_ItemTable.ContainsKey(item.GetKey1()))
            {
                // The first row for a key1 creates its inner list. Otherwise an existing key2 is a
                // duplicate: two rows with key1 3 and key2 1 stop the load at the second one.
                m_ItemTable.Add(item.GetKey1(), new SortedList<int, ItemData>());
            }
            else if (m_ItemTable[item.GetKey1()].ContainsKey(item.GetKey2()))
            {
                TraceLog.Error("Failed to init TabManager:{0}, multi key1:{1}, key2: {2}, line: {3}", this.ToString(), item.GetKey1(), item.GetKey2(), m_tbf.CurrentLine);
                ++m_ErrorCount;
                return false;
            }
            m_ItemTable[item.GetKey1()].Add(item.GetKey2(), itemData);
            // Key-only rows remember their line for a later GetConfig. Rows that were fully parsed
            // are marked so GetConfig returns them without reading again.
            if (m_readKeyOnly)
            {
                itemData.Line = m_tbf.CurrentLine;
            }
            else
            {
                itemData.ReadAlready = true;
            }
        }

        return true;
    }

    private TabTextFile m_tf = null;
    public override bool Init(string fileName, string fileContent)
    {
        m_ErrorCount = 0;
        m_ItemTable.Clear();
        m_ItemDescTable.Clear();

        m_tf = new TabTextFile(fileName, fileContent);
        while (m_tf.Next())
        {
            ItemData itemData = new ItemData()
            {
                Item = new HeroStarTalent()
            };

            HeroStarTalent item = itemData.Item;
            if (!item.ReadItem(m_tf, false))
            {
                TraceLog.Error("Failed to init TabManager:{0}, read line error, line: {1}", this.ToString(), m_tf.CurrentLine);
                ++m_ErrorCount;
                return false;
            }
            //主键不能相同
            if (!m_ItemTable.ContainsKey(item.GetKey1()))
            {
                m_ItemTable.Add(item.GetKey1(), new SortedList<int, ItemData>());
            }
            else if (m_ItemTable[item.GetKey1()].ContainsKey(item.GetKey2()))
            {
                TraceLog.Error("Failed to init TabManager:{0}, multi key1:{1}, key2: {2}, line: {3}", this.ToString(), item.GetKey1(), item.GetKey2(), m_tf.CurrentLine);
                ++m_ErrorCount;
                return false;
            }
            m_ItemTable[item.GetKey1()].Add(item.GetKey2(), itemData);
            // Both branches mark the row as read, because ReadItem above was passed false and
            // parsed the whole row. In key-only mode the line is stored as well.
            if (m_readKeyOnly)
            {
                itemData.Line = m_tf.CurrentLine;
                itemData.ReadAlready = true;
            }
            else
            {
                itemData.ReadAlready = true;
            }
        }

        return true;
    }

    /// <summary>
    /// Returns null when key1 or key2 is absent. Otherwise it returns the parsed row, parsing it
    /// first if the load kept only its line.
    /// </summary>
    public HeroStarTalent GetConfig(int key1,int key2)
    {
        SortedList<int, ItemData> lst;
        m_ItemTable.TryGetValue(key1, out lst);
        if (lst == null)
        {
            return null;
        }
        ItemData itemData;
        lst.TryGetValue(key2, out itemData);
        if (itemData == null)
        {
            return null;
        }
        //读过直接返回
        if (itemData.ReadAlready)
        {
            return itemData.Item;
        }

        // Moves the kept binary file to the row's line and column 0, then parses the full row into
        // the slot's existing Item.
        m_tbf.SetCurrentLine(itemData.Line);
        m_tbf.SetCurrentCol(0);//重置count
        itemData.ReadAlready = true;
        if (!itemData.Item.ReadItemBin(m_tbf, false))
        {
            TraceLog.Error("Cfg1KeyMgrTemplate.GetConfig Failed to init TabManager:{0}, read line error, line: {1}", this.ToString(), m_tbf.CurrentLine);
            return null;
        }
        return itemData.Item;
    }

    /// <summary>
    /// Returns 0 for an unknown key1. Going through GetGroup also caches the group and parses its
    /// rows.
    /// </summary>
    public int GetCountKey1(int key1)
    {
        int count = 0;
        var group = GetGroup(key1);
        if (group != null)
        {
            count = group.Count;
        }
        return count;
    }

    /// <summary>
    /// Returns null for an unknown key1 and the cached list when one exists. Otherwise it parses
    /// unread rows through GetConfig and caches a new key2-to-row list, which later callers share
    /// until the next load.
    /// </summary>
    public SortedList<int,HeroStarTalent> GetGroup(int key1)
    {
        SortedList<int, ItemData> lst;
        m_ItemTable.TryGetValue(key1, out lst);
        if (lst == null)
        {
            return null;
        }

        if (m_ItemDescTable.ContainsKey(key1))
        {
            return m_ItemDescTable[key1];
        }
        SortedList<int, HeroStarTalent> target = new SortedList<int, HeroStarTalent>();
        foreach(var item in lst)
        {
            if (!item.Value.ReadAlready)
            {
                GetConfig(key1, item.Key);
            }
            target.Add(item.Key, item.Value.Item);
        }
        m_ItemDescTable.Add(key1, target);
        return target;
    }

    public bool Has(int key1,int key2)
    {
        // Checks keys only and never parses a row.
        return m_ItemTable.ContainsKey(key1) && m_ItemTable[key1].ContainsKey(key2);
    }
}

public class TalentEffect
{
    public int type { get; set; }
    public int param1 { get; set; }
    public int param2 { get; set; }
}

public class StarTalentCost
{
    public int Type { get; set; } // 类型
    public int Id { get; set; } // id
    public int Value { get; set; } // 数量
}
