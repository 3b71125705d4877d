using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using EvleBex.Talravel.UI.Approval.Core.Flow;
using GalvaTec.Core.Common;
using GalvaTec.Core.Core;
using GalvaTec.View.Common;
using Telletra.UI.Client.Resource;

namespace GalvaTec.View.NetSoft
{
    /// <summary>
    /// 端口访问申请: port rules (direction, protocol, ports, IPs, remark), each checked by IsValidRule, shown by their
    /// RuleDes and posted as port_json with the time and flow of ApplyFlowView
    /// </summary>
    public partial class NetworkAccessForm : XtraForm
    {
        public CommonHandlerData.ClickEventHandler ClickEvent;
        private readonly port_access_info _ports = new port_access_info();
        private readonly System.ComponentModel.ComponentResourceManager _resources = new System.ComponentModel.ComponentResourceManager(typeof(NetworkAccessForm));

        public NetworkAccessForm()
        {
            InitializeComponent();
            ruleListView1.Rules = _ports.port_datas;
            applyFlowView1.InitForm(this, TextResources.PortAccess);
            applyFlowView1.AddFields(ruleListView1);
            applyFlowView1.CreateTask = CreateTask;
            applyFlowView1.SubmitTask = info => SubmitAsync((custom_flow_task_port_access)info);
        }

        private async void NetworkAccessForm_Shown(object sender, EventArgs e)
        {
            await applyFlowView1.InitData(XConfigData.GetNetCtrlApprovalPolicyInfo(), "PortAccess");
        }

        private void applyFlowView1_CloseEvent(bool ok) => ClickEvent?.Invoke(ok);

        private void sbAdd_Click(object sender, EventArgs e)
        {
            int type = (int)icbePortType.EditValue;
            string ports = type == 5 ? string.Empty : tePorts.Text.Trim(), ips = teIps.Text.Trim();
            if (!IsValidRule(type, ports, ips))
            {
                XtraMessageBox.Show(_resources.GetString("InvalidRule"), TextResources.Tip, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }
            port_access_item_info rule = new port_access_item_info { Direction = (int)icbeDirection.EditValue, Type = type, Express = ports,
                ExpressIps = ips.Length == 0 ? null : ips.Split(',').Select(x => x.Trim()).ToList(), Protocol = (int)icbeProtocol.EditValue, Remark = teRemark.Text };
            port_access_item_view_info view = new port_access_item_view_info();
            view.MapFromParent(rule);
            view.RuleDes = string.Join(" ", new[] { icbeDirection.SelectedItem.Description, icbeProtocol.SelectedItem.Description,
                type >= 4 ? icbePortType.SelectedItem.Description : "", ports, ips }.Where(x => x.Length > 0));
            ruleListView1.Add(rule, view.RuleDes, view.Remark);
            tePorts.Text = teIps.Text = teRemark.Text = string.Empty;
        }

        /// <summary>
        /// The ports by the rule's Type (1 one port, 2 a range low-high, 3 ports and 4 the ports left out, separated by
        /// commas, 5 all ports with none given), each within 1..65535; the IPs none (any) or IPv4 addresses and ranges
        /// low-high, separated by commas
        /// </summary>
        public static bool IsValidRule(int type, string ports, string ips)
        {
            string[] express = ports.Split(',');
            bool portsValid = type == 5 || (type > 2 || express.Length == 1) && express.All(x => x.Contains("-") == (type == 2) && IsRange(x, Port));
            return portsValid && (ips.Length == 0 || ips.Split(',').All(x => IsRange(x, Ip)));
        }

        private static bool IsRange(string text, Func<string, long> parse)
        {
            long[] ends = text.Split('-').Select(x => parse(x.Trim())).ToArray();
            return ends.Length <= 2 && ends.All(x => x >= 0) && ends[0] <= ends[ends.Length - 1];
        }

        private static long Port(string text) => ushort.TryParse(text, NumberStyles.None, CultureInfo.InvariantCulture, out ushort port) && port > 0 ? port : -1;

        private static long Ip(string text)
        {
            string[] parts = text.Split('.');
            long ip = 0;
            foreach (string part in parts)
            {
                if (!byte.TryParse(part, NumberStyles.None, CultureInfo.InvariantCulture, out byte value))
                {
                    return -1;
                }
                ip = ip * 256 + value;
            }
            return parts.Length == 4 ? ip : -1;
        }

        private custom_flow_task CreateTask(string time)
        {
            if (_ports.port_datas.Count <= 0)
            {
                XtraMessageBox.Show(_resources.GetString("NoRule"), TextResources.Tip, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return null;
            }
            return new custom_flow_task_port_access { port_access = new flow_tasks_port_access { port_json = ClassToJson.CommonClassToJson(_ports), time_json = time } };
        }

        private Task<bool> SubmitAsync(custom_flow_task_port_access info) => ApplySubmitData.SubmitAsync("flow_port_access/create_port_access_flow_task", info,
            new Dictionary<string, string> { { "port_json", info.port_access.port_json }, { "time_json", info.port_access.time_json } });
    }
}
