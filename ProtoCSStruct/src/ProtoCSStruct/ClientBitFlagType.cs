/*
 * Numbers the client flag kinds; NewMatchTip is the only one besides None.
 */
namespace ProtoCSStruct
{
    public enum ClientBitFlagType
    {
        None = 0,
        NewMatchTip = 1,//抢拍提醒
    }
}
