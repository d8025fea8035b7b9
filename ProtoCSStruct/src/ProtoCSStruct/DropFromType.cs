namespace ProtoCSStruct
{
    /// <summary>
    /// Where a drop comes from.
    /// </summary>
    public enum DropFromType
    {
        None = 0,
        Vip = 1, // vip
        Institute = 2, // 研究所
        OpenActivity = 3, // 运营每日开放活动
        BossRecommend = 4, // BOSS之家战力推荐掉落
    }
}
