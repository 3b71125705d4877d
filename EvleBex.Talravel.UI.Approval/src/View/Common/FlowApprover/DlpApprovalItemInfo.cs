/*
 * Holds one approval step for display: its name, name colour, splitter settings, status image,
 * type, count and the list of ApprovalItemInfo records under it. The constructor gives every new
 * instance an empty record list, no splitter colour and the waiting state.
 */
using System.Collections.Generic;
using System.Drawing;

namespace EvleBex.Talravel.UI.Approval.View.Common.FlowApprover
{
    public class DlpApprovalItemInfo
    {
        public DlpApprovalItemInfo()
        {
            // Data starts as an empty list, so callers can add records at once; the public setter
            // can still replace it, including with null.
            this.Data = new List<ApprovalItemInfo>();
            // Color.Empty reports IsEmpty as true, so code can tell that no splitter colour was
            // chosen.
            this.SplitterColor = Color.Empty;
            this.ImageIndex = GalvaTec.Common.Control.Core.ApprovalState.WaitApproval;
        }
        /// <summary>
        /// 审批名称
        /// </summary>
        public string Name { get; set; }
        /// <summary>
        /// 分割线颜色
        /// </summary>
        public Color SplitterColor { get; set; }
        /// <summary>
        /// 审批名称颜色
        /// </summary>
        public Color NameColor { get; set; }
        /// <summary>
        /// 是否显示分割线
        /// </summary>
        public bool VisibleSplitter { get; set; }
        /// <summary>
        /// 状态图片
        /// </summary>
        public GalvaTec.Common.Control.Core.ApprovalState ImageIndex { get; set; }
        /// <summary>
        /// 审批类型
        /// </summary>
        public ApprovalType Type { get; set; }
        /// <summary>
        /// 审批人数
        /// </summary>
        public int Number { get; set; }
        /// <summary>
        /// 审批数据
        /// </summary>
        public List<ApprovalItemInfo> Data { get; set; }
        public int Height { get; set; }
    }
}
