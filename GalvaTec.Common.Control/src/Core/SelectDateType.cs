namespace GalvaTec.Common.Control.Core
{
    /// <summary>
    /// 时间选择器 本地时间
    /// </summary>
    public enum SelectDateType
    {
        /// <summary>
        /// 今天
        /// </summary>
        today,
        /// <summary>
        /// 近3天
        /// </summary>
        three,
        /// <summary>
        ///近一周
        /// </summary>
        week,
        /// <summary>
        ///近一个月
        /// </summary>
        month,
        /// <summary>
        /// 自定义
        /// </summary>
        custom,
        /// <summary>
        /// 上一个月
        /// </summary>
        lastmonth,
        /// <summary>
        /// 未指定
        /// </summary>
        CustomizeDate,
        // Names other callers use for the same choices; OtherDate is a chosen range.
        Today = today, Day3 = three, Day7 = week, Month1 = month, Custom = custom, OtherDate = custom,
    }
}
