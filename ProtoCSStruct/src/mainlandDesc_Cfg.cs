/*
 * Loads and looks up the rows of a mainland rule table: one class turns a single table row into
 * typed fields, and a manager class keeps every loaded row keyed by an integer. The manager is a
 * lazily created singleton. Either Init (tab-separated text) or InitBin (binary) fills its table,
 * and both first clear any earlier rows. In binary key-only mode, InitBin stores just each row's
 * key and line number, and GetConfig reads the full row the first time that key is asked for. Rows
 * with duplicate keys or failed reads are logged, counted in m_ErrorCount and skipped. Two small
 * classes at the end carry plain settable properties and no logic.
 */
using System.Collections;
using System.Collections.Generic;
using Welritra;

/// <summary>
/// 大陆限时模式降低经验及掉落规则配置表描述类，读取规则表相关字段到类的实例变量<br/>
/// 配置文件：mainlandDesc_Cfg
/// </summary> 
public class MainlandDampingDesc
{
	/// <summary>
	/// 大陆限时模式降低经验及掉落规则表
	/// </summary> 
	public int dampRuleId { get; protected set; } 
	/// <summary>
	/// 玩家在线超过该时间后开始降低经验及掉落
	/// </summary> 
	public int openTimeDamp { get; protected set; } 
	/// <summary>
	/// 玩家服务器在线不低于此时间后开始计算折扣
	/// </summary> 
	public int sHour { get; protected set; } 
	/// <summary>
	/// 折扣计算趋于稳定所需累计时间（小时）
	/// </summary> 
	public int maxDays { get; protected set; } 
	/// <summary>
	/// 玩家服务器在线稳定后降低的时间（小时）与在线时间（小时）之比,10;1表示一天减10小时
	/// </summary> 
	public int[] dampingProp { get; protected set; } 
	/// <summary>
	/// 玩家服务器在线时间达到7天后获得经验百分比
	/// </summary> 
	public int[] sHourRate { get; protected set; } 
	/// <summary>
	/// 玩家服务器在线时间小于7天时获得经验百分比
	/// </summary> 
	public int[] pHourRate { get; protected set; } 
	/// <summary>
	/// 玩家服务器在线时间小于1天时获得经验百分比
	/// </summary> 
	public int[] pDayMaxRate { get; protected set; } 
	/// <summary>
	/// 玩家服务器在线超过该时间后开始降低物品掉落
	/// </summary> 
	public int openGiftDamp { get; protected set; } 
	/// <summary>
	/// (服务器挖矿，物品掉落折扣)开始折扣时间（时:分),(服务器挖矿，装备掉落折扣)开始折扣时间（时:分)
	/// </summary> 
	public int[] giftDampProp { get; protected set; } 
	/// <summary>
	/// 挖矿物品掉落概率折扣百分比,装备掉落概率折扣百分比
	/// </summary> 
	public int[] giftDampValue { get; protected set; } 
	public MainlandDampingDesc()
	{
		// ReadItem and ReadItemBin write to indices 0 and 1 of each array without allocating them,
		// so these two-element arrays must exist before either method runs.
		dampingProp = new int[2];
		sHourRate = new int[2];
		pHourRate = new int[2];
		pDayMaxRate = new int[2];
		giftDampProp = new int[2];
		giftDampValue = new int[2];
	} 
	/// <summary>
	/// The rule id is the row's only key; a manager keeps one row per value and rejects later rows
	/// with the same id.
	/// </summary>
	public int GetKey1() { return dampRuleId; } 
	/// <summary>
	/// These strings are the text-table column names passed to TabTextFile.Get; a paired array
	/// field has one column per element, and the name ends in that element's index.
	/// </summary>
	public readonly static string _KEY_dampRuleId = @"dampRuleId"; 
	public readonly static string _KEY_openTimeDamp = @"openTimeDamp"; 
	public readonly static string _KEY_sHour = @"sHour"; 
	public readonly static string _KEY_maxDays = @"maxDays"; 
	public readonly static string _KEY_dampingProp_2_0 = @"dampingProp_2_0"; 
	public readonly static string _KEY_dampingProp_2_1 = @"dampingProp_2_1"; 
	public readonly static string _KEY_sHourRate_2_0 = @"sHourRate_2_0"; 
	public readonly static string _KEY_sHourRate_2_1 = @"sHourRate_2_1"; 
	public readonly static string _KEY_pHourRate_2_0 = @"pHourRate_2_0"; 
	public readonly static string _KEY_pHourRate_2_1 = @"pHourRate_2_1"; 
	public readonly static string _KEY_pDayMaxRate_2_0 = @"pDayMaxRate_2_0"; 
	public readonly static string _KEY_pDayMaxRate_2_1 = @"pDayMaxRate_2_1"; 
	public readonly static string _KEY_openGiftDamp = @"openGiftDamp"; 
	public readonly static string _KEY_giftDampProp_2_0 = @"giftDampProp_2_0"; 
	public readonly static string _KEY_giftDampProp_2_1 = @"giftDampProp_2_1"; 
	public readonly static string _KEY_giftDampValue_2_0 = @"giftDampValue_2_0"; 
	public readonly static string _KEY_giftDampValue_2_1 = @"giftDampValue_2_1"; 
	#region ReadItem
	/// <summary>
	///  配置管理类调用
	/// </summary> 
	public bool ReadItem(TabTextFile txf, bool readKeyOnly) 
	{ 
		// The key is read first so that the key-only mode stops after one column.
		dampRuleId = txf.Get<int>(_KEY_dampRuleId);
		// In key-only mode the other fields keep their constructor defaults (0) until the row is
		// read again in full.
		if (readKeyOnly) { return true; }
		openTimeDamp = txf.Get<int>(_KEY_openTimeDamp);
		sHour = txf.Get<int>(_KEY_sHour);
		maxDays = txf.Get<int>(_KEY_maxDays);
		dampingProp[0] = txf.Get<int>(_KEY_dampingProp_2_0);
		dampingProp[1] = txf.Get<int>(_KEY_dampingProp_2_1);
		sHourRate[0] = txf.Get<int>(_KEY_sHourRate_2_0);
		sHourRate[1] = txf.Get<int>(_KEY_sHourRate_2_1);
		pHourRate[0] = txf.Get<int>(_KEY_pHourRate_2_0);
		pHourRate[1] = txf.Get<int>(_KEY_pHourRate_2_1);
		pDayMaxRate[0] = txf.Get<int>(_KEY_pDayMaxRate_2_0);
		pDayMaxRate[1] = txf.Get<int>(_KEY_pDayMaxRate_2_1);
		openGiftDamp = txf.Get<int>(_KEY_openGiftDamp);
		giftDampProp[0] = txf.Get<int>(_KEY_giftDampProp_2_0);
		giftDampProp[1] = txf.Get<int>(_KEY_giftDampProp_2_1);
		giftDampValue[0] = txf.Get<int>(_KEY_giftDampValue_2_0);
		giftDampValue[1] = txf.Get<int>(_KEY_giftDampValue_2_1);
		return true;
	}
	public bool ReadItemBin(TabBinFile txf, bool readKeyOnly) 
	{ 
		// Binary values carry no names and are read in sequence from the current column, so this
		// read order must match the file's column order exactly. Adding or reordering a field here
		// without changing the file shifts every later value.
		dampRuleId = txf.GetintByIndex();
		if (readKeyOnly) { return true; }
		openTimeDamp = txf.GetintByIndex();
		sHour = txf.GetintByIndex();
		maxDays = txf.GetintByIndex();
		dampingProp[0] = txf.GetintByIndex();
		dampingProp[1] = txf.GetintByIndex();
		sHourRate[0] = txf.GetintByIndex();
		sHourRate[1] = txf.GetintByIndex();
		pHourRate[0] = txf.GetintByIndex();
		pHourRate[1] = txf.GetintByIndex();
		pDayMaxRate[0] = txf.GetintByIndex();
		pDayMaxRate[1] = txf.GetintByIndex();
		openGiftDamp = txf.GetintByIndex();
		giftDampProp[0] = txf.GetintByIndex();
		giftDampProp[1] = txf.GetintByIndex();
		giftDampValue[0] = txf.GetintByIndex();
		giftDampValue[1] = txf.GetintByIndex();
		return true;
	}
	#endregion
}

/// <summary>
/// 配置管理类
/// </summary> 
public class MainlandDescMgr : Welritra.IConfigManager
{
	private static MainlandDescMgr _instance;
	/// <summary>
	/// Double-checked locking means the lock is taken only while _instance is still null, and the
	/// second check stops two threads from each creating a manager.
	/// </summary>
	public static MainlandDescMgr Instance
	{
		get
		{
			if (_instance == null)
			{
				lock (syslock)
				{
					if (_instance == null)
					{
						_instance = new MainlandDescMgr();
					}
				}
			}
			return _instance;
		}
	}


	/// <summary>
	/// Holds every accepted row by key, including rows that have only their key loaded so far.
	/// </summary>
	protected SortedList<int, ItemData> m_ItemTable = new SortedList<int, ItemData>();
	/// <summary>
	/// Cache of fully read rows built by ItemTable; both Init methods clear it so it never mixes
	/// old and new rows.
	/// </summary>
	protected SortedList<int, MainlandDesc> m_ItemDescTable = new SortedList<int, MainlandDesc>();
	public SortedList<int, MainlandDesc> ItemTable
	{
		get
		{
			// The cache is filled only while it is empty, so after one access later calls return
			// the same list without reading again.
			if (m_ItemDescTable.Count == 0)
			{
				foreach (var kv in m_ItemTable)
				{
					// Called for its side effect: it forces a full read of key-only rows before
					// the row object is added to the cache.
					GetConfig(kv.Key);
					m_ItemDescTable.Add(kv.Key, kv.Value.Item);
				}
			}
			return m_ItemDescTable;
		}
	}

	/// <summary>
	/// 初始化表格管理
	/// </summary> 
	public override bool InitBin(string fileName, byte[] fileContent)
	{
		m_ErrorCount = 0;
		m_ItemTable.Clear();
		m_ItemDescTable.Clear();
		// The binary file object is kept in a field because GetConfig seeks back into it later to
		// finish key-only rows.
		m_tbf = new TabBinFile(fileName, fileContent);
		while (m_tbf.Next())
		{
			ItemData itd = new ItemData();
			itd.Item = new MainlandDesc();
			MainlandDesc item = itd.Item;
			// Rewinding to column 0 makes ReadItemBin read the key as the first column of the row.
			if (m_readKeyOnly) { m_tbf.SetCurrentCol(0); }
			if (!item.ReadItemBin(m_tbf, m_readKeyOnly))
			{
				TraceLog.Error("Failed to InitBin TabManager:{0}, read line error, line: {1}", this.ToString(), m_tbf.CurrentLine);
				m_ErrorCount++;
				continue;
			}

			// When a key repeats, the first row with that key stays, and the later row is logged
			// and dropped.
			if (m_ItemTable.ContainsKey(item.GetKey1()))
			{
				TraceLog.Error("Failed to InitBin TabManager:{0}, multi key:{1}, line: {2}", this.ToString(), item.GetKey1(), m_tbf.CurrentLine);
				m_ErrorCount++;
				continue;
			}

			m_ItemTable.Add(item.GetKey1(), itd);
			// A key-only row remembers its line so GetConfig can return to it; a fully read row is
			// marked done at once.
			if (m_readKeyOnly)
			{
				itd.Line = m_tbf.CurrentLine;
			}
			else
			{
				itd.ReadAlready = true;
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
			ItemData itd = new ItemData();
			itd.Item = new MainlandDesc();
			MainlandDesc item = itd.Item;
			// The text path always reads whole rows, even when m_readKeyOnly is set, so every row
			// is marked read below and GetConfig never reaches the binary file for it.
			if (!item.ReadItem(m_tf, false))
			{
				TraceLog.Error("Failed to init TabManager:{0}, read line error, line: {1}", this.ToString(), m_tf.CurrentLine);
				m_ErrorCount++;
				continue;
			}

			if (m_ItemTable.ContainsKey(item.GetKey1()))
			{
				TraceLog.Error("Failed to init TabManager:{0}, multi key:{1}, line: {2}", this.ToString(), item.GetKey1(), m_tf.CurrentLine);
				m_ErrorCount++;
				continue;
			}

			m_ItemTable.Add(item.GetKey1(), itd);
			if (m_readKeyOnly)
			{
				itd.Line = m_tf.CurrentLine;
				itd.ReadAlready = true;
			}
			else
			{
				itd.ReadAlready = true;
			}
		}
		return true;
	}

	/// <summary>
	/// 获取指定表项的内容, 如果表项对应的数据部分是空的，则返回null或default
	/// </summary> 
	public MainlandDesc GetConfig(int key)
	{
		ItemData itd;
		if (!m_ItemTable.TryGetValue(key, out itd))
		{
			return null;
		}
		// Rows already read are returned straight away, which keeps the text path independent of
		// m_tbf.
		if (itd.ReadAlready)
		{
			return itd.Item;
		}
		// 是只读取了key，那么需要重新再读一行
		m_tbf.SetCurrentLine(itd.Line);
		// Key-only rows were read from column 0, so the full reread also starts there to keep the
		// sequential binary reads aligned.
		m_tbf.SetCurrentCol(0);
		// The flag is set before the read is attempted, so a later call for this key returns the
		// stored item without trying the read again.
		itd.ReadAlready = true;
		if (!itd.Item.ReadItemBin(m_tbf, false))
		{
			TraceLog.Error("Cfg1KeyMgrTemplate.GetConfig Failed to init TabManager:{0}, read line error, line: {1}", this.ToString(), m_tbf.CurrentLine);
			return null;
		}
		return itd.Item;
	}
	private static readonly object syslock = new object();

	private TabBinFile m_tbf;
	private TabTextFile m_tf;

	/// <summary>
	/// Pairs a row object with the line it came from and whether its full contents have been read.
	/// </summary>
	public class ItemData
	{
		public MainlandDesc Item;
		public int Line;
		public bool ReadAlready;
	}
}

/// <summary>
/// Holds two integer properties with public setters and no behaviour.
/// </summary>
public class Specified
{
	public int hero { get; set; }
	public int posId { get; set; }
}

/// <summary>
/// Holds an id and a type as integer properties with public setters and no behaviour.
/// </summary>
public class TreasureDrops
{
	public int id { get; set; }

	public int type { get; set; }
}
