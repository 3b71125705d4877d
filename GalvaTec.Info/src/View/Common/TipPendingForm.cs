using DevExpress.XtraEditors;
using System.Drawing;
using System.Windows.Forms;
using Telletra.UI.Client.Resource;

namespace GalvaTec.Info.View.Common
{
    /// <summary>
    /// 操作提示 (审批结果或错误), 模态
    /// </summary>
    public class TipPendingForm : XtraForm
    {
        public TipPendingForm(string text, bool error)
        {
            Text = TextResources.Tip;
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = MinimizeBox = false;
            ClientSize = new Size(360, 130);
            LabelControl label = new LabelControl { Text = text, Location = new Point(16, 16), AutoSize = false, Size = new Size(328, 60) };
            label.Appearance.ForeColor = error ? Color.Firebrick : Color.Black;
            SimpleButton ok = new SimpleButton { Text = TextResources.OK, DialogResult = DialogResult.OK, Location = new Point(264, 90), Size = new Size(80, 26) };
            Controls.AddRange(new Control[] { label, ok });
            AcceptButton = ok;
        }
    }
}
