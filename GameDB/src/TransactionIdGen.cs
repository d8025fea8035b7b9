/*
 * Builds coupon transaction IDs from the uid, item ID and a sequence number. The sequence is
 * seeded once from the current milliseconds shifted left 8 bits and then incremented under a lock
 * on every call.
 */
using Welritra;

namespace GameDB
{
    public class TransactionIdGen : Singleton<TransactionIdGen>
    {
        // for exchange coupon
        private long m_iSeq;
        private object m_lock = new object();
        public string GenIDForExchangeCoupon(long uid, int itemid)
        {
            lock (m_lock)
            {
                if (m_iSeq == 0)
                {
                    m_iSeq = AppTime.GetNowSysMs();
                    m_iSeq = m_iSeq << 8;
                }
                ++m_iSeq;

                return "coupon-" + uid + "-" + itemid + "-" + m_iSeq;
            }
        }
    }
}
