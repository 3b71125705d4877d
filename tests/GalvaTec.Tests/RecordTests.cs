using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using EvleBex.Talravel.UI.Approval.Core.Common;
using GalvaTec.Common.Control.CommonView;
using GalvaTec.Common.Control.CommonView.Common;
using GalvaTec.Core.Common;
using GalvaTec.Info.Core.Common;
using GalvaTec.Info.Core;
using GalvaTec.Info.Core.Leave;
using GalvaTec.View.Core.Apply;
using GalvaTec.View.Core.TypeApply.OffNet;
using GalvaTec.View.Record;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using Xunit;

/// <summary>The approval centre's request list (ApplyContentView), loaded as ApprovalDataForm loads it.</summary>
public class RecordTests
{
    const string Submitted = "BDF74683-EBD4-4EB3-A1BA-4FBE3EB1B761";

    public RecordTests() => Assert.NotNull(Server.Url);

    static T Field<T>(object view, string name) =>
        (T)view.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(view);

    /// <summary>Loads the list and waits until its loader has handed the rows over (pumping messages for a shown view).</summary>
    static List<CommonApplyData> Load(ApplyContentView view, params string[] typeCodes)
    {
        view.LoadLayout(new LoadLayoutPara(Submitted, typeCodes.ToList()));
        return Loaded(view);
    }

    /// <summary>The view filling a shown window, as in the approval centre.</summary>
    static Form Shown(Control view)
    {
        var form = new Form { Size = new System.Drawing.Size(900, 500) };
        view.Dock = DockStyle.Fill;
        form.Controls.Add(view);
        form.Show();
        return form;
    }

    /// <summary>Waits until the list's loader has handed the rows over.</summary>
    static List<CommonApplyData> Loaded(ApplyContentView view)
    {
        List<ApplyData> loaders = Field<List<ApplyData>>(view, "_back");
        Assert.True(SpinWait.SpinUntil(() => { Application.DoEvents(); return loaders.All(l => !l.IsRun()); }, 10000));
        Application.DoEvents();
        return Field<List<CommonApplyData>>(view, "_data");
    }

    [Fact]
    public void ListKeepsTheTypeCodesAndMergesLocalOfflineRecords()
    {
        string title = "offline " + Guid.NewGuid();
        Assert.True(OffNetSubmitData.SubmitOffNet(new LeaveNetworkOffsetTimeModel { uid = Server.Uid, title = title, flow_id = "flow-offnet",
            effective_starttime = DateTime.Today, effective_endtime = DateTime.Today.AddDays(1), apply_duration = 1 }));
        string serverId = (string)Server.Get($"flow_task/get_flowtask_by_status?uid={Server.Uid}&userType=2").First(t => (string)t["title"] == title)["id"];
        string localId = "local-" + Guid.NewGuid();
        var local = new[]
        {
            new LeaveNetworkOffsetTimeModel { id = serverId, title = title, apply_time = DateTime.Now, effective_endtime = DateTime.Now.AddDays(1) },
            new LeaveNetworkOffsetTimeModel { id = localId, title = "kept here", apply_time = DateTime.Now, effective_endtime = DateTime.Now.AddDays(1) },
        };
        Microsoft.Win32.Registry.LocalMachine.CreateSubKey(@"SOFTWARE\EvleBex\NSEC").SetValue("OnlineState", 1);
        Microsoft.Win32.Registry.LocalMachine.CreateSubKey(@"SOFTWARE\EvleBex\NSEC\DES").SetValue("OffNetSubmitData", JsonConvert.SerializeObject(local));

        List<CommonApplyData> rows = Load(new ApplyContentView(), "LeaveNetworkOffsetTime");

        Assert.All(rows, r => Assert.Equal("LeaveNetworkOffsetTime", r.flow_type_code));
        Assert.Equal(0, rows.Single(r => r.id == serverId).local);
        Assert.Equal(1, rows.Single(r => r.id == serverId).flow_status);
        Assert.Equal(1, rows.Single(r => r.id == localId).local);
        Assert.Equal(1, LeaveNetData.GetRegeditData().Single(m => m.id == serverId).state);
        Assert.Equal(Enumerable.Range(0, rows.Count), rows.Select(r => r.Index));
    }

    [Fact]
    public void ExportWritesTheListedRows()
    {
        var view = new ApplyContentView();
        using (Form form = Shown(view))
        {
            List<CommonApplyData> rows = Load(view, "FileOut", "MailDecryption", "FileDecryption");
            string file = Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".xlsx");

            Field<DevExpress.XtraGrid.GridControl>(view, "gcApproval").ExportToXlsx(file);

            NPOI.SS.UserModel.ISheet sheet = new NPOI.XSSF.UserModel.XSSFWorkbook(file).GetSheetAt(0);
            Assert.Equal(new[] { "Type", "Title", "Time", "Status" }, sheet.GetRow(0).Cells.Select(c => c.StringCellValue));
            Assert.Equal(rows.Count, sheet.LastRowNum);
            Assert.Equal(rows.Select(r => r.title), Enumerable.Range(1, rows.Count).Select(i => sheet.GetRow(i).GetCell(1).StringCellValue));
            Assert.Equal("Outgoing File", Enumerable.Range(1, rows.Count).Select(i => sheet.GetRow(i)).First(r => r.GetCell(1).StringCellValue == "Send the budget out")
                .GetCell(0).StringCellValue);
        }
    }

    [Fact]
    public void ApprovedInThePendingListItIsDoneAndCanBeRecalled()
    {
        var view = new ApplyRecordView();
        using (Form form = Shown(view))
        {
            SelfFrame frame = Field<SelfFrame>(view, "selfFrame1");
            view.LoadLayout(new LoadLayoutPara("F94F2EB3-8836-4ACD-B5EB-538E08524E84", new List<string> { "FileOut" }));
            var pending = (ApplyContentView)frame.SelectedPage.Controls[0];
            Assert.Contains(Loaded(pending), r => r.id == "task-fileout-pending");
            // the detail form's approve, on the id of the pending list
            string tip = null;
            Assert.Equal(OperationErrorType.Success, MessageStatusData.UpdateState(UrlType.Agree, string.Empty, "task-fileout-pending", ref tip));

            Field<ElementItemView>(view, "etFinish").ClickItem = true;
            var done = (ApplyContentView)frame.SelectedPage.Controls[0];
            Assert.NotSame(pending, done);
            CommonApplyData row = Loaded(done).Single(r => r.id == "task-fileout-pending");
            Assert.Equal((2, 0), (row.flow_status, row.is_recovery));
            Field<DevExpress.XtraGrid.Views.Grid.GridView>(done, "gvApproval").FocusedRowHandle = row.Index;
            // the recall's message box is answered as the user would
            var answer = Server.AnswerMessageBoxes();
            Field<DevExpress.XtraBars.BarLargeButtonItem>(done, "bbirecovery_task").PerformClick();
            answer.Stop();

            Assert.Equal(1, (int)Server.Get($"flow_task/get_completed_tasks?uid={Server.Uid}&userType=2").Single(t => (string)t["id"] == "task-fileout-pending")["is_recovery"]);
        }
    }
}
