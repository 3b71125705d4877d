namespace EvleBex.Talravel.UI.Approval.Core.Common
{
    /// <summary>
    /// Values are explicit. Add new pages with new numbers rather than renumbering.
    /// </summary>
    public enum ApprovalOperationType
    {
        /// <summary>
        /// 审批查看页面
        /// </summary>
        Approval = 0,
        /// <summary>
        /// 我的申请提交申请审批操作页面
        /// </summary>
        Submit = 1,
        /// <summary>
        /// 我的申请复制申请按钮操作页面
        /// </summary>
        Copy = 2,

        /// <summary>
        /// 自动化处理创建外发文件
        /// </summary>
        AutoCreateFileOut = 3,
    }
}
