using System;
using GalvaTec.Common.Control.CommonView.Common;
using GalvaTec.Common.Control.Core;
using Xunit;

public class DateRangeTests
{
    [Fact]
    public void ThePresetsGiveTheirTypeAndARangeGivesWholeDays()
    {
        var edit = new ClientSelfSelectDateEdit();
        SelectDateInfo got = null;
        edit.SelectDate += x => got = x;

        // Today, 3 days, week and month carry only the type: the receiver works out the period.
        foreach (var type in new[] { SelectDateType.today, SelectDateType.three, SelectDateType.week, SelectDateType.month })
        {
            edit.SetSelectDate = type;
            Assert.Equal(type, got.Date);
            Assert.Null(got.MinDate);
            Assert.Null(got.MaxDate);
        }

        edit.MinDate = "2026-03-02";
        edit.MaxDate = "2026-03-09";
        edit.SetSelectDate = SelectDateType.custom;
        Assert.Equal(SelectDateType.custom, got.Date);
        Assert.Equal("2026-03-02 00:00:00", got.MinDate);
        Assert.Equal("2026-03-09 23:59:59", got.MaxDate);

        edit.SetSelectDate = SelectDateType.lastmonth;
        DateTime first = DateTime.Today.AddDays(1 - DateTime.Today.Day).AddMonths(-1);
        Assert.Equal(first.ToString("yyyy-MM-dd 00:00:00"), got.MinDate);
        Assert.Equal(first.AddMonths(1).AddDays(-1).ToString("yyyy-MM-dd 23:59:59"), got.MaxDate);
    }
}
