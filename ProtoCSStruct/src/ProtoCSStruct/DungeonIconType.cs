namespace ProtoCSStruct
{
    /// <summary>
    /// Elite at 100 lies beyond Max, so arrays sized by Max cannot be indexed by Elite.
    /// </summary>
    public enum DungeonIconType
    {
        None = 0,
        Burst = 1, //   爆发
        Skill = 2, // 技巧
        Agility = 3, // 敏捷
        Blood = 4, // 续航
        Defend = 5, // 防御
        Debuff = 6, // Debuff
        Control = 7, // 控制
        Max = 8,
        Elite = 100, //    精英
    }
}
