namespace EvleBex.Talravel.UI.Approval.Core.Common
{
    /// <summary>
    /// The values are implicit: today is 0 and three is 1, and CNaviDate defaults to three; keep
    /// the order.
    /// </summary>
    public enum SelectItemType
    {
        today,
        three,
        week,
        month,
        custom,
        lastmonth,
        // The names GalvaTec's date bar uses.
        今天 = today, 三天 = three, 一周 = week, 一月 = month, 自定义 = custom
    }
}
