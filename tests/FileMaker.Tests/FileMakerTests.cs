using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Reflection;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Forms;
using DevExpress.XtraBars.Ribbon;
using EvleBex.Talravel.Client.FileMaker;
using GalvaTec.Core.Core;
using GalvaTec.Info.Core.FileOut;
using Newtonsoft.Json.Linq;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

/// <summary>
/// The file maker's form, run through its own make and upload code; the agent settings (data/agent.conf, no sid) name
/// the server stand-in, which runs in this process on a free port.
/// </summary>
public class FileMakerTests
{
    const BindingFlags Own = BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.Static;
    static readonly string Url = Start();
    readonly string dir = Path.Combine(Path.GetTempPath(), "filemaker-tests-" + Guid.NewGuid().ToString("N"));

    public FileMakerTests()
    {
        Directory.CreateDirectory(dir);
    }

    static string Start()
    {
        var port = new System.Net.Sockets.TcpListener(IPAddress.Loopback, 0);
        port.Start();
        string url = $"http://127.0.0.1:{((IPEndPoint)port.LocalEndpoint).Port}/";
        port.Stop();
        string data = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "..", "..", "data");
        Directory.CreateDirectory(data);
        File.WriteAllText(Path.Combine(data, "agent.conf"), "uid=5f1c2a7e-0000-4000-8000-000000000001\nserver=" + url + "\n");
        new Thread(() => ServerStandIn.Main(new[] { new Uri(url).Port.ToString() })) { IsBackground = true }.Start();
        Assert.True(SpinWait.SpinUntil(() => { try { new WebClient().DownloadString(url + "flow/get_flow_types"); return true; } catch (WebException) { return false; } }, 10000));
        return url;
    }

    /// <summary>A file in the agent stand-in's encrypted form.</summary>
    string Encrypted(string name)
    {
        string file = Path.Combine(dir, name);
        File.WriteAllText(file, "NSECENC\n{}\n" + name);
        return file;
    }

    static object Call(object target, string method, params object[] args) =>
        (target as Type ?? target.GetType()).GetMethod(method, Own).Invoke(target is Type ? null : target, args);

    static T Field<T>(MainFrm form, string name) => (T)typeof(MainFrm).GetField(name, Own).GetValue(form);

    /// <summary>Opens the form on these paths and runs act on it, answering its dialogs as a user would: the save
    /// dialog with target, each message box with OK.</summary>
    static void Run(string target, Action<MainFrm> act, params string[] paths)
    {
        var answer = new System.Windows.Forms.Timer { Interval = 300 };
        answer.Tick += (s, e) =>
        {
            foreach (Form dialog in Application.OpenForms.Cast<Form>().Where(f => !(f is MainFrm)).ToList())
            {
                List<Control> all = Controls(dialog).ToList();
                ComboBox name = all.OfType<ComboBox>().FirstOrDefault(c => c.DropDownStyle == ComboBoxStyle.DropDown);
                if (name != null)
                    name.Text = target;
                all.OfType<Button>().FirstOrDefault(b => name == null || b.Text.Contains("Save"))?.PerformClick();
            }
        };
        answer.Start();
        using (var form = (MainFrm)Activator.CreateInstance(typeof(MainFrm), Own, null, new object[] { paths.Select(p => new SelectPath { file = p }).ToList() }, null))
        {
            answer.Stop();
            answer.Start();
            act(form);
        }
        answer.Stop();
    }

    static IEnumerable<Control> Controls(Control c) => c.Controls.Cast<Control>().SelectMany(x => new[] { x }.Concat(Controls(x)));

    static void Fill(MainFrm form, string title, string password, string confirm)
    {
        Field<TextBox>(form, "teTitle").Text = title;
        Field<TextBox>(form, "tePsd").Text = password;
        Field<TextBox>(form, "tePsdConfirm").Text = confirm;
    }

    [Fact]
    public void PackageHoldsTheFilesAndTheOptions()
    {
        string target = Path.Combine(dir, "out.nsp");
        Run(target, form =>
        {
            Fill(form, "two files", "s3cret", "s3cret");
            Field<CheckBox>(form, "ceCount").Checked = true;
            Field<NumericUpDown>(form, "seCount").Value = 4;
            Field<CheckBox>(form, "cePrint").Checked = true;
            Field<CheckBox>(form, "ceNetVerification").Checked = true;
            Call(form, "bbiNsp_ItemClick", null, null);
        }, Encrypted("a.txt"), Encrypted("b.txt"));

        using (var zip = System.IO.Compression.ZipFile.OpenRead(target))
        {
            Assert.Equal(new[] { "a.txt", "b.txt", "pack.json" }, zip.Entries.Select(x => x.FullName).OrderBy(x => x));
            Assert.Equal("NSECENC\n{}\na.txt", new StreamReader(zip.GetEntry("a.txt").Open()).ReadToEnd());
            JObject pack = JObject.Parse(new StreamReader(zip.GetEntry("pack.json").Open()).ReadToEnd());
            Assert.Equal("two files", (string)pack["Title"]);
            Assert.True((bool)pack["password"]);
            Assert.Equal(new[] { 1, 4, 1, 0, 1, 0 }, new[] { "CheckTimes", "OpenTimes", "Print", "ScreenShot", "NetVerification", "BindComputer" }.Select(k => (int)pack[k]));
        }
    }

    [Fact]
    public void PlainFileAndZipAreRefused()
    {
        string plain = Path.Combine(dir, "plain.txt"), zip = Path.Combine(dir, "files.zip");
        File.WriteAllText(plain, "not encrypted");
        System.IO.Compression.ZipFile.CreateFromDirectory(Directory.CreateDirectory(Path.Combine(dir, "z")).FullName, zip);
        string encrypted = Encrypted("c.txt");
        Run(null, form =>
        {
            var items = Field<GalleryControl>(form, "gcFile").Gallery.Groups[0].Items;
            Assert.Equal(new object[] { encrypted, "*" }, items.Select(x => x.Tag));
        }, plain, zip, encrypted);
    }

    [Fact]
    public void PasswordPairMismatchIsRefused()
    {
        string target = Path.Combine(dir, "mismatch.nsp");
        Run(target, form =>
        {
            Fill(form, "mismatch", "one", "two");
            Call(form, "bbiNsp_ItemClick", null, null);
        }, Encrypted("d.txt"));
        Assert.False(File.Exists(target));
    }

    [Fact]
    public void UploadCarriesTheOptions()
    {
        var log = new FileMakerModel
        {
            Title = "log", Psw = "pw", CheckTimes = 1, OpenTimes = 2, CheckDay = 1, DayStart = "2030-01-02 03:04:05", DayEnd = "2030-01-09 03:04:05",
            Watermark = 1, WatermarkPara = "{\"Text\":\"secret\"}", BindComputer = 1, BindCheckPara = "PC-CODE", PermissonShow = 0, TaskID = Guid.NewGuid().ToString(),
        };
        log.Files.Add(new PackFileModel { filename = Encrypted("e.txt") });
        ((Task)Call(typeof(MainFrm).Assembly.GetType("EvleBex.Talravel.Client.FileMaker.Core.FileMakerDalcs"), "UploadLog", log)).Wait();

        JObject task = JObject.Parse(new WebClient().DownloadString(Url + "flow_fileout/get_fileout_task_detail?flow_tasks_id=" + log.TaskID));
        JToken b = task["file_out_base"];
        Assert.Equal(2, (int)task["flow_status"]);
        Assert.Equal(new[] { "pw", "1", "2", "1", "1", "0", "{\"Text\":\"secret\"}", "PC-CODE" },
            new[] { "password", "is_open_num", "open_num", "is_watermark", "is_bind_computer", "is_permisson_show", "watermark_json", "bind_computer_code" }.Select(k => (string)b[k]));
        Assert.Equal(new DateTime(2030, 1, 9, 3, 4, 5), (DateTime)b["open_end_time"]);
        Assert.Equal(Path.Combine(dir, "e.txt"), (string)task["file_out_files"].Single()["original_filepath"]);
    }
}
