using System.Drawing;
using System.Windows.Forms;
using Telletra.UI.Client.Resource;

namespace EvleBex.Talravel.UI.Approval.View.Apply
{
    /// <summary>
    /// 绑定电脑：显示外发文件绑定的计算机码（只读，可复制）
    /// </summary>
    public class BindComputerForm : Form
    {
        public BindComputerForm(string computerCode)
        {
            Text = TextResources.BoundComputer;
            Size = new Size(420, 200);
            StartPosition = FormStartPosition.CenterParent;
            MinimizeBox = MaximizeBox = ShowInTaskbar = false;
            var code = new TextBox { Dock = DockStyle.Fill, Multiline = true, ReadOnly = true, ScrollBars = ScrollBars.Vertical, Text = computerCode };
            var close = new Button { Text = TextResources.Close, DialogResult = DialogResult.Cancel };
            var buttons = new FlowLayoutPanel { Dock = DockStyle.Bottom, FlowDirection = FlowDirection.RightToLeft, Height = 36 };
            buttons.Controls.Add(close);
            Controls.Add(code);
            Controls.Add(buttons);
            CancelButton = close;
        }
    }
}
