/*
 * Loads battle parameter rows from a text or binary table into a flat list, kept in table order,
 * and exposes it through a lazily created singleton. These rows have no keys, no lookup and no
 * deferred reading: each load reads every column of every row. A row whose read fails is logged,
 * counted in m_ErrorCount and left out while the load goes on, so both loaders return true. Each
 * load clears the list first.
 */
using Welritra;
using System.Collections.Generic;
/// <summary>
/// 注：
///   本代码通过工具自动生成，请小心修改，使用TemplateCs模板。
/// </summary>
public class BattleParamDescMgr : IConfigManager
{
	/// <summary>
	/// Rows in table order; ItemTable hands out this same list rather than a copy.
	/// </summary>
	protected List<BattleParamDesc> m_ItemTable = new List<BattleParamDesc>();
	private static BattleParamDescMgr _instance;
    private static readonly object syslock = new object();
    public static BattleParamDescMgr Instance
    {
        get
        {
            // The outer check skips the lock once the instance exists; the inner check keeps two
            // waiting threads from each creating an instance.
            if (_instance == null)
            {
                lock (syslock)
                {
                    if (_instance == null) _instance = new BattleParamDescMgr();
                }
            }
            return _instance;
        }
    }
	public List<BattleParamDesc> ItemTable
	{ 
		get 
		{
		
			return m_ItemTable;
		
		} 
	}
	public override bool Init(string fileName, string fileContent)
	{
		m_ErrorCount = 0;
		// Clearing first makes a reload replace the rows instead of appending a second copy.
		m_ItemTable.Clear();		
		TabTextFile tf = new TabTextFile(fileName, fileContent);
		while (tf.Next())
		{
			BattleParamDesc desc = new BattleParamDesc();
			if (!desc.ReadItem(tf, false))
			{
				Welritra.TraceLog.Error("Failed to init TabManager:{0}, read line error, line: {1}", this.ToString(), tf.CurrentLine);
				// The failing row is skipped and reading continues with the next line.
				++m_ErrorCount;
			}
			else
			{
			    m_ItemTable.Add(desc);
			}
		}
		// True is returned even when rows failed, so callers learn of failures only through
		// m_ErrorCount.
		return true;
	}
	public override bool InitBin(string fileName, byte[] fileContent)
	{
		m_ErrorCount = 0;
		m_ItemTable.Clear();
		TabBinFile csvBinFile = new TabBinFile(fileName, fileContent);
		while (csvBinFile.Next())
		{
			BattleParamDesc desc = new BattleParamDesc();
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

/// <summary>
/// One row of battle parameters, with 13 int values.
/// </summary>
public class BattleParamDesc
{
	public static readonly string _KEY_version = "version";
	public int version { get; protected set;}
	public static readonly string _KEY_dmgReviseRate = "dmgReviseRate";
	public int dmgReviseRate { get; protected set;}
	public static readonly string _KEY_defDamageMul = "defDamageMul";
	public int defDamageMul { get; protected set;}
	public static readonly string _KEY_defDamageAdd = "defDamageAdd";
	public int defDamageAdd { get; protected set;}
	public static readonly string _KEY_maxCriRate = "maxCriRate";
	public int maxCriRate { get; protected set;}
	public static readonly string _KEY_atkSpeedLevelMul = "atkSpeedLevelMul";
	public int atkSpeedLevelMul { get; protected set;}
	public static readonly string _KEY_atkSpeedAdd = "atkSpeedAdd";
	public int atkSpeedAdd { get; protected set;}
	public static readonly string _KEY_killEnemyEnergy = "killEnemyEnergy";
	public int killEnemyEnergy { get; protected set;}
	public static readonly string _KEY_hurtEnergyPerMaxHp = "hurtEnergyPerMaxHp";
	public int hurtEnergyPerMaxHp { get; protected set;}
	public static readonly string _KEY_energyMax = "energyMax";
	public int energyMax { get; protected set;}
	public static readonly string _KEY_atkSpeedModifyMin = "atkSpeedModifyMin";
	public int atkSpeedModifyMin { get; protected set;}
	public static readonly string _KEY_atkSpeedModifyMax = "atkSpeedModifyMax";
	public int atkSpeedModifyMax { get; protected set;}
	public static readonly string _KEY_spellHitParam = "spellHitParam";
	public int spellHitParam { get; protected set;}

    //构造函数
    public BattleParamDesc()
    {}

	/// <summary>
	/// Each value is looked up by its column name, so the column order of the text table does not
	/// matter here.
	/// </summary>
	public bool ReadItem(TabTextFile txf, bool readKeyOnly)
	{
		
		version = txf.Get<int>(_KEY_version);
		dmgReviseRate = txf.Get<int>(_KEY_dmgReviseRate);
		defDamageMul = txf.Get<int>(_KEY_defDamageMul);
		defDamageAdd = txf.Get<int>(_KEY_defDamageAdd);
		maxCriRate = txf.Get<int>(_KEY_maxCriRate);
		atkSpeedLevelMul = txf.Get<int>(_KEY_atkSpeedLevelMul);
		atkSpeedAdd = txf.Get<int>(_KEY_atkSpeedAdd);
		killEnemyEnergy = txf.Get<int>(_KEY_killEnemyEnergy);
		hurtEnergyPerMaxHp = txf.Get<int>(_KEY_hurtEnergyPerMaxHp);
		energyMax = txf.Get<int>(_KEY_energyMax);
		atkSpeedModifyMin = txf.Get<int>(_KEY_atkSpeedModifyMin);
		atkSpeedModifyMax = txf.Get<int>(_KEY_atkSpeedModifyMax);
		spellHitParam = txf.Get<int>(_KEY_spellHitParam);
		
		return true;
	}

	/// <summary>
	/// Values are read by position, so these 13 statements must stay in the binary table's column
	/// order.
	/// </summary>
	public bool ReadItemBin(TabBinFile txf, bool readKeyOnly)
	{
		
		version = txf.GetintByIndex();
		dmgReviseRate = txf.GetintByIndex();
		defDamageMul = txf.GetintByIndex();
		defDamageAdd = txf.GetintByIndex();
		maxCriRate = txf.GetintByIndex();
		atkSpeedLevelMul = txf.GetintByIndex();
		atkSpeedAdd = txf.GetintByIndex();
		killEnemyEnergy = txf.GetintByIndex();
		hurtEnergyPerMaxHp = txf.GetintByIndex();
		energyMax = txf.GetintByIndex();
		atkSpeedModifyMin = txf.GetintByIndex();
		atkSpeedModifyMax = txf.GetintByIndex();
		spellHitParam = txf.GetintByIndex();
		
		return true;
	}
}
