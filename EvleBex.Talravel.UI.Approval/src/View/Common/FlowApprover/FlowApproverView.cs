using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using EvleBex.Talravel.UI.Approval.Core.Flow;
using GalvaTec.Common.Control.Core;

namespace EvleBex.Talravel.UI.Approval.View.Common.FlowApprover
{
    /// <summary>
    /// 审批流程：每个节点一行 DLPApprovalTaskView，按 Number 自上而下；重建后以总高度通知宿主（0 表示隐藏）
    /// </summary>
    public class FlowApproverView : UserControl
    {
        public delegate void HeightChangedHandler(object sender, int height);

        public event HeightChangedHandler HeightChanged;

        public bool IsSubmiView { get; set; }

        /// <summary>
        /// 审批详情：进行中或已结束的审批单
        /// </summary>
        public custom_flow_task SetFlow
        {
            set { ShowItems(DlpApproverData.InitData(value)); }
        }

        /// <summary>
        /// 新建申请时预览所选流程
        /// </summary>
        public custom_flow CreateFlow
        {
            set { ShowItems(DlpApproverData.GetFlowData(value)); }
        }

        public void ModuleRelease()
        {
            foreach (Control view in Controls.Cast<Control>().ToList())
            {
                view.Dispose();
            }
        }

        private void ShowItems(List<DlpApprovalItemInfo> items)
        {
            ModuleRelease();
            ScreenDpiData dpi = ScreenDpiData.GetInstance();
            int height = 0;
            // Docked to the top, so the last added shows first: added from the highest Number down.
            foreach (DlpApprovalItemInfo item in items.OrderByDescending(x => x.Number))
            {
                foreach (ApprovalItemInfo person in item.Data)
                {
                    person.Height = dpi.DpiWidth(person.ReasonOn ? 46 : 24);
                }
                item.Height = dpi.DpiWidth(38) + item.Data.Sum(x => x.Height);
                Controls.Add(new DLPApprovalTaskView { SetItemInfo = item, Dock = DockStyle.Top, Height = item.Height });
                height += item.Height;
            }
            Height = height;
            HeightChanged?.Invoke(this, height);
        }
    }
}
