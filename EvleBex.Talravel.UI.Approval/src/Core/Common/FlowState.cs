namespace EvleBex.Talravel.UI.Approval.Core.Common
{
    /// <summary>
    /// flow_tasks.flow_status codes the approval chain tells apart (flow_tasks.cs: 5 退回).
    /// </summary>
    public enum FlowState
    {
        /// <summary>
        /// 系统退回（超时自动驳回）
        /// </summary>
        RejectSystem = 5
    }
}
