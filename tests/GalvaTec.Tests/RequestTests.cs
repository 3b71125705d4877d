using System;
using System.Collections.Generic;
using System.Linq;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using System.Runtime.Serialization;
using System.Threading;
using System.Threading.Tasks;
using EvleBex.Talravel.UI.Approval.Core.Flow;
using GalvaTec.Core.Core;
using GalvaTec.Core.Core.Apply;
using GalvaTec.Core.Core.View.ChangeFile;
using GalvaTec.Info.Core.Leave;
using GalvaTec.View.ChangeFile;
using GalvaTec.View.Core.Apply;
using GalvaTec.View.Core.TypeApply.ChangeFile;
using GalvaTec.View.Core.TypeApply.Description;
using GalvaTec.View.Core.TypeApply.FileOut;
using GalvaTec.View.Core.TypeApply.Mail;
using GalvaTec.View.Core.TypeApply.OffNet;
using GalvaTec.View.Description;
using GalvaTec.View.Doc;
using GalvaTec.View.Equipment;
using GalvaTec.View.LeakTrack;
using GalvaTec.View.NetSoft;
using GalvaTec.View.Print;
using GalvaTec.View.Soft;
using GalvaTec.View.Web;
using Newtonsoft.Json.Linq;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

/// <summary>The data folder (&lt;bin&gt;/../../data) naming the server stand-in, which runs in this process.</summary>
public static class Server
{
    public const string Uid = "5f1c2a7e-0000-4000-8000-000000000001";
    public static readonly string Url;

    static Server()
    {
        TcpListener free = new TcpListener(IPAddress.Loopback, 0);
        free.Start();
        int port = ((IPEndPoint)free.LocalEndpoint).Port;
        free.Stop();
        Url = $"http://127.0.0.1:{port}/";
        string data = Path.GetFullPath(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "..", "..", "data"));
        Directory.CreateDirectory(data);
        File.WriteAllText(Path.Combine(data, "agent.conf"), $"uid={Uid}\nserver={Url}\n");
        new Thread(() => ServerStandIn.Main(new[] { port.ToString() })) { IsBackground = true }.Start();
        SpinWait.SpinUntil(() => { try { new TcpClient("127.0.0.1", port).Close(); return true; } catch (SocketException) { return false; } }, 10000);
    }

    /// <summary>Presses, every 300 ms, the first button of each open window that has one (message boxes), as the user would.</summary>
    public static System.Windows.Forms.Timer AnswerMessageBoxes()
    {
        var answer = new System.Windows.Forms.Timer { Interval = 300 };
        answer.Tick += (s, e) => System.Windows.Forms.Application.OpenForms.Cast<System.Windows.Forms.Form>().ToList()
            .ForEach(f => f.Controls.OfType<System.Windows.Forms.Button>().FirstOrDefault()?.PerformClick());
        answer.Start();
        return answer;
    }

    /// <summary>A form's own submit (it touches no control), on a form that is not built.</summary>
    public static Task<bool> FormSubmit<TForm>(object request)
    {
        object form = FormatterServices.GetUninitializedObject(typeof(TForm));
        GC.SuppressFinalize(form);
        return (Task<bool>)typeof(TForm).GetMethod("SubmitAsync", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(form, new[] { request });
    }

    /// <summary>The detail of the request with this title, from the path of its type.</summary>
    public static JToken Detail(string title, string path) =>
        Get(path + "?flow_tasks_id=" + Get($"flow_task/get_flowtask_by_status?uid={Uid}&userType=2").First(t => (string)t["title"] == title)["id"]);

    public static JToken Get(string path) => JToken.Parse(new WebClient { Encoding = System.Text.Encoding.UTF8 }.DownloadString(Url + path));

    /// <summary>A file in the agent stand-in's encrypted form (marker line, metadata line, content).</summary>
    public static string Encrypted(string name, string text)
    {
        string file = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N"), name);
        Directory.CreateDirectory(Path.GetDirectoryName(file));
        File.WriteAllText(file, "NSECENC\n{\"UID\":\"" + Uid + "\"}\n" + text);
        return file;
    }
}

public class FileDecryptionTests
{
    public FileDecryptionTests() => Assert.NotNull(Server.Url);

    [Fact]
    public void SubmittedRequestIsKeptWithTitleFlowAndFile()
    {
        string file = Server.Encrypted("plan.txt", "the plan");
        string title = "decrypt " + Guid.NewGuid();
        DateTime before = DateTime.Now.AddSeconds(-1);
        var info = new SubmitApprovalInfo { Title = title, Des = "for the customer", FlowId = "flow-decrypt", OpenId = "flow-decrypt" };
        info.Files.Add(new UploadFileAdditional { original_filepath = file, upload_type = 0 });

        Assert.True(SubmitApprovalData.SubmitDesNew(info));

        JToken detail = Server.Detail(title, "flow_decryptfile/get_decryptfile_task_detail");
        Assert.Equal("flow-decrypt", (string)detail["flow_id"]);
        Assert.Equal("FileDecryption", (string)detail["flow_type_code"]);
        Assert.Equal("for the customer", (string)detail["description"]);
        Assert.True((DateTime)detail["create_time"] >= before);
        JToken stored = detail["list_flow_decryptfiles"].Single();
        Assert.Equal(file, (string)stored["original_filepath"]);
        Assert.Equal(File.ReadAllBytes(file), new WebClient().DownloadData(Server.Url + "flow_task/download/Decrypt/" + stored["server_filename"]));
    }

    [Fact]
    public void PlainFileIsRefused()
    {
        string plain = Path.GetTempFileName();
        File.WriteAllText(plain, "not encrypted");
        Assert.Null(SubmitDescriptionData.AddFile(plain, null, out AddFileSate state));
        Assert.Equal(AddFileSate.FileUnEncrypted, state);
        Assert.NotNull(SubmitDescriptionData.AddFile(Server.Encrypted("a.txt", "x"), null, out state));
        Assert.Equal(AddFileSate.Success, state);
    }

    [Fact]
    public void MonthlyLimitReachedIsRefused()
    {
        string module = "Test" + Guid.NewGuid().ToString("N");
        var view = new NewApprovalView { Tag = new AdvanceFlowSettingInfo { ApplyMaxOn = 1, ApplyMaxCount = 3 } };
        Func<bool> check = () => (bool)typeof(NewApprovalView).GetMethod("SubmitCount", BindingFlags.NonPublic | BindingFlags.Instance)
            .Invoke(view, new object[] { SubmitCommonData.GetsSubmitInfo(module) });
        SubmitCommonData.AddSubmitCount(module, 2, 5);
        Assert.True(check());

        SubmitCommonData.AddSubmitCount(module, 3, 6);
        // the refusal's message box is answered as the user would
        var answer = Server.AnswerMessageBoxes();
        Assert.False(check());
        answer.Stop();
    }
}

public class UsbDeviceTests
{
    public UsbDeviceTests() => Assert.NotNull(Server.Url);

    [Fact]
    public async Task SubmittedRequestIsKeptWithDevicesAndTime()
    {
        string title = "usb " + Guid.NewGuid(), devices = "{\"usb_devices\":[{\"friendly_name\":\"USB Flash Disk\"}]}", time = "{\"TimeType\":0,\"Time\":3,\"TimeUnit\":1}";
        var request = new custom_flow_tasks_usb_drive_request { title = title, description = "slides", flow_id = "flow-usb", open_id = "flow-usb",
            usb_drive_access = new flow_tasks_usb_drive_request { perm_json = devices, time_json = time } };
        Assert.True(await Server.FormSubmit<UsbDeviceRequestForm>(request));

        JToken detail = Server.Detail(title, "flow_usb_drive/get_usb_drive_access_task_detail");
        Assert.Equal("flow-usb", (string)detail["flow_id"]);
        Assert.Equal(devices, (string)detail["usb_drive_access"]["perm_json"]);
        Assert.Equal(time, (string)detail["usb_drive_access"]["time_json"]);
    }
}

public class StorageTests
{
    public StorageTests() => Assert.NotNull(Server.Url);

    [Fact]
    public async Task SubmittedRequestIsKeptWithDrivesPermissionAndTime()
    {
        string title = "storage " + Guid.NewGuid(), drives = "{\"DeviceData\":[{\"Drive\":\"/media/usb0\",\"Name\":\"USB Disk\"}],\"AllDevice\":0}",
            permission = "{\"ReadOn\":1,\"WriteOn\":1}", time = "{\"TimeType\":0,\"Time\":30,\"TimeUnit\":1}";
        var request = new custom_flow_task_storage { title = title, description = "backup", flow_id = "flow-storage", open_id = "flow-storage",
            storage = new flow_storage { device_json = drives, permission_param = permission, time_json = time } };

        Assert.True(await Server.FormSubmit<NewStorageUseForm>(request));

        JToken detail = Server.Detail(title, "api/flowstorage/get_storage_task_detail");
        Assert.Equal("flow-storage", (string)detail["flow_id"]);
        Assert.Equal(drives, (string)detail["storage"]["device_json"]);
        Assert.Equal(permission, (string)detail["storage"]["permission_param"]);
        Assert.Equal(time, (string)detail["storage"]["time_json"]);
    }
}

public class OffNetTests
{
    public OffNetTests() => Assert.NotNull(Server.Url);

    [Fact]
    public void SubmittedRequestIsKeptWithItsPeriod()
    {
        string title = "offline " + Guid.NewGuid();
        var model = new LeaveNetworkOffsetTimeModel { uid = Server.Uid, title = title, description = "fair", flow_id = "flow-offnet",
            effective_starttime = new DateTime(2026, 3, 3), effective_endtime = new DateTime(2026, 3, 5, 23, 59, 59), apply_duration = 3 };

        Assert.True(OffNetSubmitData.SubmitOffNet(model));

        JToken detail = Server.Detail(title, "flow_leavenetwork/get_leavenetwork_task_detail");
        Assert.Equal("flow-offnet", (string)detail["flow_id"]);
        Assert.Equal(new DateTime(2026, 3, 3), (DateTime)detail["flow_Leavenet_Offsettimes"]["effective_starttime"]);
        Assert.Equal(new DateTime(2026, 3, 5, 23, 59, 59), (DateTime)detail["flow_Leavenet_Offsettimes"]["effective_endtime"]);
        Assert.Equal(3, (int)detail["flow_Leavenet_Offsettimes"]["apply_duration"]);
    }
}

public class MailTests
{
    public MailTests() => Assert.NotNull(Server.Url);

    [Fact]
    public async Task SubmittedRequestIsKeptWithMailAndAttachment()
    {
        Microsoft.Win32.Registry.LocalMachine.CreateSubKey(@"SOFTWARE\EvleBex\NSEC\DES").SetValue("FlowMail", "flow-mail");
        string file = Server.Encrypted("letter, final.txt", "the letter"), title = "mail " + Guid.NewGuid();
        var info = new MailSubmitInfo { Title = title, Des = "no client there", MailTitle = "Our letter", Content = "Attached." };
        info.Receive.AddRange(new[] { "a@example.test", "b@example.test" });
        info.Files.Add(new flow_decryptfiles { original_filepath = file });

        Assert.True(await MailSubmitData.Submit(info));

        JToken detail = Server.Detail(title, "mail_decryption/get_maildecryption_task_detail");
        Assert.Equal("flow-mail", (string)detail["flow_id"]);
        Assert.Equal("a@example.test,b@example.test", (string)detail["consignee"]);
        Assert.Equal("Our letter", (string)detail["mail_title"]);
        JToken stored = detail["list_file"].Single();
        Assert.Equal(file, (string)stored["original_filepath"]);
        Assert.Equal(File.ReadAllBytes(file), new WebClient().DownloadData(Server.Url + "flow_task/download/Decrypt/" + stored["server_filename"]));
    }
}

public class RequiredTitleTests
{
    public RequiredTitleTests() => Assert.NotNull(Server.Url);

    [Theory]
    [InlineData(typeof(GalvaTec.View.Mail.NewMailApprovalView))]
    [InlineData(typeof(NewModifySecurityView))]
    public void EmptyTitleIsMarkedAndNothingIsSent(Type type)
    {
        var view = (GalvaTec.View.Common.RequestView)Activator.CreateInstance(type);
        view.AddDragFile(new List<string> { Server.Encrypted("plan.txt", "the plan") });
        var title = (DevExpress.XtraEditors.TextEdit)type.GetField("teTitle", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(view);
        title.Text = "  ";
        int sent = Server.Get($"flow_task/get_flowtask_by_status?uid={Server.Uid}&userType=2").Count(), controls = title.Parent.Controls.Count;

        type.GetMethod("sbOk_Click", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(view, new object[] { null, EventArgs.Empty });

        Assert.Equal("", title.Text);
        // the red mark beside the title
        Assert.Equal(controls + 1, title.Parent.Controls.Count);
        Assert.Equal(sent, Server.Get($"flow_task/get_flowtask_by_status?uid={Server.Uid}&userType=2").Count());
    }
}

public class RecordDateTests
{
    [Fact]
    public void LastMonthGivesItsRange()
    {
        GalvaTec.Core.DateInfo date = GalvaTec.Core.ConvertDate.GetDate(new GalvaTec.Common.Control.Core.SelectDateInfo
            { Date = GalvaTec.Common.Control.Core.SelectDateType.lastmonth, MinDate = "2026-11-01 00:00:00", MaxDate = "2026-11-30 23:59:59" });
        Assert.Equal(new DateTime(2026, 11, 1), date.StartTime);
        Assert.Equal(new DateTime(2026, 11, 30, 23, 59, 59), date.EndTime);
    }
}

public class FileOutCtrlTests
{
    public FileOutCtrlTests() => Assert.NotNull(Server.Url);

    [Fact]
    public void SubmittedRequestIsKeptWithTimeAndFile()
    {
        string file = Server.Encrypted("drawing.txt", "the drawing"), title = "file out ctrl " + Guid.NewGuid(), time = "{\"TimeType\":0,\"Time\":7,\"TimeUnit\":1}";
        var info = new SubmitApprovalInfo { Title = title, Des = "for the plant", FlowId = "flow-fileout-ctrl", OpenId = "flow-fileout-ctrl" };
        info.Files.Add(new UploadFileAdditional { original_filepath = file, upload_type = 0 });
        info.flow_file_out_ctrl_base.time_json = time;

        Assert.True(FileOutCtrlSubmitData.SubmitDesNew(info));

        JToken detail = Server.Detail(title, "file_out_ctrl/get_file_out_ctrl_task_detail");
        Assert.Equal("flow-fileout-ctrl", (string)detail["flow_id"]);
        Assert.Equal(time, (string)detail["file_out_ctrl_base"]["time_json"]);
        JToken stored = detail["file_out_ctrl_files"].Single();
        Assert.Equal(file, (string)stored["original_filepath"]);
        Assert.Equal(File.ReadAllBytes(file), new WebClient().DownloadData(Server.Url + "flow_task/download/FileOutCtrl/" + stored["server_filename"]));
    }
}

public class FileOutTests
{
    public FileOutTests() => Assert.NotNull(Server.Url);

    [Fact]
    public async Task SubmittedRequestIsKeptWithPasswordLimitsAndFile()
    {
        string file = Server.Encrypted("plan.txt", "the plan"), title = "file out " + Guid.NewGuid();
        var request = new custom_flow_task_file_out { title = title, description = "partner review", file_out_base = new flow_file_out_base { password = "secret7",
            is_open_time = 1, open_time_type = 1, open_time = 2, open_time_unit = 2, open_start_time = new DateTime(2026, 3, 3, 9, 0, 0),
            open_end_time = new DateTime(2026, 3, 3, 17, 0, 59), is_print = 1, is_permisson_show = 0, is_network_check = 1, is_bind_computer = 1, bind_computer_code = "PC-1;PC-2" } };
        request.Files = new List<UploadFileAdditional> { new UploadFileAdditional { original_filepath = file, upload_type = 0 } };

        Assert.True(await FileOutSubmitData.SubmitFileOut(request, "flow-fileout"));

        JToken detail = Server.Detail(title, "flow_fileout/get_fileout_task_detail");
        Assert.Equal("flow-fileout", (string)detail["flow_id"]);
        flow_file_out_base stored = detail["file_out_base"].ToObject<flow_file_out_base>();
        Assert.Equal("secret7", stored.password);
        Assert.Equal(new[] { 1, 1, 2, 2, 1, 0, 1, 1 }, new[] { stored.is_open_time, stored.open_time_type, stored.open_time, stored.open_time_unit, stored.is_print,
            stored.is_permisson_show.Value, stored.is_network_check.Value, stored.is_bind_computer.Value });
        Assert.Equal(new DateTime(2026, 3, 3, 17, 0, 59), stored.open_end_time);
        Assert.Equal("PC-1;PC-2", stored.bind_computer_code);
        JToken sent = detail["file_out_files"].Single();
        Assert.Equal(file, (string)sent["original_filepath"]);
        Assert.Equal(File.ReadAllBytes(file), new WebClient().DownloadData(Server.Url + "flow_task/download/FileOut/" + sent["server_filename"]));

        request.Files = new List<UploadFileAdditional> { new UploadFileAdditional { original_filepath = file + ".gone", upload_type = 0 } };
        Assert.False(await FileOutSubmitData.SubmitFileOut(request, "flow-fileout"));
    }

    [Fact]
    public void ZipIsRefused()
    {
        string zip = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N") + ".zip");
        File.WriteAllBytes(zip, new byte[] { (byte)'P', (byte)'K', 3, 4, 0, 0 });
        Assert.Equal(ValidateFileOutFileState.UnZip, FileOutValidate.ValidateFile(zip));
        Assert.Equal(ValidateFileOutFileState.Success, FileOutValidate.ValidateFile(Server.Encrypted("a.txt", "x")));
    }

    [Fact]
    public void PasswordsThatDifferAreRefused()
    {
        var view = new NewFileOutView();
        T Field<T>(string name) => (T)typeof(NewFileOutView).GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(view);
        Func<bool> validate = () => (bool)typeof(NewFileOutView).GetMethod("ValidateView", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(view, null);
        Field<DevExpress.XtraEditors.TextEdit>("teTitle").Text = "share the plan";
        Field<DevExpress.XtraEditors.ImageComboBoxEdit>("icbeFlow").Properties.Items.Add("File out", "flow-fileout", -1);
        Field<DevExpress.XtraEditors.ImageComboBoxEdit>("icbeFlow").EditValue = "flow-fileout";
        view.DragFile(new List<string> { Server.Encrypted("plan.txt", "the plan") });
        Field<DevExpress.XtraEditors.TextEdit>("tePsw").Text = "secret7";
        Field<DevExpress.XtraEditors.TextEdit>("tePswConfirm").Text = "secret8";
        var form = new System.Windows.Forms.Form();
        form.Controls.Add(view);
        form.Show();
        Field<System.Windows.Forms.Control>("pcFlowSelect").Visible = true;

        Assert.False(validate());
        Field<DevExpress.XtraEditors.TextEdit>("tePswConfirm").Text = "secret7";
        Assert.True(validate());
        Field<DevExpress.XtraEditors.TextEdit>("tePsw").Text = Field<DevExpress.XtraEditors.TextEdit>("tePswConfirm").Text = "abc";
        Assert.False(validate());
        form.Close();
    }

    [Fact]
    public void FlowSelectorStartsOnAFileOutFlowAndEndsItsWait()
    {
        var view = new NewFileOutView();
        bool waiting = false;
        view.WaitEvent += show => waiting = show;
        view.InitData(new List<SelectPath>());
        Assert.False(waiting);

        T Field<T>(string name) => (T)typeof(NewFileOutView).GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(view);
        typeof(NewFileOutView).GetField("_selectFlowIds", BindingFlags.NonPublic | BindingFlags.Instance).SetValue(view, new List<string> { "flow-print", "flow-fileout" });
        typeof(NewFileOutView).GetField("flowName", BindingFlags.NonPublic | BindingFlags.Instance).SetValue(view, new Dictionary<string, string> { { "flow-fileout", "File out" } });
        typeof(NewFileOutView).GetMethod("SetFlow", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(view, null);
        Assert.Equal(0, Field<DevExpress.XtraEditors.ImageComboBoxEdit>("icbeFlow").SelectedIndex);
        Assert.False(waiting);
    }
}

public class ChangeFileTests
{
    public ChangeFileTests() => Assert.NotNull(Server.Url);

    [Fact]
    public async Task SubmittedRequestIsKeptWithLevelsAndOwnership()
    {
        string first = Server.Encrypted("prices, 2026.txt", "the prices"), second = Server.Encrypted("plan.txt", "the plan"), title = "change " + Guid.NewGuid();
        var info = new SubmitFileChangeInfo { Title = title, Des = "for all sales staff" };
        info.File.Add(new changefileattribute { original_filepath = first, current_secret_level = 3, adjusted_secret_level = 1, file_ownership_type = 1 });
        info.File.Add(new changefileattribute { original_filepath = second, current_secret_level = 2, adjusted_secret_level = 2, file_ownership_type = 2 });

        Assert.True(await SubmitChangeFile.Submit(info, "flow-change-file"));

        JToken detail = Server.Detail(title, "flow_changefile/get_changefile_task_detail");
        Assert.Equal("flow-change-file", (string)detail["flow_id"]);
        Assert.Equal("for all sales staff", (string)detail["description"]);
        JToken stored = detail["list_flow_changefileattribute"][0];
        Assert.Equal(first, (string)stored["original_filepath"]);
        Assert.Equal(new[] { 3, 1, 1 }, new[] { (int)stored["current_secret_level"], (int)stored["adjusted_secret_level"], (int)stored["file_ownership_type"] });
        Assert.Equal(2, (int)detail["list_flow_changefileattribute"][1]["file_ownership_type"]);
        Assert.Equal(File.ReadAllBytes(first), new WebClient().DownloadData(Server.Url + "flow_task/download/ChangeFile/" + stored["server_filename"]));
    }
}

public class TerminalParamTests
{
    public TerminalParamTests() => Assert.NotNull(Server.Url);

    [Fact]
    public async Task SentParametersAreKeptForTheTargetTerminals()
    {
        string files = "/srv/share/prices.txt;/srv/share/plans", target = "5f1c2a7e-0000-4000-8000-000000000003";
        var info = new ModifyFileTerminalMonitorInfo { uid = Server.Uid, file_list = files, uid_list = target, time = "2026-03-03 10:00:00" };

        Assert.True(await Server.FormSubmit<SetModifyTerminalView>(info));

        JToken kept = Server.Get("api/member/get_modify_file_terminal_monitor?uid=" + target).Last;
        Assert.Equal(files, (string)kept["file_list"]);
        Assert.Equal(Server.Uid, (string)kept["uid"]);
        Assert.Empty(Server.Get("api/member/get_modify_file_terminal_monitor?uid=5f1c2a7e-0000-4000-8000-000000000002"));
    }
}

public class WebAccessTests
{
    public WebAccessTests() => Assert.NotNull(Server.Url);

    [Fact]
    public async Task SubmittedRequestIsKeptWithUrlRulesAndTime()
    {
        string title = "web " + Guid.NewGuid(), urls = "{\"url_datas\":[{\"url\":\"*.supplier.test/orders\",\"remark\":\"Orders\"}]}",
            time = "{\"TimeType\":1,\"Time\":1,\"TimeUnit\":1,\"StartTime\":\"2026-03-03 08:00:00\",\"EndTime\":\"2026-03-04 18:00:59\"}";
        var request = new custom_flow_task_website_access { title = title, description = "orders", flow_id = "flow-web", open_id = "flow-web",
            website_access = new flow_tasks_website_access { domain_json = urls, time_json = time } };

        Assert.True(await Server.FormSubmit<WebAccessForm>(request));

        JToken detail = Server.Detail(title, "flow_website_access/get_website_access_task_detail");
        Assert.Equal("flow-web", (string)detail["flow_id"]);
        Assert.Equal(urls, (string)detail["website_access"]["domain_json"]);
        Assert.Equal(time, (string)detail["website_access"]["time_json"]);
    }

    [Theory]
    [InlineData("*.supplier.test/orders", true)]
    [InlineData("portal.supplier.test:8080", false)]
    [InlineData("portal supplier", false)]
    public void UrlPatternIsCheckedBeforeItIsAdded(string url, bool valid) => Assert.Equal(valid, UrlPatternValidator.IsValidUrlPattern(url));
}

public class RemoveScreenWaterTests
{
    public RemoveScreenWaterTests() => Assert.NotNull(Server.Url);

    [Fact]
    public async Task SubmittedRequestIsKeptWithTime()
    {
        string title = "watermark " + Guid.NewGuid(), time = "{\"TimeType\":0,\"Time\":2,\"TimeUnit\":2}";
        var request = new custom_flow_tasks_screen_remove_water { title = title, description = "video", flow_id = "flow-screen-watermark", open_id = "flow-screen-watermark",
            remove_watermark = new flow_tasks_screen_remove_water { time_json = time } };

        Assert.True(await Server.FormSubmit<RemoveScreenWaterForm>(request));

        JToken detail = Server.Detail(title, "api/remove_watermark/get_task_detail");
        Assert.Equal("flow-screen-watermark", (string)detail["flow_id"]);
        Assert.Equal(time, (string)detail["remove_watermark"]["time_json"]);
    }
}

public class PortAccessTests
{
    public PortAccessTests() => Assert.NotNull(Server.Url);

    [Fact]
    public async Task SubmittedRequestIsKeptWithPortRulesAndTime()
    {
        string title = "port " + Guid.NewGuid(), time = "{\"TimeType\":0,\"Time\":4,\"TimeUnit\":2}",
            ports = "{\"port_datas\":[{\"Direction\":2,\"Type\":2,\"Express\":\"8000-8080\",\"ExpressIps\":[\"10.0.0.5\"],\"Protocol\":3,\"Remark\":\"Build server\"}]}";
        var request = new custom_flow_task_port_access { title = title, description = "builds", flow_id = "flow-port", open_id = "flow-port",
            port_access = new flow_tasks_port_access { port_json = ports, time_json = time } };

        Assert.True(await Server.FormSubmit<NetworkAccessForm>(request));

        JToken detail = Server.Detail(title, "flow_port_access/get_port_access_task_detail");
        Assert.Equal("flow-port", (string)detail["flow_id"]);
        Assert.Equal(ports, (string)detail["port_access"]["port_json"]);
        Assert.Equal(time, (string)detail["port_access"]["time_json"]);
    }

    [Theory]
    [InlineData(1, "3389", "", true)]
    [InlineData(2, "1000-2000", "10.0.0.1-10.0.0.9,192.168.1.5", true)]
    [InlineData(5, "", "", true)]
    [InlineData(2, "2000-1000", "", false)]
    [InlineData(1, "70000", "", false)]
    [InlineData(1, "80,443", "", false)]
    [InlineData(1, "80", "10.0.0.256", false)]
    [InlineData(1, "80", "10.0.0.9-10.0.0.1", false)]
    public void PortRuleIsCheckedBeforeItIsAdded(int type, string ports, string ips, bool valid) => Assert.Equal(valid, NetworkAccessForm.IsValidRule(type, ports, ips));
}

public class SoftUseTests
{
    public SoftUseTests() => Assert.NotNull(Server.Url);

    [Fact]
    public async Task SubmittedRequestIsKeptWithRulesAndTime()
    {
        string title = "software " + Guid.NewGuid(), time = "{\"TimeType\":0,\"Time\":30,\"TimeUnit\":1}",
            rules = "{\"rules\":[{\"remark\":\"Support chat\",\"type\":3,\"sig\":\"chat.exe\"}]}";
        var request = new custom_flow_tasks_softuse_request { title = title, description = "support", flow_id = "flow-soft-usage", open_id = "flow-soft-usage",
            software_usage = new flow_tasks_softuse_request { param_json = rules, time_json = time } };

        Assert.True(await Server.FormSubmit<SoftUseRequestForm>(request));

        JToken detail = Server.Detail(title, "api/software_usage/get_task_detail");
        Assert.Equal("flow-soft-usage", (string)detail["flow_id"]);
        Assert.Equal(rules, (string)detail["software_usage"]["param_json"]);
        Assert.Equal(time, (string)detail["software_usage"]["time_json"]);
    }
}

public class OffNetStateTests
{
    public OffNetStateTests() => Assert.NotNull(Server.Url);

    static bool AddTime(string code) => (bool)typeof(GalvaTec.View.OffNet.OffNetStateForm).GetMethod("AddTime", BindingFlags.NonPublic | BindingFlags.Static).Invoke(null, new object[] { code });

    [Fact]
    public void ApprovalCodeApprovesTheLocalRequestAndABadCodeIsRefused()
    {
        Microsoft.Win32.Registry.LocalMachine.CreateSubKey(@"SOFTWARE\EvleBex\NSEC\DES").SetValue("LeaveCode", "Lv8Key26");
        var model = new LeaveNetworkOffsetTimeModel { id = Guid.NewGuid().ToString().ToUpper(), uid = Server.Uid, title = "fair", flow_id = "flow-offnet",
            effective_starttime = new DateTime(2026, 3, 3), effective_endtime = new DateTime(2026, 3, 5, 23, 59, 59), apply_duration = 3, apply_time = DateTime.Now };
        LeaveNetData.SetRegeditData(new List<LeaveNetworkOffsetTimeModel> { model });
        var approved = new custom_flow_task_leavenetworkoffsettime { id = model.id, uid = Server.Uid, flow_Leavenet_Offsettimes = new flow_leavenet_offsettimes
            { effective_starttime = new DateTime(2026, 3, 4), effective_endtime = new DateTime(2026, 3, 5), apply_duration = 2 } };

        Assert.False(AddTime("not a code"));
        Assert.False(AddTime(CodeData.GetCode(model)));
        Assert.Equal(0, LeaveNetData.GetRegeditData().Single().state);
        Assert.True(AddTime(CodeData.GetAddTimeCode(approved)));

        LeaveNetworkOffsetTimeModel kept = LeaveNetData.GetRegeditData().Single();
        Assert.Equal(2, kept.state);
        Assert.Equal(new DateTime(2026, 3, 4), kept.effective_starttime);
        Assert.Equal(new DateTime(2026, 3, 5, 23, 59, 59), kept.effective_endtime);
        Assert.Equal(2, kept.apply_duration);
    }
}

public class UserInformationTests
{
    public UserInformationTests() => Assert.NotNull(Server.Url);

    [Fact]
    public async Task EnteredInformationIsKeptAndMarkedForTheAgent()
    {
        string policy = @"SOFTWARE\EvleBex\NSEC\PolicyInfo\127.0.0.1";
        Microsoft.Win32.Registry.LocalMachine.CreateSubKey(policy).SetValue("MemberInformationForceUpdate", "0");
        var info = new TerminalInfo { uid = "5f1c2a7e-0000-4000-8000-000000000002", user_name = "Alice Chen-Wu", dept = "dept-rd" };

        Assert.True(await Server.FormSubmit<GalvaTec.View.Information.InformationBindForm>(info));

        JToken user = Server.Get("api/member/get_des_dept_user")["computers"].Single(u => (string)u["uid"] == info.uid);
        Assert.Equal("Alice Chen-Wu", (string)user["user_name"]);
        Assert.Equal("dept-rd", (string)user["dept"]);
        Assert.Equal("1", Microsoft.Win32.Registry.LocalMachine.OpenSubKey(policy).GetValue("MemberInformationForceUpdate"));
    }
}

public class OpticalDriveTests
{
    public OpticalDriveTests() => Assert.NotNull(Server.Url);

    [Fact]
    public async Task SubmittedRequestIsKeptWithDrivesAndTime()
    {
        string title = "optical " + Guid.NewGuid(), drives = "{\"cdrom_devices\":[{\"friendly_name\":\"ASUS SDRW-08U7M-U\",\"pnp_device_id\":\"USB\\\\VID_0B05&PID_1A08\\\\6&1C40\"}]}",
            time = "{\"TimeType\":0,\"Time\":4,\"TimeUnit\":2}";
        var request = new custom_flow_tasks_optical_drive_access { title = title, description = "supplier disc", flow_id = "flow-cdrom", open_id = "flow-cdrom",
            optical_drive_access = new flow_tasks_optical_drive_access { perm_json = drives, time_json = time } };

        Assert.True(await Server.FormSubmit<CDROMDriveAccessForm>(request));

        JToken detail = Server.Detail(title, "flow_optical_drive/get_optical_drive_access_task_detail");
        Assert.Equal("flow-cdrom", (string)detail["flow_id"]);
        Assert.Equal(drives, (string)detail["optical_drive_access"]["perm_json"]);
        Assert.Equal(time, (string)detail["optical_drive_access"]["time_json"]);
    }
}

public class PrintTests
{
    public PrintTests() => Assert.NotNull(Server.Url);

    [Fact]
    public async Task SubmittedRequestIsKeptWithPrintersJobNamesProcessesAndTime()
    {
        string title = "print " + Guid.NewGuid(), printers = "{\"Device\":[{\"PrintId\":\"Office\",\"PrintName\":\"Office\",\"Type\":0,\"IsSelect\":true}]}",
            names = "{\"Type\":2,\"TaskName\":[{\"Name\":\"invoice\"}]}", processes = "{\"Type\":0,\"ProcessData\":[{\"Process\":\"soffice.bin\",\"Mark\":\"\"}]}",
            time = "{\"TimeType\":0,\"Time\":4,\"TimeUnit\":2}";
        var request = new custom_flow_task_print { title = title, description = "month end", flow_id = "flow-print", open_id = "flow-print",
            print = new flow_print { printer_json = printers, name_json = names, process_name_json = processes, time_json = time } };

        Assert.True(await Server.FormSubmit<PrintApplyForm>(request));

        JToken detail = Server.Detail(title, "flow_print/get_print_task_detail");
        Assert.Equal("Print", (string)detail["flow_type_code"]);
        Assert.Equal(printers, (string)detail["print"]["printer_json"]);
        Assert.Equal(names, (string)detail["print"]["name_json"]);
        Assert.Equal(processes, (string)detail["print"]["process_name_json"]);
        Assert.Equal(time, (string)detail["print"]["time_json"]);
    }
}

public class SoftInstallTests
{
    public SoftInstallTests() => Assert.NotNull(Server.Url);

    [Fact]
    public async Task SubmittedRequestIsKeptWithInstallerInfoAndTime()
    {
        string title = "install " + Guid.NewGuid(), time = "{\"TimeType\":0,\"Time\":30,\"TimeUnit\":1}",
            installer = "{\"CompanyName\":\"Example Ltd\",\"FileDescription\":\"Viewer setup\",\"LegalCopyright\":\"(c) Example Ltd\",\"ProductName\":\"Viewer\",\"DigitalSignature\":\"\",\"FileName\":\"viewer-setup.exe\"}";
        var request = new custom_flow_task_soft_setup { title = title, description = "for the drawings", flow_id = "flow-soft-setup", open_id = "flow-soft-setup",
            soft_setup = new flow_soft_setup { soft_param = installer, time_json = time } };

        Assert.True(await Server.FormSubmit<SoftInstallApplyForm>(request));

        JToken detail = Server.Detail(title, "api/flowsoftsetup/get_soft_setup_task_detail");
        Assert.Equal("SoftwareSetup", (string)detail["flow_type_code"]);
        Assert.Equal(installer, (string)detail["soft_setup"]["soft_param"]);
        Assert.Equal(time, (string)detail["soft_setup"]["time_json"]);
    }
}
