// Example: GalvaTec.Common.Control and NSec.ScanFile, which are made for other programs. It scans a
// folder through StartCppScanFile (the nativetool.exe stand-in), encrypts and then decrypts what it found through
// OperationFileDes, printing each result, then opens a window with the date-range control and the file-type form.
// Usage: mono out/client/bin/AgentSeed.exe stubs/agent/seed.json && xvfb-run -a mono out/client/bin/ScanExample.exe [folder]
// (without a folder it makes one with three files). Close the window to end.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using GalvaTec.Common.Control.CommonView.Common;
using GalvaTec.Common.Control.Core;
using GalvaTec.Core.Common;
using NSec.ScanFile.AdvanceScan;
using NSec.ScanFile.Core;
using NSec.ScanFile.Core.AdvanceScan;

class ScanExample
{
    [STAThread]
    static void Main(string[] args)
    {
        string folder = args.Length > 0 ? args[0] : MakeFolder();
        List<AdvanceScanFileInfo> found = Scan(folder);
        Run(found, ScanTypeOperation.Encrypt);
        Run(found, ScanTypeOperation.Decrypt);

        var window = new Form { Text = "ScanExample", ClientSize = new Size(420, 160), StartPosition = FormStartPosition.CenterScreen };
        var dates = new ClientSelfSelectDateEdit { Location = new Point(12, 12) };
        var result = new Label { Location = new Point(12, 60), AutoSize = true, Text = "Pick a date range." };
        var types = new Button { Text = "File types...", Location = new Point(12, 110), AutoSize = true };
        dates.SelectDate += info => result.Text = $"{info.Date}: {info.MinDate ?? "-"} to {info.MaxDate ?? "-"}";
        dates.SelectDate += info => Console.WriteLine($"date range {info.Date}: {info.MinDate ?? "-"} to {info.MaxDate ?? "-"}");
        types.Click += (s, e) => ShowTypes(window);
        window.Controls.AddRange(new Control[] { dates, result, types });
        window.Shown += (s, e) => ShowTypes(window);
        Application.Run(window);
    }

    static string MakeFolder()
    {
        string folder = Path.Combine(Path.GetTempPath(), "scan-example");
        Directory.CreateDirectory(Path.Combine(folder, "sub"));
        File.WriteAllText(Path.Combine(folder, "report.docx"), "a report");
        File.WriteAllText(Path.Combine(folder, "notes.txt"), "some notes");
        File.WriteAllText(Path.Combine(folder, "sub", "tool.exe"), "not a document");
        return folder;
    }

    static List<AdvanceScanFileInfo> Scan(string folder)
    {
        var found = new List<AdvanceScanFileInfo>();
        var done = new ManualResetEvent(false);
        var scan = new StartCppScanFile();
        scan.CppScanFileChangeEvent += (list, isDone) =>
        {
            found.AddRange(list);
            if (isDone)
                done.Set();
        };
        scan.Start(new AdvanceSettingInfo { Path = { folder }, ScanType = ScanTypeOperation.OnlyScan });
        done.WaitOne(TimeSpan.FromSeconds(30));
        foreach (var file in found)
            Console.WriteLine($"found {file.path} ({file.suffix}, {file.SizeDes})");
        return found;
    }

    static void Run(List<AdvanceScanFileInfo> files, ScanTypeOperation operation)
    {
        var done = new ManualResetEvent(false);
        var worker = new OperationFileDes();
        worker.ThreadTransEvent += (file, isDone) =>
        {
            if (isDone)
                done.Set();
            else if (file.TaskState != (int)DesFileState.START)
                Console.WriteLine($"{operation} {file.path}: {(DesFileState)file.TaskState} {file.TaskStateDes}, encrypted now: {IsEncryptFileData.IsFileEncrypted(file.path)}");
        };
        worker.InsertFile(files.Select(x => new AdvanceScanFileInfo { path = x.path, suffix = x.suffix, size = x.size, TaskType = operation }).ToList());
        worker.Start();
        worker.FinishFile();
        done.WaitOne(TimeSpan.FromSeconds(30));
    }

    static void ShowTypes(Form owner)
    {
        using (var form = new CustomFileTypeForm(new List<string> { "*.docx", "*.txt" }))
        {
            form.ClickEvent += lines => Console.WriteLine("file types: " + string.Join(" ", lines));
            form.ShowDialog(owner);
        }
    }
}
