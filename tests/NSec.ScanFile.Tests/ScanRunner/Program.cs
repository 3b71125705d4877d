// Scans the folder given through StartCppScanFile and prints "<size> <path>" for each file found.
using System;
using System.Threading;
using NSec.ScanFile.Core;
using NSec.ScanFile.Core.AdvanceScan;

static class ScanRunner
{
    static int Main(string[] args)
    {
        var done = new ManualResetEventSlim();
        var scan = new StartCppScanFile();
        scan.CppScanFileChangeEvent += (list, isDone) =>
        {
            foreach (var file in list)
                Console.WriteLine($"{file.size} {file.path}");
            if (isDone)
                done.Set();
        };
        scan.Start(new AdvanceSettingInfo { Path = { args[0] }, ScanType = ScanTypeOperation.OnlyScan });
        return done.Wait(TimeSpan.FromSeconds(30)) ? 0 : 1;
    }
}
