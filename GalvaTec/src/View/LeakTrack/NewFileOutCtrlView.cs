using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using EvleBex.Talravel.UI.Approval.Core.Flow;
using GalvaTec.Core.Common;
using GalvaTec.Core.Core;
using GalvaTec.Core.Core.Apply;
using GalvaTec.Core.Policy;
using GalvaTec.View.Common;
using GalvaTec.View.Core.TypeApply.Description;
using GalvaTec.View.Core.TypeApply.FileOut;
using GalvaTec.View.Description;
using Telletra.UI.Client.Resource;

namespace GalvaTec.View.LeakTrack
{
    /// <summary>
    /// 文件外发管控申请视图: 加密文件 as the fields of an ApplyFlowView (title, description, time, flow), 经 FileOutCtrlSubmitData 提交
    /// </summary>
    public partial class NewFileOutCtrlView : RequestView
    {
        private readonly List<flow_decryptfiles> _fileList = new List<flow_decryptfiles>();

        public NewFileOutCtrlView()
        {
            InitializeComponent();
            applyFlowView1.AddFields(pcFiles);
            applyFlowView1.CreateTask = CreateTask;
            applyFlowView1.SubmitTask = info => SubmitAsync((custom_flow_task_fileoutctrl)info);
        }

        /// <summary>
        /// The policy (xConfig TransferFilesCtrlPolicy) gives the flow and the time; a policy-fixed time
        /// (ValidateTimeType 1) cannot be changed.
        /// </summary>
        public async Task InitData(List<SelectPath> files)
        {
            AddDragFile(files.Select(f => f.file).ToList());
            FileOutApprovalInfo policy = XConfigData.GetPolicyFileOutCtrlInfo()?.Approval ?? new FileOutApprovalInfo();
            await applyFlowView1.InitData(new ApprovalPolicyParamInfo
            {
                ApplyOn = policy.On,
                FlowDatas = { new FlowTemplateTypeModel { FlowId = policy.DefaultFlowId, FlowTemplateType = policy.FlowTemplateType } },
                TimeParam = new ApprovalTimeParam { ValidateTimeType = policy.ValidateTimeType, Time = policy.Time, TimeUnit = policy.TimeUnit },
            }, "FileOutCtrl");
        }

        /// <summary>
        /// Files already listed, missing or not encrypted are left out and named in one message.
        /// </summary>
        public override void AddDragFile(List<string> paths)
        {
            List<flow_decryptfiles> add = SubmitDescriptionData.AddFile(_fileList, paths, null, out string msg);
            _fileList.AddRange(add);
            lbFiles.Items.AddRange(add.Select(f => f.original_filepath).ToArray());
            if (!string.IsNullOrEmpty(msg))
            {
                XtraMessageBox.Show(msg, TextResources.Tip, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }

        private custom_flow_task CreateTask(string time)
        {
            if (_fileList.Count <= 0)
            {
                XtraMessageBox.Show(TextResources.MustOneFileList, TextResources.Tip, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return null;
            }
            // A file may have been changed or opened since it was listed.
            foreach (flow_decryptfiles item in _fileList)
            {
                ValidateFileOutFileState state = FileOutValidate.ValidateFile(item.original_filepath, true);
                if (state != ValidateFileOutFileState.Success)
                {
                    FileOutValidate.SetMessage(state, false, item.original_filepath);
                    return null;
                }
            }
            return new custom_flow_task_fileoutctrl { file_out_ctrl_base = new flow_file_out_ctrl_base { time_json = time }, file_out_ctrl_files = _fileList };
        }

        private Task<bool> SubmitAsync(custom_flow_task_fileoutctrl info)
        {
            SubmitApprovalInfo submit = new SubmitApprovalInfo { Title = info.title, Des = info.description, FlowId = info.flow_id, OpenId = info.open_id,
                FlowWay = info.flow_way ?? 0, flow_file_out_ctrl_base = info.file_out_ctrl_base };
            submit.Files.AddRange(info.file_out_ctrl_files.Select(f => new UploadFileAdditional { original_filepath = f.original_filepath, upload_type = 0 }));
            // The submit lets a failed post throw; that counts as a failure here.
            return Task.Run(() =>
            {
                try { return FileOutCtrlSubmitData.SubmitDesNew(submit); }
                catch (Exception ex) { ClientLogger.Log(NSEC.Util.LOG_LEVEL.ERR, "FILE_OUT_CTRL_SUBMIT_ERROR!!" + ex.Message); return false; }
            });
        }
    }
}
