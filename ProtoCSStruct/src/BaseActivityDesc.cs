/// <summary>
/// Holds one base activity row keyed by the pair activityId and taskIdx, with six further int
/// fields. ReadItem fills it from a text table by column name, and ReadItemBin fills it from a
/// binary table by position. Both read the two keys first and return early in key-only mode,
/// leaving the other fields at zero.
/// </summary>
public class BaseActivityDesc
{
    public static readonly string _KEY_activityId = "activityId";
    public static readonly string _KEY_taskIdx = "taskIdx";
    public static readonly string _KEY_activityType = "activityType";
    public static readonly string _KEY_activityIdx = "activityIdx";
    public static readonly string _KEY_taskId = "taskId";
    public static readonly string _KEY_questId = "questId";
    public static readonly string _KEY_baseDropID = "baseDropID";
    public static readonly string _KEY_exDropID = "exDropID";
    //获取activityId
    public int activityId { get; protected set; }
    //获取taskIdx
    public int taskIdx { get; protected set; }
    //获取activityType
    public int activityType { get; protected set; }
    //获取activityIdx
    public int activityIdx { get; protected set; }
    //获取taskId
    public int taskId { get; protected set; }
    //获取questId
    public int questId { get; protected set; }
    //获取baseDropID
    public int baseDropID { get; protected set; }
    //获取exDropID
    public int exDropID { get; protected set; }

    /// <summary>
    /// activityId and taskIdx together must be unique in the table, and BaseActivityDescMgr rejects
    /// a repeated pair.
    /// </summary>
    public int GetKey1()
    {
        return this.activityId;
    }

    public int GetKey2()
    {
        return this.taskIdx;
    }

    public bool ReadItem(Welritra.TabTextFile txf, bool readKeyOnly)
    {
        // Keys are read before the key-only check so the manager can file the row even when the
        // rest is read later.
        this.activityId = txf.Get<int>(BaseActivityDesc._KEY_activityId);
        this.taskIdx = txf.Get<int>(BaseActivityDesc._KEY_taskIdx);
        bool result;
        if (readKeyOnly)
        {
            result = true;
        }
        else
        {
            this.activityType = txf.Get<int>(BaseActivityDesc._KEY_activityType);
            this.activityIdx = txf.Get<int>(BaseActivityDesc._KEY_activityIdx);
            this.taskId = txf.Get<int>(BaseActivityDesc._KEY_taskId);
            this.questId = txf.Get<int>(BaseActivityDesc._KEY_questId);
            this.baseDropID = txf.Get<int>(BaseActivityDesc._KEY_baseDropID);
            this.exDropID = txf.Get<int>(BaseActivityDesc._KEY_exDropID);
            result = true;
        }
        return result;
    }

    public bool ReadItemBin(Welritra.TabBinFile txf, bool readKeyOnly)
    {
        // Each GetintByIndex call takes the next column, so the binary layout must be activityId,
        // taskIdx, activityType, activityIdx, taskId, questId, baseDropID, exDropID, in this
        // order.
        this.activityId = txf.GetintByIndex();
        this.taskIdx = txf.GetintByIndex();
        bool result;
        if (readKeyOnly)
        {
            result = true;
        }
        else
        {
            this.activityType = txf.GetintByIndex();
            this.activityIdx = txf.GetintByIndex();
            this.taskId = txf.GetintByIndex();
            this.questId = txf.GetintByIndex();
            this.baseDropID = txf.GetintByIndex();
            this.exDropID = txf.GetintByIndex();
            result = true;
        }
        return result;
    }
}
