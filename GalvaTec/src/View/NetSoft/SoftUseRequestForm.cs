using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;
using System.Threading.Tasks;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using EvleBex.Talravel.UI.Approval.Core.Flow;
using GalvaTec.Core.Common;
using GalvaTec.Core.Core;
using GalvaTec.View.Common;
using NSEC.Util;
using Telletra.UI.Client.Resource;

namespace GalvaTec.View.NetSoft
{
    /// <summary>
    /// 软件使用申请: rules for a blocked program (what the rule matches, its value in sig, a remark), the value read from
    /// the program file the user picks, posted as param_json with the time and flow of ApplyFlowView
    /// </summary>
    public partial class SoftUseRequestForm : XtraForm
    {
        /// <summary>
        /// The file's version field for the rule types 2 file description, 4 process description, 5 software name,
        /// 6 version and 7 vendor; 1 file name and 3 process name take the file's name, 8 its path, 9 (file hash) is typed
        /// </summary>
        private static readonly string[] FileInfoNames = { "", "", "FileDescription", "", "FileDescription", "ProductName", "ProductVersion", "CompanyName" };
        public CommonHandlerData.ClickEventHandler ClickEvent;
        private readonly software_use_info _soft = new software_use_info();
        private readonly System.ComponentModel.ComponentResourceManager _resources = new System.ComponentModel.ComponentResourceManager(typeof(SoftUseRequestForm));

        public SoftUseRequestForm()
        {
            InitializeComponent();
            ruleListView1.Rules = _soft.rules;
            applyFlowView1.InitForm(this, TextResources.SoftwareUsage);
            applyFlowView1.AddFields(ruleListView1);
            applyFlowView1.CreateTask = CreateTask;
            applyFlowView1.SubmitTask = info => SubmitAsync((custom_flow_tasks_softuse_request)info);
        }

        private async void SoftUseRequestForm_Shown(object sender, EventArgs e)
        {
            await applyFlowView1.InitData(XConfigData.GetSoftUseApprovalPolicyInfo(), "SoftwareUsage");
        }

        private void applyFlowView1_CloseEvent(bool ok) => ClickEvent?.Invoke(ok);

        private void sbFile_Click(object sender, EventArgs e)
        {
            using (OpenFileDialog dialog = new OpenFileDialog { Filter = _resources.GetString("FileFilter") })
            {
                if (dialog.ShowDialog(this) == DialogResult.OK)
                {
                    teFile.Text = dialog.FileName;
                }
            }
        }

        /// <summary>
        /// The chosen file's value for the chosen rule type
        /// </summary>
        private void ShowValue(object sender, EventArgs e)
        {
            int type = (int)icbeType.EditValue;
            string file = teFile.Text, name = FileInfoNames.ElementAtOrDefault(type);
            if (file.Length == 0 || type == 9)
            {
                return;
            }
            if (type == 8 || string.IsNullOrEmpty(name))
            {
                teValue.Text = type == 8 ? file : Path.GetFileName(file);
                return;
            }
            byte[] value = new byte[4096];
            NativeMethod.GetFileInfo(file, name, value);
            teValue.Text = Encoding.Unicode.GetString(value).TrimEnd('\0');
        }

        private void sbAdd_Click(object sender, EventArgs e)
        {
            string sig = teValue.Text.Trim();
            if (sig.Length == 0)
            {
                XtraMessageBox.Show(_resources.GetString("NoValue"), TextResources.Tip, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }
            ruleListView1.Add(new software_use_item_info { type = (int)icbeType.EditValue, sig = sig, remark = teRemark.Text }, icbeType.SelectedItem.Description, sig, teRemark.Text);
            teValue.Text = teRemark.Text = string.Empty;
        }

        private custom_flow_task CreateTask(string time)
        {
            if (_soft.rules.Count <= 0)
            {
                XtraMessageBox.Show(_resources.GetString("NoRule"), TextResources.Tip, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return null;
            }
            return new custom_flow_tasks_softuse_request { software_usage = new flow_tasks_softuse_request { param_json = ClassToJson.CommonClassToJson(_soft), time_json = time } };
        }

        private Task<bool> SubmitAsync(custom_flow_tasks_softuse_request info) => ApplySubmitData.SubmitAsync("api/software_usage/create_task", info,
            new Dictionary<string, string> { { "param_json", info.software_usage.param_json }, { "time_json", info.software_usage.time_json } });
    }
}
