/*
 * Scans the configured paths with the external nativetool.exe and converts each found file on the
 * spot, reporting files one at a time through GetDataEvent. Start builds a PathParam from the
 * merged settings and launches the tool with its output read asynchronously; lines between "begin
 * scan" and "end scan" are file records or progress records. For an Encrypt scan type, files found
 * encrypted are decrypted; for Decrypt, files found unencrypted are encrypted; files already in
 * the other state are hidden and marked 2. "end scan" raises an empty list with isdone true, and
 * Stop kills the tool and halts further file processing.
 */
using NSec.ScanFile.Core.AdvanceScan;
using GalvaTec.Core.Common;
using GalvaTec.Core.Core;
using NSEC.Util;
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Windows.Forms;

namespace NSec.ScanFile.Core.RightOperation
{
    public class RightOperationData
    {
        public delegate void GetDataHandler(List<AdvanceScanFileInfo> data, bool isdone);
        public event GetDataHandler GetDataEvent;
        private bool _isgo = true;
        private bool _start = false;
        private string _reason = string.Empty;
        private AdvanceSettingInfo _setting;
        /// <summary>
        /// Returns right after the tool is launched; results arrive later on the process output
        /// thread.
        /// </summary>
        public void Start(AdvanceSettingInfo info, string reason)
        {
            _isgo = true;
            _reason = reason;
            GetData(info);
        }

        /// <summary>
        /// Clears _isgo so InitFile ignores further records, then kills the tool.
        /// </summary>
        public void Stop()
        {
            _isgo = false;
            KillProcess();
        }

        /// <summary>
        /// 结束cpp
        /// </summary>
        private void KillProcess()
        {
            // Kills and releases a running tool; any exception is swallowed and the reference
            // cleared.
            try
            {
                if (da != null && !da.HasExited)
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

        private void GetData(object obj)
        {
            var setting = obj as AdvanceSettingInfo;
            // A null or non-settings argument falls back to default settings before merging.
            if (setting == null)
                setting = new AdvanceSettingInfo();
            _setting = AdvanceScanData.GetSettingInfo(setting);
            PathParam item = new PathParam();
            // VerOn is always 1 here, while StartCppScanFile sets 0 for OnlyScan.
            item.VerOn = 1;
            item.VerType = _setting.ScanType.ToString();
            item.Path.AddRange(_setting.Path);
            item.Suffix.AddRange(_setting.Suffix);
            StartProcess(item);
            // Logged once the tool is launched, not when scanning ends.
            ClientLogger.Log(NSEC.Util.LOG_LEVEL.INFO, "END_SCANFILE!!");
        }

        private Process da = null;

        private void StartProcess(PathParam param)
        {
            string fileName = Path.Combine(Application.StartupPath, "nativetool.exe");
            // Without the tool the caller gets an immediate done event with an empty list.
            if (!File.Exists(fileName))
            {
                if(GetDataEvent!=null)
                    GetDataEvent(new List<AdvanceScanFileInfo>(), true);
                return;
            }
            // Any earlier tool still running is killed before the new one replaces the da
            // reference.
            KillProcess();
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
            // Standard error is redirected, so it is read asynchronously too, which keeps that
            // pipe from filling; its lines are not handled.
            da.BeginErrorReadLine();
        }

        private void Da_Exited(object sender, EventArgs e)
        {
        }

        private void Da_OutputDataReceived(object sender, DataReceivedEventArgs e)
        {
            // Data is null once the output stream closes.
            if (e.Data != null)
            {
                if (e.Data.ToString().Equals("begin scan"))
                {
                    _start = true;
                    return;
                }
                // Does not return: once _start is cleared, the check below skips this line.
                if (e.Data.Equals("end scan"))
                {
                    _start = false;
                    if(GetDataEvent!=null)
                        GetDataEvent(new List<AdvanceScanFileInfo>(), true);
                }
                if (_start)
                {
                    string str = e.Data.ToString();
                    var data = ClassToJson.CommonJsonToClassBase64(str, typeof(AdvanceScanFileInfo)) as AdvanceScanFileInfo;
                    Int64 cur = 0;
                    // A line that does not parse to a record with a path is treated as a progress
                    // record.
                    if (data == null || string.IsNullOrEmpty(data.path))
                    {
                        var d1 = ClassToJson.CommonJsonToClassBase64(str, typeof(ProgressInfo)) as ProgressInfo;
                        if (d1 == null)
                            d1 = new ProgressInfo();
                        cur = d1.progress;
                    }
                    else
                    {
                        data.SizeDes = SizeChangeData.GetFlowData(data.size);
                        data.Show = true;
                        // State is 0 for an Encrypt scan and 1 otherwise, matching what InitFile
                        // sets.
                        data.State = _setting.ScanType == ScanTypeOperation.Encrypt ? 0 : 1;
                        InitFile(data, _setting);
                    }
                }
            }
        }
        /// <summary>
        /// Converts one found file per the scan type and raises it alone; errors are logged and the
        /// file is then not reported.
        /// </summary>
        private void InitFile(AdvanceScanFileInfo file, AdvanceSettingInfo setting)
        {
            try
            {
                if (!_isgo)
                    return;
                file.SizeDes = SizeChangeData.GetFlowData(file.size);
                file.Show = true;
                file.TaskType = setting.Operation;
                file.TaskState = 0;
                // Encryption state is read from disk now, not taken from the scanner record.
                bool isdone = IsEncryptFileData.IsFileEncrypted(file.path);
                switch (setting.ScanType)
                {
                    case ScanTypeOperation.Encrypt:
                        // Encrypted file under an Encrypt scan: decrypt it unless its extension is
                        // excepted.
                        if (isdone)
                        {
                            file.State = 0;
                            if (ExceptSuffixData.ExceptSuffix.Contains(file.suffix))
                                file.TaskState = (int)DesFileState.NOCESS;
                            else
                            {
                                // 2 marks a successful decrypt and 3 a failure; success also
                                // applies the policy follow-ups and the write exception.
                                file.TaskState = IsEncryptFileData.DecryptFile(file.path, false, true) ? 2 : 3;
                                if (file.TaskState == 2)
                                {
                                    Core.ManualDesOperation.SetManualDesOperation(file.path);
                                    XConfigData.SetFileException(file.path, Operation.Write);
                                }
                                try
                                {
                                    NativeMethod.DesRecordDecReason(file.path, file.TaskState == 2 ? 1 : 0, _reason);
                                }
                                catch (Exception ex)
                                {
                                    ClientLogger.Log(NSEC.Util.LOG_LEVEL.WARN, $"DesRecordDecReason_ERROR{ex.Message}");
                                }
                            }
                        }
                        else
                        {
                            // Already unencrypted files count as done and are hidden.
                            file.TaskState = 2;
                            file.Show = false;
                        }

                        break;
                    case ScanTypeOperation.Decrypt:
                        if (!isdone)
                        {
                            file.State = 1;
                            if (ExceptSuffixData.ExceptSuffix.Contains(file.suffix))
                                file.TaskState = (int)DesFileState.NOCESS;
                            else
                            {
                                // An unencrypted file under a Decrypt scan is encrypted, 2 on
                                // success and 3 on failure, and the result is recorded natively.
                                file.TaskState = IsEncryptFileData.EncryptFile(file.path, false, true) ? 2 : 3;
                                try
                                {
                                    NativeMethod.DesRecordEnc(file.path, file.TaskState == 2 ? 1 : 0);
                                }
                                catch (Exception ex)
                                {
                                    ClientLogger.Log(NSEC.Util.LOG_LEVEL.WARN, $"DesRecordEnc_ERROR{ex.Message}");
                                }
                            }
                        }
                        else
                        {
                            file.Show = false;
                            file.TaskState = 2;
                        }
                        break;
                    default:
                        break;
                }
                var list = new List<AdvanceScanFileInfo>();
                list.Add(file);
                // Not raised after Stop, even if conversion already ran.
                if (GetDataEvent != null&&_isgo)
                    GetDataEvent(list,false);
            }
            catch (Exception ex)
            {
                ClientLogger.Log(NSEC.Util.LOG_LEVEL.ERR, $"InitFile _ERROR!!" + ex.Message);
            }
        }
        private static void SetReason(string reason)
        {
        }
        private static bool IsSuffix(List<string> suffix, string extension)
        {
            return suffix.Contains(extension.ToUpper());
        }
    }
}
