namespace ProtoCSStruct
{
    /// <summary>
    /// Shapes of effect areas. Max sits one above the last shape.
    /// </summary>
    public enum EffectAreaType
    {
        None = 0,
        P2P = 1,  // 单体
        Circle = 2,  // 圆形
        Rect = 3,  // 矩形
        Sector = 4,  // 扇形
        Tricyclic = 5, // 十字
        SelectCamp = 6, // 选阵营
        SectorWithSelect = 7,  // 刺穿扇形
        CircleOffset = 8, // 带偏移
        RectWithSelect = 9, // 贯穿矩形
        TYSWSelect = 10,
        RectWithBuffOwner = 11,  // 矩阵扩展（BUFF附加者）
        ZAxlesRange = 12,  // Y轴范围
        Max = 13,
    }
}
