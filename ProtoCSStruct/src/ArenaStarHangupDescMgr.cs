/*
 * Loads the arena star reward table and serves its rows by rank; each row holds the star coin rate
 * per minute and an integral cap. ArenaStarHangupDescMgr is a lazily created singleton that keeps
 * a sorted index of ItemData entries. InitBin can load only each row's rank and remember its line,
 * and GetConfig then reads the full row from the kept binary reader the first time it is asked
 * for. ItemTable lazily builds a fully read rank-to-row list from the index.
 */
using System.Collections.Generic;
using Welritra;

/// <summary>
/// 文件..___ArenaStarHangupDesc.txt
/// 竞技场创建机器人配表信息.胜星奖励
/// </summary>
public class ArenaStarHangupDesc
{
	/// 阶段序列
	public int rank { get; protected set; } 
	/// 奖励星币生成速度 / 分钟
	public int starCion { get; protected set; } 
	/// 积分上限
	public int integral { get; protected set; } 

	/// <summary>
	/// 获取主键，请注意索引器类型和配置中主键一致.
	/// </summary>
	public int GetKey1()
	{
		// Rank is the key, so when two rows share a rank only the first is kept.
		return this.rank; // 主键在配置中第1列
	}
	public static readonly string _KEY_rank = @"rank";
	public static readonly string _KEY_starCion = @"starCion";
	public static readonly string _KEY_integral = @"integral";

	/// <summary>
	/// 从文本格式的表格中读取信息.
	/// readKeyOnly表示是否只读主键，为true时可以提高速度，主要用于需要大量读取一个表而只依据当前行信息读取其他表信息的情况
	/// </summary>
	public bool ReadItem(TabTextFile txf, bool readKeyOnly)
	{
		this.rank = txf.Get<int>(_KEY_rank);

		if (readKeyOnly) // 只读取主键
		{
			return true;
		}

		this.starCion = txf.Get<int>(_KEY_starCion);
		this.integral = txf.Get<int>(_KEY_integral);
		return true;
	}
 // ReadItem

	public bool ReadItemBin(TabBinFile txf, bool readKeyOnly)
	{
		// rank must be the first binary read; starCion and integral follow in that fixed column
		// order.
		this.rank = txf.GetintByIndex();

		if (readKeyOnly) // 只读取主键
		{
			return true;
		}

		this.starCion = txf.GetintByIndex();
		this.integral = txf.GetintByIndex();
		return true;
	}
 // ReadItem

} // ArenaStarHangupDesc


////////////////////////////////////////////////////////////
/// 竞技场创建机器人配表信息.胜星奖励管理器
/// 加载ArenaStarHangup数据管理
/// [自动创建，请不要修改]
public class ArenaStarHangupDescMgr : IConfigManager
{

	/// 单实例
	private static ArenaStarHangupDescMgr _instance;
	/// <summary>
	/// Needed after loading, because GetConfig reads deferred rows from this reader.
	/// </summary>
	private TabBinFile m_tbf;
	private TabTextFile m_tf;
	private static readonly object syslock = new object();
	public static ArenaStarHangupDescMgr Instance
	{
		get
		{
			if (_instance == null)
			{
				lock (syslock)
				{
					if (_instance == null )
					{
						_instance = new ArenaStarHangupDescMgr();
					}
				}
			}
			return _instance;
		}
	}

	/// <summary>
	/// Line and ReadAlready let a key-only entry be filled in on demand.
	/// </summary>
	public class ItemData
	{
		public ArenaStarHangupDesc Item;
		public int Line;
		public bool ReadAlready;
	}

	protected SortedList<int, ItemData> m_ItemTable = new SortedList<int, ItemData>();
	protected SortedList<int, ArenaStarHangupDesc> m_ItemDescTable = new SortedList<int, ArenaStarHangupDesc>();


	/// <summary>
	/// 数据表.
	/// </summary>
	public SortedList<int, ArenaStarHangupDesc> ItemTable
	{
		get
		{
			// 如果表中元素数量为0，但KeyTable中有元素，那么从KeyTable中转为m_ItemDescTable
			if (m_ItemDescTable.Count == 0)
			{
				// Iterates in ascending rank order, since SortedList keeps its keys sorted; each
				// GetConfig call completes a key-only row before it is added.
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
			ArenaStarHangupDesc that = item.Item = new ArenaStarHangupDesc();
			if (m_readKeyOnly)
			{
				// Starts at column 0 so the key-only read takes rank.
				m_tbf.SetCurrentCol(0);
			}
			if (!that.ReadItemBin(m_tbf, m_readKeyOnly))
			{
				TraceLog.Error("Failed to InitBin TabManager:{0}, read line error, line: {1}", this, m_tbf.CurrentLine);
				++m_ErrorCount;
				continue;
			}
			if (m_ItemTable.ContainsKey(that.GetKey1()))
			{
				TraceLog.Error("Failed to InitBin TabManager:{0}, multi key:{1}, line: {2}", this, that.GetKey1(), m_tbf.CurrentLine);
				++m_ErrorCount;
				continue;
			}
			m_ItemTable.Add(that.GetKey1(), item); // 创建索引
			// Only key-only entries keep a line to seek back to; fully read entries are marked
			// done.
			if (m_readKeyOnly)
			{
				item.Line = m_tbf.CurrentLine;
			}
			else
			{
				item.ReadAlready = true;
			}
		}
		// Returns true even when rows were skipped; check m_ErrorCount.
		return true;
	}
	public override bool Init(string fileName, string fileContent)
	{
		m_ErrorCount = 0;

		
		m_ItemTable.Clear();
		m_ItemDescTable.Clear();
		m_tf = new TabTextFile(fileName, fileContent);
		while(m_tf.Next())
		{
			ItemData item = new ItemData();
			ArenaStarHangupDesc that = item.Item = new ArenaStarHangupDesc();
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
			// Both branches mark the entry as read, so GetConfig returns text-loaded rows without
			// using m_tbf, which Init does not set.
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

	public ArenaStarHangupDesc GetConfig(int key)
	{
		ItemData item;
		// An unknown rank returns null.
		if(!m_ItemTable.TryGetValue(key, out item))
		{
			return null;
		}
		if(item.ReadAlready)
		{
			return item.Item;
		}
		// Seeks to the saved line and the first column, marks the entry as read, then refills the
		// same row object in full.
		m_tbf.SetCurrentLine(item.Line);
		m_tbf.SetCurrentCol(0);
		item.ReadAlready = true;
		if (!item.Item.ReadItemBin(m_tbf, false))
		{
			TraceLog.Error("Cfg1KeyMgrTemplate.GetConfig Failed to init TabManager:{0}, read line error, line: {1}", this, m_tbf.CurrentLine);
			return null;
		}
		return item.Item;
	}



} // ArenaStarHangupDescMgr
