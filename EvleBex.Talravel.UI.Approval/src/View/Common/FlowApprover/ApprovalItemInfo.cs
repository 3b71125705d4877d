using System;
using System.Drawing;

namespace EvleBex.Talravel.UI.Approval.View.Common.FlowApprover
{
    /// <summary>
    /// Time stays at DateTime.MinValue if never assigned, and Height starts at zero.
    /// </summary>
    public class ApprovalItemInfo
    {
        public ApprovalItemInfo()
        {
            // The comment row stays hidden unless ReasonOn is set; false is also the default for
            // bool.
            this.ReasonOn = false;
        }
        /// <summary>
        /// 数据记录NAME
        /// </summary>
        public string Name { get; set; }
        /// <summary>
        /// 审批详情
        /// </summary>
        public string Des { get; set; }
        /// <summary>
        /// 审批意见
        /// </summary>
        public string Reason { get; set; }
        public int Height { get; set; }
        /// <summary>
        /// 是否展示审批意见行
        /// </summary>
        public bool ReasonOn { get; set; }
        /// <summary>
        /// 审批时间
        /// </summary>
        public DateTime Time { get; set; }
        /// <summary>
        /// 文本颜色
        /// </summary>
        public Color TextColor { get; set; }
        /// <summary>
        /// 审批人数
        /// </summary>
        public int Number { get; set; }
    }

}
