using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using GalvaTec.Common.Control.Core;
using GalvaTec.Core.Common;
using GalvaTec.Info.Core.Leave;
using GalvaTec.View.Core.Apply;
using Newtonsoft.Json;
using Telletra.UI.Client.Resource;

namespace GalvaTec.View.OffNet
{
    /// <summary>
    /// 离网状态: the client is offline; lists the local offline requests (DES OffNetSubmitData) and takes the approval code
    /// the administrator gives for one of them (CodeData.GetAddTimeCode), which approves it with the period and days it carries
    /// </summary>
    public partial class OffNetStateForm : XtraForm
    {
        private readonly System.ComponentModel.ComponentResourceManager _resources = new System.ComponentModel.ComponentResourceManager(typeof(OffNetStateForm));

        public OffNetStateForm()
        {
            InitializeComponent();
            Icon = ResourceData.GetInstance().Icon;
            Text = TextResources.LeaveNetFormDes;
            LoadRequests();
        }

        private void LoadRequests()
        {
            string[] states = { TextResources.StatePending, TextResources.StateDoing, TextResources.StatePass, TextResources.StateReject, TextResources.StateRollBack };
            lvRequests.Items.Clear();
            foreach (LeaveNetworkOffsetTimeModel model in LeaveNetData.GetRegeditData().OrderByDescending(x => x.apply_time))
            {
                lvRequests.Items.Add(new ListViewItem(new[] { model.title, string.Format("{0} - {1}", model.effective_starttime.ToString(TextResources.OnlyDate), model.effective_endtime.ToString(TextResources.OnlyDate)),
                    model.apply_duration.ToString(), states[model.state], model.apply_time.ToString(TextResources.DateMinute) }));
            }
        }

        private void sbAdd_Click(object sender, EventArgs e)
        {
            bool added = AddTime(teCode.Text.Trim());
            XtraMessageBox.Show(_resources.GetString(added ? "CodeAdded" : "CodeRefused"), TextResources.Tip, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            if (added)
            {
                teCode.Text = string.Empty;
                LoadRequests();
            }
        }

        /// <summary>
        /// A code that decodes to this terminal's uid and the id of a local request approves that request with the code's
        /// period (whole days, as the request form sets them) and days; any other code changes nothing.
        /// </summary>
        private static bool AddTime(string code)
        {
            ImportTime time = null;
            try
            {
                time = JsonConvert.DeserializeObject<ImportTime>(CodeData.DeCodeAddTime(code));
            }
            catch { }
            List<LeaveNetworkOffsetTimeModel> list = LeaveNetData.GetRegeditData();
            LeaveNetworkOffsetTimeModel model = time != null && time.Uid == UidData.GetInstance().Uid ? list.FirstOrDefault(x => x.id == time.TaskId) : null;
            if (model == null)
            {
                return false;
            }
            model.state = (int)ApprovalStepState.Pass;
            model.effective_starttime = DateTime.Parse(time.EffectiveStart);
            model.effective_endtime = DateTime.Parse(time.EffectiveEnd).AddHours(23).AddMinutes(59).AddSeconds(59);
            model.apply_duration = time.ApplyTime;
            LeaveNetData.SetRegeditData(list);
            return true;
        }
    }
}
