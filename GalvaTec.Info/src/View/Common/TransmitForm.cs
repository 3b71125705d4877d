using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using GalvaTec.Info.Core.Common;
using GalvaTec.Info.Core.Transmit;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using Telletra.UI.Client.Resource;

namespace GalvaTec.Info.View.Common
{
    /// <summary>
    /// 转交审批: 从转交人员中选择一人, 填写原因并提交
    /// </summary>
    public class TransmitForm : OperationForm
    {
        private readonly string _taskId;
        private readonly ImageComboBoxEdit _approver = new ImageComboBoxEdit { Location = new Point(16, 36), Size = new Size(368, 24) };
        private readonly MemoEdit _reason = new MemoEdit { Location = new Point(16, 92), Size = new Size(368, 80) };
        private readonly TransmitApproverData _data = new TransmitApproverData();

        public TransmitForm(string taskId) : base(TextResources.Transmit001, new Size(400, 226))
        {
            _taskId = taskId;
            Controls.AddRange(new Control[]
            {
                new LabelControl { Text = TextResources.TransmitTo, Location = new Point(16, 12) }, _approver,
                new LabelControl { Text = TextResources.TransmitReason, Location = new Point(16, 68) }, _reason,
            });
            _data.ThreadEvent += Data_ThreadEvent;
            Load += (s, e) => _data.Start(_taskId);
            FormClosed += (s, e) => _data.Stop();
        }

        private void Data_ThreadEvent(object sender, bool isDone)
        {
            BeginInvoke(new Action(() =>
            {
                foreach (flow_task_transmit user in sender as List<flow_task_transmit> ?? new List<flow_task_transmit>())
                {
                    _approver.Properties.Items.Add(new ImageComboBoxItem(user.user_name, user.user_id, -1));
                }
            }));
        }

        protected override void Submit()
        {
            if (_approver.EditValue == null)
            {
                XtraMessageBox.Show(TextResources.NotEmpty, TextResources.Tip, MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            bool failed = ApplyOperationData.SetTransmit(_taskId, _approver.EditValue.ToString(), _reason.Text) != OperationErrorType.Success;
            Finish(failed, failed ? TextResources.OperationTip006 : string.Empty);
        }
    }
}
