using System;
using System.Collections.Generic;
using System.IO;
using System.IO.Compression;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using EvleBex.Talravel.UI.Approval.Core.Common;
using GalvaTec.Common.Control.Core;
using GalvaTec.Core.Common;
using GalvaTec.Core.Common.Http;
using GalvaTec.Core.Core;
using GalvaTec.Info;
using GalvaTec.Info.Core;
using GalvaTec.Info.Core.Common;
using GalvaTec.Info.Core.FileOut;
using GalvaTec.Info.Core.Leave;
using GalvaTec.Info.Core.Mail;
using GalvaTec.Info.View.Common;
using Microsoft.Win32;
using MimeKit;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using NSEC.Util;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

/// <summary>
/// The client's data folder (&lt;bin&gt;/../../data: the native stand-in's settings naming the server stand-in, an
/// empty xConfig.db, a mail-decryption policy that sends through the server's SMTP account), the DES registry key the
/// agent makes, and the server (seeded tasks) and SMTP (port 25, where the client's plain fallback lands) stand-ins.
/// </summary>
public static class Stand
{
    public const string Uid = "5f1c2a7e-0000-4000-8000-000000000001";
    public static readonly string Folder = Path.GetFullPath(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "..", "..", "data"));
    public static readonly string MailFolder = Path.Combine(Folder, "mail");

    static Stand()
    {
        TcpListener probe = new TcpListener(IPAddress.Loopback, 0);
        probe.Start();
        int port = ((IPEndPoint)probe.LocalEndpoint).Port;
        probe.Stop();
        Directory.CreateDirectory(Path.Combine(Folder, "des"));
        File.WriteAllText(Path.Combine(Folder, "agent.conf"), $"uid={Uid}\nserver=http://127.0.0.1:{port}/\n");
        AgentSeed.CreateConfigDb(Path.Combine(Folder, "xConfig.db"));
        File.WriteAllText(Path.Combine(Folder, "des", "despolicy.db"), Base64Ex.Base64EncodeExUTF8(
            "{\"Des\":{\"SecurityRule\":{\"MailDecryption\":{\"ApprovalDecrypt\":1,\"SendAccountType\":1,\"SendAccountSmtpId\":\"smtp-1\"}}}}"));
        using (RegistryKey des = Registry.LocalMachine.CreateSubKey(@"SOFTWARE\EvleBex\NSEC\DES"))
        {
            des.DeleteValue("MailConfig", false);
        }
        if (Directory.Exists(MailFolder))
        {
            Directory.Delete(MailFolder, true);
        }
        Start(() => ServerStandIn.Main(new[] { port.ToString() }), port);
        Start(() => SmtpStandIn.Main(new[] { "25", MailFolder }), 25);
    }

    private static void Start(ThreadStart main, int port)
    {
        new Thread(main) { IsBackground = true }.Start();
        for (int i = 0; i < 100; i++)
        {
            try
            {
                using (new TcpClient("127.0.0.1", port))
                {
                    return;
                }
            }
            catch (SocketException)
            {
                Thread.Sleep(100);
            }
        }
    }

    /// <summary>A task as the detail window reads it.</summary>
    public static InformationData Detail(string type, string id) =>
        DetailData.GetDetailInfo(new CommonInformationInfo { ApprovalType = type, ApprovalId = id });

    public static string NewFolder()
    {
        string folder = Path.Combine(Path.GetTempPath(), "galvatec-info-" + Guid.NewGuid().ToString("N"));
        Directory.CreateDirectory(folder);
        return folder;
    }

    /// <summary>Runs the message loop until done holds, at most 10 s.</summary>
    public static void Pump(Func<bool> done)
    {
        for (int i = 0; i < 200 && !done(); i++)
        {
            Application.DoEvents();
            Thread.Sleep(50);
        }
    }

    /// <summary>Presses the first button of each window other than keep that opens while it runs (message boxes).</summary>
    public static System.Windows.Forms.Timer Answer(Form keep)
    {
        var timer = new System.Windows.Forms.Timer { Interval = 300 };
        timer.Tick += (s, e) =>
        {
            foreach (Form open in Application.OpenForms.Cast<Form>().Where(x => x != keep && x.Visible).ToList())
            {
                open.Controls.OfType<Button>().FirstOrDefault()?.PerformClick();
            }
        };
        timer.Start();
        return timer;
    }
}

public class InfoTests
{
    public InfoTests()
    {
        Assert.NotNull(Stand.Folder);
    }

    [Fact]
    public void ApproveInTheDetailWindowPassesTheTask()
    {
        var pending = HttpClientData.Get<List<CommonApplyData>>("flow_task/get_pending_tasks", new Dictionary<string, string>
            { { "uid", Stand.Uid }, { "userType", "2" }, { "end_time", DateTime.Now.ToString() } });
        List<CommonApplyData> list = pending.Data.Where(x => x.id == "task-decrypt-pending").ToList();
        var form = new ApplyInformationForm(list, new List<LeaveNetworkOffsetTimeModel>(), "C2866750-52EE-4A78-B141-2571A1160751", 0);
        form.Show();
        var agree = (Button)form.Controls.Find("sbAgree", true).Single();
        Stand.Pump(() => agree.Enabled);

        agree.PerformClick();
        Stand.Pump(() => form.IsDisposed);

        // A pop-up window of one request closes once it is decided.
        Assert.True(form.IsDisposed);
        Assert.Equal(ApprovalStepState.End, Stand.Detail("FileDecryption", "task-decrypt-pending").State);
    }

    [Fact]
    public void RejectWithAReasonRefusesTheTask()
    {
        string tip = null;
        using (var form = new RejectForm("task-fileout-pending"))
        {
            form.ClickEvent += x => tip = x;
            var timer = new System.Windows.Forms.Timer { Interval = 300 };
            timer.Tick += (s, e) =>
            {
                timer.Stop();
                form.Controls.OfType<MemoEdit>().Single().Text = "Not for partners";
                form.Controls.OfType<SimpleButton>().Single().PerformClick();
            };
            timer.Start();
            Assert.Equal(DialogResult.OK, form.ShowDialog());
        }

        Assert.Equal("", tip);
        var task = Stand.Detail("FileOut", "task-fileout-pending");
        Assert.Equal(ApprovalStepState.Reject, task.State);
        Assert.Equal("Not for partners", task.FileOut.list_tasks_step[0].list_step_approver[0].approve_des);
    }

    [Fact]
    public void WithdrawReachesTheCancelPath()
    {
        string tip = null;
        Assert.Equal(OperationErrorType.Success, MessageStatusData.UpdateState(UrlType.CancelMessage, string.Empty, "task-usb-pending", ref tip));

        Assert.Equal(ApprovalStepState.RollBack, Stand.Detail("UsbDrive", "task-usb-pending").State);
    }

    [Fact]
    public void DownloadedFileLandsDecrypted()
    {
        var info = Stand.Detail("FileDecryption", "task-decrypt-approved");
        string folder = Stand.NewFolder();
        FileType type = FileType.Decrypt;
        var files = CommonChangeFileData.GetCommonFile(info.DecryptionInfo.list_flow_decryptfiles, "FileDecryption", false, folder, ref type);

        Assert.Equal(1, DownLoadPreviewData.DownLoadFile(type, files, true, false, ApprovalOperationType.View, "task-decrypt-approved"));

        string file = Path.Combine(folder, "notes.txt");
        Assert.False(IsEncryptFileData.IsFileEncrypted(file));
        // The stand-in's encrypted form: the marker line, the metadata line, then the plain bytes.
        string served = File.ReadAllText(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "server", "files", "decrypt-notes.txt"));
        Assert.Equal(served.Substring(served.IndexOf('\n', 8) + 1), File.ReadAllText(file));
    }

    [Fact]
    public void MailResendSendsTheDecryptedAttachment()
    {
        var mail = Stand.Detail("MailDecryption", "task-mail-approved").MailInfo;

        Assert.Equal(SendEmailState.Success, SendMailData.SendEmail(mail));

        MimeMessage message = MimeMessage.Load(Directory.GetFiles(Stand.MailFolder, "*.eml").Single());
        Assert.Equal("dlp-sender@example.test", message.From.Mailboxes.Single().Address);
        Assert.Equal("partner@example.test", message.To.Mailboxes.Single().Address);
        Assert.Equal("Our letter", message.Subject);
        MimePart attachment = message.Attachments.OfType<MimePart>().Single();
        Assert.Equal("letter.txt", attachment.FileName);
        using (var content = new MemoryStream())
        {
            attachment.Content.DecodeTo(content);
            Assert.StartsWith("Dear partner,", Encoding.UTF8.GetString(content.ToArray()));
        }
        Assert.Equal(1, Stand.Detail("MailDecryption", "task-mail-approved").MailInfo.send_status);
    }

    [Fact]
    public void MailboxSetupRefusesAMalformedAddressAndSavesAGoodOne()
    {
        var form = new NewOtherMailForm();
        form.Show();
        Control Field(string name) => form.Controls.Find(name, true).Single();
        Field("tePassword").Text = "sender-pass";
        Field("teSmtp").Text = "127.0.0.1";
        var ok = (Button)Field("sbOk");

        Field("teMail").Text = "sender at example";
        ok.PerformClick();
        Assert.Equal(DialogResult.None, form.DialogResult);
        Assert.Equal("", RegeditData.GetRegeditDESValue(DesName.MailConfig));

        Field("teMail").Text = "sender@example.test";
        var timer = Stand.Answer(form);
        ok.PerformClick();
        timer.Stop();
        Assert.Equal(DialogResult.OK, form.DialogResult);
        form.Dispose();

        var saved = JsonConvert.DeserializeObject<MailConfigInfo>(Encoding.UTF8.GetString(Convert.FromBase64String(RegeditData.GetRegeditDESValue(DesName.MailConfig))));
        Assert.Equal(new[] { "sender@example.test", "sender-pass", "127.0.0.1" }, new[] { saved.Mail, saved.PassWord, saved.Smtp });
        Assert.Equal(0, saved.SSL);
    }

    [Fact]
    public void PackageIsBuiltForAnApprovedFileOut()
    {
        var fileOut = Stand.Detail("FileOut", "task-fileout-approved").FileOut;
        string target = Path.Combine(Stand.NewFolder(), "budget.nsp");

        Assert.True(FileOutPacketData.CreatePacket(fileOut, target));

        using (ZipArchive zip = ZipFile.OpenRead(target))
        {
            Assert.Contains(zip.Entries, x => x.Name == "budget.txt");
            JObject pack = JObject.Parse(new StreamReader(zip.GetEntry("pack.json").Open()).ReadToEnd());
            Assert.Equal("task-fileout-approved", (string)pack["TaskID"]);
            Assert.Equal(3, (int)pack["OpenTimes"]);
        }
    }
}
