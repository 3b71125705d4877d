using System;

namespace EvleBex.Talravel.UI.Approval.Core.Flow
{
    /// <summary>
    /// Reminder sent to a user about a task.
    /// </summary>
    public class flow_tasks_notice : ICloneable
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
        /// 提醒类型 0：待审批提醒 1：已审批提醒
        /// </summary>
        public int notice_type { get; set; }
        /// <summary>
        /// 提醒用户类型
        /// </summary>
        public int notice_user_type { get; set; }
        /// <summary>
        /// 提醒用户ID
        /// </summary>
        public string notice_user_id { get; set; }
        /// <summary>
        /// 提醒时间
        /// </summary>
        public DateTime notice_time { get; set; }
        /// <summary>
        /// 安全员ID
        /// </summary>
        public string sid { get; set; }

        /// <summary>
        /// All fields are strings, ints or DateTime, so the shallow copy shares no data that can
        /// change.
        /// </summary>
        public object Clone()
        {
            // Shallow copy.
            return this.MemberwiseClone();
        }
    }
}
