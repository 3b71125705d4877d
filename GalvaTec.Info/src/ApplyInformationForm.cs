/*
 * Shows approval records one per page in a navigation frame and lets the user act on the record
 * being shown. Both constructors call InitData, which fills _data through
 * CommonInformationData.GetData, maps each record Id to a view type in _viewHashtable and adds one
 * empty frame page per record, so page index i matches _data[i]. On Shown, InitView fetches the
 * details for _currentPage, ShowView sets the buttons, and OnShowModule builds or reuses the view,
 * puts it in the page and selects it. When the frame's transition ends, the page that was shown
 * before is released, and in pop mode after an operation that page and its record are dropped.
 * Agree, reject, forward and acknowledge store a tip, set _operation and call NextPage, which
 * moves to a neighbour page, wraps to the first page, reloads in place or closes the form.
 */
using System;
using System.Windows.Forms;
using System.Collections;
using DevExpress.XtraEditors;
using System.Collections.Generic;
using GalvaTec.Common.Control.CommonView;
using System.Linq;
using GalvaTec.Common.Control.Core;
using GalvaTec.Core.Common;
using Telletra.UI.Client.Resource;
using GalvaTec.Info.Core;
using GalvaTec.Info.Core.Common;
using EvleBex.Talravel.UI.Approval.Core.Flow;
using EvleBex.Talravel.UI.Approval.Core.Common;
using NSEC.Util;
using GalvaTec.Core.Core;
using GalvaTec.Info.View.Common;
using GalvaTec.Info.Core.Leave;
using System.Reflection;
using DevExpress.XtraSplashScreen;
using DevExpress.Utils;
using GalvaTec.Info.Core.Mail;
using GalvaTec.Info.Core.FileOut;

namespace GalvaTec.Info
{
    public partial class ApplyInformationForm : XtraForm
    {
        /// <summary>
        /// Pop mode. It is on for the task-notice constructor and for one fixed button id. It
        /// decides which buttons appear, whether acted-on pages and records are removed, and
        /// whether finishing the only page closes the form.
        /// </summary>
        private bool _pop;
        /// <summary>
        /// Record count used for the "n / total" label and the navigation buttons. Every removal
        /// from _data resets it to _data.Count, so the two stay equal.
        /// </summary>
        private int _allCount;
        /// <summary>
        /// Index into both _data and Frame.Pages of the record to show. Callers set it before
        /// InitView, which reads _data[_currentPage] without a range check.
        /// </summary>
        private int _currentPage;
        /// <summary>
        /// Set after agree, reject, forward or acknowledge. ShowTip shows nothing while it is
        /// false. In pop mode the transition handler reads it to drop the old page and record, then
        /// clears it.
        /// </summary>
        private bool _operation;
        /// <summary>
        /// Details of the record on screen. The file, mail, packet and decrypt handlers read it.
        /// </summary>
        private InformationData _currentInfo;
        /// <summary>
        /// Set only when the form is built from apply data. ShowTip then counts pending records
        /// instead of assuming all but one remain, and the Pop branch of InitOperationButton uses
        /// it.
        /// </summary>
        public bool _doubleClick;
        /// <summary>
        /// Wait indicator drawn over pcDetail. StartWait starts it and CloseWait closes it.
        /// </summary>
        private ClientWait _wait = new ClientWait();
        private readonly string _buttonId = string.Empty;
        /// <summary>
        /// Frame index that was selected before OnShowModule selected a new page. After the
        /// transition the handler releases that page and resets this to -1, meaning there is
        /// nothing to remove.
        /// </summary>
        private int _oldPage = -1;
        /// <summary>
        /// True until the first ShowView. That first call runs the transition handler directly
        /// instead of waiting for an animation.
        /// </summary>
        private bool _first = true;
        /// <summary>
        /// Maps record Id to ContentViewInfo. An ApprovalType with no case stores a null value,
        /// which makes ShowView return without loading a view.
        /// </summary>
        private readonly Hashtable _viewHashtable = new Hashtable();
        private string _currentApprovalId = string.Empty;
        private List<CommonInformationInfo> _data = new List<CommonInformationInfo>();
        /// <summary>
        /// Text returned by agree, reject or forward. ShowTip shows it once the next page has been
        /// chosen.
        /// </summary>
        private string _tip = string.Empty;
        /// <summary>
        /// Direction of the last move. NextPage goes forward while it is true and backward after
        /// pePre_Click.
        /// </summary>
        private bool _next = true;
        /// <summary>
        /// Paths of decrypted files opened for preview. DelPreTmpFile deletes them when the form
        /// closes.
        /// </summary>
        private List<string> _preTmpFile = new List<string>();
        /// <summary>
        /// Whether the current record is local data. For a local record, the Pop branch of
        /// InitOperationButton disables ddbDown.
        /// </summary>
        private bool _isLocalData;
        /// <summary>
        /// Read in Shown and passed on to the decrypt and download calls.
        /// </summary>
        private bool _isSchedule;
        /// <summary>
        /// Builds the form from apply records. buttonId selects the record set and the pop and
        /// visibility rules, and index is the first page to show, so it must be a valid index into
        /// the resulting records.
        /// </summary>
        public ApplyInformationForm(List<CommonApplyData> data, List<LeaveNetworkOffsetTimeModel> leaveData, string buttonId, int index, string text="")
        {
            InitializeComponent();
            // A caller-supplied title wins; an empty or default text falls back to the resource
            // title.
            if (!string.IsNullOrEmpty(text) && text.Length > 0)
            {
                this.Text = text;
            }
            else
            {
                this.Text = TextResources.ApprovalInformationText;
            }
            // Size, maximize box, border style and window state all come from the shared
            // ScreenDpiData instance and override the designer values.
            this.Size = ScreenDpiData.GetInstance().FormSize;
            this.MaximizeBox = ScreenDpiData.GetInstance().MaximizeBox;
            this.FormBorderStyle = ScreenDpiData.GetInstance().FormBorderStyle;
            this.WindowState = ScreenDpiData.GetInstance().FormWindowState;
            this._buttonId = buttonId;
            _currentPage = index;
            this.IconOptions.ShowIcon = false;
            // Passes null as the notice list, so InitData takes the apply-data branch when data is
            // not null.
            InitData(data, leaveData, null);
        }
        /// <summary>
        /// Builds the form from task notices. This always starts on page 0, and InitData switches
        /// on pop mode.
        /// </summary>
        public ApplyInformationForm(List<custom_flow_tasks_notice> data)
        {
            InitializeComponent();
            this.Size = ScreenDpiData.GetInstance().FormSize;
            this.MaximizeBox = ScreenDpiData.GetInstance().MaximizeBox;
            this.FormBorderStyle = ScreenDpiData.GetInstance().FormBorderStyle;
            this.WindowState = ScreenDpiData.GetInstance().FormWindowState;
            this.Text = TextResources.ApprovalInformationText;          
            DevExpress.XtraEditors.WindowsFormsSettings.SetDPIAware();
            this.Icon = ResourceData.GetInstance().Icon;
            _currentPage = 0;
            InitData(null, null, data);
        }
        /// <summary>
        /// Adds one extended window style bit to the styles the base form supplies, keeping the
        /// other bits unchanged.
        /// </summary>
        protected override CreateParams CreateParams
        {
            // The getter demands unmanaged-code permission through code access security.
            [System.Security.Permissions.SecurityPermission(System.Security.Permissions.SecurityAction.Demand, Flags = System.Security.Permissions.SecurityPermissionFlag.UnmanagedCode)]
            get
            {
                CreateParams cp = base.CreateParams;
                cp.ExStyle |= 0x02000000;
                return cp;
            }
        }
        /// <summary>
        /// Wired by the designer but empty, so all setup happens in the constructors and in Shown.
        /// </summary>
        private void ApplyInformationForm_Load(object sender, EventArgs e)
        {

        }
        /// <summary>
        /// Views load only after the form is on screen; with no records nothing loads and the
        /// background view stays.
        /// </summary>
        private void ApplyInformationForm_Shown(object sender, EventArgs e)
        {
            if (_data.Count > 0)
            {
                InitView();
            }
            // Read after InitView. Only the later decrypt and download handlers use it.
            _isSchedule = GalvaTec.Core.Core.DesPolicyData.ScheduleTimeEncrypt();
            this.BringToFront();
            this.Visible = true;
        }
        /// <summary>
        /// Exactly one of data or pop is expected to be non-null. If both are null, _data stays
        /// empty, no pages are made and Shown loads nothing.
        /// </summary>
        private void InitData(List<CommonApplyData> data, List<LeaveNetworkOffsetTimeModel> leaveData,List<custom_flow_tasks_notice> pop)
        {
            // Both picture buttons get the DevExpress hand cursor, replacing the designer's system
            // cursor.
            peNext.Cursor = pePre.Cursor = DevExpress.Utils.Controls.DXCursors.GetCursor(Cursors.Hand);
            if (data != null)
            {
                _doubleClick = true;
                _data = CommonInformationData.GetData(data, leaveData, _buttonId);
                // This fixed button id hides the page label and turns on pop mode. A second fixed
                // id hides the whole operation bar.
                this.lciPage.Visibility = _buttonId.Equals("C2866750-52EE-4A78-B141-2571A1160751") ? DevExpress.XtraLayout.Utils.LayoutVisibility.Never : DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                this._pop = _buttonId.Equals("C2866750-52EE-4A78-B141-2571A1160751");
                lcOpertion.Visible = !_buttonId.Equals("3E6FF6D0-01E9-4ECF-84D2-03469FF3B721");
            }
            else if (pop != null)
            {
                _pop = true;
                _data = CommonInformationData.GetData(pop);
                // Sorts by the numeric ViewType, lowest first, and then by Time with the newest
                // first within each ViewType.
                _data = _data.OrderBy(x => (int)x.ViewType).ThenByDescending(y => y.Time).ToList();
                this.lciPage.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            }        
            _allCount = _data.Count;
            // Makes one map entry and one empty page per record, in _data order, so the page at
            // index i belongs to _data[i].
            for (int i = 0; i < _data.Count; i++)
            {
                ContentViewInfo view = null;
                // Print and PrintWaterMark share one view type. Any other unmatched type leaves
                // view null.
                switch (_data[i].ApprovalType)
                {
                    case "FileDecryption"://文件解密
                        view = new ContentViewInfo(typeof(EvleBex.Talravel.UI.Approval.View.Apply.DecryptionInformationView));
                        break;
                    case "ChangeFileAttribute"://修改文件属性
                        view = new ContentViewInfo(typeof(EvleBex.Talravel.UI.Approval.View.Apply.ModifySecurityInformationView));
                        break;
                    case "MailDecryption"://邮件解密
                        view = new ContentViewInfo(typeof(EvleBex.Talravel.UI.Approval.View.Apply.MailInformationView));
                        break;
                    case "LeaveNetworkOffsetTime"://离网
                        view = new ContentViewInfo(typeof(EvleBex.Talravel.UI.Approval.View.Apply.OffNetInformationView));
                        break;
                    case "FileOut"://文件外发
                        view = new ContentViewInfo(typeof(EvleBex.Talravel.UI.Approval.View.Apply.FileOutInformationView));
                        break;
                    case "FileOutCtrl"://文件双机外交授控
                        view = new ContentViewInfo(typeof(EvleBex.Talravel.UI.Approval.View.Apply.FileOutCtrlInformationView));
                        break;
                    case "Print"://打印
                        view = new ContentViewInfo(typeof(EvleBex.Talravel.UI.Approval.View.Apply.PrintInformationView));
                        break;
                    case "PrintWaterMark"://打印带水印
                        view = new ContentViewInfo(typeof(EvleBex.Talravel.UI.Approval.View.Apply.PrintInformationView));
                        break;
                    case "Storage"://文件存储
                        view = new ContentViewInfo(typeof(EvleBex.Talravel.UI.Approval.View.Apply.StorageInformationView));
                        break;
                    case "SoftwareSetup"://软件安装
                        view = new ContentViewInfo(typeof(EvleBex.Talravel.UI.Approval.View.Apply.SoftwareInstallInformationView));
                        break;                    
                    case "WebsiteAccess"://网站访问
                        view = new ContentViewInfo(typeof(EvleBex.Talravel.UI.Approval.View.Apply.WebAccessInformationView));
                        break;                 
                    case "PortAccess"://端口访问
                        view = new ContentViewInfo(typeof(EvleBex.Talravel.UI.Approval.View.Apply.NetAccessInformationView)); 
                        break;                  
                    case "OpticalDrive"://访问光驱
                        view = new ContentViewInfo(typeof(EvleBex.Talravel.UI.Approval.View.Apply.CdRomAccessInformationView));
                        break;                    
                    case "UsbDrive"://使用USB
                        view = new ContentViewInfo(typeof(EvleBex.Talravel.UI.Approval.View.Apply.UsbDeviceInformationView));
                        break;
                    case "RemoveScreenWaterMark":// 盲水印
                        view = new ContentViewInfo(typeof(EvleBex.Talravel.UI.Approval.View.Apply.ScreenRemoveWaterView));
                        break;
                    case "SoftwareUsage"://软件使用授权
                        view = new ContentViewInfo(typeof(EvleBex.Talravel.UI.Approval.View.Apply.SoftUseRequestInformationView));
                        break;
                }

                // Hashtable.Add throws if two records share an Id.
                _viewHashtable.Add(_data[i].Id, view);
                DevExpress.XtraBars.Navigation.NavigationPage page = new DevExpress.XtraBars.Navigation.NavigationPage();
                Frame.Pages.Add(page);
            }
            // Leaves no page selected, so SelectedPageIndex is -1 until OnShowModule selects one.
            // The "SelectedPageIndex != -1" checks in InitView depend on this.
            Frame.SelectedPage = null;
        }
        private void StartWait()
        {
           
            _wait.Start(this.pcDetail);
        }
        /// <summary>
        /// Loads details for _data[_currentPage] and hands them to ShowView. It may instead drop a
        /// record that has already ended and move on, or show the background when the server has no
        /// state.
        /// </summary>
        private void InitView()
        {
            CommonInformationInfo tmp = _data[_currentPage];
            if (tmp != null)
            {
                bool agreeButton = false;
                // A record whose Id has no map entry is skipped, and the current screen stays as
                // it is.
                if (_viewHashtable.Contains(tmp.Id))
                {
                    InformationData info = null;
                    _isLocalData = tmp.Local;
                    // Local records are built from their leave data and state, with no server
                    // detail request.
                    if (tmp.Local)
                    { 
                        //在弹窗界面,离网的就是本地的
                        StartWait();
                        info = ChangeLeaveData.GetLeaveLocalInfo(tmp.Leave, tmp.State);
                    }
                    else
                    {
                        // Only in-progress records opened in pop mode ask the server for their
                        // live status.
                        if (tmp.State == ApprovalStepState.Submit || tmp.State == ApprovalStepState.Pending)
                        {
                            //判断是不是弹窗打开的
                            if (_pop)
                            {
                                custom_task_notice_status state = DetailData.GetState(tmp.ApprovalId);
                                // No status from the server hides the details, shows the
                                // background view and stops. The wait indicator is closed even
                                // though none was started in this path, which CloseWait tolerates.
                                if (state == null)
                                {
                                    pcDetail.Visible = false;
                                    CloseWait();
                                    backGroundView1.Visible = true;
                                    return;
                                }
                                // Agree and reject become enabled only when the server still
                                // reports Pending.
                                agreeButton = state.status == (int)ApprovalStepState.Pending;
                                // When a page is already shown or there are several records, a
                                // record the server reports as ended is dropped: its entry and its
                                // page are removed at the same index, so both lists stay aligned,
                                // and NextPage moves on. A single record with no page shown falls
                                // through and is displayed.
                                if (Frame.SelectedPageIndex != -1 || _data.Count > 1)
                                {
                                    if (state.status == (int)ApprovalStepState.End)
                                    {
                                        tmp.State = ApprovalStepState.End;
                                        _data.RemoveAt(_currentPage);
                                        _allCount = _data.Count;
                                        RemoveOldPage(_currentPage, true);
                                        NextPage();
                                        return;
                                    }
                                }
                            }
                        }
                        // When moving to another page after an operation, the tip kept from that
                        // operation is shown and then cleared.
                        if (Frame.SelectedPageIndex != -1 || _data.Count > 1)
                        {
                            if (_operation)
                            {
                                ShowTip(false, _tip);
                                _tip = string.Empty;
                            }
                        }
                        StartWait();
                        info = DetailData.GetDetailInfo(tmp);
                    }
                    // agreeButton stays false outside pop mode and for records that are not in
                    // progress. In those cases the Approval buttons stay disabled.
                    ShowView(info, tmp.ApprovalId, tmp.Id, agreeButton);
                }
            }
        }
        /// <summary>
        /// Shows the background for a null result. Otherwise it stores the record as current and
        /// sets up the buttons and the view.
        /// </summary>
        private void ShowView(InformationData information, string approvalId, string id, bool agreeButton)
        {
            if (information == null)
            {
                CloseWait();
                this.backGroundView1.Visible = true;
                this.pcDetail.Visible = false;
                return;
            }
            backGroundView1.Visible = false;
            pcDetail.Visible = true;
            //如果是第一次点开，就直接先加载，不出现动画效果，不然会看到先出现一个空窗体
            if (_first)
            {
                _first = false;
                Frame_AfterTransitionEnds(null, null);
            }
            else
            {
                // Every action and navigation button is disabled first. InitOperationButton and
                // InitCurrentButton below then enable only the ones that fit this record.
                sbReject.Enabled = ddbDown.Enabled = sbAgree.Enabled = bbiMore.Enabled = sbKnow.Enabled = peNext.Enabled = pePre.Enabled = false;               
            }
            // The next operation moves forward by default, even when this page was reached with
            // the previous arrow.
            _next = true;
            _currentInfo = information;
            _currentApprovalId = approvalId;

            ContentViewInfo viewInfo = _viewHashtable[id] as ContentViewInfo;
            // A null entry means an unsupported type. The panel is already visible, but no view or
            // buttons are loaded.
            if (viewInfo == null)
            {
                return;
            }
            InitOperationButton(information, agreeButton);
            InitCurrentButton();
            OnShowModule(viewInfo, information);
        }
        /// <summary>
        /// Queues a modal tip dialog. It does nothing unless _operation is set, and nothing when
        /// the form has no handle, because BeginInvoke needs one.
        /// </summary>
        private void ShowTip(bool error, string tip = "")
        {
            if (!_operation)
            {
                return;
            }
            int pending;
            if (_doubleClick)
            {
                // Example: three records, one just marked ended by ApproverOperation while two are
                // still Pending, gives 2. The other branch assumes only the current record is
                // finished: three records give 2 whatever their states.
                pending = _data.Count(x => x.State == ApprovalStepState.Submit || x.State == ApprovalStepState.Pending);
            }
            else
            {
                pending = _data.Count - 1;
            }
            if (this.IsHandleCreated)
            {
                // The dialog runs after the current handler returns, so it appears over the page
                // that NextPage has already chosen.
                this.BeginInvoke(new Action(() =>
                {
                    string showTip;
                    if (error)
                    {
                        showTip = tip;
                    }
                    else
                    {
                        if (_pop)
                        {
                            tip = string.IsNullOrEmpty(tip) ? tip : string.Format("{0}", tip);
                            if (_doubleClick)
                            {
                                // Zero pending records use the finish text with the tip. Otherwise
                                // the text includes both the tip and the count.
                                showTip = pending == 0 ? string.Format(TextResources.FinishApproval, tip) : string.Format(TextResources.PendingApproval, tip, pending);
                            }
                            else
                            {
                                showTip = pending == 0 ? string.Format(TextResources.FinishApproval, tip) : string.Format(TextResources.ViewApproval, tip, pending);
                            }
                        }
                        else
                        {
                            showTip = tip;
                        }
                    }

                    TipPendingForm form = new TipPendingForm(showTip, error);
                    form.StartPosition = FormStartPosition.CenterScreen;
                    form.ShowDialog();
                    form.Dispose();
                }));
            }
        }
        /// <summary>
        /// Exceptions from closing are discarded. Some paths call this when StartWait has not run,
        /// such as the missing-status path in InitView.
        /// </summary>
        private void CloseWait()
        {
            try
            {
                _wait.Close();
            }
            catch { }
        }
        /// <summary>
        /// Sets visibility, enabled state and text of the action controls from the record's view
        /// type, state and type code. ddbDown_Click later compares ddbDown.Text with these same
        /// resource strings to decide what a click does.
        /// </summary>
        private void InitOperationButton(InformationData info, bool buttonEnable)
        {
            // Reset on every call, so a Create or Send label from the previous record does not
            // stay on the button.
            ddbDown.Text = TextResources.RollBack;
            switch (info.ViewType)
            {
                case ApprovalOperationType.Pop:
                    // A notice opened in pop mode without apply data shows only the acknowledge
                    // button.
                    if (_pop && !_doubleClick)
                    {
                        sbKnow.Enabled = true;
                        lciRollback1.Visibility = lgcApproval.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                        lciKonw.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                        //外发或者邮件解密
                        if ((info.State == ApprovalStepState.End || info.State == ApprovalStepState.Overdue) && (info.TypeCode.Equals("FileOut") || info.TypeCode.Equals("MailDecryption")))
                        {
                            lciRollback1.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                        }
                    }
                    else
                    {
                        if (_isLocalData)
                        {
                            ddbDown.Enabled = false;
                        }
                        else
                        {
                            // Outside that case ddbDown acts as rollback. It is enabled only for
                            // remote records still in Submit or Pending.
                            ddbDown.Enabled = info.State == ApprovalStepState.Submit || info.State == ApprovalStepState.Pending;
                        }
                        lciKonw.Visibility = lgcApproval.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                        lciRollback1.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                    }
                    break;
                case ApprovalOperationType.Approval:
                    // Agree, reject and the "more" menu need the record in progress and the
                    // server's Pending status passed in as buttonEnable. Any other state disables
                    // all three.
                    sbReject.Enabled = sbAgree.Enabled = bbiMore.Enabled = (info.State == ApprovalStepState.Pending || info.State == ApprovalStepState.Submit) ? buttonEnable : false;
                    lciKonw.Visibility = lciRollback1.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                    // The forward item's layout item is shown only when IsTransmit is 1.
                    lciTransmit.Visibility = info.IsTransmit == 1 ? DevExpress.XtraLayout.Utils.LayoutVisibility.Always : DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                    lgcApproval.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                    break;
                case ApprovalOperationType.Apply:
                    sbKnow.Enabled = true;
                    // Outside pop mode an Apply record changes no visibility, so the layout left
                    // by the previous record stays.
                    if (_pop)
                    {
                        lciRollback1.Visibility = lgcApproval.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                        lciKonw.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                    }                    
                    break;
            }

            // The drop-down is cleared on every call, so only an ended FileOut record gets the
            // create menu.
            ddbDown.DropDownArrowStyle = DevExpress.XtraEditors.DropDownArrowStyle.Hide;
            ddbDown.DropDownControl = null;
            //文件外发是创建和已创建状态
            switch (info.TypeCode)
            {
                case "FileOut":
                    if (info.State == ApprovalStepState.End)
                    {
                        ddbDown.DropDownControl = popupMenu1;
                        ddbDown.DropDownArrowStyle = DevExpress.XtraEditors.DropDownArrowStyle.Show;
                        ddbDown.Text = TextResources.Create;
                        List<string> list = GalvaTec.Core.Core.RegeditData.GetCreateMark();
                        // Disabled when the registry create-mark list already holds this FileOut
                        // id, meaning a package was already created for it.
                        ddbDown.Enabled = !list.Contains(info.FileOut.id);
                    }
                    break;
                case "MailDecryption":
                    // Ended, overdue and revoked mail requests can be sent. A rejected one shows
                    // the finished text and is disabled. Other states keep the text and enabled
                    // state set above.
                    switch (info.State)
                    {
                        case ApprovalStepState.End:
                        case ApprovalStepState.Overdue:
                        case ApprovalStepState.Revink:

                            ddbDown.Text = TextResources.Send;
                            ddbDown.Enabled = true;
                            break;
                        case ApprovalStepState.Reject:
                            ddbDown.Text = TextResources.SendFinish;
                            ddbDown.Enabled = false;
                            break;
                    }
                    break;
            }
        }
        /// <summary>
        /// Creates the view on first use and caches it in the record's ContentViewInfo, so
        /// returning to a page reuses the same instance. It then puts the view into the page for
        /// _currentPage, loads the record and selects the page.
        /// </summary>
        private void OnShowModule(ContentViewInfo view, InformationData info)
        {
            if (view == null)
            {
                return;
            }
            if(view.View==null)
            {
                // The view type must have a public parameterless constructor. Without one, View
                // stays null and nothing is shown.
                ConstructorInfo cinfo = view.ViewType.GetConstructor(Type.EmptyTypes);
                if (cinfo != null)
                {
                    view.View = cinfo.Invoke(null) as BaseView;
                }
            }
            if (view.View != null)
            {
                // Saved before the new page is selected, so the transition handler knows which
                // page to release.
                _oldPage = Frame.SelectedPageIndex;
                view.View.Dock = DockStyle.Fill;             
                // Each handler is removed before it is added, so a reused view never ends up with
                // duplicate subscriptions.
                view.View.DownEvent -= FileDownLoad;
                view.View.DownEvent += FileDownLoad;
                view.View.PreClickEvent -= FilePreView;
                view.View.PreClickEvent += FilePreView;
                view.View.DecryptEvent -= View_DecryptEvent;
                view.View.DecryptEvent += View_DecryptEvent;
                view.View.FileInspectEvent -= View_FileInspect;
                view.View.FileInspectEvent += View_FileInspect;
                // Normally the page already exists from InitData. A new page is appended only when
                // the index is past the end, or when the slot does not hold a NavigationPage.
                if (_currentPage + 1 > Frame.Pages.Count)
                {
                    DevExpress.XtraBars.Navigation.NavigationPage page = new DevExpress.XtraBars.Navigation.NavigationPage();
                    page.Controls.Add(view.View);
                    Frame.Pages.Add(page);
                }
                else
                {
                    if (!(Frame.Pages[_currentPage] is DevExpress.XtraBars.Navigation.NavigationPage page))
                    {
                        page = new DevExpress.XtraBars.Navigation.NavigationPage();
                        Frame.Pages.Add(page);
                    }
                    page.Controls.Add(view.View);
                }
                // File-inspect data, the client flag and the current user's uid are set on the
                // record before LoadLayout reads it.
                FileInspectDal.SetFileInspect(info);
                info.Client = true;
                info.ApproverId = UidData.GetInstance().Uid;
                view.View.LoadLayout(info);
                backGroundView1.Visible = false;
                CloseWait();
                // Selecting the page starts the frame transition, and its end handler then
                // releases _oldPage.
                Frame.SelectedPageIndex = _currentPage;
                // Example: _currentPage 1 with five records shows "2 / 5".
                lcPage.Text = string.Format("{0} / {1}", _currentPage + 1, _allCount);
            }
        }

        /// <summary>
        /// Decrypts the files the view passes in, refreshes the page, and shows any message built
        /// from the result.
        /// </summary>
        private void View_DecryptEvent(object obj, string type, ApprovalStepState state)
        {
            splashScreenManager1.ShowWaitForm();
            var changeState = DownLoadPreviewData.DecryptFile(obj, state, _isSchedule);
            splashScreenManager1.CloseWaitForm();
            RefreshFileState();
            string msg = DownLoadPreviewData.DecryptSourceFileMessage(changeState);
            if (!string.IsNullOrEmpty(msg))
            {
                XtraMessageBox.Show(msg,
                      TextResources.Tip, MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            if (changeState == DecryptSourceFile.Success)
            {
                //如果是弹窗的解密
                if (_pop && type.Equals("FileDecryption") && _currentInfo.ViewType == ApprovalOperationType.Pop && _currentInfo.State == ApprovalStepState.End)
                {                  
                    var tmp = obj as IList;
                    if (tmp != null)
                    {
                        if (tmp.Count == _currentInfo.DecryptionInfo.list_flow_decryptfiles.Count)
                        {
                            sbKnow_Click(null,null);
                        }
                    }
                }
            }
        }
        /// <summary>
        /// Downloads the files the view passes in to a folder the user picks. A null object or a
        /// cancelled dialog does nothing.
        /// </summary>
        private void FileDownLoad(object obj, string type, bool fileDecode)
        {
            int result = 0;
            string message = string.Empty;
            if (obj != null)
            {
                FolderBrowserDialog dia = new FolderBrowserDialog();
                if (dia.ShowDialog() == DialogResult.OK)
                {
                    splashScreenManager1.ShowWaitForm();
                    // Starts as Decrypt. GetCommonFile can change it through the ref argument, and
                    // that changed value picks the wording and the schedule flag below.
                    FileType fileType = FileType.Decrypt;
                    List<DownLoadFileInfo> files = CommonChangeFileData.GetCommonFile(obj, type, false, dia.SelectedPath, ref fileType);
                    // With an empty list, result stays 0 and 0 >= 0 selects the success text.
                    if (files.Count > 0)
                    {
                        // The schedule flag is passed only for decrypt downloads.
                        result = DownLoadPreviewData.DownLoadFile(fileType, files, fileDecode,_isSchedule&& fileType==FileType.Decrypt,_currentInfo.ViewType,_currentApprovalId);
                    }
                    // Ended decrypt records use the decrypt wording, all others use the download
                    // wording. Example: five files with three saved shows the partial text with 3,
                    // and zero saved shows the failure text.
                    if (_currentInfo.State == ApprovalStepState.End && fileType==FileType.Decrypt)
                    {
                        if (result >= files.Count)
                        {
                            message = TextResources.DecryptSuccess;
                        }
                        else
                        {
                            message = result == 0 ? TextResources.DecryptFail : string.Format(TextResources.ApprovalForm004, result);
                        }
                    }
                    else
                    {
                        if (result >= files.Count)
                        {
                            message = TextResources.DownloadSuccess;
                        }
                        else
                        {
                            message = result == 0 ? TextResources.DownloadFail : string.Format(TextResources.ApprovalForm005, result);
                        }
                    }
                    splashScreenManager1.CloseWaitForm();
                    if (!string.IsNullOrEmpty(message))
                    {
                        XtraMessageBox.Show(message,
                            TextResources.Tip, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    }
                    //如果弹窗有解密文件成功，表示相当于已读
                    if (result >= files.Count && _pop && type.Equals("FileDecryption") && _currentInfo.ViewType == ApprovalOperationType.Pop && _currentInfo.State == ApprovalStepState.End)
                    {
                        var tmp = obj as IList;
                        if (tmp != null)
                        {
                            if (tmp.Count == _currentInfo.DecryptionInfo.list_flow_decryptfiles.Count)
                            {
                                sbKnow_Click(null, null);
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Records inspected file ids only for Approval records in a finished state. Pop and Apply
        /// records, and null or empty lists, are ignored.
        /// </summary>
        private void SetFileInspect(List<string> fileid)
        {
            if (_currentInfo.ViewType == ApprovalOperationType.Pop || _currentInfo.ViewType==ApprovalOperationType.Apply)
            {
                return;
            }
            if (fileid == null || fileid.Count <= 0)
            {
                return;
            }
            switch (_currentInfo.State)
            {
                case ApprovalStepState.End:
                case ApprovalStepState.Overdue:
                case ApprovalStepState.Revink:
                case ApprovalStepState.Reject:
                    FileInspectDal.SetFileInspect(_currentApprovalId, fileid);
                    break;
            }
        }
        /// <summary>
        /// Asks the view in the selected page, always its first control, to refresh its file list.
        /// </summary>
        private void RefreshFileState()
        {
            var page = Frame.SelectedPage;
            if (page != null)
            {
                if (page.Controls.Count > 0)
                {
                    if (page.Controls[0] is BaseView view)
                    {
                        view.ModuleRefresh();
                    }
                }
            }
        }
        /// <summary>
        /// Opens or saves one file of the record. The type string picks the file type, and any type
        /// not listed stays Decrypt.
        /// </summary>
        private void FilePreView(string fileName, string serverName, string type, bool selectPath, bool decodeFile, string fie_id)
        {
            FileType fileType = FileType.Decrypt;
            switch (type)
            {
                case "FileDecryption":
                    fileType = FileType.Decrypt;
                    break;
                case "ChangeFileAttribute":
                    fileType = FileType.ChangeFile;
                    break;
                case "FileOut":
                    fileType = FileType.FileOut;
                    break;
                case "MailDecryption":
                    fileType = FileType.MailDecrypt;
                    break;
                case "FileOutCtrl":
                    fileType = FileType.FileOutCtrl;
                    break;
            }
            string filePath = "";//保存在指定位置
            string openFilePath = "";
            //选择了另存为，webRoot可以为空
            if (selectPath)
            {
                string filter;
                // The filter uses the text from the last dot on. Example: "report.pdf" gives
                // ".pdf"; a name with no dot gets the all-files filter.
                if (serverName.Contains("."))
                {
                    filter = string.Format(TextResources.AllFileFormat, serverName.Substring(serverName.LastIndexOf(".")));
                }
                else
                {
                    filter = string.Format(TextResources.SelectAllFile);
                }
                //以文件列表里显示的文件名来保存，文件名带后缀
                SaveFileDialog dia = new SaveFileDialog() { Title = TextResources.Save, Filter = filter, FileName = string.IsNullOrEmpty(fileName) ? serverName : fileName };
                if (dia.ShowDialog(this) == DialogResult.OK)
                {
                    filePath = dia.FileName;
                }
                else
                {
                    return;
                }
            }
            splashScreenManager1.ShowWaitForm();
            bool result = DownLoadPreviewData.PreViewFile(decodeFile, fileType, serverName, ref openFilePath, fileName, filePath);
            splashScreenManager1.CloseWaitForm();
            // Only preview copies are tracked for deletion. Files the user saved to a chosen path
            // are kept.
            if (!selectPath)
            {
                if (!string.IsNullOrEmpty(openFilePath))
                {
                    _preTmpFile.Add(openFilePath);
                }
            }
            if (result && !string.IsNullOrEmpty(openFilePath))
            {
                // A successful open or save marks the file as inspected, but only for Approval
                // records.
                if (_currentInfo.ViewType == ApprovalOperationType.Approval)
                {
                    FileInspectDal.SetFileInspect(_currentApprovalId, fie_id);
                }
                //selectPath==false是打开预览,弹框提示没必要
                if (selectPath)
                {
                    XtraMessageBox.Show(TextResources.DownloadSuccess,
                        TextResources.Tip, MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
                else
                {
                    try
                    {
                        System.Diagnostics.Process.Start(openFilePath);
                    }
                    catch
                    {
                        //有可能之前已经被系统删除了
                        XtraMessageBox.Show(TextResources.ApprovalForm006,
                         TextResources.Tip, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    }
                }
            }
            else
            {
                // No path means nothing was produced. A path with a false result still reports
                // success for a save and shows a separate message for a preview.
                if (string.IsNullOrEmpty(openFilePath))
                {
                    XtraMessageBox.Show(selectPath ? TextResources.DownloadFail : TextResources.OpenFileFail,
                        TextResources.Tip, MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
                else
                {
                    XtraMessageBox.Show(selectPath ? TextResources.DownloadSuccess : TextResources.ApprovalForm007,
                        TextResources.Tip, MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
            }

        }
        private void View_FileInspect(string file_id)
        {
            
        }
        /// <summary>
        /// 预览的临时文件删除
        /// </summary>
        private void DelPreTmpFile()
        {
            try
            {
                if(_preTmpFile==null || _preTmpFile.Count <= 0)
                {
                    return;
                }
                for(int i = 0; i < _preTmpFile.Count; i++)
                {
                    try
                    {
                        if (System.IO.File.Exists(_preTmpFile[i]))
                        {
                            System.IO.File.Delete(_preTmpFile[i]);
                        }
                    }
                    catch (Exception ex)
                    {
                        ClientLogger.Log(LOG_LEVEL.WARNING, "DEL_PRE_TEMPFILE_WARNING!!" + _preTmpFile[i]+"!!" + ex.Message);
                    }
                }
            }
            catch (Exception ex)
            {
                ClientLogger.Log(LOG_LEVEL.WARNING, "DEL_PRE_TEMPFILE_WARNING!!" + ex.Message);
            }
        }
        /// <summary>
        /// Moves one page back from the frame's selected page. There is no lower-bound check:
        /// InitCurrentButton disables this on page 0, and NextPage calls it only when the selected
        /// index is not 0.
        /// </summary>
        private void pePre_Click(object sender, EventArgs e)
        {
            _next = false;
            _currentPage = Frame.SelectedPageIndex - 1;
            InitView();
        }
        /// <summary>
        /// Moves one page forward. InitCurrentButton disables it on the last page, and NextPage
        /// calls it only when the selected index is not the last.
        /// </summary>
        private void peNext_Click(object sender, EventArgs e)
        {
            _next = true;
            _currentPage = Frame.SelectedPageIndex + 1;
            InitView();
        }
        /// <summary>
        /// RejectForm reports the result through ClickEvent into GetRejectState. The dialog is
        /// disposed once it closes.
        /// </summary>
        private void sbReject_Click(object sender, EventArgs e)
        {
            RejectForm reject = new RejectForm(_currentApprovalId);
            reject.ClickEvent += new RejectForm.ClickHandler(GetRejectState);
            reject.ShowDialog();
            reject.Dispose();
        }
        /// <summary>
        /// Shared by the reject and forward dialogs. Their text becomes the tip, and the record is
        /// treated as done.
        /// </summary>
        private void GetRejectState(string tip)
        {
            _tip = tip;
            ApproverOperation();
        }
        private void sbAgree_Click(object sender, EventArgs e)
        {
            string message = string.Empty;
            // An Error result shows the message and keeps the record on screen. Any other result
            // stores the message as the tip and moves on.
            OperationErrorType type = MessageStatusData.UpdateState(UrlType.Agree, string.Empty, _currentApprovalId, ref message);
            if (type == OperationErrorType.Error)
            {
                TipPendingForm tip = new TipPendingForm(message, true);
                tip.StartPosition = FormStartPosition.CenterScreen;
                tip.ShowDialog();
                tip.Dispose();
            }
            else
            {
                _tip = message;
                ApproverOperation();
            }
        }
        /// <summary>
        /// 同意/拒绝时调用
        /// </summary>
        private void ApproverOperation()
        {
            CommonInformationInfo tmp = _data[_currentPage];
            if (tmp != null)
            {
                tmp.State = ApprovalStepState.End;
            }
            _currentInfo.State = ApprovalStepState.End;
            _operation = true;
            NextPage();
        }
        /// <summary>
        /// Decides where to go after an operation, based on _next, the selected index and the page
        /// count.
        /// </summary>
        private void NextPage()
        {
            if (_next)
            {
                //如果在最后一页
                if (Frame.SelectedPageIndex == _data.Count - 1)
                {
                    //如果只有一页
                    if (Frame.Pages.Count == 1)
                    {
                        //弹窗界面直接将其关闭
                        if (_pop)
                        {
                            this.Close();
                        }
                        else
                        {
                            _currentPage = Frame.SelectedPageIndex;
                            RefreshView();
                            InitCurrentButton();
                            ShowTip(false, _tip);
                        }
                    }
                    else//如果有多页则回到第一页
                    {
                        _currentPage = 0;
                        InitView();
                    }
                }
                else//就往下滚一页
                {
                    peNext_Click(null, null);
                }
            }
            else
            {
                // Going backward from page 0 reloads that page in place. Otherwise the previous
                // page is shown.
                if (Frame.SelectedPageIndex == 0)
                {
                    _currentPage = 0;
                    RefreshView();
                    InitCurrentButton();
                    ShowTip(false, _tip);
                }
                else
                {
                    pePre_Click(null, null);
                }

            }
        }
        /// <summary>
        /// Releases the view in the selected page, reloads the record's details and lays the view
        /// out again, all under the wait indicator.
        /// </summary>
        private void RefreshView()
        {
            StartWait();
            var page = Frame.SelectedPage;
            if (page != null)
            {
                if (page.Controls.Count > 0)
                {
                    if (page.Controls[0] is BaseView view)
                    {
                        view.ModuleRelease();
                        RefreshData();
                        _currentInfo.Client = true;
                        _currentInfo.ApproverId = UidData.GetInstance().Uid;
                        view.LoadLayout(_currentInfo);
                    }
                }
            }
            CloseWait();
        }
        /// <summary>
        /// 重新加载InfoView
        /// </summary>
        private void RefreshData()
        {          
            CommonInformationInfo tmp = _data[Frame.SelectedPageIndex];
            if (tmp != null)
            {
                if (tmp.ViewType == ApprovalOperationType.Apply)
                {
                    return;
                }
                if (_viewHashtable.Contains(tmp.Id))
                {
                    bool agreeButton = false;
                    //在未操作的情况下
                    if (tmp.ViewType == ApprovalOperationType.Approval)
                    {
                        // In pop mode an in-progress Approval record checks the server again. A
                        // missing status shows the background, as in InitView.
                        if (tmp.State == ApprovalStepState.Submit || tmp.State == ApprovalStepState.Pending)
                        {
                            //判断是不是弹窗打开的
                            if (_pop)
                            {
                                custom_task_notice_status state = DetailData.GetState(tmp.ApprovalId);
                                if (state == null)
                                {
                                    pcDetail.Visible = false;
                                    CloseWait();
                                    backGroundView1.Visible = true;
                                    return;
                                }
                                agreeButton = state.status == (int)ApprovalStepState.Pending;
                            }
                        }
                    }
                    InformationData info = DetailData.GetDetailInfo(tmp);
                    ShowView(info, tmp.ApprovalId, tmp.Id, agreeButton);
                }
            }
        }
        /// <summary>
        /// The label set by InitOperationButton decides the action. Create does nothing on click,
        /// because the popup menu items handle package creation.
        /// </summary>
        private void ddbDown_Click(object sender, EventArgs e)
        {
            if (ddbDown.Text.Equals(TextResources.RollBack))
            {
                RollBack();
            }
            else
            {
                //外发不需要做
                if (ddbDown.Text.Equals(TextResources.Create))
                {
                    return;
                }
                if (ddbDown.Text.Equals(TextResources.Send))
                {
                    MailSend();
                }
            }
        }
        /// <summary>
        /// 撤回操作
        /// </summary>
        private void RollBack()
        {
            string message = string.Empty;
            // Sends the cancel request for the current approval id. The result type picks between
            // an error tip and a normal tip, and decides whether the page reloads.
            OperationErrorType type = MessageStatusData.UpdateState(UrlType.CancelMessage, string.Empty, _currentApprovalId, ref message);
            // ShowTip shows only while _operation is set; a result without a message shows nothing.
            bool operation = _operation;
            _operation = !string.IsNullOrEmpty(message);
            switch (type)
            {
                case OperationErrorType.TaskEnd:
                    ShowTip(true, message);
                    _operation = operation;
                    RefreshView();
                    break;
                case OperationErrorType.Error:
                    ShowTip(true, message);
                    _operation = operation;
                    break;
                default:
                    ShowTip(false, message);
                    _operation = operation;
                    RefreshView();
                    break;
            }
        }
        /// <summary>
        /// 邮件重新发送
        /// </summary>
        private void MailSend()
        {
            if (_currentInfo == null)
            {
                return;
            }
            if (!_currentInfo.TypeCode.Equals("MailDecryption"))
            {
                return;
            }
            if (_currentInfo.MailInfo == null)
            {
                return;
            }
            GalvaTec.Core.Core.Des po = GalvaTec.Core.Core.DesPolicyData.GetPolicyInfo();
            bool mailConfig = true;
            // The mail setup is checked only when the policy enables approval decryption for mail.
            // Otherwise sending goes ahead.
            if (po != null && po.SecurityRule != null && po.SecurityRule.MailDecryption != null)
            {
                GalvaTec.Core.Core.MailDecryptionDao md = po.SecurityRule.MailDecryption;
                if (md.ApprovalDecrypt == 1)
                {
                    if (md.SendAccountType == 0)//用的是本机邮箱,本机邮箱配置在注册表
                    {
                        // Account type 0 reads a mail setting from the registry. Any other type
                        // needs an SMTP id in the policy.
                        mailConfig = !string.IsNullOrEmpty(GalvaTec.Core.Core.RegeditData.GetRegeditDESValue(GalvaTec.Core.Common.DesName.MailConfig));
                    }
                    else//使用系统邮箱
                    {
                        mailConfig = !string.IsNullOrEmpty(md.SendAccountSmtpId);
                    }
                }
            }
            if (!mailConfig)
            {
                //是否要配置邮箱
                if (XtraMessageBox.Show(TextResources.MailConfigTip,
                        TextResources.Tip, MessageBoxButtons.YesNo, MessageBoxIcon.Information) == DialogResult.Yes)
                {
                    NewOtherMailForm newOtherMailForm = new NewOtherMailForm();
                    // Sending is retried only when the user confirms the mail setup dialog with
                    // OK.
                    if (newOtherMailForm.ShowDialog() == DialogResult.OK)
                    {
                        //如果选择是则选择）重试发送邮件
                        SendEmail();
                    }
                    newOtherMailForm.Dispose();
                }
            }
            else
            {
                SendEmail();
            }
        }
        /// <summary>
        /// 发送邮件
        /// </summary>
        private void SendEmail()
        {
            // Sends the mail under the wait form and reports the result.
            custom_flow_task_mail_decryption info = _currentInfo.MailInfo;
            splashScreenManager1.ShowWaitForm();
            SendEmailState state = SendMailData.SendEmail(info);
            if (state == SendEmailState.Success)
            {
                // A successful send disables the button, so the same request cannot be sent again
                // from this page.
                ddbDown.Enabled = false;
            }
            string msg = string.Empty;
            switch (state)
            {
                case SendEmailState.MailConfigError:
                    msg = TextResources.NotFoundMailConfig;
                    break;
                case SendEmailState.FileDecryptError:
                    msg = TextResources.DecryptFileFail;
                    break;
                case SendEmailState.SendFail:
                    msg = TextResources.MailSendFaill;
                    break;
                case SendEmailState.Success:
                    msg = TextResources.MailSendSuccess;
                    break;
            }
            splashScreenManager1.CloseWaitForm();
            XtraMessageBox.Show(msg,
                TextResources.Tip, MessageBoxButtons.OK, MessageBoxIcon.Information);
        }
        /// <summary>
        /// 创建外发包
        /// </summary>
        private void CreatePacket(bool packet)
        {
            if (_currentInfo == null)
            {
                return;
            }
            if (!_currentInfo.TypeCode.Equals("FileOut"))
            {
                return;
            }
            if (_currentInfo.FileOut == null)
            {
                return;
            }
            custom_flow_task_file_out item = _currentInfo.FileOut;
            SaveFileDialog dialog = new SaveFileDialog() { Title = TextResources.SaveLocal};
            dialog.Filter = packet ? TextResources.ExportFileExe : TextResources.ExportFileNsp;
            if (dialog.ShowDialog() == DialogResult.OK)
            {
                splashScreenManager1.ShowWaitForm();
                //再一次判断是不是已经生成过了，防止时，可能导致重复生成
                if (GalvaTec.Core.Core.RegeditData.GetCreateMark().Contains(item.id))
                {
                    ddbDown.Enabled = false;

                    splashScreenManager1.CloseWaitForm();
                    XtraMessageBox.Show(TextResources.CreatePacketAlready,
                        TextResources.Tip, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return;
                }
                bool find = FileOutPacketData.CreatePacket(item, dialog.FileName);
                splashScreenManager1.CloseWaitForm();
                if (find)
                {
                    //生成外发包就设置该外发申请的登记表
                    GalvaTec.Core.Core.RegeditData.SetCreateMark(item.id);
                    ddbDown.Enabled = false;
                    XtraMessageBox.Show(TextResources.CreatePacketSuccess,
                        TextResources.Tip, MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
                else
                {
                    XtraMessageBox.Show(TextResources.CreatePacketFail,
                        TextResources.Tip, MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
            }
        }
        /// <summary>
        /// Acknowledges the record without a server call. In pop mode, setting _operation makes the
        /// transition handler drop this page and record.
        /// </summary>
        private void sbKnow_Click(object sender, EventArgs e)
        {
            _operation = true;
            NextPage();
        }
        /// <summary>
        /// 移除模块，释放资源
        /// </summary>
        private void RemoveOldPage(int page, bool dispose)
        {
            if (page < 0 || page >= this.Frame.Pages.Count)
            {
                return;
            }
            try
            {
                DevExpress.XtraBars.Navigation.NavigationPage oldPage = this.Frame.Pages[page] as DevExpress.XtraBars.Navigation.NavigationPage;

                if (oldPage != null && oldPage.Controls != null)
                {
                    if (oldPage.Controls.Count > 0)
                    {
                        BaseView view = oldPage.Controls[0] as BaseView;
                        if (view != null)
                        {
                            // Only views whose handle was created are released or disposed. With
                            // dispose false the page stays in the frame.
                            if (view.IsHandleCreated)
                            {
                                view.ModuleRelease();
                                if (dispose)
                                {
                                    view.Dispose();
                                }
                            }
                        }

                    }
                    if (dispose)
                    {
                        Frame.Pages.Remove(oldPage);
                    }
                }
            }
            catch (Exception e)
            {
                Logger.Log(LOG_LEVEL.ERROR, "REMOVEPAGE_ERROR!!" + e.Message);
            }
        }
        private void Frame_AfterTransitionEnds(DevExpress.Utils.Animation.ITransition transition, EventArgs e)
        {
            try
            {
                //页面进行跳转时
                //移除旧的页面，释放资源，解除文件的占用;
                //有可能是通过双击打开界面，有可能关闭，操作时要增加节点数据操作
                if (_oldPage >= 0)
                {
                    RemoveOldPage(_oldPage, _pop && _operation);
                    //移除完之后将数据删除
                    if (_pop)
                    {
                        if (_operation)
                        {
                            _operation = false;
                            // The guard protects against an old index that InitView's own removal
                            // has already made out of range.
                            if (_data.Count > _oldPage)
                            {
                                _data.RemoveAt(_oldPage);
                                _allCount = _data.Count;
                            }
                        }
                    }
                    _oldPage = -1;
                }
                //当Frame有跳转动作时，记录下当前页面
                if (Frame.SelectedPageIndex >= 0)
                {
                    // Read after any removal, so _currentPage comes from the frame's current state
                    // rather than from the index before the drop.
                    _currentPage = Frame.SelectedPageIndex;
                }
                InitCurrentButton();
            }
            catch (Exception ex)
            {
                Logger.Log(LOG_LEVEL.ERROR, "AFTERTRANMIT_ERROR" + ex.Message);
            }
        }
        /// <summary>
        /// Example with three records: on page 0 only next is enabled, on page 2 only previous, and
        /// on page 1 both. A single record disables both.
        /// </summary>
        private void InitCurrentButton()
        {
            if (_allCount == 1)
            {
                peNext.Enabled = pePre.Enabled = false;
            }
            else
            {
                if (_currentPage == 0)
                {
                    //第一页
                    pePre.Enabled = false;
                    peNext.Enabled = true;
                }
                else
                {
                    if (_currentPage == _allCount - 1)
                    {
                        //最后一页
                        pePre.Enabled = true;
                        peNext.Enabled = false;
                    }
                    else
                    {
                        pePre.Enabled = peNext.Enabled = true;
                    }
                }
            }
        }
        private void ApplyInformationForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            try
            {
                // The handler is detached before the frame is disposed, so disposal cannot run
                // page removal on a closing form.
                Frame.AfterTransitionEnds -= Frame_AfterTransitionEnds;
                CloseWait();
                this.Frame.Dispose();
            }
            catch (Exception ee)
            {
                Logger.Log(LOG_LEVEL.ERROR, "FORM_CLOSE!!" + ee.Message);
            }
            //删除已解密的临时文件
            DelPreTmpFile();
        }

        /// <summary>
        /// Menu item for the create drop-down that calls CreatePacket with false.
        /// </summary>
        private void bbiFile_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            CreatePacket(false);
        }

        /// <summary>
        /// Menu item for the create drop-down that calls CreatePacket with true.
        /// </summary>
        private void bbiPacket_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            CreatePacket(true);
        }
        /// <summary>
        /// Forwarding reports back through the same handler as reject: its text becomes the tip,
        /// and the record is marked ended.
        /// </summary>
        private void bbiTransmit_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            TransmitForm transmit = new TransmitForm(_currentApprovalId);
            transmit.ClickEvent += new TransmitForm.ClickHandler(GetRejectState);
            transmit.ShowDialog();
            transmit.Dispose();
        }
    }
}
