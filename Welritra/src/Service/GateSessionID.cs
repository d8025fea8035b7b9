namespace Welritra.Service
{
    // 网关上玩家的SessionID
    public class GateSessionID
    {
        /// <summary>
        /// Shared counters with no locking. The sequence fills only the low 16 bits.
        /// </summary>
        static long SessionIDSeq = 0;
        static long nowStamp = 0;
        /// <summary>
        /// Layout: instance ID in bits 48 and up, the startup time in seconds from bit 16, the
        /// sequence in the low bits. The parts are combined with OR.
        /// </summary>
        public static long GenNextID(uint serverID)
        {
            long maxSeq = ++SessionIDSeq;
            if (maxSeq > 0xFFFF && nowStamp != 0) // 序号用尽
            {
                SessionIDSeq = maxSeq = 1;
                nowStamp = System.Math.Max(AppTime.GetNowSysSecond(), nowStamp + 1);
            }
            ulong instanceID = ServerIDUtils.GetInstanceID(serverID);

            // The timestamp is taken on the first call and reused until the 16-bit sequence
            // runs out, when it moves forward and the sequence restarts.
            if (nowStamp == 0) // 首次
                nowStamp = AppTime.GetNowSysSecond();
            return (long)instanceID << 48 | nowStamp << 16 | maxSeq;
        }

        // true 为SessionID ，false 为玩家ID
        public static bool IsGateSessionIDOrUserID(long id)
        {
            // Any value with a bit at 48 or above counts as a session ID. Smaller values are
            // treated as player IDs.
            if (id >= 1L << 48)
                return true;
            return false;
        }
    }
}
