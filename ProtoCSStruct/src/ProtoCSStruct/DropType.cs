namespace ProtoCSStruct
{
    // =2000：普通掉落
    // =2001：其它特殊掉落
    public enum DropType
    {
        None = 0, //无
        CommDrop = 2000,
        OtherDrop = 2001,
    }
}
