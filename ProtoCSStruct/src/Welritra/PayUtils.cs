/*
 * Builds dash-separated purchase order IDs and reads the time, item or user back out of an ID by
 * splitting it on '-'.
 */
using System;

namespace Welritra
{
    public static class PayUtils
    {
        private static long m_OrderIdSeq;

        public static string GenOrderIdForUser(long uid, uint serverId, string itemId, int p1, int p2, string paymentId, long payTime = 0)
        {
            // A positive payTime is used as given; zero or a negative value falls back to the
            // current system time in seconds.
            long genTime = payTime > 0 ? payTime : AppTime.GetNowSysSecond();

            // A static counter separates IDs made for the same user in the same second. It starts
            // at 1 each time the process starts.
            m_OrderIdSeq++;
            // Eight fields in the order uid, time, sequence, serverId, itemId, p1, p2, paymentId;
            // a '-' inside itemId or paymentId adds more parts when the ID is split.
            return string.Format("{0}-{1}-{2}-{3}-{4}-{5}-{6}-{7}", uid, genTime, m_OrderIdSeq, serverId, itemId, p1, p2, paymentId);
        }

         //获得内购订单的生成时间
        public static long GetTimeFromOrderId(string orderId)
        {
            string[] parts = orderId.Split('-');
            // Fewer than four parts gives 0; otherwise the second part is parsed as the time, and
            // an empty or non-numeric value also gives 0.
            if (parts.Length < 4)
            {
                return 0;
            }
            else
            {
                string orderTime = parts[1];
                if (string.IsNullOrEmpty(orderTime))
                {
                    return 0;
                }

                long genTime = 0;
                if (!long.TryParse(orderTime, out genTime))
                {
                    return 0;
                }

                return genTime;
            }
        }

        public static string GetItemIdFromOrderId(string orderId)
        {
            string[] parts = orderId.Split('-');
            // Only an ID that splits into exactly five parts is accepted, and its fifth part is
            // returned; any other count gives null.
            if (parts.Length != 5)
            {
                return null;
            }

            return parts[4];
        }

        public static long GetUidFromOrderId(string orderId)
        {
            string[] parts = orderId.Split('-');
            // Uses the same five-part rule; the user ID is the first part, and 0 stands for any
            // failure.
            if (parts.Length != 5)
            {
                return 0;
            }

            long uid = 0;
            if (!long.TryParse(parts[0], out uid))
            {
                return 0;
            }

            return uid;
        }
    }
}
