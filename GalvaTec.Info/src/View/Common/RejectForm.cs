using DevExpress.XtraEditors;
using GalvaTec.Core.Common;
using GalvaTec.Info.Core;
using GalvaTec.Info.Core.Common;
using System.Drawing;
using System.Windows.Forms;
using Telletra.UI.Client.Resource;

namespace GalvaTec.Info.View.Common
{
    /// <summary>
    /// 拒绝审批: 填写原因并提交
    /// </summary>
    public class RejectForm : OperationForm
    {
        private readonly string _taskId;
        private readonly MemoEdit _reason = new MemoEdit { Location = new Point(16, 36), Size = new Size(368, 100) };

        public RejectForm(string taskId) : base(TextResources.ApproverReject, new Size(400, 190))
        {
            _taskId = taskId;
            Controls.AddRange(new Control[] { new LabelControl { Text = string.Format(TextResources.RejectReason, string.Empty), Location = new Point(16, 12) }, _reason });
        }

        protected override void Submit()
        {
            string tip = string.Empty;
            Finish(MessageStatusData.UpdateState(UrlType.DLP_CLIENT_APPROVAL_REJECT, _reason.Text, _taskId, ref tip) == OperationErrorType.Error, tip);
        }
    }
}
