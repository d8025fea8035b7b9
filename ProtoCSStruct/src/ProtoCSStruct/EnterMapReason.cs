/*
 * Records why a map is entered, with zero meaning no reason.
 */
namespace ProtoCSStruct
{
    public enum EnterMapReason
    {
        EMRNone = 0,
        EMRLogin = 1,
        EMRTrans = 2,
    }
}
