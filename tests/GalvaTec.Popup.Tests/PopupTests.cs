using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using EvleBex.Talravel.UI.Approval.Core.Flow;
using GalvaTec.Info.Core.Popup;
using GalvaTec.Popup;
using Xunit;

public class PopupTests : IDisposable
{
    private readonly string dir = Path.Combine(Path.GetTempPath(), "popup-tests-" + Guid.NewGuid().ToString("N"));
    private readonly string db;
    private readonly PopUpData poll = new PopUpData();

    public PopupTests()
    {
        Directory.CreateDirectory(dir);
        File.WriteAllText(Path.Combine(dir, "agent.conf"), "uid=u1\n");
        db = Path.Combine(dir, "DeAppNotice.db");
        AgentSeed.Notice(db, "FileOut", "task-a", 1);
        // The program finds the database beside its exe; the test points the poller at its own.
        typeof(PopUpData).GetField("_fileName", BindingFlags.NonPublic | BindingFlags.Instance).SetValue(poll, db);
    }

    public void Dispose()
    {
        poll.Stop();
    }

    [Fact]
    public void PollMergesNoticesDeletesRowsAndLosesNoneBetweenPolls()
    {
        AgentSeed.Notice(db, "FileOut", "task-a", 4);
        AgentSeed.Notice(db, "FileDecryption", "task-b", 1);
        AgentSeed.Notice(db, "MailDecryption", "task-c", 2);
        poll.Start();

        List<custom_flow_tasks_notice> first = Take(3);
        Assert.Equal(4, first.Single(n => n.flow_tasks_id == "task-a").notice_type);
        Assert.Equal(1, first.Single(n => n.flow_tasks_id == "task-b").notice_type);
        Assert.Equal(2, first.Single(n => n.flow_tasks_id == "task-c").notice_type);

        AgentSeed.Notice(db, "UsbDrive", "task-d", 1);
        Thread.Sleep(5000);
        Assert.Equal("task-d", Take(1).Single().flow_tasks_id);
        Assert.Empty(Take(0));
    }

    [Fact]
    public void ToastClickOpensItsNoticesOnce()
    {
        var notice = new custom_flow_tasks_notice { id = "n1", flow_tasks_id = "task-a", flow_type_code = "FileOut", notice_type = 1, notice_time = DateTime.Now };
        List<custom_flow_tasks_notice> opened = null;
        using (DlpAlertWindowForm toast = new DlpAlertWindowForm())
        {
            toast.ClickOpenForm += data => opened = data;
            toast.SendPopupsInfo(new List<custom_flow_tasks_notice> { notice });
            toast.SendPopupsInfo(new List<custom_flow_tasks_notice> { notice });
            toast.Show();
            Label lines = toast.Controls.OfType<Label>().First(l => l.Dock == DockStyle.Fill);
            Assert.Contains("Outgoing File", lines.Text);
            typeof(Control).GetMethod("OnClick", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(lines, new object[] { EventArgs.Empty });
        }
        Assert.Equal("n1", opened.Single().id);
    }

    /// <summary>Waits up to 10 s for the poller to hold count notices (0: one poll's wait), then takes them.</summary>
    private List<custom_flow_tasks_notice> Take(int count)
    {
        List<custom_flow_tasks_notice> all = new List<custom_flow_tasks_notice>();
        for (int i = 0; i < 50 && (count == 0 ? i < 13 : all.Count < count); i++)
        {
            Thread.Sleep(200);
            all.AddRange(poll.GetData());
        }
        return all;
    }
}
