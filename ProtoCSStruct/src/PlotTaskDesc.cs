/*
 * Describes one plot task row: an int Id used as the key, an openMainline value, and three fixed
 * plotTask slots each holding mainline, unlockSystem and DropId. ReadItem pulls columns from a
 * text table by the names in the _KEY_ constants. ReadItemBin pulls them from a binary table one
 * after another, so its call order is the column order. With readKeyOnly set, both stop after Id
 * and leave openMainline at zero and the slots at their defaults.
 */
using Welritra;

/*------------------------------------------------------------------------------
                             PlotTaskDesc
------------------------------------------------------------------------------*/
public class PlotTaskDesc
{
    //------------------- column property --------------------------
    public static readonly string _KEY_Id = "Id";
    public int Id { get; protected set; } // 剧情任务编号
    public static readonly string _KEY_openMainline = "openMainline";
    public int openMainline { get; protected set; } // 开启主线
    public static readonly string _KEY_plotTask_0_mainline = "plotTask_0_mainline";
    public static readonly string _KEY_plotTask_0_unlockSystem = "plotTask_0_unlockSystem";
    public static readonly string _KEY_plotTask_0_DropId = "plotTask_0_DropId";
    public static readonly string _KEY_plotTask_1_mainline = "plotTask_1_mainline";
    public static readonly string _KEY_plotTask_1_unlockSystem = "plotTask_1_unlockSystem";
    public static readonly string _KEY_plotTask_1_DropId = "plotTask_1_DropId";
    public static readonly string _KEY_plotTask_2_mainline = "plotTask_2_mainline";
    public static readonly string _KEY_plotTask_2_unlockSystem = "plotTask_2_unlockSystem";
    public static readonly string _KEY_plotTask_2_DropId = "plotTask_2_DropId";
    /// <summary>
    /// Index N holds the plotTask_N_ columns; adding a slot means a larger array, new keys and new
    /// lines in both readers.
    /// </summary>
    public PlotTask[] plotTask { get; protected set; } // 剧情任务
    //---------------------------------------------------------------

    public PlotTaskDesc()
    {
        // Allocated up front because the readers assign into existing slots; without this the
        // first assignment would throw NullReferenceException.
        plotTask = new PlotTask[3];
        plotTask[0] = new PlotTask();
        plotTask[1] = new PlotTask();
        plotTask[2] = new PlotTask();
    }

    // 取得key值
    public int GetKey1() { return this.Id; }
    
    public bool ReadItem(TabTextFile txf, bool readKeyOnly)
    {
        Id = txf.Get<int>(_KEY_Id);

        if( readKeyOnly )
            return true;

        openMainline = txf.Get<int>(_KEY_openMainline); 
        plotTask[0].mainline = txf.Get<int>(_KEY_plotTask_0_mainline); 
        plotTask[0].unlockSystem = txf.Get<int>(_KEY_plotTask_0_unlockSystem); 
        plotTask[0].DropId = txf.Get<int>(_KEY_plotTask_0_DropId); 
        plotTask[1].mainline = txf.Get<int>(_KEY_plotTask_1_mainline); 
        plotTask[1].unlockSystem = txf.Get<int>(_KEY_plotTask_1_unlockSystem); 
        plotTask[1].DropId = txf.Get<int>(_KEY_plotTask_1_DropId); 
        plotTask[2].mainline = txf.Get<int>(_KEY_plotTask_2_mainline); 
        plotTask[2].unlockSystem = txf.Get<int>(_KEY_plotTask_2_unlockSystem); 
        plotTask[2].DropId = txf.Get<int>(_KEY_plotTask_2_DropId); 

        return true;
    }

    /// <summary>
    /// A full binary read consumes 11 columns: Id, openMainline, then three per slot in slot order.
    /// </summary>
    public bool ReadItemBin(TabBinFile txf, bool readKeyOnly)
    {
        Id = txf.GetintByIndex();

        if( readKeyOnly )
            return true;

        openMainline = txf.GetintByIndex();
        plotTask[0].mainline = txf.GetintByIndex();
        plotTask[0].unlockSystem = txf.GetintByIndex();
        plotTask[0].DropId = txf.GetintByIndex();
        plotTask[1].mainline = txf.GetintByIndex();
        plotTask[1].unlockSystem = txf.GetintByIndex();
        plotTask[1].DropId = txf.GetintByIndex();
        plotTask[2].mainline = txf.GetintByIndex();
        plotTask[2].unlockSystem = txf.GetintByIndex();
        plotTask[2].DropId = txf.GetintByIndex();

        return true;
    }
};
