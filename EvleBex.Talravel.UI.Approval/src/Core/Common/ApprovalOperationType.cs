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

        // The names the detail window (GalvaTec.Info) gives the same pages.
        /// <summary>
        /// 审批人：审批列表、待审批通知（同意/拒绝、文件查阅记录）
        /// </summary>
        Audit = Approval,
        /// <summary>
        /// 申请人：我的申请、通过/驳回通知、本地离网申请（撤回、知道了）
        /// </summary>
        View = Submit,
        Pop = Submit,
        Todo = Submit,
        ApprovalApplyInfo = Submit,
        /// <summary>
        /// 抄送人：只有“知道了”
        /// </summary>
        Apply = Copy,
    }
}
