/*
 * Lists the hero traits an employee rule can test, numbered one to ten from Race to MaxHero.
 */
namespace ProtoCSStruct
{
    public enum EmployeeRuleType
    {
        None = 0,
        Race = 1,
        Prof = 2,
        Duty = 3,
        Tier = 4,
        System = 5, // 关联体系
        IsFirst = 6, // 是否上阵
        IsSpecial = 7, // 是否限定
        IsGroup = 8, // 是否组合
        UpPool = 9, // 是否活动池
        MaxHero = 10, // 英雄叠加上限
    }
}
