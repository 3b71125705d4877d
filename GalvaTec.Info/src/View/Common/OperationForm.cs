using DevExpress.XtraEditors;
using System.Drawing;
using System.Windows.Forms;
using Telletra.UI.Client.Resource;

namespace GalvaTec.Info.View.Common
{
    /// <summary>
    /// 审批操作对话框 (拒绝, 转交) 的共同部分: 提交按钮; 失败时提示并留在对话框; 成功时关闭对话框, 关闭之后以提示文字
    /// 触发 ClickEvent. After, because its handler may close the owner window, which Mono ignores while a modal
    /// window is up.
    /// </summary>
    public abstract class OperationForm : XtraForm
    {
        public delegate void ClickHandler(string tip);
        public event ClickHandler ClickEvent;

        private string _tip = string.Empty;

        protected OperationForm(string title, Size clientSize)
        {
            Text = title;
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = MinimizeBox = false;
            StartPosition = FormStartPosition.CenterScreen;
            ClientSize = clientSize;
            SimpleButton ok = new SimpleButton { Text = TextResources.Submit, Location = new Point(clientSize.Width - 96, clientSize.Height - 40), Size = new Size(80, 26) };
            ok.Click += (s, e) => Submit();
            Controls.Add(ok);
        }

        /// <summary>
        /// Sends the operation; calls Finish with its result.
        /// </summary>
        protected abstract void Submit();

        protected void Finish(bool failed, string tip)
        {
            if (failed)
            {
                using (TipPendingForm form = new TipPendingForm(tip, true))
                {
                    form.ShowDialog(this);
                }
                return;
            }
            _tip = tip;
            DialogResult = DialogResult.OK;
        }

        public new DialogResult ShowDialog()
        {
            DialogResult result = base.ShowDialog();
            if (result == DialogResult.OK)
            {
                ClickEvent?.Invoke(_tip);
            }
            return result;
        }
    }
}
