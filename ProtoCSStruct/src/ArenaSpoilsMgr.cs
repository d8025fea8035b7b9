/*
 * Loads the arena victory spoils table into a plain list of ArenaSpoils rows, kept in file order.
 * Each row has three integers, read by column name from a text table or in sequence from a binary
 * one. ArenaSpoilsMgr is a lazily created singleton. Rows have no key and no duplicate check is
 * made, so finding an entry means going through the ItemTable list.
 */
using System.Collections.Generic;
using Welritra;


/// <summary>
/// 文件..___ArenaSpoils.txt
/// 竞技场创建机器人配表信息.胜利奖励ID
/// </summary>
public class ArenaSpoils
{
	/// 胜利奖励额外部分序列
	public int id { get; protected set; } 
	/// 胜利奖励等级u
	public int level { get; protected set; } 
	/// 胜利奖励额外掉落包
	public int dopID { get; protected set; } 

	/// <summary>
	/// 从文本格式的表格中读取信息.
	/// readKeyOnly表示是否只读主键，为true时可以提高速度，主要用于需要大量读取一个表而只依据当前行信息读取其他表信息的情况
	/// </summary>
	public bool ReadItem(TabTextFile txf, bool readKeyOnly)
	{
		// readKeyOnly is not consulted here; every column is always read.
		this.id = txf.Get<int>(_KEY_id);

		this.level = txf.Get<int>(_KEY_level);
		this.dopID = txf.Get<int>(_KEY_dopID);
		return true;
	}

	public bool ReadItemBin(TabBinFile txf, bool readKeyOnly)
	{
		// Sequential reads: id, level and dopID must stay in the binary column order.
		this.id = txf.GetintByIndex();

		this.level = txf.GetintByIndex();
		this.dopID = txf.GetintByIndex();
		return true;
	}

	public static readonly string _KEY_id = @"id";
	public static readonly string _KEY_level = @"level";
	public static readonly string _KEY_dopID = @"dopID";
} 


////////////////////////////////////////////////////////////
/// 竞技场创建机器人配表信息.胜利奖励ID管理器
/// 加载ArenaSpoils数据管理
/// [自动创建，请不要修改]
public class ArenaSpoilsMgr : IConfigManager
{
	private static ArenaSpoilsMgr _instance;
	private static readonly object syslock = new object();
	public static ArenaSpoilsMgr Instance
	{
		get
		{
			if (_instance == null)
			{
				lock (syslock)
				{
					if (_instance == null )
					{
						_instance = new ArenaSpoilsMgr();
					}
				}
			}
			return _instance;
		}
	}
	/// <summary>
	/// A reload clears and refills this same list object, so a reference taken from ItemTable
	/// before the reload sees the new rows.
	/// </summary>
	protected List<ArenaSpoils> m_ItemTable = new List<ArenaSpoils>();


	/// <summary>
	/// 数据表.
	/// </summary>
	public List<ArenaSpoils> ItemTable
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
			ArenaSpoils item = new ArenaSpoils();
			// A failed row is logged, counted in m_ErrorCount and left out, and the method still
			// returns true.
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
		while(tbf.Next())
		{
			ArenaSpoils item = new ArenaSpoils();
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


} // ArenaSpoilsMgr
