using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using EvleBex.Talravel.UI.Approval.Core.Flow;
using GalvaTec.Core.Common;
using GalvaTec.Core.Core;
using GalvaTec.View.Common;
using Telletra.UI.Client.Resource;

namespace GalvaTec.View.Doc
{
    /// <summary>
    /// 去除屏幕水印申请: title, description, time and flow (ApplyFlowView), posted with its time_json
    /// </summary>
    public partial class RemoveScreenWaterForm : DevExpress.XtraEditors.XtraForm
    {
        public CommonHandlerData.ClickEventHandler ClickEvent;

        public RemoveScreenWaterForm()
        {
            InitializeComponent();
            applyFlowView1.InitForm(this, TextResources.ScreenWaterMark);
            applyFlowView1.CreateTask = time => new custom_flow_tasks_screen_remove_water { remove_watermark = new flow_tasks_screen_remove_water { time_json = time } };
            applyFlowView1.SubmitTask = info => SubmitAsync((custom_flow_tasks_screen_remove_water)info);
        }

        private async void RemoveScreenWaterForm_Shown(object sender, EventArgs e)
        {
            await applyFlowView1.InitData(XConfigData.GetScreenWaterApprovalPolicyInfo(), "RemoveScreenWaterMark");
        }

        private void applyFlowView1_CloseEvent(bool ok) => ClickEvent?.Invoke(ok);

        private Task<bool> SubmitAsync(custom_flow_tasks_screen_remove_water info) => ApplySubmitData.SubmitAsync("api/remove_watermark/create_task", info,
            new Dictionary<string, string> { { "time_json", info.remove_watermark.time_json } });
    }
}
