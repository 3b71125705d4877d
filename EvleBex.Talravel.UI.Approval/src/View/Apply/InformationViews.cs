using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Telletra.UI.Client.Resource;
using EvleBex.Talravel.UI.Approval.Core.Apply;
using EvleBex.Talravel.UI.Approval.Core.Common;
using EvleBex.Talravel.UI.Approval.Core.Flow;
using EvleBex.Talravel.UI.Approval.View.Common;
using EvleBex.Talravel.UI.Approval.View.Common.FlowApprover;
using GalvaTec.Common.Control.Core;

// 各类申请的详情页（ApplyInformationForm 按类型编码反射创建），公共部分见 InformationBaseView
namespace EvleBex.Talravel.UI.Approval.View.Apply
{
    /// <summary>
    /// 文件解密
    /// </summary>
    public class DecryptionInformationView : InformationBaseView<custom_flow_task_decryptfile>
    {
        public DecryptionInformationView() : base(x => x.DecryptionInfo) { }

        protected override void ShowTask(custom_flow_task_decryptfile task)
        {
            AddFiles(SubmitType.FileDecryption, task.list_flow_decryptfiles);
            // Once approved, the submitter decrypts the original files in place (the host's DecryptEvent).
            if (Info.ViewType == ApprovalOperationType.Submit && Info.State == ApprovalStepState.HasCompleted)
            {
                LinkLabel decrypt = new LinkLabel { Text = TextResources.DecryptOriginalFiles, AutoSize = true };
                decrypt.LinkClicked += (sender, e) => OnDecryptClick(task.list_flow_decryptfiles, SubmitType.FileDecryption, Info.State);
                AddRow("", decrypt);
            }
        }
    }

    /// <summary>
    /// 修改文件密级/归属：每个文件一行 AddFileSafeItem，提交人下载，其他人预览或另存
    /// </summary>
    public class ModifySecurityInformationView : InformationBaseView<custom_flow_task_changefileattribute>
    {
        public ModifySecurityInformationView() : base(x => x.ChangeFileInfo) { }

        protected override void ShowTask(custom_flow_task_changefileattribute task)
        {
            foreach (flow_changefileattributes file in task.list_flow_changefileattribute)
            {
                file.OperationType = Info.ViewType == ApprovalOperationType.Submit ? OperationType.Down : OperationType.Preview;
                AddRow(file == task.list_flow_changefileattribute[0] ? TextResources.Files : "", new AddFileSafeItem { InformationInfo = file, Height = 30, ClickEvent = File_Click });
            }
        }

        private void File_Click(object sender, object info, DownLoadPre operation)
        {
            flow_changefileattributes file = (flow_changefileattributes)info;
            if (operation == DownLoadPre.DownLoad)
            {
                OnDownClick(new List<flow_changefileattributes> { file }, SubmitType.ChangeFileAttribute, FileDecode);
                return;
            }
            OnPreClick(Path.GetFileName(file.original_filepath), file.server_filename, SubmitType.ChangeFileAttribute, operation == DownLoadPre.PreSelectPath, FileDecode, file.id);
        }
    }

    /// <summary>
    /// 邮件解密
    /// </summary>
    public class MailInformationView : InformationBaseView<custom_flow_task_mail_decryption>
    {
        public MailInformationView() : base(x => x.MailInfo) { }

        protected override void ShowTask(custom_flow_task_mail_decryption task)
        {
            AddField(TextResources.MailTo, task.consignee);
            AddField(TextResources.MailCc, task.mail_cc);
            AddField(TextResources.MailSubject, task.mail_title);
            AddField(TextResources.MailContent, task.mail_content);
            AddFiles(SubmitType.MailDecryption, task.list_file);
        }
    }

    /// <summary>
    /// 离网：本地申请（FlowLocal）显示所选流程
    /// </summary>
    public class OffNetInformationView : InformationBaseView<custom_flow_task_leavenetworkoffsettime>
    {
        public OffNetInformationView() : base(x => x.OffNetInfo) { }

        protected override void ShowTask(custom_flow_task_leavenetworkoffsettime task)
        {
            flow_leavenet_offsettimes time = task.flow_Leavenet_Offsettimes;
            AddField(TextResources.Period, string.Format("{0} - {1}", time.effective_starttime.ToString(TextResources.DateMinute), time.effective_endtime.ToString(TextResources.DateMinute)));
            AddField(TextResources.Duration, time.apply_duration.ToString());
            // A text box, so the code can be copied.
            AddRow(TextResources.Code, new TextBox { Text = task.Code, ReadOnly = true, BorderStyle = BorderStyle.None });
        }

        protected override void SetFlow(FlowApproverView flow, custom_flow_task_leavenetworkoffsettime task)
        {
            if (task.FlowLocal != null)
            {
                flow.CreateFlow = task.FlowLocal;
                return;
            }
            base.SetFlow(flow, task);
        }
    }

    /// <summary>
    /// 文件双机外交授控
    /// </summary>
    public class FileOutCtrlInformationView : InformationBaseView<custom_flow_task_fileoutctrl>
    {
        public FileOutCtrlInformationView() : base(x => x.FileOutCtrl) { }

        protected override void ShowTask(custom_flow_task_fileoutctrl task)
        {
            AddField(TextResources.ValidFor, Time(task.file_out_ctrl_base?.Time));
            AddFiles(SubmitType.FileOutCtrl, task.file_out_ctrl_files);
        }
    }

    /// <summary>
    /// 打印、打印带水印（同一 flow_print）
    /// </summary>
    public class PrintInformationView : InformationBaseView<custom_flow_task>
    {
        public PrintInformationView() : base(x => (custom_flow_task)x.Print ?? x.PrintWaterMark) { }

        protected override void ShowTask(custom_flow_task task)
        {
            flow_print print = (task as custom_flow_task_print)?.print ?? ((custom_flow_task_print_water_mark)task).print_water_mark;
            AddField(TextResources.Printers, string.Join(", ", print.Printer.Device.Select(x => x.PrintName)));
            // Task.Type 0: no job names, 1: these job names, 2: job names containing these keywords.
            AddField(print.Task.Type == 2 ? TextResources.JobNameKeywords : TextResources.JobNames, string.Join(", ", (print.Task.TaskName ?? new List<TaskInfo>()).Select(x => x.Name)));
            AddField(TextResources.Processes, string.Join(", ", print.Process.ProcessData.Select(x => x.Process)));
            AddField(TextResources.ValidFor, Time(print.Time));
        }
    }

    /// <summary>
    /// 存储设备
    /// </summary>
    public class StorageInformationView : InformationBaseView<custom_flow_task_storage>
    {
        public StorageInformationView() : base(x => x.StorageInfo) { }

        protected override void ShowTask(custom_flow_task_storage task)
        {
            if (task.storage.DeviceInfo.AllDevice == 1)
            {
                AddField(TextResources.Devices, TextResources.AllDevices);
            }
            else
            {
                AddList(TextResources.Devices, new[] { TextResources.Drive, TextResources.Name, TextResources.VolumeLabel, TextResources.Size }, task.storage.DeviceInfo.DeviceData.Select(x => new object[] { x.Drive, x.Name, x.VolumeLabel, CommonConvertData.GetFlowData(x.TotalSize) }));
            }
            AddField(TextResources.Permission, task.storage.PermissionInfo.WriteOn == 1 ? TextResources.ReadAndWrite : TextResources.ReadOnly);
            AddField(TextResources.ValidFor, Time(task.storage.Time));
        }
    }

    /// <summary>
    /// 软件安装：安装包的版本信息
    /// </summary>
    public class SoftwareInstallInformationView : InformationBaseView<custom_flow_task_soft_setup>
    {
        public SoftwareInstallInformationView() : base(x => x.SoftInstallInfo) { }

        protected override void ShowTask(custom_flow_task_soft_setup task)
        {
            InstallerWhiteItem soft = task.soft_setup.SoftParam;
            AddField(TextResources.Installer, soft.FileName);
            AddField(TextResources.Product, soft.ProductName);
            AddField(TextResources.Company, soft.CompanyName);
            AddField(TextResources.FileDescription, soft.FileDescription);
            AddField(TextResources.Copyright, soft.LegalCopyright);
            AddField(TextResources.Signature, soft.DigitalSignature);
            AddField(TextResources.ValidFor, Time(task.soft_setup.Time));
        }
    }

    /// <summary>
    /// 网站访问
    /// </summary>
    public class WebAccessInformationView : InformationBaseView<custom_flow_task_website_access>
    {
        public WebAccessInformationView() : base(x => x.WebAccessInfo) { }

        protected override void ShowTask(custom_flow_task_website_access task)
        {
            AddList(TextResources.Websites, new[] { TextResources.Url, TextResources.Remark }, task.website_access.url_info.url_datas.Select(x => new object[] { x.url, x.remark }));
            AddField(TextResources.ValidFor, Time(task.website_access.time_info));
        }
    }

    /// <summary>
    /// 端口访问
    /// </summary>
    public class NetAccessInformationView : InformationBaseView<custom_flow_task_port_access>
    {
        public NetAccessInformationView() : base(x => x.PortAccessInfo) { }

        protected override void ShowTask(custom_flow_task_port_access task)
        {
            // Direction 1 in, 2 out, 3 both; port Type 4 all but Express, 5 all; Protocol 3 TCP, 4 UDP.
            AddList(TextResources.Ports, new[] { TextResources.Direction, TextResources.Ports, TextResources.IpAddresses, TextResources.Protocol, TextResources.Remark }, task.port_access.port_info.port_datas.Select(x => new object[]
            {
                x.Direction == 1 ? TextResources.PortIn : x.Direction == 2 ? TextResources.PortOut : TextResources.PortInOut,
                x.Type == 5 ? TextResources.All : x.Type == 4 ? string.Format(TextResources.AllPortsBut, x.Express) : x.Express,
                x.ExpressIps == null ? "" : string.Join(", ", x.ExpressIps),
                x.Protocol == 4 ? "UDP" : "TCP",
                x.Remark,
            }));
            AddField(TextResources.ValidFor, Time(task.port_access.time_info));
        }
    }

    /// <summary>
    /// 光驱访问
    /// </summary>
    public class CdRomAccessInformationView : InformationBaseView<custom_flow_tasks_optical_drive_access>
    {
        public CdRomAccessInformationView() : base(x => x.CdRomInfo) { }

        protected override void ShowTask(custom_flow_tasks_optical_drive_access task)
        {
            AddList(TextResources.Drives, new[] { TextResources.Name, TextResources.DeviceId }, task.optical_drive_access.perm_data.cdrom_devices.Select(x => new object[] { x.friendly_name, x.pnp_device_id }));
            AddField(TextResources.ValidFor, Time(task.optical_drive_access.time_info));
        }
    }

    /// <summary>
    /// USB 设备使用
    /// </summary>
    public class UsbDeviceInformationView : InformationBaseView<custom_flow_tasks_usb_drive_request>
    {
        public UsbDeviceInformationView() : base(x => x.UsbDevice) { }

        protected override void ShowTask(custom_flow_tasks_usb_drive_request task)
        {
            // The type is shown by its TextResources name (Usb + type, e.g. UsbMassStorageDevice), else as it came.
            AddList(TextResources.Devices, new[] { TextResources.Name, TextResources.Type, TextResources.HardwareId, TextResources.InstanceId }, task.usb_drive_access.usb_drive_param_info.usb_devices.Select(x => new object[]
                { x.friendly_name, TextResources.ResourceManager.GetString("Usb" + x.usb_device_type) ?? x.usb_device_type, x.hardware_id, x.instance_id }));
            AddField(TextResources.ValidFor, Time(task.usb_drive_access.time_info));
        }
    }

    /// <summary>
    /// 去除屏幕水印
    /// </summary>
    public class ScreenRemoveWaterView : InformationBaseView<custom_flow_tasks_screen_remove_water>
    {
        public ScreenRemoveWaterView() : base(x => x.ScreenRemoveWater) { }

        protected override void ShowTask(custom_flow_tasks_screen_remove_water task)
        {
            AddField(TextResources.WithoutWatermark, Time(task.remove_watermark.time_info));
        }
    }

    /// <summary>
    /// 软件使用授权：被拦截软件的放行规则
    /// </summary>
    public class SoftUseRequestInformationView : InformationBaseView<custom_flow_tasks_softuse_request>
    {
        private static readonly string[] RuleTypes = { "", TextResources.FileName, TextResources.FileDescription, TextResources.ProcessName, TextResources.ProcessDescription, TextResources.SoftwareName, TextResources.SoftwareVersion, TextResources.SoftwareVendor, TextResources.Path, TextResources.FileHash };

        public SoftUseRequestInformationView() : base(x => x.SoftUseRequest) { }

        protected override void ShowTask(custom_flow_tasks_softuse_request task)
        {
            AddList(TextResources.Rules, new[] { TextResources.Rule, TextResources.Value, TextResources.Remark }, task.software_usage.soft_use_data.rules.Select(x => new object[] { RuleTypes.ElementAtOrDefault(x.type), x.sig, x.remark }));
            AddField(TextResources.ValidFor, Time(task.software_usage.time_info));
        }
    }
}
