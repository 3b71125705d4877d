using System.Drawing;
using System.Windows.Forms;
using EvleBex.Talravel.UI.Approval.View.Common.FlowApprover;

namespace EvleBex.Talravel.UI.Approval.View.DLP
{
    /// <summary>
    /// 节点中的一位审批人（或抄送人、系统驳回）：名称与审批详情一行，审批意见另起一行
    /// </summary>
    public class DLPApprovalPersonItem : UserControl
    {
        private readonly Label _name = new Label { AutoSize = true, Location = new Point(0, 4) };
        private readonly Label _des = new Label { AutoSize = true, Top = 4 };
        private readonly Label _reason = new Label { AutoEllipsis = true, ForeColor = Color.FromArgb(100, 100, 100) };

        public DLPApprovalPersonItem()
        {
            Controls.AddRange(new Control[] { _name, _des, _reason });
        }

        public ApprovalItemInfo Info
        {
            set
            {
                _name.Text = value.Name;
                _des.Text = value.Des;
                _des.ForeColor = value.TextColor.IsEmpty ? Color.FromArgb(150, 150, 150) : value.TextColor;
                _reason.Text = value.Reason;
                _reason.Visible = value.ReasonOn;
                _reason.SetBounds(0, 26, Width, 18);
                _reason.Anchor = AnchorStyles.Left | AnchorStyles.Right | AnchorStyles.Top;
            }
        }

        /// <summary>
        /// 详情紧随名称显示：名称的字体在加入面板后才定，其宽度变化时重新排列
        /// </summary>
        protected override void OnLayout(LayoutEventArgs e)
        {
            base.OnLayout(e);
            _des.Left = _name.Right + 12;
        }
    }
}
