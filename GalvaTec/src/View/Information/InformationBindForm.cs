using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using GalvaTec.Core.Common;
using GalvaTec.Core.Common.Http;
using GalvaTec.Core.Core;
using GalvaTec.Core.Core.View.ChangeFile;
using Telletra.UI.Client.Resource;

namespace GalvaTec.View.Information
{
    /// <summary>
    /// 用户信息采集: the user's name and department (the departments and the values kept so far come from
    /// api/member/get_des_dept_user), saved to api/member/update_member_information; MemberInformationForceUpdate then
    /// tells the agent to take them up
    /// </summary>
    public partial class InformationBindForm : XtraForm
    {
        public InformationBindForm()
        {
            InitializeComponent();
            Icon = ResourceData.GetInstance().Icon;
            Text = TextResources.UserDetail;
        }

        private async void InformationBindForm_Shown(object sender, EventArgs e)
        {
            NxResponse<AllTerminalDeptInfo> response = await Task.Run(() => HttpClientData.Get<AllTerminalDeptInfo>("api/member/get_des_dept_user", new Dictionary<string, string>()));
            if (response == null || !response.Status || response.Data == null)
            {
                XtraMessageBox.Show(TextResources.NetError, TextResources.Tip, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }
            foreach (DeptInfo dept in response.Data.depts)
            {
                icbeDept.Properties.Items.Add(dept.dept_name, dept.id, -1);
            }
            TerminalInfo user = response.Data.computers.FirstOrDefault(x => x.uid == UidData.GetInstance().Uid);
            if (user != null)
            {
                teName.Text = user.user_name;
                icbeDept.EditValue = user.dept;
            }
        }

        private async void sbOk_Click(object sender, EventArgs e)
        {
            if (string.IsNullOrWhiteSpace(teName.Text) || icbeDept.SelectedIndex < 0)
            {
                XtraMessageBox.Show(TextResources.NotEmpty, TextResources.Tip, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }
            sbOk.Enabled = false;
            bool ok = await SubmitAsync(new TerminalInfo { uid = UidData.GetInstance().Uid, user_name = teName.Text.Trim(), dept = (string)icbeDept.EditValue });
            sbOk.Enabled = true;
            XtraMessageBox.Show(ok ? TextResources.SaveSuccess : TextResources.SaveFail, TextResources.Tip, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            if (ok)
            {
                Close();
            }
        }

        private Task<bool> SubmitAsync(TerminalInfo info)
        {
            return Task.Run(() =>
            {
                bool ok = HttpClientData.PostAsJson<object>("api/member/update_member_information", info).Status;
                if (ok)
                {
                    RegeditData.SetMemberUpdate("1");
                }
                return ok;
            });
        }
    }
}
