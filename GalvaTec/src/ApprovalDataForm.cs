/*
 * Shows approval records in a panel on the right, with a drop-down of request types and three
 * record entries on the left. The constructor binds each left entry to a view type in
 * _viewHashtable and tags every request menu item. Load then shows each menu item only if the
 * offline state and the policy values read through RegeditData and XConfigData allow it. Choosing
 * an entry sets _buttonId and calls OnShowModule, which builds the view once, swaps it into
 * pcRecords and calls LoadLayout with the id, the last date range and the permission list. Request
 * dialogs call back into AddEvent, and the date picker and export button act on whichever view
 * pcRecords holds.
 */
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraLayout;
using DevExpress.XtraLayout.Utils;
using GalvaTec.Common.Control.CommonView;
using GalvaTec.Common.Control.CommonView.Common;
using GalvaTec.Common.Control.Core;
using GalvaTec.Core.Core;
using GalvaTec.Core.Common;
using GalvaTec.Core.Policy;
using Telletra.UI.Client.Resource;
using System;
using System.Collections.Generic;
using System.Collections;
using System.ComponentModel;
using System.Drawing;
using System.Reflection;
using System.Windows.Forms;


namespace GalvaTec
{
    /// <summary>
    /// Window listing the user's approval records, with a policy-filtered drop-down for filing new
    /// requests. The left entries swap a cached record view into pcRecords, and each request dialog
    /// refreshes that view when it reports back.
    /// </summary>
    public class ApprovalDataForm : XtraForm
    {
        /// <summary>
        /// Owns components created with it, such as popupMenu1, and is disposed in Dispose.
        /// </summary>
        private IContainer components;
        private DevExpress.XtraBars.Navigation.AccordionControlElement accordionControlElement8;
        /// <summary>
        /// Manager for every request menu item; popupMenu1 and dropDownButton1 both name it as
        /// their menu manager.
        /// </summary>
        private ClientSelfBarManager barManager1;
        private Bar bar1;
        private BarDockControl barDockControlTop;
        private BarDockControl barDockControlBottom;
        private BarDockControl barDockControlLeft;
        private BarDockControl barDockControlRight;
        private LayoutControl layoutControl2;
        private LayoutControlGroup layoutControlGroup2;
        private SimpleSeparator simpleSeparator1;
        private SimpleSeparator simpleSeparator2;
        /// <summary>
        /// The request menu opened by dropDownButton1; Load walks its LinksPersistInfo to decide
        /// which links stay visible.
        /// </summary>
        private PopupMenu popupMenu1;
        /// <summary>
        /// Holds at most one record view, always at Controls[0]; AddEvent, SelectDate,
        /// sbExport_Click and OnShowModule all read that slot.
        /// </summary>
        private PanelControl pcRecords;
        private LayoutControlItem layoutControlItem1;
        /// <summary>
        /// Each BarButtonItem below is one request type, identified only by its Tag string; Load
        /// and BarButtonItem_Click both switch on that string.
        /// </summary>
        private BarButtonItem bbiDecription;
        private BarButtonItem bbiChnageFile;
        private BarButtonItem bbiOffline;
        private BarButtonItem bbiMail;
        private PanelControl panelControl1;
        private LayoutControlItem layoutControlItem2;
        /// <summary>
        /// Table group that holds the drop-down button; Load hides it, and with it the button, when
        /// no request entry is allowed.
        /// </summary>
        private LayoutControlGroup layoutControlGroup1;
        /// <summary>
        /// Opens popupMenu1 as its drop-down control.
        /// </summary>
        private DropDownButton dropDownButton1;
        private LayoutControlItem layoutControlItem3;
        /// <summary>
        /// The three ElementItemView fields are the left entries; BindView turns each one's Tag
        /// into its view key.
        /// </summary>
        private ElementItemView etSubmit;
        private ElementItemView etCopy;
        private ElementItemView etApproval;
        private BarButtonItem bbiFileOut;
        private BarButtonItem bbiFileOutCtrl;
        private BarButtonItem bbiPrint;
        private BarButtonItem bbiPrintWaterMark;
        private BarButtonItem bbiStorage;
        private BarButtonItem bbiSoftInstall;
        private BarButtonItem bbiWeb;
        private BarButtonItem bbiNetWrok;
        private BarButtonItem bbiCdRom;
        private BarButtonItem bbiUsbDrive;
        private BarButtonItem bbiSoftwareUse;
        private BarButtonItem bbiRemoveScreen;
        /// <summary>
        /// Raises SelectDate when the user picks a range, which goes to SelectDate below.
        /// </summary>
        private ClientSelfSelectDateEdit selectDateEdit1;
        /// <summary>
        /// Its Click runs sbExport_Click, which exports through the view shown.
        /// </summary>
        private SimpleButton sbExport;

        /// <summary>
        /// Maps each entry's button id to its ContentViewInfo. Hashtable.Add throws on a duplicate
        /// key, so every BindView call needs a distinct id.
        /// </summary>
        private readonly Hashtable _viewHashtable = new Hashtable();
        /// <summary>
        /// Starts equal to the etSubmit id, so any LoadLayout call made before the first entry
        /// click uses the submitted-records id.
        /// </summary>
        private string _buttonId = "BDF74683-EBD4-4EB3-A1BA-4FBE3EB1B761";
        /// <summary>
        /// Filled by BindView in binding order (submit, approval, copy) so that ItemClick can clear
        /// the selection on the entries not clicked.
        /// </summary>
        private List<ElementItemView> _items = new List<ElementItemView>();
        /// <summary>
        /// The date range last chosen (null: the view's own default), given to each view shown.
        /// </summary>
        private SelectDateInfo _date;
        //菜单权限
        private List<string> _typeCode = new List<string>();
        /// <summary>
        /// typeCode must not be null, because AddRange throws on null. The list is copied, so later
        /// changes to the caller's list are not seen here, and the copy goes to every view's
        /// LoadLayout.
        /// </summary>
        public ApprovalDataForm(List<string> typeCode,string name)
        {
            // Must run first: BindView, the Tag assignments and the DPI settings below all use
            // controls that InitializeComponent creates, and they are null before it.
            InitializeComponent();

            _typeCode.AddRange(typeCode);
            // The caller's name becomes the window title.
            Text = name;
            // The shared resource icon replaces the one InitializeComponent loads from this form's
            // resources.
            Icon = ResourceData.GetInstance().Icon;
            // These run after InitializeComponent, so the shared screen settings override the
            // designer's size, MaximizeBox and border style. The Resize handler writes FormSize
            // back, so the next instance opens at the last size.
            Size = ScreenDpiData.GetInstance().FormSize;
            MaximizeBox = ScreenDpiData.GetInstance().MaximizeBox;
            FormBorderStyle = ScreenDpiData.GetInstance().FormBorderStyle;
            // WindowState also comes from the shared settings, but only Size is written back by
            // the Resize handler.
            WindowState = ScreenDpiData.GetInstance().FormWindowState;

            // Submitted and copied records use the same view type but get separate ContentViewInfo
            // objects. That gives each its own instance, told apart by the button id passed to
            // LoadLayout.
            BindView(etSubmit, "BDF74683-EBD4-4EB3-A1BA-4FBE3EB1B761", typeof(View.Record.ApplyContentView));
            // 审批入口（审批结果上下报）
            BindView(etApproval, "F94F2EB3-8836-4ACD-B5EB-538E08524E84", typeof(View.Record.ApplyRecordView));
            // 已批申请（审批页面审批找不到按钮时候还是要展示数据）
            BindView(etCopy, "3E6FF6D0-01E9-4ECF-84D2-03469FF3B721", typeof(View.Record.ApplyContentView));

            // These tag strings are the keys matched in both the Load and click switches. A tag
            // missing from the Load switch keeps its entry hidden, and one missing from the click
            // switch does nothing.
            this.bbiDecription.Tag = "FileDecryption".ToString();
            this.bbiChnageFile.Tag = "ChangeFileAttribute".ToString();
            this.bbiOffline.Tag = "LeaveNetworkOffsetTime".ToString();
            // InitializeComponent tags only bbiDecription, bbiChnageFile, bbiOffline and
            // bbiFileOut, with the same strings. bbiMail and every entry after it get a Tag only
            // here, and without one Load would reach the null-Tag check and return.
            this.bbiMail.Tag = "MailDecryption".ToString();
            this.bbiFileOut.Tag = "FileOut".ToString();
            this.bbiFileOutCtrl.Tag = "FileOutCtrl";
            this.bbiPrint.Tag = "Print";
            this.bbiPrintWaterMark.Tag = "PrintWaterMark";
            this.bbiStorage.Tag = "Storage";
            this.bbiSoftInstall.Tag = "SoftwareSetup";
            this.bbiWeb.Tag = "WebsiteAccess";
            this.bbiNetWrok.Tag = "PortAccess";
            this.bbiCdRom.Tag = "OpticalDrive";
            this.bbiUsbDrive.Tag = "UsbDrive";
            this.bbiSoftwareUse.Tag = "SoftwareUsage";
            this.bbiRemoveScreen.Tag = "RemoveScreenWaterMark";
        }
        /// <summary>
        /// Sets each request entry's visibility from policy and online state, then hides the whole
        /// drop-down group when nothing is offered.
        /// </summary>
        private void ApprovalDataForm_Load(object sender, EventArgs ex)
        {
            // 离线模式下屏蔽机制网申请
            bool offLine = RegeditData.GetOffLineState();

            // 是否显示机制申请
            bool hasMenu = false;
            // 可以显示的机制菜单
            foreach (LinkPersistInfo itenBar in this.popupMenu1.LinksPersistInfo)
            {
                // The cast throws if a non-BarButtonItem link is ever added to popupMenu1.
                BarButtonItem item = (BarButtonItem)itenBar.Item;
                // This returns from the whole handler, not just this entry. Entries after it keep
                // their designer visibility, and layoutControlGroup1 is not updated.
                if (item == null)
                {
                    return;
                }
                // A null Tag also ends the whole handler. Load runs after the constructor, by
                // which time every menu item has been tagged.
                if (item.Tag == null)
                {
                    return;
                }
                // 开关权限  默认关闭
                bool isShow = false;
                // isShow starts false, so every early break below and any unknown tag leaves the
                // entry hidden.
                switch (item.Tag.ToString())
                {
                    // The flow-value entries show when the value from
                    // RegeditData.GetRegeditDESValue is non-empty; its content is not parsed here.
                    case "FileDecryption":
                        // 文件解密菜单 屏蔽
                        if (offLine)
                        {
                            // This break leaves the switch, not the loop, so the entry is hidden
                            // and the loop moves on to the next link.
                            break;
                        }
                        isShow = !string.IsNullOrEmpty(RegeditData.GetRegeditDESValue(DesName.FileDecryptionFlow));
                        break;
                    case "ChangeFileAttribute":
                        if (offLine)
                        {
                            break;
                        }
                        isShow = !string.IsNullOrEmpty(RegeditData.GetRegeditDESValue(DesName.ChangeFileFlow));
                        break;
                    // Offline time is the only request not blocked while offline; it depends only
                    // on its flow value being non-empty.
                    case "LeaveNetworkOffsetTime":
                        isShow = !string.IsNullOrEmpty(RegeditData.GetRegeditDESValue(DesName.OffNetFlow));
                        break;
                    case "MailDecryption":
                        if (offLine)
                        {
                            break;
                        }
                        isShow = !string.IsNullOrEmpty(RegeditData.GetRegeditDESValue(DesName.MailDecryptionFlow));
                        break;
                    case "FileOut":
                        if (offLine)
                        {
                            break;
                        }
                        isShow = !string.IsNullOrEmpty(RegeditData.GetRegeditDESValue(DesName.FileOutFlow));
                        break;
                    case "FileOutCtrl":
                        if (offLine)
                        {
                            break;
                        }
                        FileOutInfo fileOutInfo = XConfigData.GetPolicyFileOutCtrlInfo();
                        // Shown only when the policy, its Approval part and On == 1 are all
                        // present.
                        isShow = fileOutInfo != null && fileOutInfo.Approval != null && fileOutInfo.Approval.On == 1;
                        break;
                    case "Print":
                        if (offLine)
                        {
                            break;
                        }
                        // Print tests only that the policy string is non-empty, like the
                        // flow-value entries, and has no ApplyOn check.
                        isShow = !string.IsNullOrEmpty(XConfigData.GetPolicyPrint());
                        break;
                    case "PrintWaterMark":
                        if (offLine)
                        {
                            break;
                        }
                        // Entries of this shape need ApplyOn == 1 and at least one flow entry; a
                        // null policy leaves them hidden.
                        Core.Core.Apply.ApprovalPolicyParamInfo printWaterApproval = XConfigData.GetPolicyPrintWaterMark();
                        if (printWaterApproval != null)
                        {
                            if (printWaterApproval.ApplyOn != 1)
                            {
                                break;
                            }
                            if (printWaterApproval.FlowDatas == null)
                            {
                                break;
                            }
                            // An empty list hides the entry. For example, ApplyOn 1 with zero
                            // FlowDatas stays hidden, while ApplyOn 1 with one flow entry reaches
                            // isShow = true.
                            if (printWaterApproval.FlowDatas.Count <= 0)
                            {
                                break;
                            }
                            isShow = true;
                        }
                        break;
                    case "RemoveScreenWaterMark":
                        if (offLine)
                        {
                            break;
                        }
                        // Screen watermark removal applies the same three tests as the print
                        // watermark entry: ApplyOn 1, FlowDatas not null, Count above zero.
                        Core.Core.Apply.ApprovalPolicyParamInfo approvalScreenWater = XConfigData.GetScreenWaterApprovalPolicyInfo();
                        if (approvalScreenWater != null)
                        {
                            if (approvalScreenWater.ApplyOn != 1)
                            {
                                break;
                            }

                            if (approvalScreenWater.FlowDatas == null)
                            {
                                break;
                            }

                            if (approvalScreenWater.FlowDatas.Count <= 0)
                            {
                                break;
                            }

                            isShow = true;
                        }
                        break;
                    case "Storage":
                        if (offLine)
                        {
                            break;
                        }
                        // Storage and software setup check a non-empty FlowId instead of a
                        // FlowDatas list.
                        PermissionInfo storage = XConfigData.GetPolicyStorageInfo();
                        if (storage != null)
                        {
                            if (storage.ApplyOn != 1)
                            {
                                break;
                            }

                            // A null or empty FlowId hides the entry even when ApplyOn is 1.
                            if (string.IsNullOrEmpty(storage.FlowId))
                            {
                                break;
                            }

                            isShow = true;
                        }
                        break;
                    case "SoftwareSetup":
                        if (offLine)
                        {
                            break;
                        }
                        InstallWhiteInfo instllInfo = XConfigData.GetPolicySoftInstallInfo();
                        if (instllInfo != null)
                        {
                            if (instllInfo.ApplyOn != 1)
                            {
                                break;
                            }

                            if (string.IsNullOrEmpty(instllInfo.FlowId))
                            {
                                break;
                            }

                            isShow = true;
                        }
                        break;
                    case "SoftwareUsage":
                        if (offLine)
                        {
                            break;
                        }
                        // Software usage needs only ApplyOn == 1, with no flow check.
                        Core.Core.Apply.ApprovalPolicyParamInfo softApproval = XConfigData.GetSoftUseApprovalPolicyInfo();
                        if (softApproval != null)
                        {
                            if (softApproval.ApplyOn != 1)
                            {
                                break;
                            }

                            isShow = true;
                        }
                        break;
                    case "WebsiteAccess":
                        if (offLine)
                        {
                            break;
                        }
                        // Website, port and optical drive access each run the same three tests on
                        // their own ApprovalPolicyParamInfo.
                        Core.Core.Apply.ApprovalPolicyParamInfo webApproval = XConfigData.GetWebApprovalPolicyInfo();
                        if (webApproval != null)
                        {
                            if (webApproval.ApplyOn != 1)
                            {
                                break;
                            }

                            if (webApproval.FlowDatas == null)
                            {
                                break;
                            }

                            if (webApproval.FlowDatas.Count <= 0)
                            {
                                break;
                            }

                            isShow = true;
                        }
                        break;
                    case "PortAccess":
                        if (offLine)
                        {
                            break;
                        }
                        Core.Core.Apply.ApprovalPolicyParamInfo netCtrlApproval = XConfigData.GetNetCtrlApprovalPolicyInfo();
                        if (netCtrlApproval != null)
                        {
                            if (netCtrlApproval.ApplyOn != 1)
                            {
                                break;
                            }

                            if (netCtrlApproval.FlowDatas == null)
                            {
                                break;
                            }

                            if (netCtrlApproval.FlowDatas.Count <= 0)
                            {
                                break;
                            }

                            isShow = true;
                        }
                        break;
                    case "OpticalDrive":
                        if (offLine)
                        {
                            break;
                        }
                        Core.Core.Apply.ApprovalPolicyParamInfo ciApproval = XConfigData.GetPolicyBanDeviceApproval();
                        if (ciApproval != null)
                        {
                            if (ciApproval.ApplyOn != 1)
                            {
                                break;
                            }

                            if (ciApproval.FlowDatas == null)
                            {
                                break;
                            }

                            if (ciApproval.FlowDatas.Count <= 0)
                            {
                                break;
                            }

                            isShow = true;
                        }
                        break;
                    case "UsbDrive":
                        // Same rule as the entries above, with the offline test written as a
                        // nested condition.
                        if (!offLine)
                        {
                            // USB
                            Core.Policy.UsbDeviceApprovalPolicyParamInfo usbApproval = XConfigData.GetPolicyUSBDrive();
                            // The USB policy has its own type but is tested on the same ApplyOn
                            // and FlowDatas members.
                            if (usbApproval != null)
                            {
                                if (usbApproval.ApplyOn == 1)
                                {
                                    if (usbApproval.FlowDatas != null)
                                    {
                                        if (usbApproval.FlowDatas.Count > 0)
                                        {
                                            isShow = true;
                                        }
                                    }
                                }
                            }
                        }
                        break;
                }
                // hasMenu is only ever set to true, so a single allowed entry keeps the drop-down
                // group visible.
                if (isShow)
                {
                    hasMenu = true;
                }
                // Visibility is set on every pass, so entries switched on by the designer are
                // hidden here when policy does not allow them.
                item.Visibility = isShow ? BarItemVisibility.Always : BarItemVisibility.Never;
            }
            // With no visible entry, hiding the group also hides the drop-down button.
            layoutControlGroup1.Visibility = hasMenu ? LayoutVisibility.Always : LayoutVisibility.Never;

        }
        /// <summary>
        /// Marks the submitted-records entry as selected once the form is visible.
        /// </summary>
        private void ApprovalDataForm_Shown(object sender, EventArgs e)
        {
            // InitElementItem starts all three entries unselected, and ItemClick only clears
            // entries; this is the one place in this form's code that sets an entry to selected.
            etSubmit.ClickItem = true;
        }

        #region 机制请求
        /// <summary>
        /// 点击申请菜单功能
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void BarButtonItem_Click(object sender, ItemClickEventArgs e)
        {
            // e.Item is the clicked menu item; its Tag is one of the strings assigned in the
            // constructor.
            if (e.Item != null)
            {
                if (e.Item.Tag == null)
                {
                    // An untagged item opens nothing.
                    return;
                }
                // Each dialog subscribes AddEvent so the record list can refresh after a request
                // is sent.
                switch (e.Item.Tag.ToString())
                {
                    case "FileDecryption":
                        // Each case builds a new dialog on every click, so no dialog state carries
                        // over from one request to the next.
                        GalvaTec.View.Description.NewApprovalForm fileDecription = new GalvaTec.View.Description.NewApprovalForm();
                        fileDecription.ClickEvent += AddEvent;
                        // A form shown with ShowDialog is not disposed on close, hence the
                        // explicit Dispose here and the using blocks further down.
                        fileDecription.ShowDialog();
                        fileDecription.Dispose();
                        break;
                    case "ChangeFileAttribute":
                        GalvaTec.View.ChangeFile.NewModifySecurityForm fileFormat = new GalvaTec.View.ChangeFile.NewModifySecurityForm();
                        fileFormat.ClickEvent += AddEvent;
                        fileFormat.ShowDialog();
                        fileFormat.Dispose();
                        break;
                    case "LeaveNetworkOffsetTime":
                        GalvaTec.View.OffNet.NewOffNetApprovalForm offNetApproval = new View.OffNet.NewOffNetApprovalForm();
                        offNetApproval.ClickEvent += AddEvent;
                        offNetApproval.ShowDialog();
                        offNetApproval.Dispose();
                        break;
                    case "MailDecryption":
                        // A null at any link in policy, SecurityRule or MailDecryption leaves
                        // mailState true, so the request form opens with no sender check.
                        Des policy = DesPolicyData.GetPolicyInfo();
                        // Starts true, so the sender check applies only when ApprovalDecrypt == 1.
                        // Any other SendAccountType value also skips the prompt.
                        bool mailState = true;
                        if (policy != null)
                        {
                            if (policy.SecurityRule != null)
                            {
                                if (policy.SecurityRule.MailDecryption != null)
                                {
                                    MailDecryptionDao mailBean = policy.SecurityRule.MailDecryption;
                                    if (mailBean.ApprovalDecrypt == 1)
                                    {
                                        // For example, with ApprovalDecrypt 1, SendAccountType 1
                                        // and an empty SendAccountSmtpId, mailState becomes false
                                        // and the setup prompt below is shown.
                                        switch (mailBean.SendAccountType)
                                        {
                                            //跟随客户端
                                            case 0:
                                                // Type 0 needs the client's own mail configuration,
                                                // and type 1 needs an SMTP account id from policy.
                                                mailState = !string.IsNullOrEmpty(RegeditData.GetRegeditDESValue(DesName.MailConfig));
                                                break;
                                            case 1:
                                                mailState = !string.IsNullOrEmpty(mailBean.SendAccountSmtpId);
                                                break;
                                            // Type 2 accepts either source: the client
                                            // configuration first, then the policy SMTP id.
                                            case 2:
                                                mailState = !string.IsNullOrEmpty(RegeditData.GetRegeditDESValue(DesName.MailConfig));
                                                if (!mailState)
                                                {
                                                    mailState = !string.IsNullOrEmpty(mailBean.SendAccountSmtpId);
                                                }
                                                break;
                                        }
                                    }
                                }
                            }
                        }
                        // With no sender configured, the user may set one up first. The request
                        // form opens only if that setup dialog returns OK.
                        if (!mailState)
                        {
                            // Yes opens the mail setup dialog; the request form then opens only if
                            // that dialog returns OK, and any other result ends the click with no
                            // request form.
                            if (XtraMessageBox.Show(TextResources.MailConfigTip, TextResources.Tip, MessageBoxButtons.YesNo, MessageBoxIcon.Asterisk) == DialogResult.Yes)
                            {
                                GalvaTec.Info.NewOtherMailForm otherMail = new GalvaTec.Info.NewOtherMailForm();
                                if (otherMail.ShowDialog() == DialogResult.OK)
                                {
                                    // The setup dialog is disposed before the request dialog is
                                    // built.
                                    otherMail.Dispose();
                                    GalvaTec.View.Mail.NewMailApprovalForm mailDecode = new GalvaTec.View.Mail.NewMailApprovalForm();
                                    mailDecode.ClickEvent += AddEvent;
                                    mailDecode.ShowDialog();
                                    mailDecode.Dispose();
                                }
                            }
                            else
                            {
                                // Declining the setup still opens the request form.
                                GalvaTec.View.Mail.NewMailApprovalForm mailDecode = new GalvaTec.View.Mail.NewMailApprovalForm();
                                mailDecode.ClickEvent += AddEvent;
                                mailDecode.ShowDialog();
                                mailDecode.Dispose();
                            }
                        }
                        else
                        {
                            // A sender is available, or no check was required, so the request form
                            // opens at once.
                            GalvaTec.View.Mail.NewMailApprovalForm mailDecode = new GalvaTec.View.Mail.NewMailApprovalForm();
                            mailDecode.ClickEvent += AddEvent;
                            mailDecode.ShowDialog();
                            mailDecode.Dispose();
                        }
                        break;
                    case "FileOut":
                        GalvaTec.View.LeakTrack.NewFileOutForm leakTrack = new GalvaTec.View.LeakTrack.NewFileOutForm();
                        leakTrack.ClickEvent += AddEvent;
                        leakTrack.ShowDialog();
                        leakTrack.Dispose();
                        break;
                    case "FileOutCtrl":
                        GalvaTec.View.Description.NewFileOutCtrlForm fileOutCtrl = new GalvaTec.View.Description.NewFileOutCtrlForm();
                        fileOutCtrl.ClickEvent += AddEvent;
                        fileOutCtrl.ShowDialog();
                        fileOutCtrl.Dispose();
                        break;
                    case "Print":
                        // Print and print-watermark requests share PrintApplyForm and differ only
                        // in the constructor flag, false here and true in the next case.
                        GalvaTec.View.Print.PrintApplyForm printApply = new GalvaTec.View.Print.PrintApplyForm(false);
                        printApply.ClickEvent += AddEvent;
                        printApply.ShowDialog();
                        printApply.Dispose();
                        break;
                    case "PrintWaterMark":
                        GalvaTec.View.Print.PrintApplyForm printWaterApply = new GalvaTec.View.Print.PrintApplyForm(true);
                        printWaterApply.ClickEvent += AddEvent;
                        printWaterApply.ShowDialog();
                        printWaterApply.Dispose();
                        break;
                    case "RemoveScreenWaterMark":
                        GalvaTec.View.Doc.RemoveScreenWaterForm removeScreenForm = new View.Doc.RemoveScreenWaterForm();
                        removeScreenForm.ClickEvent += AddEvent;
                        removeScreenForm.ShowDialog();
                        removeScreenForm.Dispose();
                        break;
                    case "Storage":
                        GalvaTec.View.Equipment.NewStorageUseForm permissionForm = new GalvaTec.View.Equipment.NewStorageUseForm();
                        permissionForm.ClickEvent += AddEvent;
                        permissionForm.ShowDialog();
                        permissionForm.Dispose();
                        break;
                    case "SoftwareUsage":
                        GalvaTec.View.NetSoft.SoftUseRequestForm softUse = new GalvaTec.View.NetSoft.SoftUseRequestForm();
                        softUse.ClickEvent += AddEvent;
                        softUse.ShowDialog();
                        softUse.Dispose();
                        break;
                    case "SoftwareSetup":
                        GalvaTec.View.Soft.SoftInstallApplyForm installForm = new GalvaTec.View.Soft.SoftInstallApplyForm();
                        installForm.ClickEvent += AddEvent;
                        installForm.ShowDialog();
                        installForm.Dispose();
                        break;
                    case "WebsiteAccess":
                        // The using block disposes the dialog when it closes, also when ShowDialog
                        // throws.
                        using (GalvaTec.View.Web.WebAccessForm web = new GalvaTec.View.Web.WebAccessForm())
                        {
                            web.ClickEvent += AddEvent;
                            web.ShowDialog();
                        }
                        break;
                    case "PortAccess":
                        using (GalvaTec.View.NetSoft.NetworkAccessForm form = new GalvaTec.View.NetSoft.NetworkAccessForm())
                        {
                            form.ClickEvent += AddEvent;
                            form.ShowDialog();
                        }
                        break;
                    case "OpticalDrive":
                        using (GalvaTec.View.Equipment.CDROMDriveAccessForm form = new View.Equipment.CDROMDriveAccessForm())
                        {
                            form.ClickEvent += AddEvent;
                            form.ShowDialog();
                        }
                        break;
                    case "UsbDrive":
                        using (GalvaTec.View.Equipment.UsbDeviceRequestForm form = new GalvaTec.View.Equipment.UsbDeviceRequestForm())
                        {
                            form.ClickEvent += AddEvent;
                            form.ShowDialog();
                        }
                        break;
                }
            }
        }
        /// <summary>
        /// Refreshes whichever record view is currently shown, so a new request appears without
        /// reselecting the entry.
        /// </summary>
        private void AddEvent(bool ok)
        {
            // Before the first entry click pcRecords is empty, so a callback at that time does
            // nothing.
            if (this.pcRecords.Controls.Count > 0)
            {
                // OnShowModule adds only BaseView instances, so this test passes whenever a view
                // is shown; the ok argument does not change the refresh.
                if (this.pcRecords.Controls[0] is BaseView)
                {
                    ((BaseView)this.pcRecords.Controls[0]).ModuleRefresh();
                }
            }
        }
        /// <summary>
        /// Passes the chosen date range to the record view shown, which loads its list again.
        /// </summary>
        private void SelectDate(SelectDateInfo date)
        {
            // The range is stored even when no view is shown, so the next view shown receives it
            // through LoadLayoutPara.
            _date = date;
            if (this.pcRecords.Controls.Count > 0 && this.pcRecords.Controls[0] is BaseView)
            {
                ((BaseView)this.pcRecords.Controls[0]).ModuleDate(date);
            }
        }
        /// <summary>
        /// Exports the list of the record view shown.
        /// </summary>
        private void sbExport_Click(object sender, EventArgs e)
        {
            // The Export button calls the view's ModulePrint; with no view shown, nothing happens.
            if (this.pcRecords.Controls.Count > 0 && this.pcRecords.Controls[0] is BaseView)
            {
                ((BaseView)this.pcRecords.Controls[0]).ModulePrint();
            }
        }
        #endregion
        #region 视图用的

        /// <summary>
        /// Shows the view bound to the clicked entry and clears the selected state on the other
        /// entries.
        /// </summary>
        private void ItemClick(object sender, System.EventArgs e)
        {
            // Any sender that is not an ElementItemView is ignored.
            ElementItemView item = sender as ElementItemView;
            if (item != null)
            {
                if (item.Tag == null)
                {
                    return;
                }
                // This must be set before OnShowModule, because LoadLayout reads _buttonId.
                this._buttonId = item.Tag.ToString();
                // The Tag is the string key stored by BindView; Hashtable compares string keys by
                // value, so the lookup finds the same entry.
                ContentViewInfo view = this._viewHashtable[item.Tag] as ContentViewInfo;
                if (view == null)
                {
                    return;
                }
                this.OnShowModule(view);

                // Only the other entries are cleared; the clicked entry's own state is left as is.
                foreach (ElementItemView it in this._items)
                {
                    if (it.Tag != null)
                    {
                        // Entries are compared by Tag text. Clicking etApproval, for example,
                        // matches only its own id, so etSubmit and etCopy are set to false.
                        bool check = it.Tag.ToString().Equals(item.Tag.ToString());
                        if (!check)
                        {
                            it.ClickItem = check;
                        }
                    }
                }
            }
        }
        /// <summary>
        /// 绑定视图和事件
        /// </summary>

        private void BindView(ElementItemView item, string buttonId, Type type)
        {
            // The button id becomes both the entry's Tag and the hashtable key that ItemClick
            // looks up.
            item.Tag = buttonId;
            // Registered so that ItemClick can deselect this entry when another one is chosen.
            _items.Add(item);
            this._viewHashtable.Add(item.Tag, new ContentViewInfo(type));
        }
        /// <summary>
        /// The view is built once through its parameterless constructor and cached, then reused on
        /// later selections. LoadLayout runs on every show.
        /// </summary>
        private void OnShowModule(ContentViewInfo view)
        {
            // ItemClick already returns on a missing view, so this guards other callers.
            if (view == null)
            {
                return;
            }
            // A null View means this entry has not been shown before.
            if (view.View == null)
            {
                // A view type without a parameterless constructor leaves View null, so the panel
                // is only made visible and the old content stays.
                ConstructorInfo info = view.ViewType.GetConstructor(Type.EmptyTypes);
                // GetConstructor with Type.EmptyTypes finds only a public parameterless
                // constructor.
                if (info != null)
                {
                    // The as cast yields null for a type that is not a BaseView, which then
                    // behaves like a missing constructor.
                    view.View = info.Invoke(null) as BaseView;
                }
                // The panel is hidden while a new view is built and attached, and shown again
                // below.
                this.pcRecords.Visible = false;
            }
            if (view.View != null)
            {
                //判断是否已经有视图显示了，有则做隐藏控件规范
                if (this.pcRecords.Controls.Count > 0)
                {
                    // The outgoing view gets ModuleRelease before it is removed. Controls.Clear
                    // does not dispose it, so the cached instance can be shown again.
                    if (this.pcRecords.Controls[0] is BaseView)
                    {
                        ((BaseView)this.pcRecords.Controls[0]).ModuleRelease();
                    }
                }
                this.pcRecords.Controls.Clear();
                // The view is added before Dock is set to Fill, and LoadLayout runs after it is in
                // the panel and the panel is visible.
                this.pcRecords.Controls.Add(view.View);
                view.View.Dock = DockStyle.Fill;
                this.pcRecords.Visible = true;
                // A new LoadLayoutPara is built on each show, so a cached view gets the current
                // button id, the latest date range (null until one is chosen) and the permission
                // list.
                view.View.LoadLayout(new EvleBex.Talravel.UI.Approval.Core.Common.LoadLayoutPara(_buttonId, _date, _typeCode));
            }
            // Runs even when no view was built, so the panel is not left hidden from the step
            // above.
            this.pcRecords.Visible = true;
        }
        #endregion
        /// <summary>
        /// Closes every other named open form when this window closes.
        /// </summary>
        private void ApprovalDataForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            // The loop runs backwards because closing a form removes it from Application.OpenForms
            // and shifts later indexes. Forms with an empty Name, and any form with this form's
            // name, stay open.
            for (int x = Application.OpenForms.Count - 1; x >= 0; x--)
            {
                // Forms with no Name are skipped and stay open.
                if (!string.IsNullOrEmpty(Application.OpenForms[x].Name))
                {
                    if (!Application.OpenForms[x].Name.Equals(Name))
                    {
                        // Each Close raises that form's own closing events before the loop moves
                        // to the next index.
                        Application.OpenForms[x].Close();
                    }
                }
            }
        }

        /// <summary>
        /// Wired in InitializeComponent; it does nothing, and size saving happens in the Resize
        /// handler.
        /// </summary>
        private void ApprovalDataForm_SizeChanged(object sender, EventArgs e)
        {

        }

        private void ApprovalDataForm_Resize(object sender, EventArgs e)
        {
            // Setting Size in the constructor raises Resize too, which writes the same value back
            // to the shared settings.
            ScreenDpiData.GetInstance().FormSize = Size;
        }

        /// <summary>
        /// Disposing components also disposes popupMenu1, which was created with that container.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            // The base call disposes the child controls, including the cached record view
            // currently in pcRecords.
            base.Dispose(disposing);
        }

        /// <summary>
        /// Loads a menu item's text and images from resources and routes its click to
        /// BarButtonItem_Click. ImageIndex and LargeImageIndex must be present in resources,
        /// because unboxing a missing entry throws.
        /// </summary>
        private void InitBarItem(ComponentResourceManager resources, BarButtonItem item, string name, int id, int svgWidth)
        {
            // ApplyResources sets the item's resource-backed properties, such as its caption, from
            // keys prefixed with name.
            resources.ApplyResources(item, name);
            // The ids used are 7 to 11 and 14 to 24, all below the manager's MaxItemId of 25.
            item.Id = id;
            item.ImageOptions.ImageIndex = (int)resources.GetObject(name + ".ImageOptions.ImageIndex");
            // ResourceManager.GetString returns null for a missing key, so a missing image key
            // leaves ImageKey null.
            item.ImageOptions.ImageKey = resources.GetString(name + ".ImageOptions.ImageKey");
            item.ImageOptions.LargeImageIndex = (int)resources.GetObject(name + ".ImageOptions.LargeImageIndex");
            item.ImageOptions.LargeImageKey = resources.GetString(name + ".ImageOptions.LargeImageKey");
            // A missing SVG entry gives null, which the cast allows, and leaves the item without
            // an SVG image.
            item.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject(name + ".ImageOptions.SvgImage");
            // None draws the SVG in its stored colors instead of tinting it with the skin.
            item.ImageOptions.SvgImageColorizationMode = DevExpress.Utils.SvgImageColorizationMode.None;
            // The SVG is drawn 25 by 25 (svgWidth, 0 or 1 from the callers, is no size).
            item.ImageOptions.SvgImageSize = new Size(25, 25);
            item.Name = name;
            // Every menu item shares this one handler, which tells the items apart only by their
            // Tag strings.
            item.ItemClick += new ItemClickEventHandler(this.BarButtonItem_Click);
        }

        /// <summary>
        /// Left-hand entries start unselected and use the same hover and pressed colors as bar1.
        /// </summary>
        private void InitElementItem(ComponentResourceManager resources, ElementItemView item, string name)
        {
            // Loads the entry's resource-backed properties under its own name.
            resources.ApplyResources(item, name);
            // Entries begin unselected; only the Shown handler selects one.
            item.ClickItem = false;
            item.ItemHoverColor = Color.FromArgb(230, 242, 250);
            item.ItemNormalColor = Color.White;
            item.ItemPressColor = Color.FromArgb(205, 230, 247);
            item.Name = name;
            // Each entry's ClickEvent goes to ItemClick, which shows the view bound to that
            // entry's Tag.
            item.ClickEvent += new ElementItemView.ClickEventHandler(this.ItemClick);
        }

        /// <summary>
        /// MaxItemId 25 stays above the highest item Id assigned, 24. popupMenu1's link order is
        /// both the menu order and the order Load checks the entries in. In layoutControlGroup1,
        /// the dropdown sits in the fixed 100 x 30 middle cell between percent rows and columns,
        /// which centers it. For example, in the 209 x 57 group it lands at (209 - 100) / 2 = 54
        /// and (57 - 30) / 2 = 13. The records panel starts at x 210, right of the 1-wide separator
        /// at 209, and 210 + 885 = 1095 fills the root width.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new Container();
            ComponentResourceManager resources = new ComponentResourceManager(typeof(ApprovalDataForm));
            ColumnDefinition columnDefinition1 = new ColumnDefinition();
            ColumnDefinition columnDefinition2 = new ColumnDefinition();
            ColumnDefinition columnDefinition3 = new ColumnDefinition();
            RowDefinition rowDefinition1 = new RowDefinition();
            RowDefinition rowDefinition2 = new RowDefinition();
            RowDefinition rowDefinition3 = new RowDefinition();
            this.accordionControlElement8 = new DevExpress.XtraBars.Navigation.AccordionControlElement();
            this.barManager1 = new ClientSelfBarManager();
            this.bar1 = new Bar();
            this.barDockControlTop = new BarDockControl();
            this.barDockControlBottom = new BarDockControl();
            this.barDockControlLeft = new BarDockControl();
            this.barDockControlRight = new BarDockControl();
            this.bbiDecription = new BarButtonItem();
            this.bbiChnageFile = new BarButtonItem();
            this.bbiOffline = new BarButtonItem();
            this.bbiMail = new BarButtonItem();
            this.bbiFileOut = new BarButtonItem();
            this.bbiFileOutCtrl = new BarButtonItem();
            this.bbiPrint = new BarButtonItem();
            this.bbiPrintWaterMark = new BarButtonItem();
            this.bbiStorage = new BarButtonItem();
            this.bbiSoftInstall = new BarButtonItem();
            this.bbiWeb = new BarButtonItem();
            this.bbiNetWrok = new BarButtonItem();
            this.bbiCdRom = new BarButtonItem();
            this.bbiUsbDrive = new BarButtonItem();
            this.bbiSoftwareUse = new BarButtonItem();
            this.bbiRemoveScreen = new BarButtonItem();
            this.popupMenu1 = new PopupMenu(this.components);
            this.layoutControl2 = new LayoutControl();
            this.dropDownButton1 = new DropDownButton();
            this.panelControl1 = new PanelControl();
            this.etCopy = new ElementItemView();
            this.etApproval = new ElementItemView();
            this.etSubmit = new ElementItemView();
            this.selectDateEdit1 = new ClientSelfSelectDateEdit();
            this.sbExport = new SimpleButton();
            this.pcRecords = new PanelControl();
            this.layoutControlGroup2 = new LayoutControlGroup();
            this.layoutControlItem1 = new LayoutControlItem();
            this.simpleSeparator2 = new SimpleSeparator();
            this.simpleSeparator1 = new SimpleSeparator();
            this.layoutControlItem2 = new LayoutControlItem();
            this.layoutControlGroup1 = new LayoutControlGroup();
            this.layoutControlItem3 = new LayoutControlItem();
            ((ISupportInitialize)this.barManager1).BeginInit();
            ((ISupportInitialize)this.popupMenu1).BeginInit();
            ((ISupportInitialize)this.layoutControl2).BeginInit();
            this.layoutControl2.SuspendLayout();
            ((ISupportInitialize)this.panelControl1).BeginInit();
            this.panelControl1.SuspendLayout();
            ((ISupportInitialize)this.pcRecords).BeginInit();
            ((ISupportInitialize)this.layoutControlGroup2).BeginInit();
            ((ISupportInitialize)this.layoutControlItem1).BeginInit();
            ((ISupportInitialize)this.simpleSeparator2).BeginInit();
            ((ISupportInitialize)this.simpleSeparator1).BeginInit();
            ((ISupportInitialize)this.layoutControlItem2).BeginInit();
            ((ISupportInitialize)this.layoutControlGroup1).BeginInit();
            ((ISupportInitialize)this.layoutControlItem3).BeginInit();
            this.SuspendLayout();
            // accordionControlElement8
            resources.ApplyResources(this.accordionControlElement8, "accordionControlElement8");
            this.accordionControlElement8.Expanded = true;
            this.accordionControlElement8.HeaderTemplate.AddRange(new DevExpress.XtraBars.Navigation.HeaderElementInfo[] {
                new DevExpress.XtraBars.Navigation.HeaderElementInfo(DevExpress.XtraBars.Navigation.HeaderElementType.Text),
                new DevExpress.XtraBars.Navigation.HeaderElementInfo(DevExpress.XtraBars.Navigation.HeaderElementType.Image, DevExpress.XtraBars.Navigation.HeaderElementAlignment.Left),
                new DevExpress.XtraBars.Navigation.HeaderElementInfo(DevExpress.XtraBars.Navigation.HeaderElementType.HeaderControl),
                new DevExpress.XtraBars.Navigation.HeaderElementInfo(DevExpress.XtraBars.Navigation.HeaderElementType.ContextButtons)});
            this.accordionControlElement8.Name = "accordionControlElement8";
            // barManager1
            this.barManager1.AllowCustomization = false;
            this.barManager1.AllowQuickCustomization = false;
            this.barManager1.Bars.AddRange(new Bar[] { this.bar1 });
            this.barManager1.DockControls.Add(this.barDockControlTop);
            this.barManager1.DockControls.Add(this.barDockControlBottom);
            this.barManager1.DockControls.Add(this.barDockControlLeft);
            this.barManager1.DockControls.Add(this.barDockControlRight);
            this.barManager1.Form = this;
            this.barManager1.Items.AddRange(new BarItem[] {
                this.bbiDecription, this.bbiChnageFile, this.bbiOffline, this.bbiMail, this.bbiFileOut, this.bbiFileOutCtrl,
                this.bbiPrint, this.bbiPrintWaterMark, this.bbiStorage, this.bbiSoftInstall, this.bbiWeb, this.bbiNetWrok,
                this.bbiCdRom, this.bbiUsbDrive, this.bbiSoftwareUse, this.bbiRemoveScreen});
            this.barManager1.MaxItemId = 25;
            this.barManager1.UseAltKeyForMenu = false;
            this.barManager1.UseF10KeyForMenu = false;
            // bar1
            resources.ApplyResources(this.bar1, "bar1");
            this.bar1.BarAppearance.Disabled.BackColor = Color.White;
            this.bar1.BarAppearance.Disabled.Options.UseBackColor = true;
            this.bar1.BarAppearance.Hovered.BackColor = Color.FromArgb(230, 242, 250);
            this.bar1.BarAppearance.Hovered.Options.UseBackColor = true;
            this.bar1.BarAppearance.Normal.BackColor = Color.White;
            this.bar1.BarAppearance.Normal.Options.UseBackColor = true;
            this.bar1.BarAppearance.Pressed.BackColor = Color.FromArgb(205, 230, 247);
            this.bar1.BarAppearance.Pressed.ForeColor = Color.FromArgb(72, 70, 68);
            this.bar1.BarAppearance.Pressed.Options.UseBackColor = true;
            this.bar1.BarAppearance.Pressed.Options.UseForeColor = true;
            this.bar1.BarName = "Tools";
            this.bar1.DockCol = 0;
            this.bar1.DockRow = 0;
            this.bar1.DockStyle = BarDockStyle.Standalone;
            this.bar1.OptionsBar.AllowQuickCustomization = false;
            this.bar1.OptionsBar.DrawDragBorder = false;
            // dock controls
            resources.ApplyResources(this.barDockControlTop, "barDockControlTop");
            this.barDockControlTop.CausesValidation = false;
            this.barDockControlTop.Manager = this.barManager1;
            resources.ApplyResources(this.barDockControlBottom, "barDockControlBottom");
            this.barDockControlBottom.CausesValidation = false;
            this.barDockControlBottom.Manager = this.barManager1;
            resources.ApplyResources(this.barDockControlLeft, "barDockControlLeft");
            this.barDockControlLeft.CausesValidation = false;
            this.barDockControlLeft.Manager = this.barManager1;
            resources.ApplyResources(this.barDockControlRight, "barDockControlRight");
            this.barDockControlRight.CausesValidation = false;
            this.barDockControlRight.Manager = this.barManager1;
            // menu items
            InitBarItem(resources, this.bbiDecription, "bbiDecription", 7, 1);
            this.bbiDecription.Tag = "FileDecryption";
            this.bbiDecription.Visibility = BarItemVisibility.Never;
            InitBarItem(resources, this.bbiChnageFile, "bbiChnageFile", 8, 1);
            this.bbiChnageFile.Tag = "ChangeFileAttribute";
            this.bbiChnageFile.Visibility = BarItemVisibility.Never;
            InitBarItem(resources, this.bbiOffline, "bbiOffline", 9, 1);
            this.bbiOffline.Tag = "LeaveNetworkOffsetTime";
            InitBarItem(resources, this.bbiMail, "bbiMail", 10, 1);
            InitBarItem(resources, this.bbiFileOut, "bbiFileOut", 11, 1);
            this.bbiFileOut.Tag = "FileOut";
            InitBarItem(resources, this.bbiFileOutCtrl, "bbiFileOutCtrl", 14, 1);
            InitBarItem(resources, this.bbiPrint, "bbiPrint", 15, 1);
            InitBarItem(resources, this.bbiPrintWaterMark, "bbiPrintWaterMark", 16, 1);
            InitBarItem(resources, this.bbiStorage, "bbiStorage", 17, 1);
            InitBarItem(resources, this.bbiSoftInstall, "bbiSoftInstall", 18, 1);
            InitBarItem(resources, this.bbiWeb, "bbiWeb", 19, 0);
            InitBarItem(resources, this.bbiNetWrok, "bbiNetWrok", 20, 0);
            InitBarItem(resources, this.bbiCdRom, "bbiCdRom", 21, 1);
            InitBarItem(resources, this.bbiUsbDrive, "bbiUsbDrive", 22, 1);
            InitBarItem(resources, this.bbiSoftwareUse, "bbiSoftwareUse", 23, 1);
            InitBarItem(resources, this.bbiRemoveScreen, "bbiRemoveScreen", 24, 0);
            // popupMenu1
            this.popupMenu1.LinksPersistInfo.AddRange(new LinkPersistInfo[] {
                new LinkPersistInfo(this.bbiDecription),
                new LinkPersistInfo(this.bbiChnageFile),
                new LinkPersistInfo(this.bbiMail),
                new LinkPersistInfo(this.bbiFileOut),
                new LinkPersistInfo(this.bbiOffline),
                new LinkPersistInfo(this.bbiWeb),
                new LinkPersistInfo(this.bbiFileOutCtrl),
                new LinkPersistInfo(this.bbiPrint),
                new LinkPersistInfo(this.bbiRemoveScreen),
                new LinkPersistInfo(this.bbiPrintWaterMark),
                new LinkPersistInfo(this.bbiStorage),
                new LinkPersistInfo(this.bbiUsbDrive),
                new LinkPersistInfo(this.bbiCdRom),
                new LinkPersistInfo(this.bbiSoftwareUse),
                new LinkPersistInfo(this.bbiSoftInstall),
                new LinkPersistInfo(this.bbiNetWrok)});
            this.popupMenu1.Manager = this.barManager1;
            this.popupMenu1.MenuDrawMode = MenuDrawMode.LargeImagesText;
            this.popupMenu1.MultiColumn = DevExpress.Utils.DefaultBoolean.False;
            this.popupMenu1.Name = "popupMenu1";
            this.popupMenu1.OptionsMultiColumn.ColumnCount = 1;
            this.popupMenu1.OptionsMultiColumn.ItemDisplayMode = DevExpress.Utils.Menu.MultiColumnItemDisplayMode.Both;
            this.popupMenu1.OptionsMultiColumn.LargeImages = DevExpress.Utils.DefaultBoolean.False;
            this.popupMenu1.OptionsMultiColumn.MaxItemWidth = 50;
            this.popupMenu1.OptionsMultiColumn.ShowItemText = DevExpress.Utils.DefaultBoolean.True;
            // layoutControl2
            resources.ApplyResources(this.layoutControl2, "layoutControl2");
            this.layoutControl2.AllowCustomization = false;
            this.layoutControl2.BackColor = Color.White;
            this.layoutControl2.Controls.Add(this.dropDownButton1);
            this.layoutControl2.Controls.Add(this.panelControl1);
            this.layoutControl2.Controls.Add(this.pcRecords);
            this.layoutControl2.Name = "layoutControl2";
            this.layoutControl2.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new Rectangle(1191, 351, 650, 377);
            this.layoutControl2.OptionsView.ShareLookAndFeelWithChildren = false;
            this.layoutControl2.Root = this.layoutControlGroup2;
            // dropDownButton1
            resources.ApplyResources(this.dropDownButton1, "dropDownButton1");
            this.dropDownButton1.AllowFocus = false;
            this.dropDownButton1.DropDownArrowStyle = DropDownArrowStyle.Show;
            this.dropDownButton1.DropDownControl = this.popupMenu1;
            this.dropDownButton1.ImageOptions.ImageKey = resources.GetString("dropDownButton1.ImageOptions.ImageKey");
            this.dropDownButton1.MenuManager = this.barManager1;
            this.dropDownButton1.Name = "dropDownButton1";
            this.dropDownButton1.ShowFocusRectangle = DevExpress.Utils.DefaultBoolean.False;
            // panelControl1
            resources.ApplyResources(this.panelControl1, "panelControl1");
            this.panelControl1.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControl1.Controls.Add(this.etCopy);
            this.panelControl1.Controls.Add(this.etApproval);
            this.panelControl1.Controls.Add(this.etSubmit);
            this.panelControl1.Controls.Add(this.selectDateEdit1);
            this.panelControl1.Controls.Add(this.sbExport);
            this.panelControl1.Name = "panelControl1";
            // etCopy, etApproval, etSubmit
            InitElementItem(resources, this.etCopy, "etCopy");
            InitElementItem(resources, this.etApproval, "etApproval");
            InitElementItem(resources, this.etSubmit, "etSubmit");
            // selectDateEdit1, sbExport: the date range and the export of the list shown
            resources.ApplyResources(this.selectDateEdit1, "selectDateEdit1");
            this.selectDateEdit1.Name = "selectDateEdit1";
            this.selectDateEdit1.SelectDate += new ClientSelfSelectDateEdit.SelectDateHandler(this.SelectDate);
            resources.ApplyResources(this.sbExport, "sbExport");
            this.sbExport.Name = "sbExport";
            this.sbExport.Click += new EventHandler(this.sbExport_Click);
            // pcRecords
            resources.ApplyResources(this.pcRecords, "pcRecords");
            this.pcRecords.Appearance.BackColor = Color.White;
            this.pcRecords.Appearance.Options.UseBackColor = true;
            this.pcRecords.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pcRecords.Name = "pcRecords";
            // layoutControlGroup2
            resources.ApplyResources(this.layoutControlGroup2, "layoutControlGroup2");
            this.layoutControlGroup2.BackgroundImageOptions.ImageKey = resources.GetString("layoutControlGroup2.BackgroundImageOptions.ImageKey");
            this.layoutControlGroup2.CaptionImageOptions.ImageKey = resources.GetString("layoutControlGroup2.CaptionImageOptions.ImageKey");
            this.layoutControlGroup2.ContentImageOptions.ImageKey = resources.GetString("layoutControlGroup2.ContentImageOptions.ImageKey");
            this.layoutControlGroup2.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup2.GroupBordersVisible = false;
            this.layoutControlGroup2.Items.AddRange(new BaseLayoutItem[] {
                this.layoutControlItem1, this.simpleSeparator2, this.simpleSeparator1, this.layoutControlItem2, this.layoutControlGroup1});
            this.layoutControlGroup2.Name = "Root";
            this.layoutControlGroup2.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.layoutControlGroup2.Size = new Size(1095, 685);
            this.layoutControlGroup2.TextVisible = false;
            // layoutControlItem1
            resources.ApplyResources(this.layoutControlItem1, "layoutControlItem1");
            this.layoutControlItem1.Control = this.pcRecords;
            this.layoutControlItem1.ImageOptions.ImageKey = resources.GetString("layoutControlItem1.ImageOptions.ImageKey");
            this.layoutControlItem1.Location = new Point(210, 1);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.layoutControlItem1.Size = new Size(885, 684);
            this.layoutControlItem1.TextSize = new Size(0, 0);
            this.layoutControlItem1.TextVisible = false;
            // simpleSeparator2
            resources.ApplyResources(this.simpleSeparator2, "simpleSeparator2");
            this.simpleSeparator2.AllowHotTrack = false;
            this.simpleSeparator2.Location = new Point(0, 0);
            this.simpleSeparator2.Name = "simpleSeparator2";
            this.simpleSeparator2.Size = new Size(1095, 1);
            // simpleSeparator1
            resources.ApplyResources(this.simpleSeparator1, "simpleSeparator1");
            this.simpleSeparator1.AllowHotTrack = false;
            this.simpleSeparator1.Location = new Point(209, 1);
            this.simpleSeparator1.Name = "simpleSeparator1";
            this.simpleSeparator1.Size = new Size(1, 684);
            // layoutControlItem2
            resources.ApplyResources(this.layoutControlItem2, "layoutControlItem2");
            this.layoutControlItem2.Control = this.panelControl1;
            this.layoutControlItem2.ImageOptions.ImageKey = resources.GetString("layoutControlItem2.ImageOptions.ImageKey");
            this.layoutControlItem2.Location = new Point(0, 58);
            this.layoutControlItem2.Name = "layoutControlItem2";
            this.layoutControlItem2.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.layoutControlItem2.Size = new Size(209, 627);
            this.layoutControlItem2.TextSize = new Size(0, 0);
            this.layoutControlItem2.TextVisible = false;
            // layoutControlGroup1
            resources.ApplyResources(this.layoutControlGroup1, "layoutControlGroup1");
            this.layoutControlGroup1.BackgroundImageOptions.ImageKey = resources.GetString("layoutControlGroup1.BackgroundImageOptions.ImageKey");
            this.layoutControlGroup1.CaptionImageOptions.ImageKey = resources.GetString("layoutControlGroup1.CaptionImageOptions.ImageKey");
            this.layoutControlGroup1.ContentImageOptions.ImageKey = resources.GetString("layoutControlGroup1.ContentImageOptions.ImageKey");
            this.layoutControlGroup1.GroupBordersVisible = false;
            this.layoutControlGroup1.Items.AddRange(new BaseLayoutItem[] { this.layoutControlItem3 });
            this.layoutControlGroup1.LayoutMode = LayoutMode.Table;
            this.layoutControlGroup1.Location = new Point(0, 1);
            this.layoutControlGroup1.Name = "layoutControlGroup1";
            columnDefinition1.SizeType = SizeType.Percent;
            columnDefinition1.Width = 100D;
            columnDefinition2.SizeType = SizeType.Absolute;
            columnDefinition2.Width = 100D;
            columnDefinition3.SizeType = SizeType.Percent;
            columnDefinition3.Width = 100D;
            this.layoutControlGroup1.OptionsTableLayoutGroup.ColumnDefinitions.AddRange(new ColumnDefinition[] {
                columnDefinition1, columnDefinition2, columnDefinition3});
            rowDefinition1.Height = 100D;
            rowDefinition1.SizeType = SizeType.Percent;
            rowDefinition2.Height = 30D;
            rowDefinition2.SizeType = SizeType.Absolute;
            rowDefinition3.Height = 100D;
            rowDefinition3.SizeType = SizeType.Percent;
            this.layoutControlGroup1.OptionsTableLayoutGroup.RowDefinitions.AddRange(new RowDefinition[] {
                rowDefinition1, rowDefinition2, rowDefinition3});
            this.layoutControlGroup1.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.layoutControlGroup1.Size = new Size(209, 57);
            this.layoutControlGroup1.Spacing = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            // layoutControlItem3
            resources.ApplyResources(this.layoutControlItem3, "layoutControlItem3");
            this.layoutControlItem3.Control = this.dropDownButton1;
            this.layoutControlItem3.ImageOptions.ImageKey = resources.GetString("layoutControlItem3.ImageOptions.ImageKey");
            this.layoutControlItem3.Location = new Point(54, 13);
            this.layoutControlItem3.MaxSize = new Size(0, 30);
            this.layoutControlItem3.MinSize = new Size(70, 30);
            this.layoutControlItem3.Name = "layoutControlItem3";
            this.layoutControlItem3.OptionsTableLayoutItem.ColumnIndex = 1;
            this.layoutControlItem3.OptionsTableLayoutItem.RowIndex = 1;
            this.layoutControlItem3.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.layoutControlItem3.Size = new Size(100, 30);
            this.layoutControlItem3.SizeConstraintsType = SizeConstraintsType.Custom;
            this.layoutControlItem3.TextSize = new Size(0, 0);
            this.layoutControlItem3.TextVisible = false;
            // ApprovalDataForm
            resources.ApplyResources(this, "$this");
            this.Appearance.BackColor = Color.White;
            this.Appearance.Options.UseBackColor = true;
            this.Appearance.Options.UseFont = true;
            this.AutoScaleMode = AutoScaleMode.Dpi;
            this.Controls.Add(this.layoutControl2);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
            this.FormBorderEffect = FormBorderEffect.Shadow;
            this.FormBorderStyle = FormBorderStyle.FixedSingle;
            this.IconOptions.Icon = (Icon)resources.GetObject("ApprovalDataForm.IconOptions.Icon");
            this.MaximizeBox = false;
            this.Name = "ApprovalDataForm";
            this.FormClosing += new FormClosingEventHandler(this.ApprovalDataForm_FormClosing);
            this.Load += new EventHandler(this.ApprovalDataForm_Load);
            this.Shown += new EventHandler(this.ApprovalDataForm_Shown);
            this.SizeChanged += new EventHandler(this.ApprovalDataForm_SizeChanged);
            this.Resize += new EventHandler(this.ApprovalDataForm_Resize);
            ((ISupportInitialize)this.barManager1).EndInit();
            ((ISupportInitialize)this.popupMenu1).EndInit();
            ((ISupportInitialize)this.layoutControl2).EndInit();
            this.layoutControl2.ResumeLayout(false);
            ((ISupportInitialize)this.panelControl1).EndInit();
            this.panelControl1.ResumeLayout(false);
            ((ISupportInitialize)this.pcRecords).EndInit();
            ((ISupportInitialize)this.layoutControlGroup2).EndInit();
            ((ISupportInitialize)this.layoutControlItem1).EndInit();
            ((ISupportInitialize)this.simpleSeparator2).EndInit();
            ((ISupportInitialize)this.simpleSeparator1).EndInit();
            ((ISupportInitialize)this.layoutControlItem2).EndInit();
            ((ISupportInitialize)this.layoutControlGroup1).EndInit();
            ((ISupportInitialize)this.layoutControlItem3).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
