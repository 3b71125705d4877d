namespace EvleBex.Talravel.UI.Approval.Core.Common
{
    /// <summary>
    /// The values are explicit and may be persisted, so keep the numbers.
    /// </summary>
    public enum
        ApprovalOperationType
    {
        /// <summary>
        /// 申请审批
        /// </summary>
        Approval = 0,
        /// <summary>
        /// 申请提交
        /// </summary>
        Submit = 1,
        /// <summary>
        /// 申请复制
        /// </summary>
        Copy = 2
    }
    public enum DownLoadPre
    {
        DownLoad = 0,
        Pre = 1
    }
}
