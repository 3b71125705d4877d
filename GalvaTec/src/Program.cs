/*
 * Entry point for a set of approval and request windows, one of which is chosen by the first
 * command-line argument, with the second argument as an optional payload. Main sets up the look
 * and feel, the shared singletons and the TLS certificate check, then dispatches to a form or to a
 * helper. Many branches call InitBeforeLogon first, with the same title the form will show. That
 * call returns false when another process of this program already has a main window with that
 * title, and it brings that window to the front. StartPopupDetail reads a one-shot notification
 * from xConfig through GetDetailInfo, which deletes the entry after reading it.
 */
using DevExpress.LookAndFeel;
using DevExpress.Skins;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using EvleBex.Talravel.UI.Approval.Core.Apply;
using EvleBex.Talravel.UI.Approval.Core.Flow;
using GalvaTec.Common.Control.Core;
using GalvaTec.Core.Common;
using GalvaTec.Core.Common.Http;
using GalvaTec.Core.Core;
using GalvaTec.Info;
using GalvaTec.Info.Core.Leave;
using GalvaTec.Core.Core.Member;
using GalvaTec.View.ChangeFile;
using GalvaTec.View.Description;
using GalvaTec.View.Doc;
using GalvaTec.View.Equipment;
using GalvaTec.View.Information;
using GalvaTec.View.LeakTrack;
using GalvaTec.View.OffNet;
using GalvaTec.View.Print;
using GalvaTec.View.Soft;
using GalvaTec.View.Web;
using NSEC.Util;
using Telletra.UI.Client.Resource;
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Drawing;
using System.Linq;
using System.Net;
using System.Security.Cryptography.X509Certificates;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using GalvaTec.View.NetSoft;

namespace GalvaTec
{
    static class Program
    {
        /// <summary>
        /// 应用程序的主入口点。
        /// </summary>
        [STAThread]
        static void Main(string[] args)
        {
            // The DPI, visual style and skin settings are applied here, before any form is
            // created, so that every window opened below uses them.
            WindowsFormsSettings.SetDPIAware();
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            AppearanceObject.DefaultFont = SystemFonts.MessageBoxFont;
            SkinManager.EnableFormSkins();
            ScreenDpiData.GetInstance();
            UidData.GetInstance();
            CultureLanguage.GetInstance();
            UserLookAndFeel.Default.SetSkinStyle("Office 2019 White");
            DeleteSqliteFile.DeleteFile();
            // The keys of every submit type are collected once, and both approval-list branches
            // pass this list to ApprovalDataForm.
            List<string> names = (from x in SubmitType.GetAllTypeCodeDes() select x.Key).ToList();//申请类型集合
            // HTTPS certificates are accepted only when the platform reports no SSL policy errors,
            // so any name, chain or availability error rejects the connection.
            ServicePointManager.ServerCertificateValidationCallback +=
                    delegate (object sender, X509Certificate certificate, X509Chain chain,
                                System.Net.Security.SslPolicyErrors sslPolicyErrors)
                    { return sslPolicyErrors == System.Net.Security.SslPolicyErrors.None; };
            // With no arguments, the program opens the approval list under the same title that the
            // "-start" branch uses.
            if (args.Length == 0)
            {
                if (InitBeforeLogon(TextResources.ApprovalInformation))
                {
                    Application.Run(new ApprovalDataForm(names, TextResources.ApprovalInformation));
                }

                return;
            }
            // Only args[1] is read. When it is absent, arg is empty and the branches fall back to
            // their no-payload forms or to an empty path list.
            bool more = args.Length >= 2;
            string arg = args.Length >= 2 ? args[1] : String.Empty;

            // An unrecognised first argument matches no case, and Main returns without opening any
            // window.
            switch (args[0])
            {
                case "-deapp":
                case "-deapp_dir":
                    if (more)
                    {
                        List<SelectPath> selectPaths;
                        // A second argument that is present but empty ends the program without
                        // showing anything.
                        if (string.IsNullOrEmpty(arg)) return;
                        // A GUID argument is a key for looking up saved paths with RegeditData.
                        // Any other argument is read as a Base64-encoded JSON list of paths, and
                        // the program exits quietly if that list cannot be parsed.
                        if (CommonDataChange.IsGuid(arg))
                        {
                            selectPaths = RegeditData.GetPath(arg);
                        }
                        else
                        {
                            selectPaths = ClassToJson.CommonJsonToClassBase64(arg, typeof(List<SelectPath>)) as List<SelectPath>;
                            if (selectPaths is null) return;
                        }
                        // "-deapp" filters out files that are not encrypted, while
                        // "-deapp_dir" passes the whole list through unchecked.
                        bool isEncrypt = args[0].Equals("-deapp");
                        int encryptCount = 0;
                        // The loop runs backwards so that RemoveAt(i) shifts only entries that
                        // have already been checked. Because isEncrypt is part of the loop
                        // condition, "-deapp_dir" skips the loop entirely.
                        for (int i = selectPaths.Count - 1; isEncrypt && i >= 0; i--)
                        {
                            switch (IsEncryptFileData.IsFileEncrypt(selectPaths[i].file))
                            {
                                // A single file that cannot be opened stops the whole launch, even
                                // when other files in the list are encrypted.
                                case FileDesState.无法打开文件:
                                    {
                                        XtraMessageBox.Show(TextResources.EncryptElementNotRun, TextResources.Tip, MessageBoxButtons.OK, MessageBoxIcon.Information);
                                        return;
                                    }
                                case FileDesState.加密过:
                                    {
                                        ++encryptCount;
                                        break;
                                    }
                                case FileDesState.未加密过:
                                    {
                                        selectPaths.RemoveAt(i);
                                        break;
                                    }
                            }
                        }
                        // Under "-deapp", an empty list or a list with no encrypted files shows a
                        // message instead of the form. Under "-deapp_dir" the form always opens.
                        if (encryptCount == 0 && isEncrypt)
                        {
                            XtraMessageBox.Show(TextResources.FileNotEncrypt, TextResources.Tip, MessageBoxButtons.OK, MessageBoxIcon.Information);
                        }
                        else
                        {
                            Application.Run(new NewApprovalForm(selectPaths, isEncrypt) { MinimizeBox = true });//判断出来加密还是解密
                        }
                    }
                    else
                    {
                        Application.Run(new NewApprovalForm() { MinimizeBox = true });
                    }
                    break;
                case "-mailconfig":
                    if (InitBeforeLogon(TextResources.ConfigMail))//邮箱
                    {
                        Application.Run(new NewOtherMailForm());
                    }
                    break;
                case "-offnet":
                    if (InitBeforeLogon(TextResources.LeaveNetFormDes))//离网
                    {
                        // The off-network state form opens only when RegeditData reports the
                        // off-line state. Otherwise the user sees a message about the current
                        // state.
                        if (RegeditData.GetOffLineState())
                        {
                            Application.Run(new OffNetStateForm());
                        }
                        else
                        {
                            XtraMessageBox.Show(TextResources.CurrentState, TextResources.Tip, MessageBoxButtons.OK, MessageBoxIcon.Information);
                        }

                    }
                    break;
                case "-start":
                    string title = TextResources.ApprovalInformation;
                    if (InitBeforeLogon(title))
                    {
                        Application.Run(new ApprovalDataForm(names, title));
                    }
                    break;
                case "-start_apply_info":
                    StartInfo(arg);
                    break;
                case "-fileout":
                    if (more)
                    {
                        Application.Run(new NewFileOutForm(arg));
                    }
                    else
                    {
                        Application.Run(new NewFileOutForm());
                    }
                    break;
                case "-leaktrackview":
                    if (InitBeforeLogon(TextResources.Approval_Normal))
                    {
                        // This list is filtered to the single type key "FileOutCtrl" and has its
                        // own title, so it can run at the same time as the general approval list.
                        Application.Run(new ApprovalDataForm(new List<string> { "FileOutCtrl" }, TextResources.Approval_Normal));
                    }
                    break;
                case "-leaktrackapply":
                    Application.Run(new NewFileOutCtrlForm() { MinimizeBox = true });
                    break;
                case "-printerapproval":
                    Application.Run(new PrintApplyForm(false) { MinimizeBox = true });
                    break;
                case "-printerwatermarkapproval":
                    Application.Run(new PrintApplyForm(true) { MinimizeBox = true });
                    break;
                case "-storage_approval":
                    Application.Run(new View.Equipment.NewStorageUseForm() { MinimizeBox = true });
                    break;
                case "-software_install_approval":
                    Application.Run(new SoftInstallApplyForm() { MinimizeBox = true });
                    break;
                case "-user_information_collect":
                    StartMember();
                    break;
                case "-security_attribute_param":
                    StartSecutityChangeParam(arg);
                    break;
                case "-web_access_ctrl_apply":
                    Application.Run(new WebAccessForm() { MinimizeBox = true });
                    break;
                case "-net_access_ctrl_apply":
                    Application.Run(new NetworkAccessForm() { MinimizeBox = true });
                    break;
                case "-cdrom_ctrl_apply":
                    Application.Run(new CDROMDriveAccessForm() { MinimizeBox = true });
                    break;
                case "-usb_device_ctrl_apply":
                    Application.Run(new UsbDeviceRequestForm() { MinimizeBox = true });
                    break;
                case "-approval_notifications":
                    StartPopupDetail(arg);
                    break;
                case "-black_app_mgr_apply":
                    Application.Run(new SoftUseRequestForm() { MinimizeBox = true });
                    break;
                case "-remove_screen_watermark_approval":
                    Application.Run(new RemoveScreenWaterForm() { MinimizeBox = true });
                    break;
            }

        }
        /// <summary>
        /// 启动审批明细
        /// </summary>
        /// <param name="arg">Xconfig的section值</param>
        static void StartInfo(string arg)
        {
            // This title is checked by InitBeforeLogon and is also assigned to the form below, so
            // a second launch finds and raises this window.
            string title = string.Format("{0}-{1}", TextResources.ApprovalInformation, TextResources.Apply);
            if (!InitBeforeLogon(title)) return;

            Dictionary<string, string> dic = new Dictionary<string, string>();

            dic.Add("uid", UidData.GetInstance().Uid);
            // end_time is the local current time, in the format the list loader sends.
            dic.Add("userType", "2");
            dic.Add("end_time", DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss"));
            List<Info.Core.CommonApplyData> dataList = new List<Info.Core.CommonApplyData>();
            // The pending tasks for the current uid are fetched. A null response or a false Status
            // counts as a network error.
            NxResponse<List<Info.Core.CommonApplyData>> data = HttpClientData.Get<List<Info.Core.CommonApplyData>>("flow_task/get_pending_tasks", dic);

            if (data != null && data.Status)
            {
                if (data.Data != null && data.Data.Count > 0)
                {
                    dataList.AddRange(data.Data);
                }
                if (dataList.Count > 0)
                {
                    // The newest tasks come first, ordered by create_time in descending order.
                    dataList = dataList.OrderByDescending(x => x.create_time).ToList();
                }
                else
                {
                    DevExpress.XtraEditors.XtraMessageBox.Show(TextResources.NotApplyTip, TextResources.Tip, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return;
                }
            }
            else
            {
                DevExpress.XtraEditors.XtraMessageBox.Show(TextResources.NetError, TextResources.Tip, MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            ApplyInformationForm applyInformationForm = new ApplyInformationForm(dataList, new List<LeaveNetworkOffsetTimeModel>(), "C2866750-52EE-4A78-B141-2571A1160751", 0, "");
            applyInformationForm.IconOptions.Icon = ResourceData.GetInstance().Icon;
            applyInformationForm.IconOptions.ShowIcon = true;
            applyInformationForm.Text = title;
            applyInformationForm.ShowInTaskbar = true;
            applyInformationForm.StartPosition = FormStartPosition.CenterScreen;
            Application.Run(applyInformationForm);
        }

        /// <summary>
        /// 采集员工信息
        /// </summary>
        static void StartMember()
        {
            //新增只能打开一个窗口限制 开始
            string formMethod = "6159FFBB-0115-4D6E-8562-A8ADFA7CF8E7";
            bool bOnly = false;
            // bOnly is true only for the process that created the named mutex, so only the first
            // concurrent launch reads the policy and may show the form.
            Mutex mutex = new Mutex(false, formMethod, out bOnly);
            if (bOnly)
            {
                mutex.WaitOne();
                ClientInformationInfo member = new ClientInformationInfo();
                try
                {
                    string sxmlValue = "";
                    // A failed read or parse of the policy falls back to a default
                    // ClientInformationInfo in the catch below, so the form opens only when the
                    // policy says on == 1.
                    xConfigOperation.GetxConfig("Global", "collect_user_information_policy", ref sxmlValue, XConfigType.XML);//首先从xConfig服务取数据
                    if (!string.IsNullOrEmpty(sxmlValue) && sxmlValue.Length > 0)
                    {
                        member = ClassToJson.CommonJsonToClass(sxmlValue, typeof(ClientInformationInfo)) as ClientInformationInfo ?? new ClientInformationInfo();
                    }
                }
                catch
                {
                    member = new ClientInformationInfo();
                }
                if (member.on == 1)
                {
                    Application.Run(new InformationBindForm());
                }
                try
                {
                    // A failure to release the mutex is logged and not rethrown, so the process
                    // can still exit normally.
                    mutex.ReleaseMutex();
                }
                catch (Exception ee)
                {
                    ClientLogger.Log(LOG_LEVEL.ERROR, "ReleaseMutex_ERROR!!" + ee.Message);
                }
            }
            else
            {
                // A later launch opens no form. It only tries to raise an existing window titled
                // UserDetail, and the result is ignored.
                InitBeforeLogon(TextResources.UserDetail);
            }
            //新增只能打开一个窗口限制 结束
        }

        /// <summary>
        /// 设备变更参数下发
        /// </summary>
        static void StartSecutityChangeParam(string arg2)
        {
            List<SelectPath> paths = new List<SelectPath>();
            // A missing or non-GUID argument leaves the path list empty, and the form still opens.
            if (!string.IsNullOrEmpty(arg2) && CommonDataChange.IsGuid(arg2))
            {
                paths = RegeditData.GetPath(arg2);
            }
            Application.Run(new SetModifyTerminalForm(paths));
        }
        /// <summary>
        /// 启动前先判断是否是启动多个窗口
        /// </summary>
        /// <returns></returns>
        public static bool InitBeforeLogon(string name)
        {
            bool result = false;
            try
            {
                try
                {
                    // Processes are matched by this program's process name. A match is another
                    // process whose main window title equals name.
                    Process currentProcess = Process.GetCurrentProcess();
                    Process[] processes = Process.GetProcessesByName(currentProcess.ProcessName);

                    foreach (var process in processes)
                    {
                        string title = process.MainWindowTitle;
                        if ((process.Id != currentProcess.Id) && title.Equals(name))
                        {
                            // The matching window is found by its title, shown (5 is the Win32
                            // SW_SHOW command) and brought to the foreground. The exception then
                            // carries control to the catch blocks, so the method returns false.
                            IntPtr pointer = NativeMethod.FindWindow(null, name);
                            NativeMethod.ShowWindow(pointer, 5);
                            NativeMethod.SetForegroundWindow(pointer);
                            throw new Exception();
                        }

                    }
                }
                catch (Exception e)
                {
                    ClientLogger.Log(LOG_LEVEL.ERROR, "GALVATEC_OPEN_REPEAT!!" + e.Message + e.StackTrace);
                    // Every failure in the inner block, including an error while listing
                    // processes, is rethrown so that the outer catch logs it and result stays
                    // false.
                    throw new Exception();
                }
                result = true;
            }
            catch (Exception e)
            {
                ClientLogger.Log(LOG_LEVEL.ERROR, "LOGON_GALVATEC_ERROR!!" + e.Message);
            }
            return result;
        }

        /// <summary>
        /// 获取弹窗详情
        /// </summary>
        /// <param name="arg">key</param>
        static void StartPopupDetail(string arg)
        {
            var xmlData = GetDetailInfo(arg);
            // A missing, empty or unparsable notification shows nothing.
            if (xmlData == null || xmlData.Count <= 0)
                return;
            Application.Run(new ApplyInformationForm(xmlData));
        }

        /// <summary>
        /// 获取弹窗详情
        /// </summary>
        /// <param name="arg">key</param>
        /// <returns></returns>
        static List<custom_flow_tasks_notice> GetDetailInfo(string arg)
        {
            List<custom_flow_tasks_notice> dataModelDic = new List<custom_flow_tasks_notice>();
            string sxmlValue = string.Empty;
            xConfigOperation.GetxConfig("Global", arg, ref sxmlValue, XConfigType.JSON);//首先从xConfig服务取数据
            if (!string.IsNullOrEmpty(sxmlValue))
            {
                dataModelDic = ClassToJson.CommonJsonToClass(sxmlValue, typeof(List<custom_flow_tasks_notice>)) as List<custom_flow_tasks_notice>;
                dataModelDic = dataModelDic ?? new List<custom_flow_tasks_notice>();
            }
            // The entry is deleted whether or not it held data, so each notification key can be
            // shown only once.
            xConfigOperation.DelConfig("Global", arg, XConfigType.JSON);
            return dataModelDic;
        }
    }
}
