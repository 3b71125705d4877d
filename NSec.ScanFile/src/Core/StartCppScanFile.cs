/*
 * Runs a scan through the external nativetool.exe and streams found files and progress to the
 * caller in one-second batches. Output lines are handled on the process output thread: "begin
 * scan" starts a background flush thread, file records are buffered in _data under _obj, and
 * progress records are raised at once and stored in _totalSize. The flush thread takes each batch
 * out and raises CppScanFileChangeEvent and ProgressChange. After "end scan" it leaves once a pass
 * finds nothing, raising a final empty list with isdone true unless Stop was called.
 */
using NSec.ScanFile.Core.AdvanceScan;
using GalvaTec.Core.Common;
using GalvaTec.Core.Core;
using NSEC.Util;
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Threading;
using System.Windows.Forms;

namespace NSec.ScanFile.Core
{
    public class StartCppScanFile
    {
        public delegate void CppScanFileChangeHandler(List<AdvanceScanFileInfo> data, bool isdone);
        public event CppScanFileChangeHandler CppScanFileChangeEvent;

        public delegate void ProgressChangeHandler(Int64 size);
        public event ProgressChangeHandler ProgressChange;
        /// <summary>
        /// 扫描是否开始
        /// </summary>
        private bool _start = false;
        /// <summary>
        /// Last nonzero progress from the tool; the flush thread raises it again every second.
        /// </summary>
        private long _totalSize = 0;
        /// <summary>
        /// 配置参数
        /// </summary>
        AdvanceSettingInfo _info = new AdvanceSettingInfo();
        private object _obj = new object();
        private List<AdvanceScanFileInfo> _data = new List<AdvanceScanFileInfo>();
        private bool _isGo = false;
        public void Start(AdvanceSettingInfo info)
        {
            _isGo = true;
            _info = info;
            var item = AdvanceScanData.GetSettingInfo(info);
            PathParam param = new PathParam();
            param.Path.AddRange(item.Path);
            param.Suffix.AddRange(item.Suffix);
            // VerOn is 0 only for OnlyScan, and IsProgress is 1 when all drives are scanned.
            param.VerOn = item.ScanType == ScanTypeOperation.OnlyScan ? 0 : 1;
            param.VerType = item.ScanType.ToString();
            param.IsProgress = item.IsAllDrive ? 1 : 0;
            StartProcess(param);
        }

        private void TimeToSetEvent()
        {
            Thread th = new Thread(StartThread);
            th.IsBackground = true;
            th.Start();
        }

        private void StartThread()
        {
            while (_isGo)
            {
                List<AdvanceScanFileInfo> list;
                long size = 0;
                lock (_obj)
                {
                    // The batch is taken out and the buffer cleared under the lock, so the output
                    // thread can keep adding while handlers run.
                    list = _data.Select(x => x.Clone() as AdvanceScanFileInfo).ToList();
                    _data.Clear();
                    size = _totalSize;
                }
                if(list.Count>0 && CppScanFileChangeEvent!=null)
                {
                    CppScanFileChangeEvent(list, false);
                }
                if (size != 0)
                    if (ProgressChange != null)
                        ProgressChange(size);
                // Exits only after end scan and an empty pass: if five records are buffered when
                // end scan arrives, the next pass delivers them and the one after exits.
                if (!_start && list.Count <= 0)
                    break;
                Thread.Sleep(1000);
            }
            // Skipped after Stop, so no done event follows a cancel.
            if (_isGo && CppScanFileChangeEvent != null)
                CppScanFileChangeEvent(new List<AdvanceScanFileInfo>(), true);
        }

        private void StartProcess(PathParam param)
        {
            string fileName = Path.Combine(Application.StartupPath, "nativetool.exe");
            // Without the tool the caller gets an immediate done event with an empty list.
            if(!File.Exists(fileName))
            {
                if (_isGo && CppScanFileChangeEvent != null)
                    CppScanFileChangeEvent(new List<AdvanceScanFileInfo>(), true);
                return;
            }
            KillScanProcess();
            da = new Process
            {
                StartInfo =
                {
                    FileName = fileName,
                    Arguments = ClassToJson.CommonClassToJsonBase64(param),
                    UseShellExecute = false,        //不使用系统外壳程序启动
                    RedirectStandardInput = true,   //重定向输入
                    RedirectStandardOutput = true,  //重定向输出
                    RedirectStandardError = true,   //重定向错误输出
                    CreateNoWindow = true,        //不创建窗口
                },
                EnableRaisingEvents = true
            };

            da.OutputDataReceived += Da_OutputDataReceived;
            da.Exited += Da_Exited;
            // 开始进程
            da.Start();
            da.BeginOutputReadLine();
            da.BeginErrorReadLine();
        }

        private void Da_Exited(object sender, EventArgs e)
        {
            ClientLogger.Log(LOG_LEVEL.INFO, "SCAN_END");
        }

        private void Da_OutputDataReceived(object sender, DataReceivedEventArgs e)
        {
            // Data is null when the output stream closes, and empty lines are skipped too.
            if (e.Data == null || string.IsNullOrEmpty(e.Data))
                return;
            if (!_isGo)
                return;
            if(e.Data.ToString().Equals("begin scan"))
            {
                _start = true;
                // Each begin scan line starts another flush thread.
                TimeToSetEvent();
                ClientLogger.Log(LOG_LEVEL.INFO, "SCAN_START"); 
                return;
            }
            // End scan falls through, but with _start cleared the line is not parsed.
            if (e.Data.Equals("end scan"))
                _start = false;
            if (_start)
            {
                string str = e.Data.ToString();
                var data = ClassToJson.CommonJsonToClassBase64(str, typeof(AdvanceScanFileInfo)) as AdvanceScanFileInfo;
                Int64 cur = 0;
                if (data == null || string.IsNullOrEmpty(data.path))
                {
                    var d1 = ClassToJson.CommonJsonToClassBase64(str, typeof(ProgressInfo)) as ProgressInfo;
                    if (d1 == null)
                        d1 = new ProgressInfo();
                    cur = d1.progress;
                    // Progress is raised here on the output thread and again from the flush
                    // thread, so handlers get calls from two threads.
                    if (ProgressChange!=null)
                        ProgressChange(cur);
                }
                else
                {
                    data.SizeDes = SizeChangeData.GetFlowData(data.size);
                    data.Show = true;
                    data.State = _info.ScanType == ScanTypeOperation.Encrypt ? 0 : 1;
                    data.TaskType = _info.Operation;
                    data.TaskState = 0;
                }
                lock (_obj)
                {
                    // Only records with a path are buffered, and zero progress never overwrites
                    // the stored total.
                    if(data!=null&&!string.IsNullOrEmpty(data.path))
                        _data.Add(data);
                    if(cur!=0)
                        _totalSize = cur;
                }
            }
        }

        private Process da = null;

        /// <summary>
        /// 结束cpp
        /// </summary>
        private void KillScanProcess()
        {
            try
            {
                if (da!=null && !da.HasExited)
                {
                    da.Kill();
                    da.Close();
                    da.Dispose();
                }
            }
            catch
            {
                da = null;
            }
        }

        /// <summary>
        /// Clearing _isGo ends the flush loop at its next check, drops further output and
        /// suppresses the final done event.
        /// </summary>
        public void Stop()
        {
            _isGo = false;
            _start = false;
            KillScanProcess();
        }
    }
}
