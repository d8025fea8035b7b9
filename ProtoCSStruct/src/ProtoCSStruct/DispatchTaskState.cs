/*
 * Dispatch task states, ordered from not open through received.
 */
namespace ProtoCSStruct
{
    public enum DispatchTaskState
    {
        None = 0,
        NoOpen = 1,
        Doing = 2,
        Finished = 3,
        Received = 4,
    }
}
