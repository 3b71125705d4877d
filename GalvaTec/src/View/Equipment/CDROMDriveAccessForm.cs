using System;
using System.Collections.Generic;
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

namespace GalvaTec.View.Equipment
{
    /// <summary>
    /// 光驱访问申请: the optical drives the agent lists (its device call with the CD type), ticked by the user, posted as
    /// perm_json with the time and flow of ApplyFlowView
    /// </summary>
    public partial class CDROMDriveAccessForm : XtraForm
    {
        public CommonHandlerData.ClickEventHandler ClickEvent;
        private readonly List<device_view_info> _devices = new List<device_view_info>();

        public CDROMDriveAccessForm()
        {
            InitializeComponent();
            applyFlowView1.InitForm(this, TextResources.OpticalDrive);
            applyFlowView1.AddFields(pcDevices);
            applyFlowView1.CreateTask = CreateTask;
            applyFlowView1.SubmitTask = info => SubmitAsync((custom_flow_tasks_optical_drive_access)info);
        }

        private async void CDROMDriveAccessForm_Shown(object sender, EventArgs e)
        {
            InitDevice();
            await applyFlowView1.InitData(XConfigData.GetPolicyBanDeviceApproval(), "OpticalDrive");
        }

        private void applyFlowView1_CloseEvent(bool ok) => ClickEvent?.Invoke(ok);

        /// <summary>
        /// The drives come as UTF-16 JSON {"usb_devices":[...]} in a 4096-byte buffer; a drive's instance id is its PnP device id.
        /// </summary>
        private void InitDevice()
        {
            byte[] device = new byte[4096];
            if (NativeMethod.GetUSBDeviceInfo("CD", device) == 1)
            {
                usb_devices_data_info info = ClassToJson.CommonJsonToClass(Encoding.Unicode.GetString(device).TrimEnd('\0'), typeof(usb_devices_data_info)) as usb_devices_data_info;
                _devices.AddRange((info?.usb_devices ?? new List<usb_device_info>()).Select(d => new device_view_info { friendly_name = d.friendly_name, pnp_device_id = d.instance_id }));
            }
            else
            {
                ClientLogger.Log(LOG_LEVEL.ERR, "GetUSBDeviceInfo_Fail!CD");
            }
            gridControl1.DataSource = _devices;
        }

        private custom_flow_task CreateTask(string time)
        {
            List<cdrow_device_info> selected = _devices.Where(d => d.is_selected).Select(d => new cdrow_device_info { friendly_name = d.friendly_name, pnp_device_id = d.pnp_device_id }).ToList();
            if (selected.Count <= 0)
            {
                XtraMessageBox.Show(TextResources.MustSelectOneStorage, TextResources.Tip, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return null;
            }
            return new custom_flow_tasks_optical_drive_access { optical_drive_access = new flow_tasks_optical_drive_access
                { perm_json = ClassToJson.CommonClassToJson(new cdrom_device_data_info { cdrom_devices = selected }), time_json = time } };
        }

        private Task<bool> SubmitAsync(custom_flow_tasks_optical_drive_access info) => ApplySubmitData.SubmitAsync("flow_optical_drive/create_optical_drive_access_flow_task", info,
            new Dictionary<string, string> { { "perm_json", info.optical_drive_access.perm_json }, { "time_json", info.optical_drive_access.time_json } });
    }
}
