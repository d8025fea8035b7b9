/*
 * Loads the pass-plan table into a singleton list that keeps rows in file order. Init reads a text
 * table and InitBin a binary one. Both clear the list first, read every row in full and append it;
 * there is no key, so there is no duplicate check. A row whose read fails is logged, counted in
 * m_ErrorCount and left out, and both loaders return true either way.
 */
using System.Collections.Generic;

using Welritra;

/*------------------------------------------------------------------------------
                             PlayerMianlandPassPlanMgr
------------------------------------------------------------------------------*/
public class PlayerMianlandPassPlanMgr : IConfigManager
{
    protected List<PlayerMianlandPassPlan> m_ItemTable = new List<PlayerMianlandPassPlan>();
    /// <summary>
    /// Returns the live list, so a change made by one caller is seen by every later caller.
    /// </summary>
    public List<PlayerMianlandPassPlan> ItemTable { 
        get
        { 
            return m_ItemTable; 
        }
    }
    
    private static PlayerMianlandPassPlanMgr _instance = null;
    public static PlayerMianlandPassPlanMgr Instance
    {
        get
        {
            if (_instance == null)
                lock (syslock)
                {
                    if (_instance == null)
                        _instance = new PlayerMianlandPassPlanMgr();
                }
            return _instance;
        }
    }
    private static readonly object syslock = new object();
 
    public override bool Init(string fileName, string fileContent)
    {
        m_ErrorCount = 0;
        m_ItemTable.Clear();

        // The reader is local because no row is read again after loading, unlike the keyed
        // managers that retain theirs.
        TabTextFile tf = new TabTextFile(fileName, fileContent);

        while (tf.Next())
        {
            PlayerMianlandPassPlan item = new PlayerMianlandPassPlan();
            
            if (!item.ReadItem(tf, false))
            {
                TraceLog.Error("Failed to init TabManager:{0}, read line error, line: {1}", this.ToString(), tf.CurrentLine);
                ++m_ErrorCount;
                continue;
            }

            m_ItemTable.Add(item);
        }

        return true;
    }
    
    public override bool InitBin(string fileName, byte[] fileContent)
    {
        m_ErrorCount = 0;
        m_ItemTable.Clear();

        TabBinFile tbf = new TabBinFile( fileName, fileContent );

        while (tbf.Next())
        {
            PlayerMianlandPassPlan item = new PlayerMianlandPassPlan();
            
            if (!item.ReadItemBin(tbf, false))
            {
                TraceLog.Error("Failed to init TabManager:{0}, read line error, line: {1}", this.ToString(), tbf.CurrentLine);
                ++m_ErrorCount;
                continue;
            }

            m_ItemTable.Add(item);
        }
        
        return true;
    }
};
