namespace ProtoCSStruct
{
    // 宝库图鉴类型
    public enum DungeonRecliClass
    {
        None = 0,
        Common, // 通常
        Icon, // 图标
    }
}
