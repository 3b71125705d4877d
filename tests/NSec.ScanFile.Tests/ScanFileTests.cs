using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using NSec.ScanFile.AdvanceScan;
using NSec.ScanFile.Core;
using NSec.ScanFile.Core.AdvanceScan;
using Xunit;

public class ScanFileTests
{
    private static string NewFolder()
    {
        string folder = Path.Combine(Path.GetTempPath(), "nsec-scan-" + Guid.NewGuid().ToString("N"));
        Directory.CreateDirectory(folder);
        return folder;
    }

    [Fact]
    public void FileTypesMustStartWithStarDot()
    {
        var form = new CustomFileTypeForm(new List<string> { "*.docx", "doc" });
        List<string> raised = null;
        form.ClickEvent += x => raised = x;
        form.Show();
        var save = (Button)form.Controls.Find("sbSave", true).Single();
        // The refusal shows a message box; close it once it is up.
        var timer = new System.Windows.Forms.Timer { Interval = 300 };
        timer.Tick += (s, e) =>
        {
            foreach (Form open in Application.OpenForms.Cast<Form>().Where(x => x != form).ToList())
                open.Close();
        };
        timer.Start();
        save.PerformClick();
        timer.Stop();
        Assert.Null(raised);
        Assert.Equal(DialogResult.None, form.DialogResult);

        form.Controls.Find("memoEdit1", true).Single().Text = "*.docx\r\n*.doc";
        save.PerformClick();
        Assert.Equal(new[] { "*.docx", "*.doc" }, raised);
        form.Dispose();
    }

    [Fact]
    public void ScanListsTheFilesOfAFolder()
    {
        string folder = NewFolder();
        Directory.CreateDirectory(Path.Combine(folder, "sub"));
        File.WriteAllText(Path.Combine(folder, "a.txt"), "one");
        File.WriteAllText(Path.Combine(folder, "sub", "b.docx"), "two two");
        string runner = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "ScanRunner.exe");
        var start = new ProcessStartInfo("mono", $"\"{runner}\" \"{folder}\"") { UseShellExecute = false, RedirectStandardOutput = true };
        using (var process = Process.Start(start))
        {
            string[] lines = process.StandardOutput.ReadToEnd().Split(new[] { '\n' }, StringSplitOptions.RemoveEmptyEntries);
            process.WaitForExit();
            Assert.Equal(0, process.ExitCode);
            Assert.Equal(new[] { $"3 {folder}/a.txt", $"7 {folder}/sub/b.docx" }, lines.OrderBy(x => x.Substring(2)));
        }
        Directory.Delete(folder, true);
    }

    private static void Run(string file, string args)
    {
        using (var process = Process.Start(new ProcessStartInfo(file, args) { UseShellExecute = false }))
        {
            process.WaitForExit();
            Assert.Equal(0, process.ExitCode);
        }
    }

    [Fact]
    public void TwoWholeDrivesAreBothTakenAsDrives()
    {
        // Mono lists only the root here; two bind mounts (root needed) make two more drives.
        string folder = NewFolder();
        string[] drives = { Path.Combine(folder, "d1"), Path.Combine(folder, "d2") };
        foreach (string drive in drives)
            Directory.CreateDirectory(drive);
        try
        {
            foreach (string drive in drives)
                Run("mount", $"--bind {folder} {drive}");
            var setting = AdvanceScanData.GetSettingInfo(new AdvanceSettingInfo { Path = drives.ToList() });
            Assert.True(setting.IsAllDrive);
            Assert.Equal(drives, setting.Path.OrderBy(x => x));
            Assert.True(setting.UseDriveSize > 0);
        }
        finally
        {
            foreach (string drive in drives)
                Process.Start("umount", drive).WaitForExit();
            Directory.Delete(folder, true);
        }
    }
}
