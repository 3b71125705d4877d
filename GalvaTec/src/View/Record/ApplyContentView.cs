/*
 * Shows approval requests in a DevExpress grid and offers right-click actions on the focused row:
 * sending a decrypted mail, building a FileOut package, and recalling a task. LoadLayout,
 * ModuleDate and ModuleRefresh all funnel into InitData, which either builds rows from locally
 * stored offline-leave records or starts an ApplyData background loader. The loader's callback
 * goes through OnLoaderEvent, which moves it onto the UI thread and drops stale versions.
 * ThreadTransEvent then merges server and local rows, remaps mail statuses, sorts, indexes and
 * binds them through BindCollection. The list tag in _buttonId, the date choice in _dateInfo, the
 * type codes in _typeCode and the bound rows in _data are shared by all of these paths, and the
 * row actions re-check _buttonId before acting.
 */
namespace GalvaTec.View.Record {
    using DevExpress.XtraBars;
    using DevExpress.XtraEditors;
    using DevExpress.XtraEditors.Controls;
    using DevExpress.XtraEditors.Repository;
    using DevExpress.XtraGrid;
    using DevExpress.XtraGrid.Columns;
    using DevExpress.XtraGrid.Views.Base;
    using DevExpress.XtraGrid.Views.Grid;
    using DevExpress.XtraSplashScreen;
    using Newtonsoft.Json;
    using EvleBex.Talravel.UI.Approval.Core.Apply;
    using EvleBex.Talravel.UI.Approval.Core.Common;
    using EvleBex.Talravel.UI.Approval.Core.Flow;
    using GalvaTec.Common.Control.CommonView;
    using GalvaTec.Common.Control.Core;
    using GalvaTec.Core;
    using GalvaTec.Core.Common;
    using GalvaTec.Core.Common.Http;
    using GalvaTec.Core.Core;
    using GalvaTec.Info;
    using GalvaTec.Info.Core;
    using GalvaTec.Info.Core.FileOut;
    using GalvaTec.Info.Core.Leave;
    using GalvaTec.Info.Core.Mail;
    using GalvaTec.View.Common;
    using GalvaTec.View.Core.Apply;
    using GalvaTec.View.Core.TypeApply.FileOut;
    using GalvaTec.View.Core.TypeApply.Mail;
    using Telletra.UI.Client.Resource;
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Drawing;
    using System.Linq;
    using System.Windows.Forms;
    using BaseView = GalvaTec.Common.Control.CommonView.BaseView;

    public class ApplyContentView : BaseView {
        /// <summary>
        /// The date choice for every load. LoadLayout and ModuleDate change its fields in place
        /// rather than replacing the object, and InitData hands this instance to each loader.
        /// GetLocalData turns it into a start and end time through ConvertDate.GetDate.
        /// </summary>
        private SelectDateInfo _dateInfo = new SelectDateInfo();
        /// <summary>
        /// The rows currently bound to the grid. InitData clears it, and ThreadTransEvent appends
        /// server and local rows and then replaces it with a sorted list. The double-click dialog
        /// receives this list together with a row's Index, so each Index must match its position
        /// here.
        /// </summary>
        private List<CommonApplyData> _data = new List<CommonApplyData>();
        /// <summary>
        /// Tag of the list this view currently shows. The GUIDs compared throughout decide which
        /// columns and actions apply.
        /// </summary>
        private string _buttonId = "C2866750-52EE-4A78-B141-2571A1160751";
        /// <summary>
        /// Loaders started by InitData. InitData and Close stop and remove every entry, so after
        /// InitData returns this holds at most one loader, and none on the offline path.
        /// </summary>
        private List<ApplyData> _back = new List<ApplyData>();
        /// <summary>
        /// Wait indicator drawn over the grid. It is closed when rows have been bound, when posting
        /// a loader event fails, or on Close.
        /// </summary>
        private ClientWait _wait = new ClientWait();
        /// <summary>
        /// The offline-leave records last read by GetLocalData. Their state values are updated in
        /// place and then written back with LeaveNetData.SetRegeditData. The detail dialog also
        /// receives this list.
        /// </summary>
        private List<LeaveNetworkOffsetTimeModel> _offNetLocalData = new List<LeaveNetworkOffsetTimeModel>();
        private IContainer components;
        private GridControl gcApproval;
        private GridView gvApproval;
        private GridColumn gcDept;
        private GridColumn gcUsername;
        private GridColumn gridColumn3;
        private GridColumn gridColumn4;
        private GridColumn gridColumn5;
        private GridColumn gcState;
        private RepositoryItemImageComboBox repositoryItemImageComboBox1;
        private GridColumn gcId;
        private RepositoryItemImageComboBox repositoryItemImageComboBox2;
        private PopupMenu popupMenu1;
        private BarLargeButtonItem bbiSend;
        private BarManager barManager1;
        private BarDockControl barDockControlTop;
        private BarDockControl barDockControlBottom;
        private BarDockControl barDockControlLeft;
        private BarDockControl barDockControlRight;
        private SplashScreenManager splashScreenManager1;
        private BarLargeButtonItem bbiCreate;
        private BarLargeButtonItem bbiCreateFile;
        private BarLargeButtonItem bbirecovery_task;
        /// <summary>
        /// Type codes from the last LoadLayout call. InitData checks them for FileOutCtrl and
        /// GetLocalData checks them for LeaveNetworkOffsetTime.
        /// </summary>
        private List<string> _typeCode = new List<string>();
        /// <summary>
        /// Counts the loaders started. Each loader's callback carries the number it was given, and
        /// OnLoaderEvent ignores any callback whose number is no longer current. For example, the
        /// first load gets 1 and a refresh gets 2, so a late event from load 1 cannot overwrite the
        /// rows of load 2.
        /// </summary>
        private int _loadVersion;

        public ApplyContentView() {
            this.InitializeComponent();
            // The background image is shown behind the grid rows. InitData removes it while
            // loading and sets it again after binding.
            this.gcApproval.BackgroundImage = BackImageData.GetInstance().Image;
            // Runs after InitializeComponent so the language-specific format and widths override
            // the fixed date column settings.
            this.SetLanguageView();
            // Replaces the designer items with every submit type code, using the key as the stored
            // value and the description as the shown text, with no image.
            this.repositoryItemImageComboBox2.Items.Clear();
            foreach (KeyValuePair<string, string> pair in SubmitType.GetAllTypeCodeDes()) {
                this.repositoryItemImageComboBox2.Items.Add(pair.Value, pair.Key, -1);
            }
        }

        private void bbiCreate_ItemClick(object sender, ItemClickEventArgs e) {
            // true makes CreatePacket offer the ExportFileExe filter.
            this.CreateFileOut(true);
        }

        private void bbiCreateFile_ItemClick(object sender, ItemClickEventArgs e) {
            // false makes CreatePacket offer the ExportFileNsp filter.
            this.CreateFileOut(false);
        }

        /// <summary>
        /// Recall applies only to approved FileOut rows in the 3F4589C0 list. The list reloads only
        /// after the server confirms.
        /// </summary>
        private void bbirecovery_task_ItemClick(object sender, ItemClickEventArgs e) {
            if (this._buttonId.Equals("3F4589C0-EA1D-440B-ACB6-3B4A6710997F")) {
                CommonApplyData focusedRow = this.gvApproval.GetFocusedRow() as CommonApplyData;
                if ((focusedRow != null) && ((focusedRow.flow_status == 2) && focusedRow.flow_type_code.Equals("FileOut".ToString()))) {
                    this.splashScreenManager1.ShowWaitForm();
                    bool status = false;
                    // The focused row's id is sent as flow_task_id. A null response and a response
                    // whose Status is false are both treated as failure.
                    NxResponse<string> response = HttpClientData.Get<string>("flow_task/recovery_task", new Dictionary<string, string> { { 
                        "flow_task_id",
                        focusedRow.id
                     } });
                    if ((response != null) && response.Status) {
                        status = true;
                    }
                    // The wait form is closed before either message box appears, on success and on
                    // failure alike.
                    this.splashScreenManager1.CloseWaitForm();
                    if (status) {
                        XtraMessageBox.Show(TextResources.RecycleSuccess, TextResources.Tip, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        // A successful recall reloads the list, so the row shows its new state and
                        // RowClick re-evaluates is_recovery.
                        this.InitData();
                    } else {
                        XtraMessageBox.Show(TextResources.RecycleFail, TextResources.Tip, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    }
                }
            }
        }

        /// <summary>
        /// Acts only on an approved (status 2) FileOut row in the BDF74683 list. When packet is
        /// true the save dialog uses the ExportFileExe filter, otherwise ExportFileNsp.
        /// </summary>
        private void CreateFileOut(bool packet) {
            // All four checks must pass: the list tag, a CommonApplyData row, status 2 and type
            // FileOut. If any check fails, the click does nothing and shows no message.
            if (((this._buttonId.Equals("BDF74683-EBD4-4EB3-A1BA-4FBE3EB1B761") && (this.gvApproval.GetFocusedRow() is CommonApplyData)) && ((CommonApplyData)this.gvApproval.GetFocusedRow()).flow_status == 2) && ((CommonApplyData)this.gvApproval.GetFocusedRow()).flow_type_code.Equals("FileOut".ToString())) {
                // Each request id gets one package. The mark is set only after CreatePacket
                // succeeds, so a failed attempt can be retried.
                if (RegeditData.GetCreateMark().Contains(((CommonApplyData)this.gvApproval.GetFocusedRow()).id)) {
                    XtraMessageBox.Show(TextResources.CreatePacketAlready, TextResources.Tip, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                } else {
                    this.CreatePacket(((CommonApplyData)this.gvApproval.GetFocusedRow()).id, packet);
                }
            }
        }

        /// <summary>
        /// Nothing happens if the save dialog is cancelled. Otherwise the FileOut detail is fetched
        /// by id, and a null detail counts as failure just like a false result from
        /// FileOutPacketData.CreatePacket.
        /// </summary>
        private void CreatePacket(string id, bool packet) {
            SaveFileDialog dialog = new SaveFileDialog {
                Title = TextResources.SaveLocal
            };
            dialog.Filter = packet ? TextResources.ExportFileExe : TextResources.ExportFileNsp;
            if (dialog.ShowDialog() == DialogResult.OK) {
                this.splashScreenManager1.ShowWaitForm();
                bool flag1 = false;
                custom_flow_task_file_out detail = FileOutInformationData.GetDetail(id);
                if (detail != null) {
                    flag1 = FileOutPacketData.CreatePacket(detail, dialog.FileName);
                }
                this.splashScreenManager1.CloseWaitForm();
                if (flag1) {
                    // Recorded only after success, which is what the check in CreateFileOut relies
                    // on.
                    RegeditData.SetCreateMark(id);
                    XtraMessageBox.Show(TextResources.CreatePacketSuccess, TextResources.Tip, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                } else {
                    XtraMessageBox.Show(TextResources.CreatePacketFail, TextResources.Tip, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }
            }
        }

        /// <summary>
        /// Merges locally stored offline-leave records, and only for the BDF74683 list when it shows
        /// that type; every other list gets an empty result. With serverData, a local record the server also returns takes
        /// the server's flow_status and is not added again. With null serverData, every local
        /// record goes through the date filter.
        /// </summary>
        private List<CommonApplyData> GetLocalData(List<CommonApplyData> serverData) {
            // Counts how many displayed states differ from what was stored. This covers states
            // taken from the server and pending records shown as 3 after they expire.
            int num = 0;
            List<CommonApplyData> list = new List<CommonApplyData>();
            if (this._buttonId.Equals("BDF74683-EBD4-4EB3-A1BA-4FBE3EB1B761") && this._typeCode.Contains("LeaveNetworkOffsetTime")) {
                // Re-read from storage on every call, so edits made by the detail dialog or an
                // earlier merge are picked up.
                this._offNetLocalData = LeaveNetData.GetRegeditData();
                // true on the offline path from InitData, where no server list exists to match
                // against.
                bool flag = serverData == null;
                foreach (LeaveNetworkOffsetTimeModel model in this._offNetLocalData) {
                    if (!flag) {
                        // Matches by id, and the first server row with the same id wins.
                        CommonApplyData data = serverData.FirstOrDefault(x => x.id.Equals(model.id));
                        if (data != null) {
                            // Example: a local record stored with state 0 is returned by the
                            // server with flow_status 2. model.state becomes 2 and num becomes 1,
                            // so the stored list is rewritten further down.
                            if (model.state != data.flow_status) {
                                model.state = data.flow_status;
                                num++;
                            }
                            // Skips the date filter and the add, because the server's copy of this
                            // record is already in serverData.
                            continue;
                        }
                    }
                    // Only local records whose apply_time falls inside the selected range are
                    // listed. The others stay stored but are not shown.
                    DateInfo info = ConvertDate.GetDate(this._dateInfo);
                    // Both ends of the range are inclusive, so a record applied exactly at
                    // StartTime or EndTime is listed.
                    if ((model.apply_time >= info.StartTime) && (model.apply_time <= info.EndTime)) {
                        // local = 1 marks rows built from local storage. create_time takes
                        // apply_time so that the create_time sort in ThreadTransEvent places local
                        // rows among the server rows.
                        CommonApplyData item = new CommonApplyData {
                            flow_type_code = "LeaveNetworkOffsetTime".ToString(),
                            id = model.id,
                            title = model.title,
                            description = model.description,
                            local = 1,
                            create_time = model.apply_time
                        };
                        // A record still pending (state 0) after its effective_endtime is shown
                        // with status 3.
                        if (model.state == 0) {
                            // Example: effective_endtime is 10:00 and it is now 10:05 with state
                            // 0, so the row shows 3 and num rises.
                            if (DateTime.Now <= model.effective_endtime) {
                                item.flow_status = model.state;
                            } else {
                                item.flow_status = 3;
                                num++;
                            }
                        } else {
                            item.flow_status = model.state;
                        }
                        list.Add(item);
                    }
                }
                // The stored list is written back only when num counted a change, so an unchanged
                // refresh writes nothing.
                if (num > 0) {
                    LeaveNetData.SetRegeditData(this._offNetLocalData);
                }
            }
            return list;
        }

        /// <summary>
        /// Reloads the grid for the current list, date range and type codes. When offline, and the
        /// type codes do not include FileOutCtrl, rows come only from local records and are bound
        /// synchronously. Otherwise a new ApplyData loader fetches them and reports through
        /// ThreadTransEvent.
        /// </summary>
        private void InitData() {
            // The department and user-name columns are shown only for these three lists.
            this.gcDept.Visible = this.gcUsername.Visible = (this._buttonId.Equals("C2866750-52EE-4A78-B141-2571A1160751") || this._buttonId.Equals("3F4589C0-EA1D-440B-ACB6-3B4A6710997F")) || this._buttonId.Equals("3E6FF6D0-01E9-4ECF-84D2-03469FF3B721");
            // Focus and scroll return to the first row before reloading. BindCollection later
            // reads these positions as the fallback it restores.
            this.gvApproval.FocusedRowHandle = 0;
            this.gvApproval.TopRowIndex = 0;
            // The background image is dropped while loading and set again once rows are bound.
            this.gcApproval.BackgroundImage = null;
            // Earlier loaders are stopped and removed before a new one starts. Walking backwards
            // keeps the remaining indices valid during removal.
            for (int i = this._back.Count - 1; i >= 0; i--) {
                this._back[i].Stop();
                this._back.Remove(this._back[i]);
            }
            // The wait indicator is started only once the grid has a window handle.
            if (this.gcApproval.IsHandleCreated) {
                this._wait.Start(this.gcApproval);
            }
            // Cleared here because ThreadTransEvent appends to _data rather than replacing it.
            this._data.Clear();
            // Example: offline with type codes containing only FileOut takes this local branch.
            // Adding FileOutCtrl forces the loader even when offline.
            if (!this._typeCode.Contains("FileOutCtrl") && RegeditData.GetOffLineState()) {
                // Called with null, so GetLocalData does no server matching. It returns an empty
                // list unless the current list is BDF74683 with the LeaveNetworkOffsetTime type.
                this._data = this.GetLocalData(null);
                // Index follows GetLocalData's order here, because this path does not sort _data
                // by create_time as ThreadTransEvent does.
                for (int j = 0; j < this._data.Count; j++) {
                    this._data[j].Index = j;
                }
                this._wait.Close();
                // Bound directly on the calling thread without BindCollection, so the previously
                // focused id is not searched for.
                this.gcApproval.DataSource = this._data;
                this.gcApproval.BackgroundImage = BackImageData.GetInstance().Image;
                // An empty list gets a transparent empty-area color, so the background image set
                // just above shows through.
                this.gvApproval.Appearance.Empty.BackColor = (this._data.Count > 0) ? Color.Empty : Color.Transparent;
            } else {
                ApplyData item = new ApplyData();
                // Copied into a local before the lambda captures it, so the callback reports the
                // number that was current when this loader started.
                int loadVersion = ++this._loadVersion;
                item.ThreadTransEvent += (s, done) => this.OnLoaderEvent(loadVersion, s, done);
                // The loader receives the current list tag, the shared date object and the
                // type-code list.
                item.ThreadStart(new LoadLayoutPara(this._buttonId, this._dateInfo, this._typeCode));
                this._back.Add(item);
            }
        }

        protected override void Dispose(bool disposing) {
            // Disposes the components container that owns the popup menu and bar manager created
            // in InitializeComponent.
            if (disposing && (this.components != null)) {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds a read-only grid with seven columns and a default descending sort on create_time.
        /// It also creates a popup menu with four actions managed by barManager1. bbiSend and
        /// bbiCreate start hidden, while bbiCreateFile and bbirecovery_task keep their default
        /// visibility until RowClick sets all four. The id column is what BindCollection and the
        /// state drawing read through Columns by field name.
        /// </summary>
        private void InitializeComponent() {
            this.components = new System.ComponentModel.Container();
            ComponentResourceManager resources = new ComponentResourceManager(typeof(ApplyContentView));
            this.gcApproval = new GridControl();
            this.gvApproval = new GridView();
            this.gcDept = new GridColumn();
            this.gcUsername = new GridColumn();
            this.gridColumn3 = new GridColumn();
            this.repositoryItemImageComboBox2 = new RepositoryItemImageComboBox();
            this.gridColumn4 = new GridColumn();
            this.gridColumn5 = new GridColumn();
            this.gcState = new GridColumn();
            this.repositoryItemImageComboBox1 = new RepositoryItemImageComboBox();
            this.gcId = new GridColumn();
            this.popupMenu1 = new PopupMenu(this.components);
            this.bbiSend = new BarLargeButtonItem();
            this.bbiCreateFile = new BarLargeButtonItem();
            this.bbiCreate = new BarLargeButtonItem();
            this.bbirecovery_task = new BarLargeButtonItem();
            this.barManager1 = new BarManager(this.components);
            this.barDockControlTop = new BarDockControl();
            this.barDockControlBottom = new BarDockControl();
            this.barDockControlLeft = new BarDockControl();
            this.barDockControlRight = new BarDockControl();
            this.splashScreenManager1 = new SplashScreenManager(this, typeof(WaitForm1), true, true, typeof(UserControl));
            ((ISupportInitialize)this.gcApproval).BeginInit();
            ((ISupportInitialize)this.gvApproval).BeginInit();
            ((ISupportInitialize)this.repositoryItemImageComboBox2).BeginInit();
            ((ISupportInitialize)this.repositoryItemImageComboBox1).BeginInit();
            ((ISupportInitialize)this.popupMenu1).BeginInit();
            ((ISupportInitialize)this.barManager1).BeginInit();
            base.SuspendLayout();
            resources.ApplyResources(this.gcApproval, "gcApproval");
            this.gcApproval.EmbeddedNavigator.Buttons.Append.Visible = false;
            this.gcApproval.EmbeddedNavigator.Buttons.CancelEdit.Visible = false;
            this.gcApproval.EmbeddedNavigator.Buttons.Edit.Visible = false;
            this.gcApproval.EmbeddedNavigator.Buttons.EndEdit.Visible = false;
            this.gcApproval.EmbeddedNavigator.Buttons.Remove.Visible = false;
            this.gcApproval.MainView = this.gvApproval;
            this.gcApproval.Name = "gcApproval";
            this.gcApproval.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] { this.repositoryItemImageComboBox1, this.repositoryItemImageComboBox2 });
            this.gcApproval.UseEmbeddedNavigator = true;
            this.gcApproval.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { this.gvApproval });
            this.gvApproval.Appearance.Empty.BackColor = Color.White;
            this.gvApproval.Appearance.Empty.Options.UseBackColor = true;
            this.gvApproval.Appearance.EvenRow.BackColor = Color.FromArgb(250, 250, 250);
            this.gvApproval.Appearance.EvenRow.Options.UseBackColor = true;
            this.gvApproval.Appearance.HorzLine.BackColor = Color.FromArgb(0xed, 0xed, 0xed);
            this.gvApproval.Appearance.HorzLine.Options.UseBackColor = true;
            this.gvApproval.Appearance.Row.BackColor = Color.White;
            this.gvApproval.Appearance.Row.Options.UseBackColor = true;
            this.gvApproval.BorderStyle = BorderStyles.NoBorder;
            this.gvApproval.Columns.AddRange(new GridColumn[] { this.gcDept, this.gcUsername, this.gridColumn3, this.gridColumn4, this.gridColumn5, this.gcState, this.gcId });
            this.gvApproval.FocusRectStyle = DrawFocusRectStyle.None;
            this.gvApproval.GridControl = this.gcApproval;
            this.gvApproval.Name = "gvApproval";
            this.gvApproval.OptionsBehavior.AllowAddRows = DevExpress.Utils.DefaultBoolean.False;
            this.gvApproval.OptionsBehavior.AllowDeleteRows = DevExpress.Utils.DefaultBoolean.False;
            this.gvApproval.OptionsBehavior.Editable = false;
            this.gvApproval.OptionsDetail.EnableMasterViewMode = false;
            this.gvApproval.OptionsFind.ShowClearButton = false;
            this.gvApproval.OptionsMenu.EnableColumnMenu = false;
            this.gvApproval.OptionsMenu.EnableGroupPanelMenu = false;
            this.gvApproval.OptionsView.EnableAppearanceEvenRow = true;
            this.gvApproval.OptionsView.ShowGroupPanel = false;
            this.gvApproval.OptionsView.ShowHorizontalLines = DevExpress.Utils.DefaultBoolean.False;
            this.gvApproval.OptionsView.ShowIndicator = false;
            this.gvApproval.OptionsView.ShowVerticalLines = DevExpress.Utils.DefaultBoolean.False;
            this.gvApproval.RowHeight = 0x19;
            this.gvApproval.SortInfo.AddRange(new GridColumnSortInfo[] { new GridColumnSortInfo(this.gridColumn5, DevExpress.Data.ColumnSortOrder.Descending) });
            this.gvApproval.RowClick += new RowClickEventHandler(this.gvApproval_RowClick);
            this.gvApproval.CustomDrawCell += new RowCellCustomDrawEventHandler(this.gvApproval_CustomDrawCell);
            this.gvApproval.DoubleClick += new EventHandler(this.gvApproval_DoubleClick);
            resources.ApplyResources(this.gcDept, "gcDept");
            this.gcDept.FieldName = "dept_name";
            this.gcDept.MinWidth = 130;
            this.gcDept.Name = "gcDept";
            this.gcDept.OptionsColumn.AllowEdit = false;
            this.gcDept.OptionsColumn.AllowFocus = false;
            resources.ApplyResources(this.gcUsername, "gcUsername");
            this.gcUsername.FieldName = "user_name";
            this.gcUsername.MinWidth = 130;
            this.gcUsername.Name = "gcUsername";
            this.gcUsername.OptionsColumn.AllowEdit = false;
            this.gcUsername.OptionsColumn.AllowFocus = false;
            resources.ApplyResources(this.gridColumn3, "gridColumn3");
            this.gridColumn3.ColumnEdit = this.repositoryItemImageComboBox2;
            this.gridColumn3.FieldName = "flow_type_code";
            this.gridColumn3.MinWidth = 150;
            this.gridColumn3.Name = "gridColumn3";
            this.gridColumn3.OptionsColumn.AllowEdit = false;
            this.gridColumn3.OptionsColumn.AllowFocus = false;
            resources.ApplyResources(this.repositoryItemImageComboBox2, "repositoryItemImageComboBox2");
            this.repositoryItemImageComboBox2.Buttons.AddRange(new EditorButton[] { new EditorButton((ButtonPredefines)resources.GetObject("repositoryItemImageComboBox2.Buttons")) });
            this.repositoryItemImageComboBox2.Items.AddRange(new DevExpress.XtraEditors.Controls.ImageComboBoxItem[] { new DevExpress.XtraEditors.Controls.ImageComboBoxItem(resources.GetString("repositoryItemImageComboBox2.Items"), resources.GetString("repositoryItemImageComboBox2.Items1"), (int)resources.GetObject("repositoryItemImageComboBox2.Items2")), new DevExpress.XtraEditors.Controls.ImageComboBoxItem(resources.GetString("repositoryItemImageComboBox2.Items3"), resources.GetString("repositoryItemImageComboBox2.Items4"), (int)resources.GetObject("repositoryItemImageComboBox2.Items5")), new DevExpress.XtraEditors.Controls.ImageComboBoxItem(resources.GetString("repositoryItemImageComboBox2.Items6"), resources.GetString("repositoryItemImageComboBox2.Items7"), (int)resources.GetObject("repositoryItemImageComboBox2.Items8")), new DevExpress.XtraEditors.Controls.ImageComboBoxItem(resources.GetString("repositoryItemImageComboBox2.Items9"), resources.GetString("repositoryItemImageComboBox2.Items10"), (int)resources.GetObject("repositoryItemImageComboBox2.Items11")), new DevExpress.XtraEditors.Controls.ImageComboBoxItem(resources.GetString("repositoryItemImageComboBox2.Items12"), resources.GetString("repositoryItemImageComboBox2.Items13"), (int)resources.GetObject("repositoryItemImageComboBox2.Items14")), new DevExpress.XtraEditors.Controls.ImageComboBoxItem(resources.GetString("repositoryItemImageComboBox2.Items15"), resources.GetString("repositoryItemImageComboBox2.Items16"), (int)resources.GetObject("repositoryItemImageComboBox2.Items17")), new DevExpress.XtraEditors.Controls.ImageComboBoxItem(resources.GetString("repositoryItemImageComboBox2.Items18"), resources.GetString("repositoryItemImageComboBox2.Items19"), (int)resources.GetObject("repositoryItemImageComboBox2.Items20")), new DevExpress.XtraEditors.Controls.ImageComboBoxItem(resources.GetString("repositoryItemImageComboBox2.Items21"), resources.GetString("repositoryItemImageComboBox2.Items22"), (int)resources.GetObject("repositoryItemImageComboBox2.Items23")), new DevExpress.XtraEditors.Controls.ImageComboBoxItem(resources.GetString("repositoryItemImageComboBox2.Items24"), resources.GetString("repositoryItemImageComboBox2.Items25"), (int)resources.GetObject("repositoryItemImageComboBox2.Items26")), new DevExpress.XtraEditors.Controls.ImageComboBoxItem(resources.GetString("repositoryItemImageComboBox2.Items27"), resources.GetString("repositoryItemImageComboBox2.Items28"), (int)resources.GetObject("repositoryItemImageComboBox2.Items29")), new DevExpress.XtraEditors.Controls.ImageComboBoxItem(resources.GetString("repositoryItemImageComboBox2.Items30"), resources.GetString("repositoryItemImageComboBox2.Items31"), (int)resources.GetObject("repositoryItemImageComboBox2.Items32")) });
            this.repositoryItemImageComboBox2.Name = "repositoryItemImageComboBox2";
            resources.ApplyResources(this.gridColumn4, "gridColumn4");
            this.gridColumn4.FieldName = "title";
            this.gridColumn4.Name = "gridColumn4";
            this.gridColumn4.OptionsColumn.AllowEdit = false;
            this.gridColumn4.OptionsColumn.AllowFocus = false;
            resources.ApplyResources(this.gridColumn5, "gridColumn5");
            this.gridColumn5.DisplayFormat.FormatString = "yyyy-MM-dd HH:mm:ss";
            this.gridColumn5.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.gridColumn5.FieldName = "create_time";
            this.gridColumn5.MaxWidth = 130;
            this.gridColumn5.MinWidth = 130;
            this.gridColumn5.Name = "gridColumn5";
            this.gridColumn5.OptionsColumn.AllowEdit = false;
            this.gridColumn5.OptionsColumn.AllowFocus = false;
            resources.ApplyResources(this.gcState, "gcState");
            this.gcState.ColumnEdit = this.repositoryItemImageComboBox1;
            this.gcState.FieldName = "flow_status";
            this.gcState.MaxWidth = 170;
            this.gcState.MinWidth = 170;
            this.gcState.Name = "gcState";
            this.gcState.OptionsColumn.AllowEdit = false;
            this.gcState.OptionsColumn.AllowFocus = false;
            resources.ApplyResources(this.repositoryItemImageComboBox1, "repositoryItemImageComboBox1");
            this.repositoryItemImageComboBox1.Buttons.AddRange(new EditorButton[] { new EditorButton((ButtonPredefines)resources.GetObject("repositoryItemImageComboBox1.Buttons")) });
            this.repositoryItemImageComboBox1.Items.AddRange(new DevExpress.XtraEditors.Controls.ImageComboBoxItem[] { new DevExpress.XtraEditors.Controls.ImageComboBoxItem(resources.GetString("repositoryItemImageComboBox1.Items"), resources.GetObject("repositoryItemImageComboBox1.Items1"), (int)resources.GetObject("repositoryItemImageComboBox1.Items2")), new DevExpress.XtraEditors.Controls.ImageComboBoxItem(resources.GetString("repositoryItemImageComboBox1.Items3"), resources.GetObject("repositoryItemImageComboBox1.Items4"), (int)resources.GetObject("repositoryItemImageComboBox1.Items5")), new DevExpress.XtraEditors.Controls.ImageComboBoxItem(resources.GetString("repositoryItemImageComboBox1.Items6"), resources.GetObject("repositoryItemImageComboBox1.Items7"), (int)resources.GetObject("repositoryItemImageComboBox1.Items8")), new DevExpress.XtraEditors.Controls.ImageComboBoxItem(resources.GetString("repositoryItemImageComboBox1.Items9"), resources.GetObject("repositoryItemImageComboBox1.Items10"), (int)resources.GetObject("repositoryItemImageComboBox1.Items11")), new DevExpress.XtraEditors.Controls.ImageComboBoxItem(resources.GetString("repositoryItemImageComboBox1.Items12"), resources.GetObject("repositoryItemImageComboBox1.Items13"), (int)resources.GetObject("repositoryItemImageComboBox1.Items14")), new DevExpress.XtraEditors.Controls.ImageComboBoxItem(resources.GetString("repositoryItemImageComboBox1.Items15"), resources.GetObject("repositoryItemImageComboBox1.Items16"), (int)resources.GetObject("repositoryItemImageComboBox1.Items17")), new DevExpress.XtraEditors.Controls.ImageComboBoxItem(resources.GetString("repositoryItemImageComboBox1.Items18"), resources.GetObject("repositoryItemImageComboBox1.Items19"), (int)resources.GetObject("repositoryItemImageComboBox1.Items20")), new DevExpress.XtraEditors.Controls.ImageComboBoxItem(resources.GetString("repositoryItemImageComboBox1.Items21"), resources.GetObject("repositoryItemImageComboBox1.Items22"), (int)resources.GetObject("repositoryItemImageComboBox1.Items23")) });
            this.repositoryItemImageComboBox1.Name = "repositoryItemImageComboBox1";
            resources.ApplyResources(this.gcId, "gcId");
            this.gcId.FieldName = "id";
            this.gcId.Name = "gcId";
            this.popupMenu1.LinksPersistInfo.AddRange(new LinkPersistInfo[] { new LinkPersistInfo(this.bbiSend), new LinkPersistInfo(this.bbiCreateFile), new LinkPersistInfo(this.bbiCreate), new LinkPersistInfo(this.bbirecovery_task) });
            this.popupMenu1.Manager = this.barManager1;
            this.popupMenu1.Name = "popupMenu1";
            resources.ApplyResources(this.bbiSend, "bbiSend");
            this.bbiSend.Id = 0;
            this.bbiSend.MinSize = new Size(0, 30);
            this.bbiSend.Name = "bbiSend";
            this.bbiSend.Visibility = BarItemVisibility.Never;
            this.bbiSend.ItemClick += new ItemClickEventHandler(this.bbiSend_ItemClick);
            resources.ApplyResources(this.bbiCreateFile, "bbiCreateFile");
            this.bbiCreateFile.Id = 2;
            this.bbiCreateFile.MinSize = new Size(0, 30);
            this.bbiCreateFile.Name = "bbiCreateFile";
            this.bbiCreateFile.ItemClick += new ItemClickEventHandler(this.bbiCreateFile_ItemClick);
            resources.ApplyResources(this.bbiCreate, "bbiCreate");
            this.bbiCreate.Id = 1;
            this.bbiCreate.MinSize = new Size(0, 30);
            this.bbiCreate.Name = "bbiCreate";
            this.bbiCreate.Visibility = BarItemVisibility.Never;
            this.bbiCreate.ItemClick += new ItemClickEventHandler(this.bbiCreate_ItemClick);
            resources.ApplyResources(this.bbirecovery_task, "bbirecovery_task");
            this.bbirecovery_task.Id = 3;
            this.bbirecovery_task.MinSize = new Size(0, 30);
            this.bbirecovery_task.Name = "bbirecovery_task";
            this.bbirecovery_task.ItemClick += new ItemClickEventHandler(this.bbirecovery_task_ItemClick);
            this.barManager1.DockControls.Add(this.barDockControlTop);
            this.barManager1.DockControls.Add(this.barDockControlBottom);
            this.barManager1.DockControls.Add(this.barDockControlLeft);
            this.barManager1.DockControls.Add(this.barDockControlRight);
            this.barManager1.Form = this;
            this.barManager1.Items.AddRange(new BarItem[] { this.bbiSend, this.bbiCreate, this.bbiCreateFile, this.bbirecovery_task });
            this.barManager1.MaxItemId = 4;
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
            this.splashScreenManager1.ClosingDelay = 500;
            resources.ApplyResources(this, "$this");
            base.AutoScaleMode = AutoScaleMode.Dpi;
            base.Controls.Add(this.gcApproval);
            base.Controls.Add(this.barDockControlLeft);
            base.Controls.Add(this.barDockControlRight);
            base.Controls.Add(this.barDockControlBottom);
            base.Controls.Add(this.barDockControlTop);
            base.Name = "ApplyContentView";
            ((ISupportInitialize)this.gcApproval).EndInit();
            ((ISupportInitialize)this.gvApproval).EndInit();
            ((ISupportInitialize)this.repositoryItemImageComboBox2).EndInit();
            ((ISupportInitialize)this.repositoryItemImageComboBox1).EndInit();
            ((ISupportInitialize)this.popupMenu1).EndInit();
            ((ISupportInitialize)this.barManager1).EndInit();
            base.ResumeLayout(false);
            base.PerformLayout();
        }

        /// <summary>
        /// Type codes are reset on every call. When obj is not a LoadLayoutPara, _buttonId and the
        /// date keep their previous values.
        /// </summary>
        public override void LoadLayout(object obj) {
            // Cleared before the type check, so a call without a LoadLayoutPara loads with no type
            // codes.
            this._typeCode.Clear();
            if (obj != null) {
                LoadLayoutPara para = obj as LoadLayoutPara;
                if (para != null) {
                    if (para.DateInfo != null) {
                        this._dateInfo.Date = para.DateInfo.Date;
                        this._dateInfo.MinDate = para.DateInfo.MinDate;
                        this._dateInfo.MaxDate = para.DateInfo.MaxDate;
                    }
                    // Replacing the tag changes which columns InitData shows and which actions
                    // RowClick offers.
                    this._buttonId = para.ButtonTagID;
                    this._typeCode.AddRange(para.TypeCode);
                }
            }
            this.InitData();
        }

        /// <summary>
        /// A null date info falls back to CustomizeDate and keeps the previous range. Min and max
        /// dates are copied only for OtherDate; other choices keep the stored range.
        /// </summary>
        public override void ModuleDate(SelectDateInfo dateInfo) {
            if (dateInfo != null) {
                this._dateInfo.Date = dateInfo.Date;
                // Example: choosing OtherDate with custom bounds copies those bounds. Choosing any
                // other type keeps whatever bounds were stored before.
                if (dateInfo.Date == SelectDateType.OtherDate) {
                    this._dateInfo.MinDate = dateInfo.MinDate;
                    this._dateInfo.MaxDate = dateInfo.MaxDate;
                }
            } else {
                this._dateInfo.Date = SelectDateType.CustomizeDate;
            }
            this.InitData();
        }

        public override void ModulePrint() {
            SaveFileDialog dialog = new SaveFileDialog {
                Title = TextResources.ExportExcel,
                Filter = TextResources.ExportExcelSuffix,
                FileName = TextResources.ApprovalName
            };
            if (dialog.ShowDialog(this) == DialogResult.OK) {
                // Any export exception ends in the generic failure message.
                try {
                    // Writes the grid's main view to the chosen path.
                    this.gcApproval.ExportToXlsx(dialog.FileName);
                    XtraMessageBox.Show(TextResources.ExportSuccess, TextResources.Tip, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                } catch {
                    XtraMessageBox.Show(TextResources.ExportFail, TextResources.Warming, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                }
            }
        }

        public override void ModuleRefresh() {
            // On the offline path the rows are already bound when InitData returns. On the loader
            // path they arrive later through ThreadTransEvent.
            this.InitData();
            this.gvApproval.FocusedRowHandle = 0;
        }

        public override void ModuleRelease() {
            // Calls the private Close, which stops loaders and closes the wait indicator. It does
            // not dispose the control.
            this.Close();
        }

        /// <summary>
        /// The result stays FailResultType when the mail detail cannot be fetched. The list reloads
        /// only after a successful send.
        /// </summary>
        private void SendEmail(string id) {
            this.splashScreenManager1.ShowWaitForm();
            SendEmailState failResultType = SendEmailState.FailResultType;
            // Fetched by the request id. A null detail skips sending and keeps the failure result.
            custom_flow_task_mail_decryption mailDetail = MailDetailData.GetMailDetail(id);
            if (mailDetail != null) {
                failResultType = SendMailData.SendEmail(mailDetail);
            }
            string str = string.Empty;
            // A result outside these four cases leaves the message text empty.
            switch (failResultType) {
                case SendEmailState.NotFindConfigResultType:
                    str = TextResources.NotFoundMailConfig;
                    break;

                case SendEmailState.DecryptFileFailResultType:
                    str = TextResources.DecryptFileFail;
                    break;

                case SendEmailState.FailResultType:
                    str = TextResources.MailSendFaill;
                    break;

                case SendEmailState.SuccessResultType:
                    str = TextResources.MailSendSuccess;
                    break;
            }
            // Closed before the message box, so the box is not shown under the wait form.
            this.splashScreenManager1.CloseWaitForm();
            XtraMessageBox.Show(str, TextResources.Tip, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            if (failResultType == SendEmailState.SuccessResultType) {
                // ModuleRefresh reloads the list, and ThreadTransEvent then maps the row's new
                // send_status to 5, 6 or 7.
                this.ModuleRefresh();
            }
        }

        /// <summary>
        /// Fixes the date column width at 130 for en_US and 160 otherwise, scaled for DPI. Failures
        /// are ignored, so construction continues with the designer widths.
        /// </summary>
        private void SetLanguageView() {
            try {
                // Replaces the fixed yyyy-MM-dd HH:mm:ss format set in InitializeComponent with
                // the localized one.
                this.gridColumn5.DisplayFormat.FormatString = TextResources.DateTime;
                if (CultureLanguage.GetInstance().GetLanguage() == ClientLanguage.en_US) {
                    // Min and max are set to the same DPI-scaled value, so the user cannot resize
                    // the column.
                    this.gridColumn5.MinWidth = ScreenDpiData.GetInstance().DpiWidth(130.0);
                    this.gridColumn5.MaxWidth = ScreenDpiData.GetInstance().DpiWidth(130.0);
                } else {
                    this.gridColumn5.MinWidth = ScreenDpiData.GetInstance().DpiWidth(160.0);
                    this.gridColumn5.MaxWidth = ScreenDpiData.GetInstance().DpiWidth(160.0);
                }
            } catch {
            }
        }

        /// <summary>
        /// May be called on the loader's thread. When a handle exists and the call is off the UI
        /// thread, it re-posts itself with the same arguments, and on that second run
        /// InvokeRequired is false. Without a handle it runs inline.
        /// </summary>
        private void OnLoaderEvent(int loadVersion, object sender, bool isdone) {
            if (base.IsHandleCreated && base.InvokeRequired) {
                try {
                    base.BeginInvoke(new MethodInvoker(delegate { this.OnLoaderEvent(loadVersion, sender, isdone); }));
                } catch (Exception) {
                    // If posting fails, the event is dropped and only the wait indicator is
                    // closed.
                    this._wait.Close();
                }
                return;
            }
            // Only the most recently started loader may change _data, as _loadVersion explains.
            if (loadVersion == this._loadVersion) {
                this.ThreadTransEvent(sender, isdone);
            }
        }

        /// <summary>
        /// Runs on the UI thread when the current ApplyData loader reports its rows.
        /// Server rows go into _data first so GetLocalData can match local offline-leave records
        /// against them by id and add only the ones the server does not return.
        /// </summary>
        private void ThreadTransEvent(object sender, bool isdone) {
            // A null sender or a sender of another type is treated as an empty result, so local
            // rows are still merged and the wait indicator still closes.
            List<CommonApplyData> list = sender as List<CommonApplyData> ?? new List<CommonApplyData>();
            if (list.Count > 0) {
                this._data.AddRange(list);
            }
            // Besides returning rows, GetLocalData updates and stores the states of local records
            // that the server also returned.
            List<CommonApplyData> list2 = this.GetLocalData(this._data);
            this._data.AddRange(list2);
            foreach (CommonApplyData data in this._data) {
                // Approved mail-decryption rows show the send result instead of plain approval. A
                // missing send_status or 0 becomes 5, 1 becomes 6 and 2 becomes 7. Any other
                // send_status keeps status 2.
                if ((data.flow_type_code == "MailDecryption".ToString()) && (data.flow_status == 2)) {
                    // Only rows still at status 2 are remapped. A row already remapped by an
                    // earlier pass, now 5, 6 or 7, is left alone.
                    int? send_status = data.send_status;
                    if (!send_status.HasValue) {
                        data.flow_status = 5;
                    } else {
                        switch (send_status.GetValueOrDefault()) {
                            case 0:
                                data.flow_status = 5;
                                break;

                            case 1:
                                data.flow_status = 6;
                                break;

                            case 2:
                                data.flow_status = 7;
                                break;
                        }
                    }
                }
            }
            // Newest first. This matches the grid's default sort on the same column.
            this._data = (from x in this._data
                orderby x.create_time descending
                select x).ToList<CommonApplyData>();
            // Index must equal the row's position in the sorted _data, because the detail dialog
            // is opened with _data and this index.
            for (int i = 0; i < this._data.Count; i++) {
                this._data[i].Index = i;
            }
            try {
                // Binding and appearance changes are posted to the UI thread with BeginInvoke.
                // Exceptions here are swallowed, so the wait indicator below still closes.
                if (base.IsHandleCreated) {
                    // BindCollection receives the sorted list as a posted argument through the
                    // UpdateGridHandler delegate.
                    this.gcApproval.BeginInvoke(new UpdateGridHandler(this.BindCollection), new object[] { this._data });
                    base.BeginInvoke(new MethodInvoker(delegate {
                        this.gcApproval.BackgroundImage = BackImageData.GetInstance().Image;
                        // Reads _data when the posted delegate runs, so it sees the list that was
                        // just bound.
                        this.gvApproval.Appearance.Empty.BackColor = (this._data.Count > 0) ? Color.Empty : Color.Transparent;
                    }));
                }
            } catch (Exception) {
            }
            this._wait.Close();
        }

        private void Close() {
            // Walks backwards for the same reason as the loop in InitData.
            for (int i = this._back.Count - 1; i >= 0; i--) {
                this._back[i].Stop();
                this._back.Remove(this._back[i]);
            }
            this._wait.Close();
        }

        /// <summary>
        /// Rebinds the grid while keeping the user's place. The previously focused row is found
        /// again by its id, and the old row handle is used when that id is gone. The old scroll
        /// position is then restored.
        /// </summary>
        private void BindCollection(List<CommonApplyData> collection) {
            // Fallback values used when gvApproval is null. In that case the grid is simply bound
            // without restoring focus or scroll.
            int focusedRowHandle = 0;
            int topRowIndex = 0;
            string str = "";
            bool flag = true;
            if (this.gvApproval != null) {
                focusedRowHandle = this.gvApproval.FocusedRowHandle;
                topRowIndex = this.gvApproval.TopRowIndex;
                // The focused row's id is read before the data source changes. An empty string is
                // kept when there is no focused row.
                if (this.gvApproval.GetFocusedRowCellValue(this.gvApproval.Columns["id"]) != null) {
                    str = this.gvApproval.GetFocusedRowCellValue(this.gvApproval.Columns["id"]).ToString();
                }
            }
            // BeginUpdate and EndUpdate wrap the rebind and the focus changes, so the grid
            // repaints once at the end.
            this.gcApproval.BeginUpdate();
            this.gcApproval.DataSource = collection;
            this.gcApproval.RefreshDataSource();
            if (this.gvApproval != null) {
                for (int i = 0; i < this.gvApproval.RowCount; i++) {
                    // Example: the focused id sat at handle 3 and now sits at handle 5 after new
                    // rows arrive, so focus moves to 5 rather than staying on handle 3.
                    string str2 = this.gvApproval.GetRowCellValue(i, this.gvApproval.Columns["id"]).ToString();
                    if (str.Equals(str2)) {
                        this.gvApproval.FocusedRowHandle = i;
                        flag = false;
                        break;
                    }
                }
                if (flag) {
                    this.gvApproval.FocusedRowHandle = focusedRowHandle;
                }
                // Scroll is restored after focus, so the original top row stays in view.
                this.gvApproval.TopRowIndex = topRowIndex;
            }
            this.gcApproval.EndUpdate();
        }

        private void gvApproval_CustomDrawCell(object sender, RowCellCustomDrawEventArgs e) {
            // Only the state column is recolored, and every other cell keeps its appearance.
            if (e.Column.FieldName.Equals(this.gcState.FieldName)) {
                // flow_status is read as Int16 and cast to ApprovalStepState. States not listed
                // below keep the default color.
                ApprovalStepState state = (ApprovalStepState)Convert.ToInt16(this.gvApproval.GetRowCellValue(e.RowHandle, this.gvApproval.Columns["flow_status"]));
                switch (state) {
                    case ApprovalStepState.SuccessState:
                        e.Appearance.ForeColor = Color.Green;
                        break;

                    case ApprovalStepState.FailState:
                    case ApprovalStepState.DecryptFail:
                    case ApprovalStepState.SendFail:
                        e.Appearance.ForeColor = Color.Red;
                        break;
                }
            }
        }

        private void gvApproval_DoubleClick(object sender, EventArgs e) {
            CommonApplyData focusedRow = this.gvApproval.GetFocusedRow() as CommonApplyData;
            if (focusedRow != null) {
                // The dialog gets the full list and the row's Index. The list reloads after the
                // dialog closes, whatever was done in it.
                ApplyInformationForm form = new ApplyInformationForm(this._data, this._offNetLocalData, this._buttonId, focusedRow.Index, "") {
                    ShowInTaskbar = false,
                    StartPosition = FormStartPosition.CenterParent
                };
                // The dialog is modal and is disposed as soon as it closes.
                form.ShowDialog();
                form.Dispose();
                this.ModuleRefresh();
            }
        }

        /// <summary>
        /// Every action is hidden first and then shown only for the row's type, status and the
        /// current list, so items from a previously clicked row do not carry over.
        /// </summary>
        private void gvApproval_RowClick(object sender, RowClickEventArgs e) {
            CommonApplyData focusedRow = this.gvApproval.GetFocusedRow() as CommonApplyData;
            if (focusedRow != null) {
                this.bbiSend.Visibility = BarItemVisibility.Never;
                this.bbiCreate.Visibility = BarItemVisibility.Never;
                this.bbiCreateFile.Visibility = BarItemVisibility.Never;
                this.bbirecovery_task.Visibility = BarItemVisibility.Never;
                switch (focusedRow.flow_type_code) {
                    case "MailDecryption":
                        // Statuses 5 and 7 are the remapped send results for send_status 0 and 2
                        // from ThreadTransEvent. Status 6 never offers sending.
                        if (this._buttonId.Equals("BDF74683-EBD4-4EB3-A1BA-4FBE3EB1B761") && (((focusedRow.flow_status == 2) || (focusedRow.flow_status == 5)) || (focusedRow.flow_status == 7))) {
                            this.bbiSend.Visibility = BarItemVisibility.Always;
                        }
                        break;

                    case "FileOut":
                        if (this._buttonId.Equals("BDF74683-EBD4-4EB3-A1BA-4FBE3EB1B761") && (focusedRow.flow_status == 2)) {
                            // Both packaging actions share one condition. They differ only in the
                            // file filter passed down to CreatePacket.
                            this.bbiCreateFile.Visibility = (this.bbiCreate.Visibility = BarItemVisibility.Always);
                        }
                        if (this._buttonId.Equals("3F4589C0-EA1D-440B-ACB6-3B4A6710997F")) {
                            this.bbirecovery_task.Visibility = BarItemVisibility.Always;
                            // Recall is clickable only when is_recovery is 0; a null is_recovery
                            // disables it.
                            this.bbirecovery_task.Enabled = focusedRow.is_recovery.HasValue && (focusedRow.is_recovery.Value == 0);
                        }
                        break;
                }
                // The popup opens only on a right click over a data row (non-negative handle), and
                // only when at least one action is visible. bbiCreateFile is always shown together
                // with bbiCreate, so checking bbiCreate covers both.
                if ((e.Button == MouseButtons.Right) && (e.RowHandle >= 0)) {
                    bool flag = (this.bbiSend.Visibility == BarItemVisibility.Always) || (this.bbiCreate.Visibility == BarItemVisibility.Always);
                    bool flag2 = this.bbirecovery_task.Visibility == BarItemVisibility.Always;
                    if (flag || flag2) {
                        // Opens at the mouse position rather than at the row.
                        this.popupMenu1.ShowPopup(Cursor.Position);
                    }
                }
            }
        }

        private void bbiSend_ItemClick(object sender, ItemClickEventArgs e) {
            // Repeats the RowClick conditions at click time, because the focused row can change
            // after the menu was shown.
            if (this._buttonId.Equals("BDF74683-EBD4-4EB3-A1BA-4FBE3EB1B761")) {
                CommonApplyData focusedRow = this.gvApproval.GetFocusedRow() as CommonApplyData;
                if ((focusedRow != null) && (((focusedRow.flow_status == 2) || (focusedRow.flow_status == 5)) || (focusedRow.flow_status == 7))) {
                    if (focusedRow.flow_type_code.Equals("MailDecryption".ToString())) {
                        // The policy decides whether a sending account must already be configured.
                        // When ApprovalDecrypt is 1, account type 0 needs the stored MailConfig
                        // value and any other type needs SendAccountSmtpId. Without a policy, or
                        // with ApprovalDecrypt not 1, the mail is sent directly.
                        Des policyInfo = DesPolicyData.GetPolicyInfo();
                        bool flag = true;
                        // Each level of the policy is checked for null before MailDecryption is
                        // read, and a missing level leaves flag true.
                        if (((policyInfo != null) && (policyInfo.SecurityRule != null)) && (policyInfo.SecurityRule.MailDecryption != null)) {
                            MailDecryptionDao mailDecryption = policyInfo.SecurityRule.MailDecryption;
                            if (mailDecryption.ApprovalDecrypt == 1) {
                                if (mailDecryption.SendAccountType == 0) {
                                    flag = !string.IsNullOrEmpty(RegeditData.GetRegeditDESValue(DesName.MailConfig));
                                } else {
                                    flag = !string.IsNullOrEmpty(mailDecryption.SendAccountSmtpId);
                                }
                            }
                        }
                        if (!flag) {
                            // If the account is missing, the user may set one up. The mail is sent
                            // only if that form returns OK, and answering No sends nothing.
                            if (XtraMessageBox.Show(TextResources.MailConfigTip, TextResources.Tip, MessageBoxButtons.YesNo, MessageBoxIcon.Asterisk) == DialogResult.Yes) {
                                NewOtherMailForm form = new NewOtherMailForm();
                                if (form.ShowDialog() == DialogResult.OK) {
                                    this.SendEmail(focusedRow.id);
                                }
                                form.Dispose();
                                // Returns in both outcomes of the setup form, so the direct send
                                // in the else branch below is never reached on this path.
                                return;
                            }
                        } else {
                            this.SendEmail(focusedRow.id);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Signature used to post BindCollection through the grid's BeginInvoke with the row list
        /// as its single argument.
        /// </summary>
        private delegate void UpdateGridHandler(List<CommonApplyData> data);
    }
}
