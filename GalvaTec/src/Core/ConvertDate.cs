/*
 * Turns a preset or custom date-range choice into a DateInfo whose start is midnight of the first
 * day and whose end is 23:59:59 of the last day. GetDate picks the two days, and
 * ConvertTimeToString snaps each one to its day boundary.
 */
using GalvaTec.Common.Control.Core;
using System;

namespace GalvaTec.Core
{
    public class ConvertDate
    {
        public static DateInfo GetDate(SelectDateInfo dateInfo)
        {
            DateInfo date = new DateInfo();
            // A Date value that no case below matches leaves both times at their DateTime default.
            switch (dateInfo.Date)
            {
                case SelectDateType.Today:
                    {
                        date.StartTime = ConvertTimeToString(DateTime.Today, true);
                        date.EndTime = ConvertTimeToString(DateTime.Today, false);
                        break;
                    }
                // The presets count today as one of their days, so Day3 starts two days back and
                // Day7 six days back, and each range covers whole calendar days ending today.
                case SelectDateType.Day3:
                    {
                        date.StartTime = ConvertTimeToString(DateTime.Today.AddDays(-2), true);
                        date.EndTime = ConvertTimeToString(DateTime.Today, false);
                        break;
                    }
                case SelectDateType.Day7:
                    {
                        date.StartTime = ConvertTimeToString(DateTime.Today.AddDays(-6), true);
                        date.EndTime = ConvertTimeToString(DateTime.Today, false);
                        break;
                    }
                case SelectDateType.Month1:
                    {
                        // AddMonths clamps to the last valid day, so going back one month from the
                        // 31st lands on the 30th when the earlier month has 30 days.
                        date.StartTime = ConvertTimeToString(DateTime.Today.AddMonths(-1), true);
                        date.EndTime = ConvertTimeToString(DateTime.Today, false);
                        break;
                    }
                // Both choices take their bounds from MinDate and MaxDate instead of from today.
                case SelectDateType.Custom:
                case SelectDateType.lastmonth:
                    {
                        date.StartTime = ConvertTimeToString(Convert.ToDateTime(dateInfo.MinDate), true);
                        date.EndTime = ConvertTimeToString(Convert.ToDateTime(dateInfo.MaxDate), false);
                        break;
                    }
            }
            return date;
        }
        private static DateTime ConvertTimeToString(DateTime time, bool start)
        {
            DateTime endTime;
            try
            {
                if (start)
                {
                    endTime = new DateTime(time.Year, time.Month, time.Day, 0, 0, 0);
                }
                else
                {
                    endTime = new DateTime(time.Year, time.Month, time.Day, 23, 59, 59);
                }
            }
            catch
            {
                // If building the boundary time throws, the input time comes back unchanged, with
                // its own time of day.
                return time;
            }
            return endTime;
        }
    }
}
