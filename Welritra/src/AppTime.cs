/*
 * Keeps a per-app clock and static calendar helpers for daily, weekly and monthly resets. An
 * instance caches milliseconds, seconds and a DateTime computed by UpdateTime from the local clock
 * plus a second offset; getters return those cached values until the next UpdateTime. The first
 * instance created becomes ServerAppTime. Static helpers work on Unix seconds, shifting by
 * TimeZoneSecond and by a reset hour (default 5) so a day runs from reset hour to reset hour local
 * time. InitTimeZone must run first, or TimeZoneSecond stays 0 and every boundary falls on UTC.
 */
using System;

namespace Welritra
{
    public class AppTime
    {
        /// <summary>
        /// Default reset hour; a day or week rolls over at 05:00 local time.
        /// </summary>
        public const int GAME_RESET_HOUR_EVERYDAY = 5;

        public const int SECONDS_ADAY = 60 * 60 * 24;
        public const int SECONDS_AHOUR = 60 * 60;
        public const int SECONDS_AWEEK = 60 * 60 * 24 * 7;
        public const int SECONDS_AYEAR = 60 * 60 * 24 * 365;


        public static AppTime ServerAppTime { get; private set; }

        public static int TimeZone { get; private set; } //时区

        private long m_milliSecond;
        private long m_second;
        private DateTime m_nowDateTimeWithOffset;
        private long m_offsetSecond;

        /// <summary>
        /// Later instances do not replace ServerAppTime.
        /// </summary>
        public AppTime()
        {
            if (ServerAppTime == null)
            {
                ServerAppTime = this;
            }
        }

        public void UpdateTime()
        {
            // The offset in seconds shifts all cached values together; AddOffset and SetOffset
            // take effect only at the next UpdateTime.
            m_milliSecond = GetTime(DateTime.Now) + m_offsetSecond * 1000;
            m_second = m_milliSecond / 1000;
            m_nowDateTimeWithOffset = ConvertUnixTimeToDateTime(m_milliSecond);
        }

        public static long ConvertDateTimeToUnixTime(DateTime datatime)
        {
            TimeSpan span = datatime - m_dateTime1970;
            return (long)span.TotalMilliseconds;
        }

        private static DateTime m_dateTime1970_utc = new DateTime(1970, 1, 1, 0, 0, 0, DateTimeKind.Utc);
        /// <summary>
        /// Epoch in local wall-clock form; subtracting a local DateTime from it gives milliseconds
        /// since the epoch, and adding milliseconds to it gives a local DateTime.
        /// </summary>
        private static DateTime m_dateTime1970= m_dateTime1970_utc.ToLocalTime();

        public static DateTime ConvertUnixTimeToDateTime(long millSecond)
        {
            return m_dateTime1970.AddMilliseconds(millSecond); //utc和本地时间只是仅仅显示时间相差东八时
        }

        public long AddOffset(long offsetSecond)
        {
            m_offsetSecond += offsetSecond;
            return m_offsetSecond;
        }

        public void SetOffset(long offsetSecond)
        {
            m_offsetSecond = offsetSecond;
        }

        public long GetTime()
        {
            return m_milliSecond;
        }

        public DateTime GetDateTime()
        {
            return m_nowDateTimeWithOffset;
        }

        public static long GetTime(DateTime time)
        {
            TimeSpan span = time - m_dateTime1970;
            return (long)span.TotalMilliseconds;
        }

        public long GetTimeSecond()
        {
            return m_second;
        }

        public static long GetTimeSecond(DateTime time)
        {
            long ms = GetTime(time);
            return ms / 1000;
        }

        public static long GetNowSysMs()
        {
            TimeSpan span = DateTime.Now - m_dateTime1970;
            return (long)span.TotalMilliseconds;
        }

        public static long GetNowSysSecond()
        {
            return GetNowSysMs() / 1000;
        }

        //初始化时区
        public static void InitTimeZone()
        {
            // Only whole hours of the standard offset are kept.
            TimeZone = System.TimeZoneInfo.Local.BaseUtcOffset.Hours;
            TimeZoneSecond = TimeZone * SECONDS_AHOUR;
        }

        private static int TimeZoneSecond;

        /// <summary>
        /// Next time at local hour iHour on weekday iWeek (1 Monday to 7 Sunday), or on any day
        /// when iWeek is 0; a time already at or past iHour today moves a day or week ahead.
        /// Example: Friday (5), iWeek 1: the loop stops at days 3 since (5+3)%7 is 1, giving Monday
        /// at iHour.
        /// </summary>
        public static long GetNextTime(long tTime, int iWeek, int iHour)
        {
            DateTime date = ConvertUnixTimeToDateTime(tTime * 1000);
            int eWeekDay = GetWeekDay127(tTime);
            int eTimeHour = GetHour(tTime);
            int iSecondOfHour = iHour * SECONDS_AHOUR;
            if (iWeek == 0)
            {
                if (eTimeHour >= iHour)
                    return GetTodayStartTime(tTime + AppTime.SECONDS_ADAY, 0) + iSecondOfHour;
                else
                    return GetTodayStartTime(tTime, 0) + iSecondOfHour;
            }
            if (eWeekDay == iWeek)
            {
                if (eTimeHour >= iHour)
                    return GetTodayStartTime(tTime + AppTime.SECONDS_AWEEK, 0) + iSecondOfHour;
                else
                    return GetTodayStartTime(tTime, 0) + iSecondOfHour;
            }
            int days = 1;
            for (; days <= 7; days++)
            {
                // Sunday is 7, but (eWeekDay + days) % 7 reaches 0 on Sunday, hence the separate
                // test.
                if (iWeek == 7)
                {
                    if ((eWeekDay + days) % 7 == 0)
                        break;
                }
                else if ((eWeekDay + days) % 7 == iWeek)
                    break;
            }
            return GetTodayStartTime(tTime + SECONDS_ADAY * days, 0) + iSecondOfHour;
        }

        /// <summary>
        /// Returns iDay of this month at iHour, or the same day next month if that moment is before
        /// timeSec. Example: on the 20th with iDay 1, the 1st at 05:00 has passed, so the 1st of
        /// next month at 05:00 is returned; AddMonths handles month lengths.
        /// </summary>
        public static long GetNextMonthTime(long timeSec, int iDay = 1, int iHour = GAME_RESET_HOUR_EVERYDAY)
        {
            long todayTime = GetTodayStartTime(timeSec, 0);
            long secondOfDay = iHour * SECONDS_AHOUR;
            DateTime todayData = ConvertUnixTimeToDateTime(todayTime * 1000);
            DateTime todayDataUpdateDay = todayData.AddDays(iDay - todayData.Day);
            long resetSecond = GetTimeSecond(todayDataUpdateDay) + secondOfDay;
            if (resetSecond >= timeSec)
            {
                return resetSecond;
            }
            else
            {
                resetSecond = GetTimeSecond(todayDataUpdateDay.AddMonths(1)) + secondOfDay;
                return resetSecond;
            }
        }

        /// <summary>
        /// Counts reset boundaries between two times by shifting both so the reset hour lands on a
        /// day edge, then subtracting day indexes. Example with reset 5: 04:59 and 05:00 local on
        /// one date give 1. Returns 0 when tNow is not later.
        /// </summary>
        public static int GetDayElapse(long tNow, long tTime, int iHour = GAME_RESET_HOUR_EVERYDAY)
        {
            if (tNow <= tTime)
                return 0;
            int iSecondOfHour = iHour * SECONDS_AHOUR;
            long time1 = tNow + TimeZoneSecond - iSecondOfHour;
            long time2 = tTime + TimeZoneSecond - iSecondOfHour;
            long time3 = time1 / SECONDS_ADAY;
            long time4 = time2 / SECONDS_ADAY;
            return (int)(time3 - time4);
        }

        /// <summary>
        /// Start of the reset day containing tTimeNow. Example: iHour 5 at 03:00 local on a date
        /// returns 05:00 of the day before; iHour 0 gives local midnight.
        /// </summary>
        public static long GetTodayStartTime(long tTimeNow, int iHour = GAME_RESET_HOUR_EVERYDAY)
        {
            int iSecondOfHour = iHour * SECONDS_AHOUR;
            long time1 = tTimeNow + TimeZoneSecond - iSecondOfHour;
            long time2 = time1 / SECONDS_ADAY * SECONDS_ADAY;
            return time2 - TimeZoneSecond + iSecondOfHour;
        }

        public static bool IsSameHour(long tA, long tB)
        {
            if (tA == tB)
            {
                return true;
            }

            // Plain division of Unix seconds, with no zone or reset hour.
            long iHourA = tA / 60 / 60;
            long iHourB = tB / 60 / 60;
            if (iHourA == iHourB)
            {
                return true;
            }
            return false;
        }

        public static bool IsSameMinute(long tA, long tB)
        {
            long iMinuteA = tA / 60;
            long iMinuteB = tB / 60;
            if (iMinuteA == iMinuteB)
            {
                return true;
            }
            return false;
        }


        public static bool IsSameDay(long tCur, long tBefore, int iHour = GAME_RESET_HOUR_EVERYDAY)
        {
            // Arguments may come in either order.
            if (tCur < tBefore)
                return GetDayElapse(tBefore, tCur, iHour) == 0;
            return GetDayElapse(tCur, tBefore, iHour) == 0;
        }

        public static bool IsSameMonth(long sec1, long sec2, int iHour = GAME_RESET_HOUR_EVERYDAY)
        {
            int iSecondOfHour = iHour * SECONDS_AHOUR;
            // Shifting back by the reset hour makes 04:00 on the 1st count as the previous month.
            DateTime tA = ConvertUnixTimeToDateTime((sec1 - iSecondOfHour) * 1000);
            DateTime tB = ConvertUnixTimeToDateTime((sec2 - iSecondOfHour) * 1000);
            return tA.Year == tB.Year && tA.Month == tB.Month;
        }

        public static int GetWeekDay127(long tTime)
        {
            // Day 0 gives (0+3)%7+1 = 4, Thursday, so 1 is Monday and 7 is Sunday.
            return (int)(((tTime + TimeZoneSecond) / SECONDS_ADAY + 3) % 7 + 1);
        }

        public static int GetHour(long tTime)
        {
            // Local hour 0–23 from Unix seconds.
            return (int)((tTime + TimeZoneSecond) / SECONDS_AHOUR) % 24;
        }

        //1970年1月1日是星期四
        public static int GetOffsetWeeks(long tNow, long tTime)
        {
            if (tTime >= tNow)
                return 0;
            // Compares reset-week starts, so it counts Monday 05:00 boundaries between the two
            // times.
            long startTime1 = GetThisWeekStartTime1(tTime);
            long startTime2 = GetThisWeekStartTime1(tNow);
            if (startTime1 >= startTime2)
                return 0;
            return (int)(startTime2 - startTime1) / SECONDS_AWEEK;
        }

        /// <summary>
        /// Monday at iHour local of the reset week containing tTime; the weekday is taken on tTime
        /// shifted back by iHour, so Monday 03:00 still belongs to the previous week.
        /// </summary>
        public static long GetThisWeekStartTime1(long tTime, int iHour = GAME_RESET_HOUR_EVERYDAY)
        {
            int iSecondOfHour = iHour * SECONDS_AHOUR;
            long time1 = (tTime + TimeZoneSecond - iSecondOfHour) / SECONDS_ADAY * SECONDS_ADAY;
            int eWeekDay = GetWeekDay127(tTime - iSecondOfHour);
            return time1 - (eWeekDay - 1) * AppTime.SECONDS_ADAY - TimeZoneSecond + iSecondOfHour;
        }

        public static long GetThisWeekEndTime(long tTime, int iHour = GAME_RESET_HOUR_EVERYDAY)
        {
            int iSecondOfHour = iHour * SECONDS_AHOUR;
            long time1 = (tTime + TimeZoneSecond - iSecondOfHour) / SECONDS_ADAY * SECONDS_ADAY;
            int eWeekDay = GetWeekDay127(tTime - iSecondOfHour);
            // Next Monday at iHour, 7 - (eWeekDay - 1) days after the current reset-day start.
            return time1 + (7 - (eWeekDay - 1)) * SECONDS_ADAY - TimeZoneSecond + iSecondOfHour;
        }

        public static bool IsSameWeek127(long tNow, long tBeforeTime, int iHour = GAME_RESET_HOUR_EVERYDAY)
        {
            // A tNow at or before tBeforeTime counts as the same week.
            if (tNow <= tBeforeTime)
                return true;
            return GetThisWeekStartTime1(tNow, iHour) == GetThisWeekStartTime1(tBeforeTime, iHour);
        }

        //拿一天中的小时,分钟,秒总和
        public static int GetTimeSecondTodayFrom0(DateTime time)
        {
            // Uses the DateTime's own clock fields, e.g. 01:02:03 gives 3723.
            return time.Hour * SECONDS_AHOUR + time.Minute * 60 + time.Second;
        }
    }
}
