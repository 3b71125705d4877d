using System;

namespace EvleBex.Talravel.UI.Approval.Core.Flow
{
    /// <summary>
    /// One entry in a task's audit trail; operation_type follows the code list in its comment.
    /// </summary>
    public class flow_operation_record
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
        /// 用户ID
        /// </summary>
        public string uid { get; set; }
        /// <summary>
        /// 用户类型 0：申请人 1：审批人
        /// </summary>
        public int user_type { get; set; }
        /// <summary>
        /// 操作类型 0：申请（新增） 1：同意 2：拒绝 3：打回 4：撤回 5：转办 6：转发 7：退回 8：申请（修改） 9：重新申请（新增） 10：重新申请（修改）
        /// </summary>
        public int operation_type { get; set; }
        /// <summary>
        /// 附加信息
        /// </summary>
        public string description { get; set; }
        /// <summary>
        /// 操作时间
        /// </summary>
        public DateTime create_time { get; set; }
    }
}
