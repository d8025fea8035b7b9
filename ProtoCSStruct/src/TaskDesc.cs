using Welritra;

// Auto-generated, please Do not edit.

public class TaskDesc {
    #region 属性
    #region 属性定义
    public int taskId       { get; protected set; }

    public int groupId       { get; protected set; }

    public int taskIndex       { get; protected set; }

    public int preTaskId       { get; protected set; }

    public int afterTaskId       { get; protected set; }

    public int taskType       { get; protected set; }

    public int taskChapter       { get; protected set; }

    public int autoStart       { get; protected set; }

    public int autoFinish       { get; protected set; }

    public int openLv       { get; protected set; }

    public int triggerAreaId       { get; protected set; }

    public int triggerTime       { get; protected set; }

    public int[] taskTriggerType       { get; protected set; } //  taskTriggerType_3

    public int[] taskTriggerParam       { get; protected set; } //  taskTriggerParam_3

    public int resetType       { get; protected set; }

    public int paramType       { get; protected set; }

    public int completeAreaId       { get; protected set; }

    public int completeTimeRange       { get; protected set; }

    public int completeNPC       { get; protected set; }

    public string compare       { get; protected set; }

    public int[] param       { get; protected set; } //  param_3

    public int livenessAdd       { get; protected set; }

    public int diamond       { get; protected set; }

    public int chip       { get; protected set; }

    public int itemId       { get; protected set; }

    public int itemNum       { get; protected set; }

    #endregion

    #region 常量KEY定义
    public static readonly string _KEY_taskId                  = "taskId";
    public static readonly string _KEY_groupId                  = "groupId";
    public static readonly string _KEY_taskIndex                  = "taskIndex";
    public static readonly string _KEY_preTaskId                  = "preTaskId";
    public static readonly string _KEY_afterTaskId                  = "afterTaskId";
    public static readonly string _KEY_taskType                  = "taskType";
    public static readonly string _KEY_taskChapter                  = "taskChapter";
    public static readonly string _KEY_autoStart                  = "autoStart";
    public static readonly string _KEY_autoFinish                  = "autoFinish";
    public static readonly string _KEY_openLv                  = "openLv";
    public static readonly string _KEY_triggerAreaId                  = "triggerAreaId";
    public static readonly string _KEY_triggerTime                  = "triggerTime";
    public static readonly string _KEY_taskTriggerType_3_0                  = "taskTriggerType_3_0";
    public static readonly string _KEY_taskTriggerParam_3_0                  = "taskTriggerParam_3_0";
    public static readonly string _KEY_taskTriggerType_3_1                  = "taskTriggerType_3_1";
    public static readonly string _KEY_taskTriggerParam_3_1                  = "taskTriggerParam_3_1";
    public static readonly string _KEY_taskTriggerType_3_2                  = "taskTriggerType_3_2";
    public static readonly string _KEY_taskTriggerParam_3_2                  = "taskTriggerParam_3_2";
    public static readonly string _KEY_resetType                  = "resetType";
    public static readonly string _KEY_paramType                  = "paramType";
    public static readonly string _KEY_completeAreaId                  = "completeAreaId";
    public static readonly string _KEY_completeTimeRange                  = "completeTimeRange";
    public static readonly string _KEY_completeNPC                  = "completeNPC";
    public static readonly string _KEY_compare                  = "compare";
    public static readonly string _KEY_param_3_0                  = "param_3_0";
    public static readonly string _KEY_param_3_1                  = "param_3_1";
    public static readonly string _KEY_param_3_2                  = "param_3_2";
    public static readonly string _KEY_livenessAdd                  = "livenessAdd";
    public static readonly string _KEY_diamond                  = "diamond";
    public static readonly string _KEY_chip                  = "chip";
    public static readonly string _KEY_itemId                  = "itemId";
    public static readonly string _KEY_itemNum                  = "itemNum";
    #endregion
    #endregion
    #region 构造
    public TaskDesc()
    {
        taskTriggerType = new int[3];
        taskTriggerParam = new int[3];
        param = new int[3];
    }
    #endregion

    #region 主键取值函数
    public int GetKey1()
    {
        return taskId;
    }
    #endregion

    #region 读取
    public bool ReadItem(TabTextFile txf, bool readKeyOnly)
    {
        taskId = txf.Get<int>(_KEY_taskId);

        if (readKeyOnly)
        {
           return true;
        }

        groupId = txf.Get<int>(_KEY_groupId);
        taskIndex = txf.Get<int>(_KEY_taskIndex);
        preTaskId = txf.Get<int>(_KEY_preTaskId);
        afterTaskId = txf.Get<int>(_KEY_afterTaskId);
        taskType = txf.Get<int>(_KEY_taskType);
        taskChapter = txf.Get<int>(_KEY_taskChapter);
        autoStart = txf.Get<int>(_KEY_autoStart);
        autoFinish = txf.Get<int>(_KEY_autoFinish);
        openLv = txf.Get<int>(_KEY_openLv);
        triggerAreaId = txf.Get<int>(_KEY_triggerAreaId);
        triggerTime = txf.Get<int>(_KEY_triggerTime);
        taskTriggerType[0] = txf.Get<int>(_KEY_taskTriggerType_3_0);
        taskTriggerParam[0] = txf.Get<int>(_KEY_taskTriggerParam_3_0);
        taskTriggerType[1] = txf.Get<int>(_KEY_taskTriggerType_3_1);
        taskTriggerParam[1] = txf.Get<int>(_KEY_taskTriggerParam_3_1);
        taskTriggerType[2] = txf.Get<int>(_KEY_taskTriggerType_3_2);
        taskTriggerParam[2] = txf.Get<int>(_KEY_taskTriggerParam_3_2);
        resetType = txf.Get<int>(_KEY_resetType);
        paramType = txf.Get<int>(_KEY_paramType);
        completeAreaId = txf.Get<int>(_KEY_completeAreaId);
        completeTimeRange = txf.Get<int>(_KEY_completeTimeRange);
        completeNPC = txf.Get<int>(_KEY_completeNPC);
        compare = txf.Get<string>(_KEY_compare);
        param[0] = txf.Get<int>(_KEY_param_3_0);
        param[1] = txf.Get<int>(_KEY_param_3_1);
        param[2] = txf.Get<int>(_KEY_param_3_2);
        livenessAdd = txf.Get<int>(_KEY_livenessAdd);
        diamond = txf.Get<int>(_KEY_diamond);
        chip = txf.Get<int>(_KEY_chip);
        itemId = txf.Get<int>(_KEY_itemId);
        itemNum = txf.Get<int>(_KEY_itemNum);

        return true;
    }

    public bool ReadItemBin(TabBinFile txf, bool readKeyOnly)
    {
        taskId = txf.GetintByIndex();

        if (readKeyOnly)
        {
           return true;
        }

        groupId = txf.GetintByIndex();
        taskIndex = txf.GetintByIndex();
        preTaskId = txf.GetintByIndex();
        afterTaskId = txf.GetintByIndex();
        taskType = txf.GetintByIndex();
        taskChapter = txf.GetintByIndex();
        autoStart = txf.GetintByIndex();
        autoFinish = txf.GetintByIndex();
        openLv = txf.GetintByIndex();
        triggerAreaId = txf.GetintByIndex();
        triggerTime = txf.GetintByIndex();
        taskTriggerType[0] = txf.GetintByIndex();
        taskTriggerParam[0] = txf.GetintByIndex();
        taskTriggerType[1] = txf.GetintByIndex();
        taskTriggerParam[1] = txf.GetintByIndex();
        taskTriggerType[2] = txf.GetintByIndex();
        taskTriggerParam[2] = txf.GetintByIndex();
        resetType = txf.GetintByIndex();
        paramType = txf.GetintByIndex();
        completeAreaId = txf.GetintByIndex();
        completeTimeRange = txf.GetintByIndex();
        completeNPC = txf.GetintByIndex();
        compare = txf.GetstringByIndex();
        param[0] = txf.GetintByIndex();
        param[1] = txf.GetintByIndex();
        param[2] = txf.GetintByIndex();
        livenessAdd = txf.GetintByIndex();
        diamond = txf.GetintByIndex();
        chip = txf.GetintByIndex();
        itemId = txf.GetintByIndex();
        itemNum = txf.GetintByIndex();

        return true;
    }
    #endregion
}
