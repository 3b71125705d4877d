using System;
using System.Collections.Generic;
using System.Drawing;
using System.Threading.Tasks;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.DXErrorProvider;
using EvleBex.Talravel.UI.Approval.Core.Flow;
using GalvaTec.Common.Control.Core;
using GalvaTec.Core.Common;
using GalvaTec.Core.Core;
using GalvaTec.Core.Core.Apply;
using GalvaTec.Info.Core.FlowApprover;
using Telletra.UI.Client.Resource;
using ClientWait = GalvaTec.Common.Control.CommonView.ClientWait;

namespace GalvaTec.View.Common
{
    /// <summary>
    /// 申请公共视图: title, description, the type's own fields (AddFields), duration or range time, the policy's flows with
    /// the chosen flow's approvers, and the submit. The hosting form gives CreateTask and SubmitTask; after a successful
    /// submit the view raises CloseEvent(true) and closes its form (InitForm), which it does not let close while submitting.
    /// </summary>
    public partial class ApplyFlowView : XtraUserControl
    {
        /// <summary>
        /// Raised with true after a successful submit, before the form is closed.
        /// </summary>
        public event CommonHandlerData.ClickEventHandler CloseEvent;
        /// <summary>
        /// Given the time JSON, the request of the form's type with its own fields set, or null when the form refused its
        /// input (it has told the user why). Title, description, flow_id, open_id and flow_way are set by the view.
        /// </summary>
        public Func<string, custom_flow_task> CreateTask;
        /// <summary>
        /// The form's submit of that request (ApplySubmitData.SubmitAsync with its create path and fields).
        /// </summary>
        public Func<custom_flow_task, Task<bool>> SubmitTask;
        /// <summary>
        /// Key is the flow id; Type (1 for an open flow, which has no approver detail) is sent as flow_way.
        /// </summary>
        private Dictionary<string, (string Name, int Type)> _flowNames = new Dictionary<string, (string Name, int Type)>();
        private string _typeCode;
        private bool _submitting;
        private readonly ClientWait _wait = new ClientWait();

        public ApplyFlowView()
        {
            InitializeComponent();
            ConditionValidationRule condition = new ConditionValidationRule { ConditionOperator = ConditionOperator.IsNotBlank, ErrorType = ErrorType.Information, ErrorText = TextResources.NotEmpty };
            dxValidationProvider1.SetValidationRule(teTitle, condition);
        }

        /// <summary>
        /// Gives the hosting form its icon, size and title ("{type} Request") and keeps it open while a submit runs.
        /// </summary>
        public void InitForm(XtraForm form, string typeName)
        {
            form.Icon = ResourceData.GetInstance().Icon;
            form.Size = ScreenDpiData.GetInstance().FormSize;
            form.MaximizeBox = ScreenDpiData.GetInstance().MaximizeBox;
            form.FormBorderStyle = ScreenDpiData.GetInstance().FormBorderStyle;
            form.WindowState = ScreenDpiData.GetInstance().FormWindowState;
            form.Text = string.Format(TextResources.NewApproval, typeName);
            form.FormClosing += Form_FormClosing;
        }

        /// <summary>
        /// Puts the form's own field panel under the description and moves the controls below it down; a form given its
        /// size by InitForm grows by what then no longer fits, so that OK shows without scrolling.
        /// </summary>
        public void AddFields(Control fields)
        {
            int top = labelControl3.Top - 10;
            foreach (Control c in Controls)
            {
                if (c.Top >= top)
                    c.Top += fields.Height + 10;
            }
            fields.Location = new Point(labelControl1.Left, top);
            Controls.Add(fields);
            Form form = FindForm();
            if (form != null && sbOk.Bottom + 28 > form.ClientSize.Height)
                form.Height += sbOk.Bottom + 28 - form.ClientSize.Height;
        }

        /// <summary>
        /// Reads the flows of the policy (ApplyOn 1) for the type code; a policy-fixed time (ValidateTimeType 1) is shown
        /// as a duration that cannot be changed.
        /// </summary>
        public async Task InitData(ApprovalPolicyParamInfo policy, string typeCode)
        {
            _typeCode = typeCode;
            deStart.Properties.MinValue = deEnd.Properties.MinValue = DateTime.Today;
            deStart.DateTime = DateTime.Now.AddMinutes(5.0);
            deEnd.DateTime = DateTime.Now.AddDays(1.0);
            icbeTime.SelectedIndex = 0;
            icbeTimeUnit.SelectedIndex = 0;
            if (policy?.TimeParam != null && policy.TimeParam.ValidateTimeType == 1)
            {
                seTime.Value = policy.TimeParam.Time;
                icbeTimeUnit.EditValue = policy.TimeParam.TimeUnit;
                icbeTime.Enabled = seTime.Enabled = icbeTimeUnit.Enabled = false;
            }
            if (policy != null && policy.ApplyOn == 1 && policy.FlowDatas != null && policy.FlowDatas.Count > 0)
            {
                _wait.Start(this);
                _flowNames = await FlowApproverDetailData.GetFlowNameAsync(policy.FlowDatas, typeCode);
                _wait.Close();
            }
            foreach (var flow in _flowNames)
            {
                icbeFlow.Properties.Items.Add(flow.Value.Name, flow.Key, -1);
            }
            if (_flowNames.Count > 0)
                icbeFlow.SelectedIndex = 0;
        }

        /// <summary>
        /// The same for a policy that names a single flow (print, software installation) and at most a fixed time.
        /// </summary>
        public Task InitData(string flowId, ApprovalTimeParam time, string typeCode) => InitData(new ApprovalPolicyParamInfo
        {
            ApplyOn = 1, FlowDatas = { new FlowTemplateTypeModel { FlowId = flowId } }, TimeParam = time
        }, typeCode);

        private void icbeTime_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Index 0 is a duration (number and unit), index 1 a start/end range.
            deStart.Visible = deEnd.Visible = icbeTime.SelectedIndex == 1;
            seTime.Visible = icbeTimeUnit.Visible = icbeTime.SelectedIndex == 0;
        }

        private async void icbeFlow_EditValueChanged(object sender, EventArgs e)
        {
            string flowId = icbeFlow.EditValue as string;
            flowApproverView1.ModuleRelease();
            if (flowId == null || _flowNames[flowId].Type == 1)
            {
                return;
            }
            _wait.Start(this);
            custom_flow flow = await Task.Run(() => FlowApproverDetailData.GetFlowDetail(flowId, _typeCode));
            _wait.Close();
            if (IsHandleCreated)
            {
                flowApproverView1.CreateFlow = flow;
            }
        }

        private async void sbOk_Click(object sender, EventArgs e)
        {
            if (string.IsNullOrWhiteSpace(teTitle.Text))
            {
                // A whitespace-only title is cleared so the IsNotBlank rule shows its marker.
                teTitle.Text = string.Empty;
                dxValidationProvider1.Validate(teTitle);
                return;
            }
            dxValidationProvider1.RemoveControlError(teTitle);
            string tip = icbeFlow.SelectedIndex < 0 ? TextResources.AvailableFlow : icbeTime.SelectedIndex != 1 ? null
                : deStart.DateTime >= deEnd.DateTime ? TextResources.EndTimeMaxStart : deStart.DateTime <= DateTime.Now ? TextResources.CurrentTimeMaxSetting : null;
            if (tip != null)
            {
                XtraMessageBox.Show(tip, TextResources.Tip, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }
            TimeInfo time = new TimeInfo { TimeType = (int)icbeTime.EditValue, Time = (int)seTime.Value, TimeUnit = (int)icbeTimeUnit.EditValue };
            if (time.TimeType == 1)
            {
                time.StartTime = deStart.DateTime.ToString("yyyy-MM-dd HH:mm:00");
                time.EndTime = deEnd.DateTime.ToString("yyyy-MM-dd HH:mm:59");
            }
            custom_flow_task info = CreateTask(ClassToJson.CommonClassToJson(time));
            if (info == null)
            {
                return;
            }
            info.title = teTitle.Text;
            info.description = meDes.Text;
            info.open_id = info.flow_id = (string)icbeFlow.EditValue;
            info.flow_way = _flowNames[info.flow_id].Type;
            _submitting = true;
            _wait.Start(this);
            bool ok = await SubmitTask(info);
            _wait.Close();
            _submitting = false;
            XtraMessageBox.Show(ok ? TextResources.SubmitSuccess : TextResources.SubmitFail, TextResources.Tip, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            if (ok)
            {
                // The form is taken first: a host that closes it on CloseEvent takes this view out of it.
                Form form = FindForm();
                CloseEvent?.Invoke(true);
                form.DialogResult = DialogResult.OK;
                form.Close();
            }
        }

        private void Form_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (_submitting)
            {
                e.Cancel = true;
                XtraMessageBox.Show(TextResources.FormSubmit, TextResources.Tip, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }
    }
}
