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
        // Names other callers use, each for the state its caller treats it as.
        // Pending (0): a pending-approval notice (GalvaTec.Info asks the server whether it is still 0), a local offline request not
        // decided yet.
        Todo = Pending, Initiated = Pending,
        // Running (flow_status 1): the requester may withdraw, the approver approve.
        Submit = Doing,
        // Approved (2): the notice status of an ended task, decryption and file-out packages allowed, the offline-time
        // code made, an approved mail's send result looked up, "approved" in the header and green in the list.
        End = Pass, Veto = Pass, HasCompleted = Pass, Complete = Pass, SuccessState = Pass,
        // Rejected (3): "rejected" in the header, red in the list, an expired local offline request.
        Refuse = Reject, FailState = Reject, Rejected = Reject,
        // Withdrawn (4): "withdrawn" in the header; the requester keeps the files.
        Back = RollBack, Cancel = RollBack,
        // An approved mail by its send_status 0, 1, 2 (as GalvaTec's list maps them to 5, 6, 7): "approved" in the header,
        // sending offered again at 5 and 7 (the requester keeps the files for it), 5 and 7 red in the list.
        ReleaseForbidden = PassSend, Overdue = PassSend, DecryptFail = PassSend, CreateFileOut = PassSend, Apply = PassSend,
        MailSendFailed = SendSuccess, Return = SendSuccess,
        MailDecrypted = SendFail, Revink = SendFail, Confirm = SendFail,
    }
}
