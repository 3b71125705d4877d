namespace EvleBex.Talravel.UI.Approval.Core.Flow
{
    /// <summary>
    /// Approver of a step; approver_id is read as a user, role, department or security officer
    /// according to approver_type.
    /// </summary>
    public class flow_step_approver
    {
        /// <summary>
        /// 主键
        /// </summary>
        public string id { get; set; }
        /// <summary>
        /// 审批步骤ID
        /// </summary>
        public string flow_step_id { get; set; }
        /// <summary>
        /// 审批人ID
        /// </summary>
        public string approver_id { get; set; }
        /// <summary>
        /// 审批人类型 0：用户 1：角色 2：部门 3：安全员
        /// </summary>
        public int approver_type { get; set; }

        /// <summary>
        /// 审批人文件所有状态 0：单位文件 1：本人文件 
        /// </summary>
        public int? approver_file_state { get; set; }
    }
}
