namespace GalvaTec.Common.Control.Core
{
    /// <summary>
    /// 节点审批人员状态
    /// </summary>
    public enum ApprovalUserState
    {
        /// <summary>
        /// 审批中
        /// </summary>
        Pending=1,
        /// <summary>
        /// 已通过
        /// </summary>
        Pass,
        /// <summary>
        /// 已拒绝
        /// </summary>
        Reject,
        /// <summary>
        /// 已转交
        /// </summary>
        Transmit,
        // Names other callers use for the same states.
        Wait = Pending, Resubmit = Pass, Tranmission = Transmit,
    }
}
