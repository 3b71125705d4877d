using System;

namespace EvleBex.Talravel.UI.Approval.Core.Flow
{
    /// <summary>
    /// Time window for a network release or temporary leave request.
    /// </summary>
    public class flow_leavenet_offsettimes
    {
        /// <summary>
        /// 主键
        /// </summary>
        public string id { get; set; }
        /// <summary>
        /// 流程任务ID
        /// </summary>
        public string flow_tasks_id { get; set; }
        /// <summary>
        /// 生效开始时间
        /// </summary>
        public DateTime effective_starttime { get; set; }
        /// <summary>
        /// 生效失效时间
        /// </summary>
        public DateTime effective_endtime { get; set; }
        /// <summary>
        /// 申请时长
        /// </summary>
        public int apply_duration { get; set; }
    }
}
