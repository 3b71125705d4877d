using System;
using System.Drawing;
using System.Windows.Forms;
using Telletra.UI.Client.Resource;

namespace EvleBex.Talravel.Client.FileMaker.Form
{
    /// <summary>
    /// 绑定电脑：输入或确认外发文件绑定的计算机码，确定后由 GetData 交回
    /// </summary>
    public class BindComputersForm : System.Windows.Forms.Form
    {
        public event Action<string> GetData;

        public BindComputersForm(string currentCode)
        {
            Text = TextResources.BoundComputer;
            Size = new Size(420, 220);
            StartPosition = FormStartPosition.CenterParent;
            MinimizeBox = MaximizeBox = ShowInTaskbar = false;
            var label = new Label { Dock = DockStyle.Top, Height = 24, Text = TextResources.BoundComputerCode };
            var code = new TextBox { Dock = DockStyle.Fill, Multiline = true, ScrollBars = ScrollBars.Vertical, Text = currentCode };
            var ok = new Button { Text = TextResources.OK, DialogResult = DialogResult.OK };
            var cancel = new Button { Text = TextResources.Cancel, DialogResult = DialogResult.Cancel };
            ok.Click += (s, e) => GetData?.Invoke(code.Text.Trim());
            var buttons = new FlowLayoutPanel { Dock = DockStyle.Bottom, FlowDirection = FlowDirection.RightToLeft, Height = 36 };
            buttons.Controls.Add(cancel);
            buttons.Controls.Add(ok);
            Controls.Add(code);
            Controls.Add(label);
            Controls.Add(buttons);
            AcceptButton = ok;
            CancelButton = cancel;
        }
    }
}
