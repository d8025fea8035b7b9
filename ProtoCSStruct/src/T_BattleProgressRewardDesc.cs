/*
 * Loads battle progress reward rows from a text or binary table into a flat list, in table order,
 * behind a lazily created singleton. Each row holds four task ids, a big icon name and a tips
 * string. Failed rows are logged, counted in m_ErrorCount and skipped while the load continues, so
 * both loaders return true.
 */
using Welritra;
using System.Collections.Generic;
/// <summary>
/// 注：
///   本代码通过工具自动生成，请小心修改，使用TemplateCs模板。
/// </summary>
public class BattleProgressRewardDescMgr : IConfigManager
{
	/// <summary>
	/// ItemTable returns this list itself; each load clears it before refilling.
	/// </summary>
	protected List<BattleProgressRewardDesc> m_ItemTable = new List<BattleProgressRewardDesc>();
	private static BattleProgressRewardDescMgr _instance;
    private static readonly object syslock = new object();
    public static BattleProgressRewardDescMgr Instance
    {
        get
        {
            if (_instance == null)
            {
                lock (syslock)
                {
                    if (_instance == null) _instance = new BattleProgressRewardDescMgr();
                }
            }
            return _instance;
        }
    }
	public List<BattleProgressRewardDesc> ItemTable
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
		while (tf.Next())
		{
			BattleProgressRewardDesc desc = new BattleProgressRewardDesc();
			if (!desc.ReadItem(tf, false))
			{
				Welritra.TraceLog.Error("Failed to init TabManager:{0}, read line error, line: {1}", this.ToString(), tf.CurrentLine);
				++m_ErrorCount;
			}
			else
			{
			    m_ItemTable.Add(desc);
			}
		}
		return true;
	}
	/// <summary>
	/// Works like Init, except that columns are read by position instead of by name.
	/// </summary>
	public override bool InitBin(string fileName, byte[] fileContent)
	{
		m_ErrorCount = 0;
		m_ItemTable.Clear();
		TabBinFile csvBinFile = new TabBinFile(fileName, fileContent);
		while (csvBinFile.Next())
		{
			BattleProgressRewardDesc desc = new BattleProgressRewardDesc();
			if (!desc.ReadItemBin(csvBinFile, false))
			{
				Welritra.TraceLog.Error("Failed to init TabManager:{0}, read line error, line: {1}", this.ToString(), csvBinFile.CurrentLine);
				++m_ErrorCount;
			}
			else
			{
				m_ItemTable.Add(desc);
			}
		}		
		return true;
	}
}

public class BattleProgressRewardDesc
{
	public static readonly string _KEY_TaskId_4_0 = "TaskId_4_0";
	public static readonly string _KEY_TaskId_4_1 = "TaskId_4_1";
	public static readonly string _KEY_TaskId_4_2 = "TaskId_4_2";
	public static readonly string _KEY_TaskId_4_3 = "TaskId_4_3";
	/// <summary>
	/// The four task ids share one array; column TaskId_4_n fills slot n, for example TaskId_4_2
	/// fills TaskId[2].
	/// </summary>
	public uint[] TaskId { get; protected set;}
	public static readonly string _KEY_BigIcon = "BigIcon";
	public string BigIcon { get; protected set;}
	public static readonly string _KEY_Tips = "Tips";
	public string Tips { get; protected set;}

    //constructor
    public BattleProgressRewardDesc()
    {
        // Allocated here because both readers write into fixed slots 0 to 3, and each row gets its
        // own array.
        TaskId = new uint[4];
    }

	public bool ReadItem(TabTextFile txf, bool readKeyOnly)
	{
		
		TaskId[0] = txf.Get<uint>(_KEY_TaskId_4_0);
		TaskId[1] = txf.Get<uint>(_KEY_TaskId_4_1);
		TaskId[2] = txf.Get<uint>(_KEY_TaskId_4_2);
		TaskId[3] = txf.Get<uint>(_KEY_TaskId_4_3);
		BigIcon = txf.Get<string>(_KEY_BigIcon);
		Tips = txf.Get<string>(_KEY_Tips);
		
		return true;
	}

	/// <summary>
	/// Reads positionally: four uints, then the two strings, in the binary column order.
	/// </summary>
	public bool ReadItemBin(TabBinFile txf, bool readKeyOnly)
	{
		
		TaskId[0] = txf.GetuintByIndex();
		TaskId[1] = txf.GetuintByIndex();
		TaskId[2] = txf.GetuintByIndex();
		TaskId[3] = txf.GetuintByIndex();
		BigIcon = txf.GetstringByIndex();
		Tips = txf.GetstringByIndex();
		
		return true;
	}
}
