using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using EvleBex.Talravel.UI.Approval.Core.Flow;
using GalvaTec.Core.Common;
using GalvaTec.Core.Core;
using GalvaTec.Core.Policy;
using GalvaTec.Info.Core.FlowApprover;
using GalvaTec.View.Core.TypeApply.Description;
using GalvaTec.View.Core.TypeApply.FileOut;
using GalvaTec.View.Description;
using Telletra.UI.Client.Resource;

namespace GalvaTec.View.LeakTrack
{
    /// <summary>
    /// 文件外发管控申请视图: 加密文件、标题、描述、有效时间与流程, 经 FileOutCtrlSubmitData 提交
    /// </summary>
    public partial class NewFileOutCtrlView : XtraUserControl
    {
        public event CommonHandlerData.WaitEventHandler WaitEvent;
        public event CommonHandlerData.ClickEventHandler CloseEvent;
        public event CommonHandlerData.DragClickEventHandler DragClick;

        private readonly List<flow_decryptfiles> _fileList = new List<flow_decryptfiles>();
        /// <summary>
        /// Key is the flow id; Type (1 for an open flow, which has no approver detail) is sent as flow_way.
        /// </summary>
        private Dictionary<string, (string Name, int Type)> _flowNames = new Dictionary<string, (string Name, int Type)>();

        public NewFileOutCtrlView()
        {
            InitializeComponent();
        }

        /// <summary>
        /// The policy (xConfig TransferFilesCtrlPolicy) gives the default time and the flow; a policy-fixed time
        /// (ValidateTimeType 1) cannot be changed.
        /// </summary>
        public async Task InitData(List<SelectPath> files)
        {
            AddDragFile(files.Select(f => f.file).ToList());
            FileOutApprovalInfo policy = XConfigData.GetPolicyFileOutCtrlInfo()?.Approval ?? new FileOutApprovalInfo();
            deStart.Properties.MinValue = deEnd.Properties.MinValue = DateTime.Today;
            deStart.DateTime = DateTime.Now;
            deEnd.DateTime = DateTime.Now.AddDays(1);
            seTime.Value = policy.Time;
            icbeTimeUnit.EditValue = policy.TimeUnit;
            icbeTime.SelectedIndex = 0;
            icbeTime.Enabled = seTime.Enabled = icbeTimeUnit.Enabled = policy.ValidateTimeType != 1;
            WaitEvent?.Invoke(true);
            _flowNames = await FlowApproverDetailData.GetFlowNameAsync(new List<FlowTemplateTypeModel>
                { new FlowTemplateTypeModel { FlowId = policy.DefaultFlowId, FlowTemplateType = policy.FlowTemplateType } }, "FileOutCtrl");
            WaitEvent?.Invoke(false);
            foreach (var flow in _flowNames)
            {
                icbeFlow.Properties.Items.Add(flow.Value.Name, flow.Key);
            }
            icbeFlow.SelectedIndex = 0;
        }

        /// <summary>
        /// Files already listed, missing or not encrypted are left out and named in one message.
        /// </summary>
        public void AddDragFile(List<string> paths)
        {
            List<flow_decryptfiles> add = SubmitDescriptionData.AddFile(_fileList, paths, null, out string msg);
            _fileList.AddRange(add);
            lbFiles.Items.AddRange(add.Select(f => f.original_filepath).ToArray());
            if (!string.IsNullOrEmpty(msg))
            {
                XtraMessageBox.Show(msg, TextResources.Tip, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }

        private void sbAdd_Click(object sender, EventArgs e)
        {
            using (OpenFileDialog dialog = new OpenFileDialog { Multiselect = true, Title = TextResources.SelectFile, Filter = TextResources.SelectAllFile })
            {
                if (dialog.ShowDialog(this) == DialogResult.OK)
                    AddDragFile(dialog.FileNames.ToList());
            }
        }

        private void sbDrag_Click(object sender, EventArgs e) => DragClick?.Invoke();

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
            WaitEvent?.Invoke(true);
            custom_flow flow = await Task.Run(() => FlowApproverDetailData.GetFlowDetail(flowId, "FileOutCtrl"));
            WaitEvent?.Invoke(false);
            if (IsHandleCreated)
            {
                flowApproverView1.CreateFlow = flow;
            }
        }

        private async void sbOk_Click(object sender, EventArgs e)
        {
            string tip = string.IsNullOrWhiteSpace(teTitle.Text) ? TextResources.NotEmpty : _fileList.Count <= 0 ? TextResources.MustOneFileList
                : icbeFlow.SelectedIndex < 0 ? TextResources.AvailableFlow : icbeTime.SelectedIndex == 1 && deStart.DateTime >= deEnd.DateTime ? TextResources.EndTimeMaxStart : null;
            if (tip != null)
            {
                XtraMessageBox.Show(tip, TextResources.Tip, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }
            // A file may have been changed or opened since it was listed.
            foreach (flow_decryptfiles item in _fileList)
            {
                ValidateFileOutFileState state = FileOutValidate.ValidateFile(item.original_filepath, true);
                if (state != ValidateFileOutFileState.Success)
                {
                    FileOutValidate.SetMessage(state, false, item.original_filepath);
                    return;
                }
            }
            SubmitApprovalInfo info = new SubmitApprovalInfo { Title = teTitle.Text, Des = meDes.Text };
            info.OpenId = info.FlowId = (string)icbeFlow.EditValue;
            info.FlowWay = _flowNames[info.FlowId].Type;
            info.Files.AddRange(_fileList.Select(f => new UploadFileAdditional { original_filepath = f.original_filepath, upload_type = 0 }));
            TimeInfo time = new TimeInfo { TimeType = (int)icbeTime.EditValue, Time = (int)seTime.Value, TimeUnit = (int)icbeTimeUnit.EditValue };
            if (time.TimeType == 1)
            {
                time.StartTime = deStart.DateTime.ToString("yyyy-MM-dd HH:mm:00");
                time.EndTime = deEnd.DateTime.ToString("yyyy-MM-dd HH:mm:59");
            }
            info.flow_file_out_ctrl_base.time_json = ClassToJson.CommonClassToJson(time);
            WaitEvent?.Invoke(true);
            // The submit lets a failed post throw; that counts as a failure here.
            bool ok = await Task.Run(() =>
            {
                try { return FileOutCtrlSubmitData.SubmitDesNew(info); }
                catch (Exception ex) { ClientLogger.Log(NSEC.Util.LOG_LEVEL.ERR, "FILE_OUT_CTRL_SUBMIT_ERROR!!" + ex.Message); return false; }
            });
            WaitEvent?.Invoke(false);
            XtraMessageBox.Show(ok ? TextResources.SubmitSuccess : TextResources.SubmitFail, TextResources.Tip, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            if (ok)
            {
                CloseEvent?.Invoke(true);
            }
        }
    }
}
