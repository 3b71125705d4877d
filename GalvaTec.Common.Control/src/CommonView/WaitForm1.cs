using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Telletra.UI.Client.Resource;

namespace GalvaTec.Common.Control.CommonView
{
    /// <summary>
    /// 等待窗体（SplashScreenManager 按类型显示）
    /// </summary>
    public class WaitForm1 : XtraForm
    {
        public WaitForm1()
        {
            FormBorderStyle = FormBorderStyle.None;
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterParent;
            ClientSize = new Size(246, 66);
            Controls.Add(new LabelControl { Text = TextResources.PleaseWait, Location = new Point(12, 12) });
            Controls.Add(new ProgressBar { Style = ProgressBarStyle.Marquee, Bounds = new Rectangle(12, 36, 222, 16) });
        }
    }
}
