/*
 * Builds 64-bit IDs from the instance id shifted left 50, the seconds since UID_START_TIME shifted
 * left 18, and a counter in the low 18 bits.
 */
using System.Runtime.CompilerServices;

namespace Welritra
{
    public class UniqueIDMgr
    {
        ulong baseUUid;

        uint seq;

        uint timeGap;

        public readonly uint UNIQUE_SEQ_MAX = (1 << 18) - 1;
        public readonly uint UID_START_TIME = 1603855625;

        public UniqueIDMgr(uint instId)
        {
            this.baseUUid = ((ulong)instId) << 50;
            timeGap = (uint)AppTime.GetNowSysSecond() - UID_START_TIME;
        }

        public ulong GenUniqueId()
        {
            seq++;
            // When the counter reaches 262143 it returns to 0 and the time part is refreshed from
            // the clock.
            if (seq >= UNIQUE_SEQ_MAX)
            {
                seq = 0;
                timeGap = (uint)AppTime.GetNowSysSecond() - UID_START_TIME;
            }

            return baseUUid | (((ulong)timeGap) << 18) | seq;
        }
    }

}
