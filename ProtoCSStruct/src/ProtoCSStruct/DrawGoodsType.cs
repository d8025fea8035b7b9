/*
 * Tells whether a draw yields a hero or an item.
 */
namespace ProtoCSStruct
{
    public enum DrawGoodsType
    {
        None = 0,
        Hero = 1, // 英雄
        Item = 2, // 物品
    }
}
