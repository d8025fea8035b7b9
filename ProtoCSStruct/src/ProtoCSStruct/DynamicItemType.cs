/*
 * Names dynamic item kinds, numbered one and two after None.
 */
namespace ProtoCSStruct
{
    public enum DynamicItemType
    {
        None = 0,
        FirstDrawFragment = 1,
        TenDrawFragment = 2,// 十连抽准备替换对象
    }
}
