/*
 * Loads the arena robot team table and serves its rows by integer ID. ArenaRobotTeamDesc holds one
 * row and reads itself from a text or binary table, and ArenaRobotTeamDescMgr is a lazily created
 * singleton that fills a sorted index of ItemData entries from either source. In binary mode with
 * key-only loading on, InitBin reads just each row's ID and remembers its line. GetConfig later
 * seeks the kept binary reader back to that line and reads the full row the first time it is asked
 * for. ItemTable builds a second, fully read key-to-row list from that index when it is requested
 * while empty.
 */
using System.Collections.Generic;
using Welritra;

/// <summary>
/// 文件..___ArenaRobotTeamDesc.txt
/// 竞技场创建机器人配表信息.机器人队伍
/// </summary>
public class ArenaRobotTeamDesc
{
	/// 队伍ID
	public int ID { get; protected set; } 
	/// 机器人段位
	public int rank { get; protected set; } 
	/// 机器人积分区间下限
	public int integralLow { get; protected set; } 
	/// 机器人积分区间上限
	public int integralHigh { get; protected set; } 
	/// 机器人等级区间下限
	public int levelLow { get; protected set; } 
	/// 机器人等级区间上限
	public int levelHigh { get; protected set; } 
	/// 机器人英雄数量
	public int heroNum { get; protected set; } 
	/// 机器人英雄等级区间下限
	public int heroLvLow { get; protected set; } 
	/// 机器人英雄等级区间上限
	public int heroLvHigh { get; protected set; } 

	/// <summary>
	/// 获取主键，请注意索引器类型和配置中主键一致.
	/// </summary>
	public int GetKey1()
	{
		return this.ID; // 主键在配置中第1列
	}
	public static readonly string _KEY_ID = @"ID";
	public static readonly string _KEY_rank = @"rank";
	public static readonly string _KEY_integralLow = @"integralLow";
	public static readonly string _KEY_integralHigh = @"integralHigh";
	public static readonly string _KEY_levelLow = @"levelLow";
	public static readonly string _KEY_levelHigh = @"levelHigh";
	public static readonly string _KEY_heroNum = @"heroNum";
	public static readonly string _KEY_heroLvLow = @"heroLvLow";
	public static readonly string _KEY_heroLvHigh = @"heroLvHigh";

	/// <summary>
	/// 从文本格式的表格中读取信息.
	/// readKeyOnly表示是否只读主键，为true时可以提高速度，主要用于需要大量读取一个表而只依据当前行信息读取其他表信息的情况
	/// </summary>
	public bool ReadItem(TabTextFile txf, bool readKeyOnly)
	{
		// ID comes first in both readers so that key-only passes still produce a usable key.
		this.ID = txf.Get<int>(_KEY_ID);

		if (readKeyOnly) // 只读取主键
		{
			return true;
		}

		this.rank = txf.Get<int>(_KEY_rank);
		this.integralLow = txf.Get<int>(_KEY_integralLow);
		this.integralHigh = txf.Get<int>(_KEY_integralHigh);
		this.levelLow = txf.Get<int>(_KEY_levelLow);
		this.levelHigh = txf.Get<int>(_KEY_levelHigh);
		this.heroNum = txf.Get<int>(_KEY_heroNum);
		this.heroLvLow = txf.Get<int>(_KEY_heroLvLow);
		this.heroLvHigh = txf.Get<int>(_KEY_heroLvHigh);
		return true;
	}
 // ReadItem

	public bool ReadItemBin(TabBinFile txf, bool readKeyOnly)
	{
		// Values are taken positionally, so these calls must follow the binary column order,
		// starting from ID.
		this.ID = txf.GetintByIndex();

		if (readKeyOnly) // 只读取主键
		{
			return true;
		}

		this.rank = txf.GetintByIndex();
		this.integralLow = txf.GetintByIndex();
		this.integralHigh = txf.GetintByIndex();
		this.levelLow = txf.GetintByIndex();
		this.levelHigh = txf.GetintByIndex();
		this.heroNum = txf.GetintByIndex();
		this.heroLvLow = txf.GetintByIndex();
		this.heroLvHigh = txf.GetintByIndex();
		return true;
	}
 // ReadItem

} // ArenaRobotTeamDesc


////////////////////////////////////////////////////////////
/// 竞技场创建机器人配表信息.机器人队伍管理器
/// 加载ArenaRobotTeam数据管理
/// [自动创建，请不要修改]
public class ArenaRobotTeamDescMgr : IConfigManager
{

	/// 单实例
	private static ArenaRobotTeamDescMgr _instance;
	/// <summary>
	/// Kept after InitBin because GetConfig later reads, from this same reader, the rows a key-only
	/// load left unread.
	/// </summary>
	private TabBinFile m_tbf;
	private TabTextFile m_tf;
	private static readonly object syslock = new object();
	public static ArenaRobotTeamDescMgr Instance
	{
		get
		{
			// Double-checked locking: the outer test skips the lock once the instance exists, and
			// the inner test stops two threads that both passed the outer test from each creating
			// a manager.
			if (_instance == null)
			{
				lock (syslock)
				{
					if (_instance == null )
					{
						_instance = new ArenaRobotTeamDescMgr();
					}
				}
			}
			return _instance;
		}
	}

	/// <summary>
	/// Index entry. Item is the row object, Line is where its row sits in the binary table for a
	/// deferred read, and ReadAlready tells GetConfig whether Item is already fully filled.
	/// </summary>
	public class ItemData
	{
		public ArenaRobotTeamDesc Item;
		public int Line;
		public bool ReadAlready;
	}

	/// <summary>
	/// Key-to-entry index. Repeated keys are rejected at load time, so each key maps to the first
	/// row that carried it.
	/// </summary>
	protected SortedList<int, ItemData> m_ItemTable = new SortedList<int, ItemData>();
	/// <summary>
	/// Cached view built by ItemTable. Both Init methods clear it, so after a reload it is rebuilt
	/// from the new index.
	/// </summary>
	protected SortedList<int, ArenaRobotTeamDesc> m_ItemDescTable = new SortedList<int, ArenaRobotTeamDesc>();


	/// <summary>
	/// 数据表.
	/// </summary>
	public SortedList<int, ArenaRobotTeamDesc> ItemTable
	{
		get
		{
			// 如果表中元素数量为0，但KeyTable中有元素，那么从KeyTable中转为m_ItemDescTable
			if (m_ItemDescTable.Count == 0)
			{
				// GetConfig is called for its side effect: it completes any row that was loaded
				// key-only before that row object goes into the view.
				foreach (KeyValuePair<int, ItemData> it in m_ItemTable)
				{
					GetConfig(it.Key);
					m_ItemDescTable.Add(it.Key, it.Value.Item);
				}
			}
			
			return m_ItemDescTable; 
		}
	}

	/// <summary>
	/// 带内容的构造函数
	/// </summary>
	public override bool InitBin(string fileName, byte[] fileContent)
	{
		m_ErrorCount = 0;
		m_ItemTable.Clear();
		m_ItemDescTable.Clear();
		m_tbf = new TabBinFile(fileName, fileContent);
		while(m_tbf.Next())
		{
			ItemData item = new ItemData();
			ArenaRobotTeamDesc that = item.Item = new ArenaRobotTeamDesc();
			if (m_readKeyOnly)
			{
				// Puts the reader at the row's first column so the key-only read takes the ID
				// column.
				m_tbf.SetCurrentCol(0);
			}
			if (!that.ReadItemBin(m_tbf, m_readKeyOnly))
			{
				TraceLog.Error("Failed to InitBin TabManager:{0}, read line error, line: {1}", this, m_tbf.CurrentLine);
				++m_ErrorCount;
				continue;
			}
			// A repeated key is logged, counted in m_ErrorCount and the later row is dropped;
			// loading goes on with the next row.
			if (m_ItemTable.ContainsKey(that.GetKey1()))
			{
				TraceLog.Error("Failed to InitBin TabManager:{0}, multi key:{1}, line: {2}", this, that.GetKey1(), m_tbf.CurrentLine);
				++m_ErrorCount;
				continue;
			}
			m_ItemTable.Add(that.GetKey1(), item); // 创建索引
			// Key-only entries remember their line and keep ReadAlready false so that GetConfig
			// reads them in full later; fully read entries are marked done now.
			if (m_readKeyOnly)
			{
				item.Line = m_tbf.CurrentLine;
			}
			else
			{
				item.ReadAlready = true;
			}
		}
		// Returns true even when rows failed or repeated a key; those problems show up only in the
		// log and in m_ErrorCount.
		return true;
	}
	/// <summary>
	/// The text path reads every row whole, so GetConfig never seeks in m_tbf for its rows.
	/// </summary>
	public override bool Init(string fileName, string fileContent)
	{
		m_ErrorCount = 0;

		
		m_ItemTable.Clear();
		m_ItemDescTable.Clear();
		m_tf = new TabTextFile(fileName, fileContent);
		while(m_tf.Next())
		{
			ItemData item = new ItemData();
			ArenaRobotTeamDesc that = item.Item = new ArenaRobotTeamDesc();
			if (!that.ReadItem(m_tf, false))
			{
				TraceLog.Error("Failed to init TabManager:{0}, read line error, line: {1}", this, m_tf.CurrentLine);
				++m_ErrorCount;
				continue;
			}
			if (m_ItemTable.ContainsKey(that.GetKey1()))
			{
				TraceLog.Error("Failed to init TabManager:{0}, multi key:{1}, line: {2}", this, that.GetKey1(), m_tf.CurrentLine);
				++m_ErrorCount;
				continue;
			}
			m_ItemTable.Add(that.GetKey1(), item); // 创建索引
			if (m_readKeyOnly)
			{
				item.Line = m_tf.CurrentLine;
				item.ReadAlready = true;
			}
			else
			{
				item.ReadAlready = true;
			}
		}
		return true;
	}

	public ArenaRobotTeamDesc GetConfig(int key)
	{
		ItemData item;
		// An unknown key returns null without touching either reader.
		if(!m_ItemTable.TryGetValue(key, out item))
		{
			return null;
		}
		if(item.ReadAlready)
		{
			return item.Item;
		}
		// Rewinds the shared binary reader to the stored line and column 0, then reads the whole
		// row into the existing Item object, so references taken earlier see the filled values.
		m_tbf.SetCurrentLine(item.Line);
		m_tbf.SetCurrentCol(0);
		// The flag is set before the read, so a row is fetched from m_tbf at most once, even if
		// this read reports failure.
		item.ReadAlready = true;
		if (!item.Item.ReadItemBin(m_tbf, false))
		{
			TraceLog.Error("Cfg1KeyMgrTemplate.GetConfig Failed to init TabManager:{0}, read line error, line: {1}", this, m_tbf.CurrentLine);
			return null;
		}
		return item.Item;
	}



} // ArenaRobotTeamDescMgr
