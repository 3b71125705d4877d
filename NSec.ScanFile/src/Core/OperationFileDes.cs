/*
 * Runs queued encrypt or decrypt jobs on a background worker thread. Callers add jobs with
 * InsertFile under a lock. The worker repeatedly takes the whole queue out and clears it. For each
 * job it reports START, marks excepted extensions as NOCESS, converts the file, records the result
 * natively and reports SUCCESS or FAILURE through ThreadTransEvent. The loop stops on End, or once
 * FinishFile has been called and the queue is empty after a pass, and then raises one final event
 * with a null item and isDone true.
 */
using NSec.ScanFile.Core.AdvanceScan;
using GalvaTec.Core.Common;
using GalvaTec.Core.Core;
using Telletra.UI.Client.Resource;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System;
using NSEC.Util;

namespace NSec.ScanFile.Core
{
    public class OperationFileDes
    {
        /// <summary>
        /// 线程队列数据
        /// </summary>
        List<AdvanceScanFileInfo> _data = new List<AdvanceScanFileInfo>();
        /// <summary>
        /// 线程队列锁
        /// </summary>
        private object _obj = new object();
        
        /// <summary>
        /// Receives each job at every state change with isDone false, then null with isDone true
        /// when the worker stops.
        /// </summary>
        public delegate void ThreadTransEventHandler(AdvanceScanFileInfo file, bool isDone);
        public event ThreadTransEventHandler ThreadTransEvent;
        private bool _isGo = false;
        /// <summary>
        /// Set by FinishFile; the worker exits only when this is set and the queue is empty after a
        /// pass.
        /// </summary>
        private bool _lastFile = false;
        public void Start()
        {
            _isGo = true;
            Thread th = new Thread(ThreadStart);
            th.IsBackground = true;
            th.Start();
        }

        private void ThreadStart()
        {
            ClientLogger.Log(LOG_LEVEL.INFO, "OPERATION_FILE_START");
            while (_isGo)
            {
                List<AdvanceScanFileInfo> list = new List<AdvanceScanFileInfo>();
                lock (_obj)
                {
                    // Taking the batch out and clearing the queue under the lock lets InsertFile
                    // keep adding while this batch is processed unlocked.
                    list = _data.Select(x=> x.Clone() as AdvanceScanFileInfo).ToList();
                    _data.Clear();
                }
                if(list.Count > 0)
                {
                    foreach (var item in list)
                    {
                        if (!_isGo)
                            break;
                        item.TaskState = (int)DesFileState.START;
                        if (ThreadTransEvent != null)
                            ThreadTransEvent(item,false);
                        // Compared by exact string equality, so an extension such as .DLL in upper
                        // case does not match.
                        if (ExceptSuffixData.ExceptSuffix.Contains(item.suffix))
                        {
                            item.TaskState = (int)DesFileState.NOCESS;
                            if (ThreadTransEvent != null)
                                ThreadTransEvent(item, false);
                            continue;
                        }
                        // Task types other than Encrypt and Decrypt leave this false, so such jobs
                        // end as FAILURE.
                        bool isCess = false;
                        switch (item.TaskType)
                        {
                            case ScanTypeOperation.Encrypt:
                                isCess = IsEncryptFileData.EncryptFile(item.path, false, true);
                                try
                                {
                                    NativeMethod.DesRecordEnc(item.path, Convert.ToInt32(isCess));
                                }
                                catch (Exception ex)
                                {
                                    ClientLogger.Log(LOG_LEVEL.WARN, $"DesRecordEnc_ERROR{ex.Message}");
                                }

                                break;
                            case ScanTypeOperation.Decrypt:
                                isCess = IsEncryptFileData.DecryptFile(item.path, false, true);
                                if (isCess)
                                {

                                    // The write exception and policy follow-ups apply only after a
                                    // successful decrypt, and the reason recorded below is empty.
                                    XConfigData.SetFileException(item.path, Operation.Write);
                                    ManualDesOperation.SetManualDesOperation(item.path);
                                }

                                try
                                {
                                    NativeMethod.DesRecordDecReason(item.path, Convert.ToInt32(isCess), string.Empty);
                                }
                                catch (Exception ex)
                                {
                                    ClientLogger.Log(LOG_LEVEL.WARN, $"DesRecordDecReason_ERROR{ex.Message}");
                                }
                                break;
                            default:
                                break;
                        }
                        item.TaskState = (int)(isCess ? DesFileState.SUCCESS : DesFileState.FAILURE);
                        if(isCess)
                            item.State = item.TaskType == ScanTypeOperation.Encrypt ? 0 : 1;
                        if(ThreadTransEvent!=null)
                            ThreadTransEvent(item,false);
                    }
                }
                int count = 0;
                lock (_obj)
                {
                    count = _data.Count;
                }
                // Jobs inserted during the pass keep the loop running even after FinishFile;
                // without FinishFile the loop polls again at once until End.
                if (_lastFile && count <= 0)
                    break;
            }
            ClientLogger.Log(LOG_LEVEL.INFO, "OPERATION_FILE_END");
            if(ThreadTransEvent!=null)
                ThreadTransEvent(null, true);
        }
        
        public void InsertFile(List<AdvanceScanFileInfo> data)
        {
            lock (_obj)
            {
                _data.AddRange(data);
            }
        }

        public void FinishFile()
        {
            _lastFile = true;
        }

        /// <summary>
        /// The worker checks this flag before each job, so the job in progress completes first.
        /// </summary>
        public void End()
        {
            _isGo = false;
        }
    }
}
