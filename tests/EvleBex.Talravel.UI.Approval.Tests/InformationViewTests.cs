using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using EvleBex.Talravel.UI.Approval.Core.Common;
using EvleBex.Talravel.UI.Approval.Core.Flow;
using EvleBex.Talravel.UI.Approval.View.Apply;
using Xunit;

// The detail pages of a file list, a rule list and a device list (needs a display: xvfb-run -a).
public class InformationViewTests
{
    static T Task<T>(T task) where T : custom_flow_task
    {
        task.title = "Quarterly numbers";
        task.dept_name = "Sales";
        task.user_name = "Alice";
        return task;
    }

    static IEnumerable<Control> All(Control control) => control.Controls.Cast<Control>().SelectMany(c => new[] { c }.Concat(All(c)));

    static DataGridView List(Control view) => All(view).OfType<DataGridView>().Single();

    static string[][] Rows(Control view) => List(view).Rows.Cast<DataGridViewRow>().Select(r => r.Cells.Cast<DataGridViewCell>().Select(c => c.Value as string).ToArray()).ToArray();

    [Fact]
    public void AFileListShowsTheFilesAndItsDownloadLinkHandsTheClickedFileToTheHost()
    {
        var files = new List<flow_decryptfiles> { new flow_decryptfiles { id = "f1", original_filepath = @"C:\a\report.docx" }, new flow_decryptfiles { id = "f2", original_filepath = @"C:\a\budget.xlsx" } };
        var view = new DecryptionInformationView();
        var downloads = new List<(object, string)>();
        view.DownEvent += (f, type, decode) => downloads.Add((f, type));

        view.LoadLayout(new InformationData { TypeCode = "FileDecryption", ViewType = ApprovalOperationType.Submit, DecryptionInfo = Task(new custom_flow_task_decryptfile { list_flow_decryptfiles = files }) });

        Assert.Contains("Quarterly numbers", All(view).Select(c => c.Text));
        Assert.Contains("Sales Alice", All(view).Select(c => c.Text));
        Assert.Equal(new[] { @"C:\a\report.docx", @"C:\a\budget.xlsx" }, Rows(view).Select(r => r[0]));
        // Column 2 is the second file's "Download" link.
        typeof(DataGridView).GetMethod("OnCellContentClick", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(List(view), new object[] { new DataGridViewCellEventArgs(2, 1) });
        (object clicked, string clickedType) = downloads.Single();
        Assert.Equal("FileDecryption", clickedType);
        Assert.Same(files[1], ((List<flow_decryptfiles>)clicked).Single());
    }

    [Fact]
    public void ARuleListShowsEachPortRuleInWords()
    {
        var port = new flow_tasks_port_access { time_info = new TimeInfo { TimeType = 1, StartTime = "2026-03-03 08:00:00", EndTime = "2026-03-05 18:00:59" } };
        port.port_info.port_datas.Add(new port_access_item_info { Direction = 2, Type = 1, Express = "3389", ExpressIps = new List<string> { "10.0.0.5", "10.0.0.6" }, Protocol = 3, Remark = "Remote desktop" });
        port.port_info.port_datas.Add(new port_access_item_info { Direction = 3, Type = 4, Express = "80", Protocol = 4 });
        var view = new NetAccessInformationView();

        view.LoadLayout(new InformationData { TypeCode = "PortAccess", PortAccessInfo = Task(new custom_flow_task_port_access { port_access = port }) });

        Assert.Equal(new[] { "Direction", "Ports", "IP addresses", "Protocol", "Remark" }, List(view).Columns.Cast<DataGridViewColumn>().Select(c => c.HeaderText));
        Assert.Equal(new[] { new[] { "Out", "3389", "10.0.0.5, 10.0.0.6", "TCP", "Remote desktop" }, new[] { "In and out", "All but 80", "", "UDP", "" } }, Rows(view));
        Assert.Contains("2026-03-03 08:00:00 - 2026-03-05 18:00:59", All(view).Select(c => c.Text));
    }

    [Fact]
    public void ADeviceListShowsEachUsbDeviceWithItsTypeName()
    {
        var usb = new flow_tasks_usb_drive_request { time_info = new TimeInfo { Time = 7, TimeUnit = 1 } };
        usb.usb_drive_param_info.usb_devices = new List<usb_device_info> { new usb_device_info { friendly_name = "USB Flash Disk", usb_device_type = "MassStorageDevice", hardware_id = @"USB\VID_0781", instance_id = @"USB\VID_0781\4C53" } };
        var view = new UsbDeviceInformationView();

        view.LoadLayout(new InformationData { TypeCode = "UsbDrive", UsbDevice = Task(new custom_flow_tasks_usb_drive_request { usb_drive_access = usb }) });

        Assert.Equal(new[] { new[] { "USB Flash Disk", "Mass storage device", @"USB\VID_0781", @"USB\VID_0781\4C53" } }, Rows(view));
        Assert.Contains("7 days", All(view).Select(c => c.Text));
    }
}
