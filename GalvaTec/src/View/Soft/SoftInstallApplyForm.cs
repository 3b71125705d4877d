using System;
using System.Threading.Tasks;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using EvleBex.Talravel.UI.Approval.Core.Flow;
using GalvaTec.Core.Common;
using GalvaTec.Core.Core;
using GalvaTec.Core.Core.Apply;
using GalvaTec.View.Common;
using GalvaTec.View.Core.TypeApply.Soft;
using Telletra.UI.Client.Resource;

namespace GalvaTec.View.Soft
{
    /// <summary>
    /// 软件安装申请: the installer and its version information (SoftSetupData), posted as soft_param by
    /// SubmitSoftInstallData with the time and flow of ApplyFlowView
    /// </summary>
    public partial class SoftInstallApplyForm : XtraForm
    {
        public CommonHandlerData.ClickEventHandler ClickEvent;
        private AppDetailDao _app;
        private readonly System.ComponentModel.ComponentResourceManager _resources = new System.ComponentModel.ComponentResourceManager(typeof(SoftInstallApplyForm));

        public SoftInstallApplyForm()
        {
            InitializeComponent();
            applyFlowView1.InitForm(this, TextResources.SoftwareSetup);
            applyFlowView1.AddFields(pcSoft);
            applyFlowView1.CreateTask = CreateTask;
            applyFlowView1.SubmitTask = info => SubmitAsync((custom_flow_task_soft_setup)info);
        }

        private async void SoftInstallApplyForm_Shown(object sender, EventArgs e)
        {
            InstallWhiteInfo policy = XConfigData.GetPolicySoftInstallInfo() ?? new InstallWhiteInfo();
            await applyFlowView1.InitData(policy.ApplyOn == 1 ? policy.FlowId : null,
                new ApprovalTimeParam { ValidateTimeType = policy.ValidateTimeType, Time = policy.Time, TimeUnit = policy.TimeUnit }, "SoftwareSetup");
        }

        private void applyFlowView1_CloseEvent(bool ok) => ClickEvent?.Invoke(ok);

        private void sbBrowse_Click(object sender, EventArgs e)
        {
            using (OpenFileDialog dialog = new OpenFileDialog { Title = TextResources.SelectFile, Filter = TextResources.SelectAllFile })
            {
                if (dialog.ShowDialog(this) != DialogResult.OK)
                {
                    return;
                }
                _app = SoftSetupData.GetAppDetailDao(dialog.FileName);
            }
            teFile.Text = _app?.fileName;
            lvInfo.Items.Clear();
            string[] values = _app == null ? new string[0]
                : new[] { _app.productName, _app.companyName, _app.description, _app.fileVesion, _app.productVesion, _app.legalCopyright, _app.digitalSignatures };
            for (int i = 0; i < values.Length; i++)
            {
                lvInfo.Items.Add(new ListViewItem(new[] { _resources.GetString("Info" + i), values[i] }));
            }
        }

        private custom_flow_task CreateTask(string time)
        {
            if (_app == null)
            {
                XtraMessageBox.Show(_resources.GetString("NoInstaller"), TextResources.Tip, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return null;
            }
            InstallerWhiteItem item = new InstallerWhiteItem { CompanyName = _app.companyName, FileDescription = _app.description, LegalCopyright = _app.legalCopyright,
                ProductName = _app.productName, DigitalSignature = _app.digitalSignatures, FileName = _app.processName };
            return new custom_flow_task_soft_setup { soft_setup = new flow_soft_setup { soft_param = ClassToJson.CommonClassToJson(item), time_json = time } };
        }

        private Task<bool> SubmitAsync(custom_flow_task_soft_setup info) => SubmitSoftInstallData.Submit(info);
    }
}
