using System;
using System.Collections.Generic;
using System.Drawing.Printing;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using EvleBex.Talravel.UI.Approval.Core.Flow;
using GalvaTec.Core.Common;
using GalvaTec.Core.Core;
using GalvaTec.View.Common;
using GalvaTec.View.Core.TypeApply.Print;
using Telletra.UI.Client.Resource;

namespace GalvaTec.View.Print
{
    /// <summary>
    /// 打印申请 / 打印水印申请: the printers of this machine, job names or keywords and processes, posted by
    /// SubmitPrintData with the time and flow of ApplyFlowView
    /// </summary>
    public partial class PrintApplyForm : XtraForm
    {
        public CommonHandlerData.ClickEventHandler ClickEvent;
        private readonly bool _water;
        private readonly System.ComponentModel.ComponentResourceManager _resources = new System.ComponentModel.ComponentResourceManager(typeof(PrintApplyForm));

        public PrintApplyForm(bool water)
        {
            _water = water;
            InitializeComponent();
            applyFlowView1.InitForm(this, water ? TextResources.PrintWaterMark : TextResources.Print);
            applyFlowView1.AddFields(pcPrint);
            applyFlowView1.CreateTask = CreateTask;
            applyFlowView1.SubmitTask = info => SubmitAsync((custom_flow_task_print)info);
            foreach (string printer in PrinterSettings.InstalledPrinters)
            {
                lvPrinters.Items.Add(printer);
            }
            icbeTaskType.SelectedIndex = 0;
        }

        private async void PrintApplyForm_Shown(object sender, EventArgs e)
        {
            if (_water)
                await applyFlowView1.InitData(XConfigData.GetPolicyPrintWaterMark(), "PrintWaterMark");
            else
                await applyFlowView1.InitData(XConfigData.GetPolicyPrint(), null, "Print");
        }

        private void applyFlowView1_CloseEvent(bool ok) => ClickEvent?.Invoke(ok);

        private void icbeTaskType_SelectedIndexChanged(object sender, EventArgs e)
        {
            // 0: no job names, 1: these job names, 2: job names containing these keywords
            teTaskNames.Enabled = icbeTaskType.SelectedIndex > 0;
        }

        private custom_flow_task CreateTask(string time)
        {
            PrintDeviceInfo printers = new PrintDeviceInfo { Device = lvPrinters.CheckedItems.Cast<ListViewItem>()
                .Select(x => new DeviceInfo { PrintId = x.Text, PrintName = x.Text, IsSelect = true }).ToList() };
            int type = (int)icbeTaskType.EditValue;
            PrintTaskInfo task = new PrintTaskInfo { Type = type, TaskName = Names(type == 0 ? string.Empty : teTaskNames.Text).Select(x => new TaskInfo { Name = x }).ToList() };
            string tip = printers.Device.Count <= 0 ? "NoPrinter" : type != 0 && task.TaskName.Count <= 0 ? "NoTaskName" : null;
            if (tip != null)
            {
                XtraMessageBox.Show(_resources.GetString(tip), TextResources.Tip, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return null;
            }
            PrintProcessInfo process = new PrintProcessInfo { ProcessData = Names(teProcesses.Text).Select(x => new ProcessInfo { Process = x, Mark = string.Empty }).ToList() };
            return new custom_flow_task_print { print = new flow_print { printer_json = ClassToJson.CommonClassToJson(printers), name_json = ClassToJson.CommonClassToJson(task),
                process_name_json = ClassToJson.CommonClassToJson(process), time_json = time } };
        }

        private static IEnumerable<string> Names(string text) =>
            text.Split(new[] { ',', ';' }, StringSplitOptions.RemoveEmptyEntries).Select(x => x.Trim()).Where(x => x.Length > 0);

        private Task<bool> SubmitAsync(custom_flow_task_print info) => SubmitPrintData.Submit(info, _water);
    }
}
