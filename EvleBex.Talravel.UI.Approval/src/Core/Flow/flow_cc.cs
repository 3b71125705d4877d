namespace EvleBex.Talravel.UI.Approval.Core.Flow
{
    /// <summary>
    /// Copy recipient of a flow definition; uid is read as a user, role or department according to
    /// user_type.
    /// </summary>
    public class flow_cc
    {
        /// <summary>
        /// 主键
        /// </summary>
        public string id { get; set; }
        /// <summary>
        /// 流程ID
        /// </summary>
        public string flow_id { get; set; }
        /// <summary>
        /// 用户ID
        /// </summary>
        public string uid { get; set; }
        /// <summary>
        /// 用户类型 0：用户 1：角色 2：部门
        /// </summary>
        public int user_type { get; set; }
    }
}
