/*
 * Loads the achievement award table into a singleton that maps each type to a list of the rows
 * with that type, in file order. Init reads a text table and InitBin a binary one; both clear
 * earlier data first and read every row in full. A row that fails to read is logged and counted,
 * and loading stops at once with false, keeping the rows read so far.
 */
using System.Collections.Generic;
using Welritra;

// Config
public class AchievementAwardDescMgr : IConfigManager
{
	static AchievementAwardDescMgr _instance;
	static readonly object syslock = new object();
	public static AchievementAwardDescMgr Instance
	{
		get
		{
			if (_instance == null)
			{
				lock (syslock)
				{
					if (_instance == null)
					{
						_instance = new AchievementAwardDescMgr();
					}
				}
			}

			return _instance;
		}
	}

	protected SortedList<int, List<AchievementAwardDesc>> m_ItemTable = new SortedList<int, List<AchievementAwardDesc>>();
	public SortedList<int, List<AchievementAwardDesc>> ItemTable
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
		TabTextFile itf = new TabTextFile(fileName, fileContent);

		while (itf.Next())
		{
			AchievementAwardDesc unit = new AchievementAwardDesc();
			if (!unit.ReadItem(itf, false))
			{
				TraceLog.Error("Failed to init TabManager:{0}, read line error, line: {1}", this.ToString(), itf.CurrentLine);
				++m_ErrorCount;
				return false;
			}
			
			// GetGroup returns null for a type not yet seen, so the first row of each type creates
			// its list and later rows append to it. For example, three rows of type 2 give one
			// list of three.
			if(GetGroup(unit.GetKey1()) == null)
            {
				m_ItemTable.Add(unit.GetKey1(), new List<AchievementAwardDesc>());
			}
			m_ItemTable[unit.GetKey1()].Add(unit);
		}
		return true;
	}
	
	public override bool InitBin(string fileName, byte[] fileContent)
	{
		m_ErrorCount = 0;
		m_ItemTable.Clear();
		TabBinFile itf = new TabBinFile(fileName, fileContent);
		
		while (itf.Next())
		{
			AchievementAwardDesc unit = new AchievementAwardDesc();
			if (!unit.ReadItemBin(itf, false))
			{
				TraceLog.Error("Failed to init TabManager:{0}, read line error, line: {1}", this.ToString(), itf.CurrentLine);
				++m_ErrorCount;
				return false;
			}
			if(GetGroup(unit.GetKey1()) == null)
            {
				m_ItemTable.Add(unit.GetKey1(), new List<AchievementAwardDesc>());
			}
			
			m_ItemTable[unit.GetKey1()].Add(unit);
		}
		return true;
    }

	public List<AchievementAwardDesc> GetGroup(int key1)
	{
		if (m_ItemTable.ContainsKey(key1))
			return m_ItemTable[key1];
		return null;
	}
}
