namespace GalvaTec.Common.Control.Core
{
    /// <summary>
    /// 所有流程节点人员状态汇总值
    /// </summary>
    public enum ApprovalState
    {
        /// <summary>
        /// 审批中
        /// </summary>
        Doing,
        /// <summary>
        /// 已通过
        /// </summary>
        Pass,
        /// <summary>
        /// 抄送中
        /// </summary>
        CcDoing,
        /// <summary>
        /// 已抄送
        /// </summary>
        Cc,
        /// <summary>
        /// 已拒绝
        /// </summary>
        Reject,
        // Names other callers use for the same states (image values stay 0..4).
        WaitApproval = Doing, Finish = Pass, Submit = CcDoing, Complete = Cc,
    }
}
