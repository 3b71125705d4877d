/*
 * Converts between DateTime values, Unix timestamps and date strings, shifting between UTC and
 * local time. The Unix helpers count from 1970-01-01 after first moving the input to UTC. The
 * string parsers return a fallback value rather than throwing.
 */
using System;
using System.Globalization;

namespace NSEC.Util
{
    public class TimeHelper
    {
        /// <summary>
        /// 获取系统自1970年以来的秒数
        /// 
        /// </summary>
        public static long GetDatetimeToUnixTime(DateTime date)
        {
            // The uint cast drops the fractional part, so 1970-01-01 00:01:30.5 UTC gives 90.
            var timeStp = (uint)(date.ToUniversalTime() - new DateTime(1970, 1, 1, 0, 0, 0, 0)).TotalSeconds;
            return timeStp;
        }

        /// <summary>
        /// 获取系统自1970年以来的毫秒数
        /// C#中只有日期型，没有long型的
        /// </summary>
        public static long GetMillisecondsUnixTime(DateTime date)
        {
            // Keeps milliseconds, and the long cast truncates any fraction toward zero.
            var timeStp = (long)(date.ToUniversalTime() - new DateTime(1970, 1, 1, 0, 0, 0, 0)).TotalMilliseconds;
            return timeStp;
        }

        /// <summary>
        /// Unix时间转换为Datetime，C#中只有日期型，没有long型的
        /// </summary>
        public static DateTime GetUnixTimeToDatetime(long timestamp)
        {
            // Unix timestamp is seconds past epoch
            DateTime dtDateTime = new DateTime(1970, 1, 1);
            // The epoch is treated as UTC; seconds are added first and the sum is then shifted to
            // local time, so the result is a local time.
            return dtDateTime.AddSeconds(timestamp).ToLocalTime();
        }

        /// <summary>
        /// 字符串转换成系统时间
        /// </summary>
        public static DateTime GetStringToDatetime(string stime)
        {
            // Null, empty or unparseable text yields the current local time.
            DateTime dt = System.DateTime.Now;
            if (!string.IsNullOrEmpty(stime))
            {
                try
                {
                    dt = Convert.ToDateTime(stime);
                }
                catch
                {
                    dt = System.DateTime.Now;
                }
            }

            return dt;
        }


        //UTC时间转换为本地时间
        public static DateTime GetLocalTime(string utcTimeString)
        {
            // The text must match yyyy-MM-dd HH:mm:ss exactly and is read as UTC; any mismatch or
            // a null string returns DateTime.MinValue.
            try
            {
                // 解析UTC时间字符串
                DateTime utcTime = DateTime.ParseExact(utcTimeString, "yyyy-MM-dd HH:mm:ss",
                    CultureInfo.InvariantCulture, DateTimeStyles.AdjustToUniversal | DateTimeStyles.AssumeUniversal);

                // 将UTC时间转换为本地时间
                return utcTime.ToLocalTime();
            }
            catch
            {
                return DateTime.MinValue;
            }
        }

        //UTC时间转换为本地时间
        public static DateTime GetLocalTime(DateTime utcTime)
        {
            return utcTime.ToLocalTime();

        }

        //UTC时间转换为本地时间
        public static DateTime GetLocalTime(long utcTimestamp)
        {
            // GetUnixTimeToDatetime already returns local time, and ToLocalTime leaves a
            // Local-kind value unchanged, so the value is converted only once.
            var utc = GetUnixTimeToDatetime(utcTimestamp);
            return utc.ToLocalTime();
        }


        // 转换为UTC时间
        public static DateTime GetUTCTime(DateTime time)
        {
            // The input is read as local clock time and converted using the local zone's offset
            // rules.
            return TimeZoneInfo.ConvertTime(time, TimeZoneInfo.Local, TimeZoneInfo.Utc);
        }
    }
}
