using System;

namespace ProtoCSStruct
{
    /// <summary>
    /// Operations on equipment.
    /// </summary>
    public enum EquipmentOpType
    {
        None = 0, //空
        UpStar = 1, //进星
        Intensify = 2, //强化
        Enchantment = 3, //附魔
        TransferProp = 4, //附魔属性转移
        Decompose = 5, //分解
        PutOn = 6, //装备上
        TakeOff = 7, //装备下
        AllPutOn = 8, //一键装备
        AllTakeOff = 9, //一键卸载
        Recast = 10, // 洗炼合成
        EnchantmentReplace = 11, // 附魔替换
        EnchantmentCancel = 12, // 附魔取消
        Progress = 13, // 进阶
        AttrTransfer = 14, // 属性转移
        Exchange = 15, // 兑换
        NewCreate = 16,
        AutoResolve = 17, // 一键分解
    }
}
