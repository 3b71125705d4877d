using System;

namespace GalvaTec.Core
{
    /// <summary>
    /// One whole-day range, filled in by ConvertDate.GetDate.
    /// </summary>
    public class DateInfo
    {
        /// <summary>
        /// 开始时间
        /// </summary>
        public DateTime StartTime { get; set; }
        /// <summary>
        /// 结束时间
        /// </summary>
        public DateTime EndTime { get; set; }
    }
}
