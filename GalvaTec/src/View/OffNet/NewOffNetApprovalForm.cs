/*
 * A dialog that collects a title, description, date range and whole-number duration, then either
 * submits the request online or, when RegeditData reports offline state, stores it locally and
 * shows a code for it. The constructor reads the offline flag and flow id once, and that flag
 * decides the button text, which panels are visible and which branch sbOk_Click takes. sbOk_Click
 * checks the required fields and the flow id, then builds a LeaveNetworkOffsetTimeModel. Both
 * outcomes raise ClickEvent before closing.
 */
namespace GalvaTec.View.OffNet;

using EvleBex.Talravel.UI.Approval.View.Common.FlowApprover;
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.DXErrorProvider;
using DevExpress.XtraLayout.Utils;
using GalvaTec.Common.Control.Core;
using GalvaTec.Core.Common;
using GalvaTec.Core.Core;
using GalvaTec.Info.Core.FlowApprover;
using GalvaTec.Info.Core.Leave;
using GalvaTec.View.Core.Apply;
using GalvaTec.View.Core.TypeApply.OffNet;
using Telletra.UI.Client.Resource;

public partial class NewOffNetApprovalForm : XtraForm
{
    /// <summary>
    /// Filled in the constructor; while it is null or empty, sbOk_Click shows a message and keeps
    /// the dialog open instead of building a model.
    /// </summary>
    private string _flowId = string.Empty;
    private bool _isOffLine;
    /// <summary>
    /// Always raised with true, after an online submit succeeds or after the code form reports
    /// closing; a failed submit does not raise it.
    /// </summary>
    public CommonHandlerData.ClickEventHandler ClickEvent;

    public NewOffNetApprovalForm()
    {
        this.InitializeComponent();
        this.Icon = ResourceData.GetInstance().Icon;
        this.Text = string.Format(TextResources.NewApproval, TextResources.LeaveNet);
        this.Size = ScreenDpiData.GetInstance().FormSize;
        this.MaximizeBox = ScreenDpiData.GetInstance().MaximizeBox;
        this.FormBorderStyle = ScreenDpiData.GetInstance().FormBorderStyle;
        this.WindowState = ScreenDpiData.GetInstance().FormWindowState;
        SetDateLanguage(this.deStart);
        SetDateLanguage(this.deEnd);
        this.Icon = ResourceData.GetInstance().Icon;
        this.splitter1.Height = 1;
        this.Text = string.Format(TextResources.NewApproval, TextResources.LeaveNet);
        this._isOffLine = RegeditData.GetOffLineState();
        this.sbOk.Text = this._isOffLine ? TextResources.CreateCode : TextResources.Submit;
        // Both editors start on the same day, so DateEdit_DateTimeChanged finds start not after
        // end and changes nothing.
        this.deStart.DateTime = this.deEnd.DateTime = DateTime.Now;

        this._flowId = RegeditData.GetRegeditDESValue(DesName.Flow);
        if (!this._isOffLine)
        {
            this.lciOff.Visibility = LayoutVisibility.Never;
            // Approver details are fetched only in online mode; the view's height then drives
            // panel visibility through flowApproverView1_HeightChanged.
            this.flowApproverView1.CreateFlow = FlowApproverDetailData.GetFlowDetail(this._flowId, "LeaveNetworkOffsetTime");
        }
        else
        {
            this.lciOff.Visibility = LayoutVisibility.Always;
            this.panelControl4.Visible = this.flowApproverView1.Visible = false;
        }

        // One rule object serves all three editors; only its ErrorText is reassigned, each time to
        // the same text.
        this.Verification();
        this.deStart.Properties.MinValue = this.deEnd.Properties.MinValue = DateTime.Today;
    }

    private void SetDateLanguage(DateEdit edit)
    {
        edit.Properties.DisplayFormat.FormatString = TextResources.OnlyDate;
        edit.Properties.DisplayFormat.FormatType = FormatType.DateTime;
        edit.Properties.EditFormat.FormatString = TextResources.OnlyDate;
        edit.Properties.EditFormat.FormatType = FormatType.DateTime;
        edit.Properties.MaskSettings.Set("mask", TextResources.OnlyDate);
    }

    private void Verification()
    {
        ConditionValidationRule rule = new()
        {
            ConditionOperator = ConditionOperator.IsNotBlank,
            ErrorType = ErrorType.Information
        };

        rule.ErrorText = TextResources.NotEmpty;
        this.dxvpEmpty.SetValidationRule(this.teTitle, rule);
        rule.ErrorText = TextResources.NotEmpty;
        this.dxvpEmpty.SetValidationRule(this.deStart, rule);
        rule.ErrorText = TextResources.NotEmpty;
        this.dxvpEmpty.SetValidationRule(this.deEnd, rule);
    }

    /// <summary>
    /// A height of 0 or less hides both the approver view and its separator panel; any positive
    /// height shows them again.
    /// </summary>
    private void flowApproverView1_HeightChanged(object sender, int height)
    {
        if (height <= 0)
        {
            this.panelControl4.Visible = this.flowApproverView1.Visible = false;
        }
        else
        {
            this.panelControl4.Visible = this.flowApproverView1.Visible = true;
        }
    }

    /// <summary>
    /// The designer sets sbOk.DialogResult to OK, so each early return resets DialogResult to None
    /// to keep the dialog from closing.
    /// </summary>
    private void sbOk_Click(object sender, EventArgs e)
    {
        if (string.IsNullOrEmpty(this.teTitle.Text))
        {
            this.dxvpEmpty.Validate(this.teTitle);
            this.DialogResult = DialogResult.None;
            return;
        }

        if (string.IsNullOrEmpty(this.deStart.Text))
        {
            this.dxvpEmpty.Validate(this.deStart);
            this.DialogResult = DialogResult.None;
            return;
        }

        if (string.IsNullOrEmpty(this.deEnd.Text))
        {
            this.dxvpEmpty.Validate(this.deEnd);
            this.DialogResult = DialogResult.None;
            return;
        }

        if (string.IsNullOrEmpty(this._flowId))
        {
            this.DialogResult = DialogResult.None;
            XtraMessageBox.Show(TextResources.LeaveNetSubmitNo, TextResources.Tip, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            return;
        }

        // Times are widened to whole days: a range picked as day A to day B becomes A at 00:00:00
        // through B at 23:59:59. The spin editor's decimal value is truncated to int.
        LeaveNetworkOffsetTimeModel model = new()
        {
            uid = UidData.GetInstance().Uid, title = this.teTitle.Text, description = this.meDes.Text, effective_starttime = this.deStart.DateTime.Date.AddHours(0).AddMinutes(0).AddSeconds(0), effective_endtime = this.deEnd.DateTime.Date.AddHours(23).AddMinutes(59).AddSeconds(59), apply_duration = (int)this.seTime.Value, flow_id = this._flowId, sid = UidData.GetInstance().Sid
        };
        model.id = Guid.NewGuid().ToString().ToUpper();
        model.apply_time = DateTime.Now;
        model.state = 0;
        // Offline path: the code is derived from the finished model before the model is appended
        // to the list from LeaveNetData and written back. This form stays hidden while the code
        // dialog runs modally.
        if (this._isOffLine)
        {
            string code = CodeData.GetCode(model);
            List<LeaveNetworkOffsetTimeModel> list = LeaveNetData.GetRegeditData();
            list.Add(model);
            LeaveNetData.SetRegeditData(list);
            this.Hide();
            ApplyCodeForm form = new(code) { StartPosition = FormStartPosition.CenterScreen };
            form.ClickEvent += this.CodeFormClose;
            form.ShowDialog();
            form.Dispose();
            return;
        }

        // On a false result the form stays open with DialogResult None, so the user can retry.
        bool result = OffNetSubmitData.SubmitOffNet(model);
        if (!result)
        {
            this.DialogResult = DialogResult.None;
            XtraMessageBox.Show(TextResources.SubmitFail, TextResources.Tip, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            return;
        }

        this.ClickEvent?.Invoke(true);
        this.DialogResult = DialogResult.OK;
        this.Close();
        this.Dispose();
    }

    /// <summary>
    /// The argument is ignored; listeners are always told true, then this form closes and is
    /// disposed.
    /// </summary>
    private void CodeFormClose(bool ok)
    {
        this.ClickEvent?.Invoke(true);
        this.Close();
        this.Dispose();
    }

    /// <summary>
    /// Shared by both editors: when start moves past end, end is pulled up to start. For example,
    /// start on the 10th and end on the 8th gives end on the 10th. The check is skipped while
    /// either editor's text is empty.
    /// </summary>
    private void DateEdit_DateTimeChanged(object sender, EventArgs e)
    {
        if (!string.IsNullOrEmpty(this.deStart.Text) && !string.IsNullOrEmpty(this.deEnd.Text) && (this.deStart.DateTime > this.deEnd.DateTime))
        {
            this.deEnd.DateTime = this.deStart.DateTime;
        }
    }
}
