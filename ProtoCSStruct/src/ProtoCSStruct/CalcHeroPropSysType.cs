/*
 * Lists the systems that can supply hero properties, starting at None.
 */
namespace ProtoCSStruct
{
    public enum CalcHeroPropSysType
    {
        None = 0,
        Equipment = 1,// 装备系统提供属性
    }
}
