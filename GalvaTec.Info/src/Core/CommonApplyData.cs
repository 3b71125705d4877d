using System;

namespace GalvaTec.Info.Core
{
    /// <summary>
    /// 申请列表中的一行 (flow_task/get_flowtask_by_status, get_pending_tasks, get_completed_tasks, get_cc_tasks)
    /// </summary>
    public class CommonApplyData
    {
        public string id { get; set; }
        public string flow_type_code { get; set; }
        public int flow_status { get; set; }
        public string title { get; set; }
        public string description { get; set; }
        public DateTime create_time { get; set; }
        public string user_name { get; set; }
        public string dept_name { get; set; }
        public int? send_status { get; set; }
        public int? is_recovery { get; set; }
        /// <summary>
        /// 1: 本地离网记录
        /// </summary>
        public int local { get; set; }
        /// <summary>
        /// 列表中的位置
        /// </summary>
        public int Index { get; set; }
    }
}
