/*
 * Loads a task's transfer records on a background thread and hands them back through ThreadEvent.
 * Start launches the worker, which fetches the list over HTTP. The worker then raises the event
 * with the list, or null, as sender and true, unless Stop cleared _isGo while the request was
 * running.
 */
using System.Collections.Generic;
using System.Threading;
using GalvaTec.Core.Common.Http;
using GalvaTec.Core.Core.View.ChangeFile;

namespace GalvaTec.Info.Core.Transmit
{
    /// <summary>
    /// 审批转交数据
    /// </summary>
    public class TransmitApproverData
    {
        public delegate void ThreadEventHandler(object sender, bool isDone);
        public event ThreadEventHandler ThreadEvent;
        /// <summary>
        /// Set true when the worker begins, so only a Stop made after that point suppresses the
        /// event.
        /// </summary>
        private bool _isGo;
        /// <summary>
        /// 开始方法
        /// </summary>
        /// <param name="id"></param>
        public void Start(string id)
        {
            // A background thread does not keep the process alive. Each Start runs its own thread,
            // but all of them share the one _isGo flag.
            var dataThread = new Thread(ThreadStart) { IsBackground = true };
            var parameterId = id;
            dataThread.Start(parameterId);
        }

        /// <summary>
        /// 线程开始
        /// </summary>
        /// <param name="obj"></param>
        private void ThreadStart(object obj)
        {
            _isGo = true;
            List< flow_task_transmit> reportInfoDetails = null;
            string id = obj as string;
            var reportDetailsData = HttpClientData.Get<List<flow_task_transmit>>("flow_task/get_transmit_by_task_id",new Dictionary<string, string> { { "flow_tasks_id", id } });
            if (reportDetailsData != null && reportDetailsData.Status)
            {
                if (reportDetailsData.Data != null)
                {
                    reportInfoDetails = reportDetailsData.Data;
                }
            }
            // The event fires on the worker thread, so handlers that touch controls must marshal
            // to the UI thread. sender is null when the request failed or returned no Data.
            if (_isGo && ThreadEvent != null) { ThreadEvent(reportInfoDetails, true); }
        }

        /// <summary>
        /// 停止
        /// </summary>
        public void Stop()
        {
            _isGo = false;
        }
    }

    /// <summary>
    /// 审批转交数据
    /// </summary>
    public class flow_task_transmit
    {
        public string flow_tasks_id { get; set; }
        public int user_type { get; set; }
        public string user_id { get; set; }
        public int? approver_file_state { get; set; }
        public string user_name { get; set; }
    }

    

    /// <summary>
    /// 转交人员信息
    /// </summary>
    public class SelectApproverInfo
    {
        /// <summary>
        /// 第三方使用
        /// </summary>
        public List<AdminInfo> admin { get; set; }
        /// <summary>
        /// 本机使用
        /// </summary>
        public AllTerminalDeptInfo terminal { get; set; }

    }


    public class AdminInfo
    {
        /// <summary>
        /// 管理员id
        /// </summary>
        public string id { get; set; }
        /// <summary>
        /// 用户id
        /// </summary>
        public string parent { get; set; }
        /// <summary>
        /// 管理员名称
        /// </summary>
        public string name { get; set; }
    }
}
