/*
 * Loads the star coin robot team table into a list kept in file order. Each row gives a rank band,
 * a robot count, a level band, a hero count and a hero level band. ArenaStarRobotTeamDesc reads
 * one row, by column name from text or in sequence from binary. ArenaStarRobotTeamDescMgr is a
 * lazily created singleton that fills its list from either source. Rows have no key method and the
 * manager checks for no duplicates, so overlapping bands and repeated index values all stay in the
 * list.
 */
using System.Collections.Generic;
using Welritra;

/// <summary>
/// 文件..___ArenaStarRobotTeamDesc.txt
/// 竞技场创建机器人配表信息.星币机器人创建配置
/// </summary>
public class ArenaStarRobotTeamDesc
{
	/// 星币机器人队伍ID
	public int index { get; protected set; } 
	/// 下限排名
	public int rankLow { get; protected set; } 
	/// 上限排名
	public int rankHight { get; protected set; } 
	/// 机器人人数
	public int robotNum { get; protected set; } 
	/// 等级下限
	public int levelLow { get; protected set; } 
	/// 等级上限
	public int levelHigh { get; protected set; } 
	/// 英雄上阵数
	public int heroNum { get; protected set; } 
	/// 机器人等级下限
	public int heroLvLow { get; protected set; } 
	/// 机器人等级上限
	public int heroLvHigh { get; protected set; } 

	/// <summary>
	/// Text columns are found by these exact strings, including rankHight, so each must match the
	/// table header.
	/// </summary>
	public static readonly string _KEY_index = @"index";
	public static readonly string _KEY_rankLow = @"rankLow";
	public static readonly string _KEY_rankHight = @"rankHight";
	public static readonly string _KEY_robotNum = @"robotNum";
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
		// readKeyOnly is ignored: all nine columns are read on every call.
		this.index = txf.Get<int>(_KEY_index);

		this.rankLow = txf.Get<int>(_KEY_rankLow);
		this.rankHight = txf.Get<int>(_KEY_rankHight);
		this.robotNum = txf.Get<int>(_KEY_robotNum);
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
		// Nine sequential reads, starting with index. Their order must match the binary column
		// order, since each call takes the next column.
		this.index = txf.GetintByIndex();

		this.rankLow = txf.GetintByIndex();
		this.rankHight = txf.GetintByIndex();
		this.robotNum = txf.GetintByIndex();
		this.levelLow = txf.GetintByIndex();
		this.levelHigh = txf.GetintByIndex();
		this.heroNum = txf.GetintByIndex();
		this.heroLvLow = txf.GetintByIndex();
		this.heroLvHigh = txf.GetintByIndex();
		return true;
	}
 // ReadItem

} // ArenaStarRobotTeamDesc


////////////////////////////////////////////////////////////
/// 竞技场创建机器人配表信息.星币机器人创建配置管理器
/// 加载ArenaStarRobotTeam数据管理
/// [自动创建，请不要修改]
public class ArenaStarRobotTeamDescMgr : IConfigManager
{
	private static ArenaStarRobotTeamDescMgr _instance;
	private static readonly object syslock = new object();
	public static ArenaStarRobotTeamDescMgr Instance
	{
		get
		{
			if (_instance == null)
			{
				lock (syslock)
				{
					if (_instance == null )
					{
						_instance = new ArenaStarRobotTeamDescMgr();
					}
				}
			}
			return _instance;
		}
	}
	/// <summary>
	/// ItemTable hands out this list itself, so callers that change it change the manager's data.
	/// </summary>
	protected List<ArenaStarRobotTeamDesc> m_ItemTable = new List<ArenaStarRobotTeamDesc>();


	/// <summary>
	/// 数据表.
	/// </summary>
	public List<ArenaStarRobotTeamDesc> ItemTable
	{
		get
		{
			return m_ItemTable; 
		}
	}
	public override bool Init(string fileName, string fileContent)
	{
		m_ErrorCount = 0;

		
		m_ItemTable.Clear();
		TabTextFile tf = new TabTextFile(fileName, fileContent);
		while(tf.Next())
		{
			ArenaStarRobotTeamDesc item = new ArenaStarRobotTeamDesc();
			// Rows are always read in full; a failing row is logged, counted and skipped.
			if (!item.ReadItem(tf, false))
			{
				TraceLog.Error("Failed to init TabManager:{0}, read line error, line: {1}", this, tf.CurrentLine);
				++m_ErrorCount;
				continue;
			}
			m_ItemTable.Add(item);
		}
		return true;
	}

	/// <summary>
	/// 带内容的构造函数
	/// </summary>
	public override bool InitBin(string fileName, byte[] fileContent)
	{
		m_ErrorCount = 0;
		m_ItemTable.Clear();
		TabBinFile tbf = new TabBinFile(fileName, fileContent);
		// The binary reader is local and dropped after loading, because nothing reads rows from it
		// later.
		while(tbf.Next())
		{
			ArenaStarRobotTeamDesc item = new ArenaStarRobotTeamDesc();
			if (!item.ReadItemBin(tbf, false))
			{
				TraceLog.Error("Failed to init TabManager:{0}, read line error, line: {1}", this, tbf.CurrentLine);
				++m_ErrorCount;
				continue;
			}
			m_ItemTable.Add(item);
		}
		return true;
	}


} // ArenaStarRobotTeamDescMgr
