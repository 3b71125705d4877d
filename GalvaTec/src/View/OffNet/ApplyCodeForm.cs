namespace GalvaTec.View.OffNet;

using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using GalvaTec.Core.Common;
using Telletra.UI.Client.Resource;

/// <summary>
/// Shows the code of an offline request, to be read out to the administrator; ClickEvent(true) is raised when it closes.
/// </summary>
public class ApplyCodeForm : XtraForm
{
    public CommonHandlerData.ClickEventHandler ClickEvent;

    public ApplyCodeForm(string code)
    {
        this.Text = TextResources.CreateCode;
        this.Icon = ResourceData.GetInstance().Icon;
        this.ClientSize = new Size(520, 220);
        this.FormBorderStyle = FormBorderStyle.FixedDialog;
        this.MaximizeBox = this.MinimizeBox = false;
        TextBox teCode = new() { Text = code, ReadOnly = true, Multiline = true, ScrollBars = ScrollBars.Vertical, Location = new Point(12, 12), Size = new Size(496, 150) };
        SimpleButton sbOk = new() { Text = TextResources.OK, DialogResult = DialogResult.OK, Location = new Point(413, 176), Size = new Size(95, 30) };
        this.Controls.AddRange(new Control[] { teCode, sbOk });
        this.AcceptButton = sbOk;
        this.FormClosed += (s, e) => this.ClickEvent?.Invoke(true);
    }
}
