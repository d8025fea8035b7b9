/*
 * Holds configuration rows keyed by id, plus a manager that loads them from a tab text or binary
 * table. SignCfgDesc reads its columns by name from a text file or in a fixed sequence from a
 * binary file, and in key-only mode it takes only id. SignCfgDescMgr stores each row's line when
 * loading binary key-only and reads the rest on demand in GetConfig; the ItemTable property fills
 * every pending row and caches the descriptions. ReadComplete walks ItemTable and, wherever
 * fixedStartTimeStr is set, replaces fixedStartTime with the parsed value.
 */
using System.Collections.Generic;

public class SignCfgDesc
{
    /// <summary>
    /// The setter of fixedStartTime is protected, so ReadComplete in the manager overwrites it
    /// through this method.
    /// </summary>
    public void SetFixedStartTimeInt(int startTime)
    {
        fixedStartTime = startTime;
    }

    public int id { get; protected set; }
    public int isValid { get; protected set; }
    public int dynamicStartTime { get; protected set; }
    public int dynamicStartTimeParam { get; protected set; }
    public string fixedStartTimeStr { get; protected set; }
    public int duration { get; protected set; }
    public int signDays { get; protected set; }
    public int isRetroactive { get; protected set; }
    public int freeSignDays { get; protected set; }
    public int paySignDiamond { get; protected set; }
    public string doubleRewardItem { get; protected set; }
    public int doubleRewardOnPay { get; protected set; }
    public int fixedStartTime { get; protected set; }

    public SignCfgDesc()
    {
    }
    public int GetKey1()
    {
        return id;
    }
    /// <summary>
    /// Columns are looked up by name, so their order in the text file does not matter; the method
    /// always returns true.
    /// </summary>
    public bool ReadItem(Welritra.TabTextFile txf, bool readKeyOnly)
    {

        id = txf.Get<int>(_KEY_id);
        // In key-only mode every field but id keeps its default until the row is read again in
        // full.
        if (readKeyOnly)
        {
            return true;
        }
        isValid = txf.Get<int>(_KEY_isValid);
        dynamicStartTime = txf.Get<int>(_KEY_dynamicStartTime);
        dynamicStartTimeParam = txf.Get<int>(_KEY_dynamicStartTimeParam);
        fixedStartTimeStr = txf.Get<string>(_KEY_fixedStartTimeStr);
        duration = txf.Get<int>(_KEY_duration);
        signDays = txf.Get<int>(_KEY_signDays);
        isRetroactive = txf.Get<int>(_KEY_isRetroactive);
        freeSignDays = txf.Get<int>(_KEY_freeSignDays);
        paySignDiamond = txf.Get<int>(_KEY_paySignDiamond);
        doubleRewardItem = txf.Get<string>(_KEY_doubleRewardItem);
        doubleRewardOnPay = txf.Get<int>(_KEY_doubleRewardOnPay);
        fixedStartTime = txf.Get<int>(_KEY_fixedStartTime);
        return true;
    }

    /// <summary>
    /// Columns are read by position, so the call order must match the binary file's column order;
    /// the sequence mirrors ReadItem.
    /// </summary>
    public bool ReadItemBin(Welritra.TabBinFile txf, bool readKeyOnly)
    {

        id = txf.GetintByIndex();
        if (readKeyOnly)
        {
            return true;
        }
        isValid = txf.GetintByIndex();
        dynamicStartTime = txf.GetintByIndex();
        dynamicStartTimeParam = txf.GetintByIndex();
        fixedStartTimeStr = txf.GetstringByIndex();
        duration = txf.GetintByIndex();
        signDays = txf.GetintByIndex();
        isRetroactive = txf.GetintByIndex();
        freeSignDays = txf.GetintByIndex();
        paySignDiamond = txf.GetintByIndex();
        doubleRewardItem = txf.GetstringByIndex();
        doubleRewardOnPay = txf.GetintByIndex();
        fixedStartTime = txf.GetintByIndex();
        return true;
    }


    public static readonly string _KEY_id = "id";
    public static readonly string _KEY_isValid = "isValid";
    public static readonly string _KEY_dynamicStartTime = "dynamicStartTime";
    public static readonly string _KEY_dynamicStartTimeParam = "dynamicStartTimeParam";
    public static readonly string _KEY_fixedStartTimeStr = "fixedStartTimeStr";
    public static readonly string _KEY_duration = "duration";
    public static readonly string _KEY_signDays = "signDays";
    public static readonly string _KEY_isRetroactive = "isRetroactive";
    public static readonly string _KEY_freeSignDays = "freeSignDays";
    public static readonly string _KEY_paySignDiamond = "paySignDiamond";
    public static readonly string _KEY_doubleRewardItem = "doubleRewardItem";
    public static readonly string _KEY_doubleRewardOnPay = "doubleRewardOnPay";
    public static readonly string _KEY_fixedStartTime = "fixedStartTime";
};

public class SignCfgDescMgr : Welritra.IConfigManager
{

    /// <summary>
    /// Rows that failed to read or repeated an id are not in this table.
    /// </summary>
    protected SortedList<int, ItemData> m_ItemTable = new SortedList<int, ItemData>();
    protected SortedList<int, SignCfgDesc> m_ItemDescTable = new SortedList<int, SignCfgDesc>();
    public class ItemData
    {
        public SignCfgDesc Item;
        public int Line;
        public bool ReadAlready;
    }
    public override void ReadComplete()
    {
        foreach (SignCfgDesc desc in ItemTable.Values)
        {
            if (!string.IsNullOrEmpty(desc.fixedStartTimeStr))
            {
                // The parsed value replaces the fixedStartTime read from its own column; the parse
                // result is cast to int before it is stored.
                desc.SetFixedStartTimeInt((int)Welritra.ConfigStringTimeParse.ParseConfigTime(desc.fixedStartTimeStr));
            }
        }
    }
    #region SingtonKHero
    private static SignCfgDescMgr _instance;
    public static SignCfgDescMgr Instance
    {
        get
        {
            if (_instance == null)
            {
                lock (syslock)
                {
                    if (_instance == null)
                    {
                        _instance = new SignCfgDescMgr();
                    }
                }
            }
            return _instance;
        }
    }
    private static readonly object syslock = new object();
    #endregion

    public SortedList<int, SignCfgDesc> ItemTable
    {
        get
        {
            // The cache is built only while it is empty, so with no rows this check passes on
            // every access. Once filled, it is not rebuilt until the next load clears it.
            if (m_ItemDescTable.Count == 0)
            {
                foreach (KeyValuePair<int, ItemData> pair in m_ItemTable)
                {
                    // Key-only rows are read in through GetConfig before they are added.
                    GetConfig(pair.Key);
                    // The ItemData's Item is added rather than GetConfig's result, so a row whose
                    // deferred read failed still appears.
                    m_ItemDescTable.Add(pair.Key, pair.Value.Item);
                }
            }
            return m_ItemDescTable;
        }
    }


    Welritra.TabBinFile m_tbf;
    public override bool InitBin(string fileName, byte[] fileContent)
    {

        m_ErrorCount = 0;
        m_ItemTable.Clear();
        m_ItemDescTable.Clear();

        m_tbf = new Welritra.TabBinFile(fileName, fileContent);
        while (m_tbf.Next())
        {
            ItemData tData = new ItemData();
            tData.Item = new SignCfgDesc();
            SignCfgDesc tDesc = tData.Item;
            if (m_readKeyOnly)
            {
                m_tbf.SetCurrentCol(0);
            }
            if (!tDesc.ReadItemBin(m_tbf, m_readKeyOnly))
            {
                // A bad row is logged, counted and skipped, and loading goes on with the next row.
                Welritra.TraceLog.Error("Failed to InitBin TabManager:{0}, read line error, line: {1}", this.ToString(), m_tbf.CurrentLine);
                m_ErrorCount++;
            }
            else if (m_ItemTable.ContainsKey(tDesc.GetKey1()))
            {
                // A repeated id keeps the first row and drops the later one.
                Welritra.TraceLog.Error("Failed to InitBin TabManager:{0}, multi key:{1}, line: {2}", this.ToString(), tDesc.GetKey1(), m_tbf.CurrentLine);
                m_ErrorCount++;
            }
            else
            {
                m_ItemTable.Add(tDesc.GetKey1(), tData);
                if (m_readKeyOnly)
                {
                    tData.Line = m_tbf.CurrentLine;
                }
                else
                {
                    tData.ReadAlready = true;
                }
            }
        }
        
        // Always returns true, so failures show only in m_ErrorCount and the log.
        return true;
    }
    Welritra.TabTextFile m_tf;
    public override bool Init(string fileName, string fileContent)
    {
        m_ErrorCount = 0;
        m_ItemTable.Clear();
        m_ItemDescTable.Clear();
        m_tf = new Welritra.TabTextFile(fileName, fileContent);
        while (m_tf.Next())
        {
            ItemData tData = new ItemData();
            tData.Item = new SignCfgDesc();
            SignCfgDesc tDesc = tData.Item;

            // Text rows are read in full even in key-only mode, because GetConfig reads only from
            // m_tbf.
            if (!tDesc.ReadItem(m_tf, false))
            {
                Welritra.TraceLog.Error("Failed to init TabManager:{0}, read line error, line: {1}", this.ToString(), m_tf.CurrentLine);
                m_ErrorCount++;
            }
            else if (m_ItemTable.ContainsKey(tDesc.GetKey1()))
            {
                Welritra.TraceLog.Error("Failed to init TabManager:{0}, multi key:{1}, line: {2}", this.ToString(), tDesc.GetKey1(), m_tf.CurrentLine);
                m_ErrorCount++;
            }
            else
            {
                m_ItemTable.Add(tDesc.GetKey1(), tData);
                if (m_readKeyOnly)
                {
                    tData.Line = m_tf.CurrentLine;
                    // ReadAlready is set together with the line, so GetConfig never seeks m_tbf
                    // for a text-loaded row.
                    tData.ReadAlready = true;
                }
                else
                {
                    tData.ReadAlready = true;
                }
            }


        }
        return true;
    }

    /// <summary>
    /// Returns null for an unknown key or a failed deferred read; rows loaded from text or in full
    /// come straight back.
    /// </summary>
    public SignCfgDesc GetConfig(int key)
    {
        ItemData tData;

        if (!m_ItemTable.TryGetValue(key, out tData))
        {
            return null;
        }
        
        if (tData.ReadAlready)
        {
            return tData.Item;
        }
        m_tbf.SetCurrentLine(tData.Line);
        m_tbf.SetCurrentCol(0);
        // Set before the read, so a failed read is not retried and later calls return the partly
        // filled Item.
        tData.ReadAlready = true;
        if (!tData.Item.ReadItemBin(m_tbf, false))
        {
            Welritra.TraceLog.Error("Cfg1KeyMgrTemplate.GetConfig Failed to init TabManager:{0}, read line error, line: {1}", this.ToString(), m_tbf.CurrentLine);
            return null;
        }
        return tData.Item;
    }

};
