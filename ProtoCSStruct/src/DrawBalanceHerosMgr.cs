/*
 * Loads every balance-draw hero row into a list in file order, from text or binary content, and
 * exposes it through a lazily created singleton. Rows have no key, so nothing is checked for
 * duplicates. Each load clears the list first, so a reload replaces the previous rows.
 */
using System.Collections.Generic;
using Welritra;

public class DrawBalanceHerosMgr : IConfigManager
{
	/// <summary>
	/// ItemTable returns this same list, not a copy, so callers see later reloads and any changes
	/// made to it.
	/// </summary>
	protected List<DrawBalanceHeros> m_ItemTable = new List<DrawBalanceHeros>();


	private static readonly object syslock = new object();
	private static DrawBalanceHerosMgr _instance;
	public static DrawBalanceHerosMgr Instance
	{
		get
		{
			if (_instance == null)
			{
				lock (syslock)
				{
					if (_instance == null)
					{
						_instance = new DrawBalanceHerosMgr();
					}
				}
			}
			return _instance;
		}
	}

	public List<DrawBalanceHeros> ItemTable
	{
		get
		{
			return m_ItemTable;
		}
	}

	//处理一行读出的数据
	public override bool Init(string fileName, string fileContent)
	{
		// 设置初始错误码
		m_ErrorCount = 0;
		// 清空数据
		m_ItemTable.Clear();


		TabTextFile tf = new TabTextFile(fileName, fileContent);
		while (tf.Next())
		{
			DrawBalanceHeros readItem = new DrawBalanceHeros();
			
			//数据行格式不对
			if (!readItem.ReadItem(tf, false))
			{
				// DrawBalanceHeros.ReadItem always returns true, so rows are never skipped here
				// and m_ErrorCount stays 0.
				TraceLog.Error("Failed to init TabManager:{0}, read line error, line: {1}", ToString(), tf.CurrentLine);
				m_ErrorCount++;
				continue;
			}


			m_ItemTable.Add(readItem);
		}
		return true;
	}
	//处理一行读出的数据
	public override bool InitBin(string fileName, byte[] fileContent)
	{
		// 设置初始错误码
		m_ErrorCount = 0;

		// 清空数据
		m_ItemTable.Clear();


		TabBinFile tbf = new TabBinFile(fileName, fileContent);
		while (tbf.Next())
		{
			DrawBalanceHeros readItem = new DrawBalanceHeros();

			//数据行格式不对
			if (!readItem.ReadItemBin(tbf, false))
			{
				// The same holds for ReadItemBin, so every binary row is added.
				TraceLog.Error("Failed to init TabManager:{0}, read line error, line: {1}", ToString(), tbf.CurrentLine);
				m_ErrorCount++;
				continue;
			}
			

			m_ItemTable.Add(readItem);
		}
		return true;
	}

}
