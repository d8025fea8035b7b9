/*
 * Holds per-message-id send and receive counters and receive timing totals.
 */
namespace Welritra.Log
{
    public class NetMsgStat
    {
        public int MsgID;
        public int SendNum;
        public long SendLength;
        public int RecvNum;
        public long RecvLength;
        public long RecvTotalTime; // 总处理时长
        public long RecvMaxTime;
        public long RecvMinTime;
        /// <summary>
        /// Resets every counter to zero but keeps MsgID, so the object can be reused for the same
        /// message.
        /// </summary>
        public void Clear()
        {
            SendNum = 0;
            SendLength = 0;
            RecvNum = 0;
            RecvLength = 0;
            RecvTotalTime = 0;
            RecvMaxTime = 0;
            RecvMinTime = 0;
        }
    }
}
