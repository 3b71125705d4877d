namespace GalvaTec.Common.Control.Core
{
    /// <summary>
    /// 流程节点阶段状态，取节点所有人员状态顺序
    /// </summary>
    public enum ApprovalStepState
    {
        /// <summary>
        /// 待审批
        /// </summary>
        Pending,
        /// <summary>
        /// 审批中
        /// </summary>
        Doing,
        /// <summary>
        /// 已通过
        /// </summary>
        Pass,
        /// <summary>
        /// 已拒绝
        /// </summary>
        Reject,
        /// <summary>
        /// 已撤回
        /// </summary>
        RollBack,
        /// <summary>
        /// 通过,发送中
        /// </summary>
        PassSend,
        /// <summary>
        /// 已发送
        /// </summary>
        SendSuccess,
        /// <summary>
        /// 发送失败
        /// </summary>
        SendFail,
        /// <summary>
        /// 未开启
        /// </summary>
        None,
        // Names other callers use; their server codes are not known, so each has a value of its own.
        Apply, Back, Cancel, Complete, Confirm, CreateFileOut, DecryptFail, End, FailState, HasCompleted, Initiated,
        MailDecrypted, MailSendFailed, Overdue, Refuse, Rejected, ReleaseForbidden, Return, Revink, Submit, SuccessState,
        Todo, Veto,
    }
}
