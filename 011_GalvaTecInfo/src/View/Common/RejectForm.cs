using DevExpress.XtraEditors;
using GalvaTec.Core.Common;
using GalvaTec.Info.Core;
using GalvaTec.Info.Core.Common;
using System;
using System.Drawing;
using System.Windows.Forms;
using Telletra.UI.Client.Resource;

namespace GalvaTec.Info.View.Common
{
    /// <summary>
    /// 拒绝审批: 填写原因并提交; 成功后以提示文字触发 ClickEvent
    /// </summary>
    public class RejectForm : XtraForm
    {
        public delegate void ClickHandler(string tip);
        public event ClickHandler ClickEvent;

        private readonly string _taskId;
        private readonly MemoEdit _reason = new MemoEdit { Location = new Point(16, 36), Size = new Size(368, 100) };

        public RejectForm(string taskId)
        {
            _taskId = taskId;
            Text = TextResources.ApproverReject;
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = MinimizeBox = false;
            StartPosition = FormStartPosition.CenterParent;
            ClientSize = new Size(400, 190);
            SimpleButton ok = new SimpleButton { Text = TextResources.Submit, Location = new Point(304, 150), Size = new Size(80, 26) };
            ok.Click += Ok_Click;
            Controls.AddRange(new Control[] { new LabelControl { Text = string.Format(TextResources.RejectReason, string.Empty), Location = new Point(16, 12) }, _reason, ok });
        }

        private void Ok_Click(object sender, EventArgs e)
        {
            string tip = string.Empty;
            if (MessageStatusData.UpdateState(UrlType.DLP_CLIENT_APPROVAL_REJECT, _reason.Text, _taskId, ref tip) == OperationErrorType.Error)
            {
                using (TipPendingForm form = new TipPendingForm(tip, true))
                {
                    form.ShowDialog(this);
                }
                return;
            }
            ClickEvent?.Invoke(tip);
            DialogResult = DialogResult.OK;
        }
    }
}
