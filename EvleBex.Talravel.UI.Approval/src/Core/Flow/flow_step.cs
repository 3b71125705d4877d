namespace EvleBex.Talravel.UI.Approval.Core.Flow
{
    /// <summary>
    /// One step of a flow; flow_step_num sets its position and complete_num picks the voting rule.
    /// </summary>
    public class flow_step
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
        /// 执行序列
        /// </summary>
        public int flow_step_num { get; set; }
        /// <summary>
        /// 完成条件 0：一票通过 1：一票否决 2：过半数通过 3：少数服从多数
        /// </summary>
        public int complete_num { get; set; }

        /// <summary>
        /// 加签复签操作 0：申请时 1：审批时
        /// </summary>
        public int operation_type { get; set; }
    }
}
