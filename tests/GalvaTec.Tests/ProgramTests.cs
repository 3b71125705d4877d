using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Text;
using System.Windows.Forms;
using GalvaTec.Core.Core;
using GalvaTec.Info;
using GalvaTec.View.Description;
using Microsoft.Win32;
using Xunit;

/// <summary>GalvaTec.exe's switches, started through Program.Main as the command line does.</summary>
public class ProgramTests
{
    public ProgramTests() => Assert.NotNull(Server.Url);

    /// <summary>Runs Main with these arguments and closes each window it opens (again while one waits); the windows it opened.</summary>
    static List<Form> Start(params string[] args)
    {
        var opened = new List<Form>();
        var close = new Timer { Interval = 500 };
        close.Tick += (s, e) => Application.OpenForms.Cast<Form>().ToList().ForEach(f => { if (!opened.Contains(f)) opened.Add(f); f.Close(); });
        close.Start();
        typeof(GalvaTec.ApprovalDataForm).Assembly.EntryPoint.Invoke(null, new object[] { args });
        close.Stop();
        return opened;
    }

    static List<SelectPath> Files(Form form) =>
        (List<SelectPath>)typeof(NewApprovalForm).GetField("_file", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form);

    [Fact]
    public void DeappGuidReadsThePathsOnceAndKeepsTheEncryptedFiles()
    {
        string encrypted = Server.Encrypted("plan.txt", "the plan"), plain = System.IO.Path.GetTempFileName(), guid = Guid.NewGuid().ToString();
        Registry.CurrentUser.CreateSubKey(@"SOFTWARE\EvleBex\NSEC\TmpDeApp").SetValue(guid, $"[{{\"file\":\"{encrypted}\"}},{{\"file\":\"{plain}\"}}]");

        Assert.Equal(new[] { encrypted }, Files(Start("-deapp", guid).OfType<NewApprovalForm>().Single()).Select(f => f.file));
        Assert.Null(Registry.CurrentUser.OpenSubKey(@"SOFTWARE\EvleBex\NSEC\TmpDeApp").GetValue(guid));
    }

    [Fact]
    public void DeappBase64IsDecodedOnceAndOtherTextOpensNothing()
    {
        string encrypted = Server.Encrypted("notes.txt", "the notes");
        string arg = Convert.ToBase64String(Encoding.UTF8.GetBytes($"[{{\"file\":\"{encrypted}\"}}]"));

        Assert.Equal(new[] { encrypted }, Files(Start("-deapp_dir", arg).OfType<NewApprovalForm>().Single()).Select(f => f.file));
        Assert.Empty(Start("-deapp", "not base64!"));
    }

    [Fact]
    public void NotificationKeyIsReadThenDeleted()
    {
        string db = System.IO.Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "..", "..", "data", "xConfig.db");
        if (!System.IO.File.Exists(db))
            AgentSeed.CreateConfigDb(db);
        string key = "notice-" + Guid.NewGuid().ToString("N");
        xConfigOperation.SetxConfig("Global", key, "[{\"id\":\"n1\",\"flow_tasks_id\":\"task-decrypt-approved\",\"flow_type_code\":\"FileDecryption\",\"notice_type\":2}]",
            XConfigType.JSON);

        Assert.Single(Start("-approval_notifications", key).OfType<ApplyInformationForm>());
        Assert.Empty(Start("-approval_notifications", key));
    }

    [Fact]
    public void SingleWindowCheckPassesOverThisProcessOwnWindow()
    {
        using (var form = new Form { Text = "Approval Center" })
        {
            form.Show();
            Assert.True((bool)typeof(GalvaTec.ApprovalDataForm).Assembly.GetType("GalvaTec.Program").GetMethod("InitBeforeLogon").Invoke(null, new object[] { form.Text }));
        }
    }
}
