namespace EvleBex.Talravel.UI.Approval.Core.Flow
{
    /// <summary>
    /// Copy recipient of one task instance, as opposed to flow_cc, which belongs to a definition.
    /// </summary>
    public class flow_tasks_cc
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
        /// 用户类型 0：用户 1：角色 2：部门 
        /// </summary>
        public int user_type { get; set; }

        /// <summary>
        /// 文件管控中途加签 判断当前登录用户是单位文件还是私人文件 0：单位文件 1：私人文件
        /// </summary>
        public int? approver_file_state { get; set; }
    }
}
