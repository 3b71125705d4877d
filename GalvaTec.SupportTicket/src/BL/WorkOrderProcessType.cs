namespace GalvaTec.SupportTicket.BL
{
    /// <summary>
    /// 过程类型
    /// </summary>
    public enum WorkOrderProcessType
    {
        /// <summary>
        /// 提交
        /// </summary>
        Submit,
        /// <summary>
        /// 待认领
        /// </summary>
        ToBeClaimed,
        /// <summary>
        /// 待处理
        /// </summary>
        Pending,
        /// <summary>
        /// 正在处理
        /// </summary>
        Processing,
        /// <summary>
        /// 无法解决
        /// </summary>
        CannotBeResolved,
        /// <summary>
        /// 已解决
        /// </summary>
        Solved,
        /// <summary>
        /// 已确认
        /// </summary>
        Confirmed,
        /// <summary>
        /// 已撤销
        /// </summary>
        Revoked
    }
}
