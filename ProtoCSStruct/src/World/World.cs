// 世界服务器通用定义






namespace World
{
  public enum RoleCacheDef
  {
    /// <summary>
    /// Enum member: comparing it with an int count needs an explicit cast.
    /// </summary>
    MaxRoleCacheCount = 10000,    // 缓存角色数据，最大值
  }

  /// <summary>
  /// Struct, so assignment copies it and a new instance starts with all fields zero.
  /// </summary>
  public struct PayInfoWorld
  {
    public int PayCountToday;							// 今日声明支付次数
    public int PayGoogleSuccessReqFailedCount;			// 支付页面成功，但是声明支付时发送给Center服务器返回失败次数
    public long LastCheckTime;							// 最近支付检测扫描时间
    public int PaySuccessTotalCount;				// 总计成功支付次数，读取顺序，先查支付列表，然后本变量
  };


  /// <summary>
  /// Tags 1 to 7, distinct here; Rank's tag class reuses some numbers for other kinds.
  /// </summary>
  public static class WorldDataObjType
    {
        public const int WorldServerData            = 1;
        public const int PlayerTable                = 2;
        public const int WorldRankData              = 3;
        public const int WaitInLinePlayerTableData  = 4;
        public const int RoleCacheInfo              = 5;
        public const int MainlandRecord             = 6;
        public const int BattleReplayData           = 7;
    }
}
