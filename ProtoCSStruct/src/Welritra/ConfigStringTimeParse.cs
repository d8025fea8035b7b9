/*
 * Converts configuration time strings into timestamps from AppTime.GetTimeSecond, or into a
 * DateTime. Each parser returns 0 or false for empty or unparseable input, so 0 also means "no
 * time".
 */
using System;

namespace Welritra
{
    // 自动生成文件，请按需修改
    public static class ConfigStringTimeParse {
        public static long ParseConfigTime(string time) {
            if(string.IsNullOrEmpty(time)) {
                return 0;
            }

            DateTime t;
            if (!DateTime.TryParse(time, out t))
            {
                return 0;
            }

            return AppTime.GetTimeSecond(t);
        }

        public static long ParseConfigTimeWithTimeZone(string time, int localTimeZone, int targetTimeZone)
        {
            if (string.IsNullOrEmpty(time))
            {
                return 0;
            }

            DateTime t;
            if (!DateTime.TryParse(time, out t))
            {
                return 0;
            }

            long stampTime = AppTime.GetTimeSecond(t);
            if (targetTimeZone != 0)
            {
                // The hour difference becomes seconds: local 0 and target 8 add 28800. A target of
                // 0 skips the shift whatever the local zone is.
                long offset = (targetTimeZone - localTimeZone) * 3600;
                stampTime += offset;
            }

            return stampTime;
        }

        public static long ParseDailyConfigTime(long nowSecond, string dailyTime)
        {
            if (string.IsNullOrEmpty(dailyTime))
            {
                return 0;
            }
            // Seconds are scaled to milliseconds before conversion.
            DateTime nowTime = AppTime.ConvertUnixTimeToDateTime(nowSecond * 1000);
            DateTime t;
            // The "u" format starts with "yyyy-MM-dd ", so the first 11 characters keep today's
            // date plus the separating space, and dailyTime supplies the clock part.
            if (!DateTime.TryParse(nowTime.ToString("u").Substring(0, 11) + dailyTime, out t))
            {
                return 0;
            }
            return AppTime.GetTimeSecond(t);
        }
        public static bool ParseConfigTime(string time, out DateTime dateTime)
        {
            // Empty input leaves dateTime at Now. A failed TryParse sets it to DateTime.MinValue.
            dateTime = DateTime.Now;
            if (string.IsNullOrEmpty(time))
            {
                return false;
            }
            if (!DateTime.TryParse(time, out dateTime))
            {
                return false;
            }
            return true;
        }
    }
}
