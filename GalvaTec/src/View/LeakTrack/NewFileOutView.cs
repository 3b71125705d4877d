/*
 * Builds a form that collects a title, description, passwords, opening limits and an approval flow
 * for a set of files, and shows those files in gridControl3. The constructor binds the grid to
 * _fileList, registers the validation rules, sets a default time window, sizes controls for the UI
 * language, and applies any fixed time policy. InitData is the entry point: it stores the paths,
 * and InitView hands them to DragFile and then loads the flow list on a later UI message. Picking
 * a flow in icbeFlow loads that flow's approver details into flowApproverView1. InitFile and
 * MessageFile admit files to _fileList after rejecting ones that are already listed, of an
 * unsupported type or not encrypted. Slow steps raise WaitEvent with true first and false when
 * they end.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.DXErrorProvider;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraLayout;
using Newtonsoft.Json;
using EvleBex.Talravel.UI.Approval.Core;
using EvleBex.Talravel.UI.Approval.Core.Flow;
using EvleBex.Talravel.UI.Approval.View.Common.FlowApprover;
using GalvaTec.Common.Control.CommonView.Common;
using GalvaTec.Common.Control.Core;
using GalvaTec.Core.Common;
using GalvaTec.Core.Core;
using GalvaTec.Info.Core.FlowApprover;
using NSEC.Util;
using Telletra.UI.Client.Resource;
namespace GalvaTec.View.LeakTrack
{
    public partial class NewFileOutView : XtraUserControl
    {
        private System.ComponentModel.IContainer components;
        private LayoutControl layoutControl2;
        private SimpleButton sbOk;
        private LayoutControlGroup layoutControlGroup2;
        private SimpleSeparator simpleSeparator2;
        private EmptySpaceItem emptySpaceItem1;
        private EmptySpaceItem emptySpaceItem2;
        private EmptySpaceItem emptySpaceItem3;
        private EmptySpaceItem emptySpaceItem5;
        private LayoutControlItem layoutControlItem5;
        private XtraScrollableControl xtraScrollableControl1;
        private PanelControl panelControl4;
        private Splitter splitter1;
        private PanelControl panelControl12;
        private PanelControl panelControl10;
        private PanelControl panelControl11;
        private LabelControl labelControl3;
        private PanelControl panelControl7;
        private PanelControl panelControl9;
        private MemoEdit meDes;
        private PanelControl panelControl8;
        private LabelControl labelControl4;
        private PanelControl panelControl1;
        private PanelControl panelControl6;
        private TextEdit teTitle;
        private PanelControl panelControl5;
        private LabelControl labelControl1;
        private StandaloneBarDockControl standaloneBarDockControl1;
        private ClientSelfBarManager barManager1;
        private Bar bar1;
        private BarDockControl barDockControlTop;
        private BarDockControl barDockControlBottom;
        private BarDockControl barDockControlLeft;
        private BarDockControl barDockControlRight;
        private BarButtonItem bbiAdd;
        private LayoutControl layoutControl1;
        private LayoutControlGroup Root;
        private BarDockControl barDockControl3;
        private ClientSelfBarManager barManager2;
        private BarDockControl barDockControl1;
        private BarDockControl barDockControl2;
        private BarDockControl barDockControl4;
        private LayoutControlItem layoutControlItem1;
        private PanelControl panelControl13;
        private LayoutControlItem layoutControlItem2;
        private StandaloneBarDockControl standaloneBarDockControl2;
        private LayoutControl layoutControl3;
        private LayoutControlGroup layoutControlGroup1;
        private SimpleSeparator simpleSeparator1;
        private Bar bar3;
        private BarButtonItem bbiDrag;
        private EmptySpaceItem emptySpaceItem4;
        private FlowApproverView flowApproverView1;
        private PanelControl panelControl14;
        private DXValidationProvider dxvpMsg;
        private PanelControl pcFileOutSetting;
        private PanelControl panelControl15;
        private LabelControl labelControl2;
        private LabelControl labelControl5;
        private TextEdit tePswConfirm;
        private TextEdit tePsw;
        private CheckEdit ceOpenTime;
        private LabelControl labelControl6;
        private TimeEdit timeStart;
        private TimeEdit timeEnd;
        private LabelControl labelControl7;
        private TableLayoutPanel tableLayoutPanel2;
        private LabelControl labelControl8;
        private CheckEdit ceOpenNumber;
        private SpinEdit seOpenCount;
        private CheckEdit cePrint;
        private CheckEdit ceWater;
        private CheckEdit ceClipboard;
        private CheckEdit ceSreen;
        private PanelControl panelControl16;
        private HyperLinkEdit hyperLinkEdit1;
        private DXValidationProvider dxvpLength;
        private CheckEdit ceComputer;
        private CheckEdit ceNet;
        private MemoEdit memoEdit1;
        private DXValidationProvider dxValidationProvider1;
        private DXValidationProvider dxvpCompare;
        private DXValidationProvider dxvpComputer;
        private TextEdit tetempComputer;
        private HyperLinkEdit hyTool;
        private BarButtonItem bbiAddDir;
        private BarButtonItem barButtonItem2;
        private BarSubItem bsiAdd;
        private BarLargeButtonItem barLargeButtonItem1;
        private BarLargeButtonItem barLargeButtonItem2;
        private PanelControl pcFiles;
        private GridControl gridControl3;
        private GridView gridView3;
        private GridColumn gcName;
        private GridColumn gcSize;
        private GridColumn gcSuffix;
        private GridColumn gcModifyTime;
        private GridColumn gcOperation;
        private RepositoryItemImageComboBox repositoryItemImageComboBox1;
        private PanelControl panelControl3;
        private PanelControl panelControl2;
        private DevExpress.Utils.SvgImageCollection svgImageCollection1;
        private DXValidationProvider dxTime;
        private PanelControl pcFlowSelect;
        private PanelControl panelControl17;
        private ImageComboBoxEdit icbeFlow;
        private PanelControl panelControl18;
        private LabelControl labelControl9;
        private LayoutControl layoutControlTimeSetting;
        private LayoutControlGroup layoutControlGroup5;
        private LayoutControlGroup lgcTimeRange;
        private LayoutControlItem layoutControlItem10;
        private LayoutControlItem layoutControlItem11;
        private ImageComboBoxEdit icbeTimeUnit;
        private SpinEdit seTime;
        private LayoutControlItem layoutControlItem12;
        private LayoutControlGroup lgcTime;
        private LayoutControlItem layoutControlItem13;
        private LayoutControlItem layoutControlItem14;
        private ImageComboBoxEdit icbeTime;
        private CheckEdit cePermission;

        /// <summary>
        /// Rows shown in gridControl3, since the constructor binds this same list as the grid's
        /// data source; InitFile and MessageFile look for duplicates here by original_filepath.
        /// </summary>
        private List<flow_file_out_files> _fileList = new List<flow_file_out_files>();
        /// <summary>
        /// Paths taken from InitData; InitView passes them to DragFile.
        /// </summary>
        private List<string> _file = new List<string>();
        private string _water=string.Empty;
        /// <summary>
        /// ・・・
        /// </summary>
        private bool _applyFile = true;
        /// <summary>
        /// ・・・
        /// </summary>
        Dictionary<string, string> flowName = new Dictionary<string, string>();
        /// <summary>
        /// 第一次打开・・・
        /// </summary>
        private bool _first = true;
        /// <summary>
        /// ・・・
        /// </summary>
        private List<string> _selectFlowIds = new List<string>();
        /// <summary>
        /// ・・・
        /// </summary>
        string _showFlowId = string.Empty;
        /// <summary>
        /// Raised through ShowWait, with true when flow loading starts and false on each path that
        /// ends it.
        /// </summary>
        public event CommonHandlerData.WaitEventHandler WaitEvent;
        public event CommonHandlerData.ClickEventHandler CloseEvent;

        public event CommonHandlerData.DragClickEventHandler DragClick;

        /// <summary>
        /// 绑定数据
        /// </summary>
        public NewFileOutView()
        {
            InitializeComponent();
            panelControl12.Visible = pcFiles.Visible = false;
            gridControl3.DataSource = _fileList;
            layoutControlItem2.ContentVisible = false;
            SetValidationRule();
            gcModifyTime.DisplayFormat.FormatString =Telletra.UI.Client.Resource.TextResources.DateTime;
            // Each check box handler is called once with null sender and arguments so its effect
            // is applied for the initial Checked values before the user touches the boxes; the
            // handlers must therefore not dereference their parameters.
            ceOpenTime_CheckedChanged(null, null);
            ceOpenNumber_CheckedChanged(null, null);
            ceWater_CheckedChanged(null, null);
            ceComputer_CheckedChanged(null, null);
            // The default window opens 5 minutes from now and closes 30 minutes after that, e.g.
            // at 10:00 the start is 10:05 and the end 10:35.
            timeStart.Time = DateTime.Now.AddMinutes(5);
            timeEnd.Time = DateTime.Now.AddMinutes(35);
            // 26 is scaled by DpiWidth so the three editors keep the same height at any screen
            // scaling.
            tePsw.Height = tePswConfirm.Height = icbeTime.Height = ScreenDpiData.GetInstance().DpiWidth(26);
            SetLanguageView();
            // InitPolicy runs last so a policy's fixed time values overwrite the defaults set
            // above.
            InitPolicy();
        }


        /// <summary>
        /// ・・・
        /// </summary>
        private void InitPolicy()
        {
            // If the policy info, its SecurityRule or its FileOut part is missing, nothing is
            // forced and the time controls stay editable.
            Des policyInfo = DesPolicyData.GetPolicyInfo();
            if (policyInfo != null && policyInfo.SecurityRule != null && policyInfo.SecurityRule.FileOut != null)
            {
                // When ValidateTimeType is 1 the open-time box is checked, icbeTime is set to 1,
                // the duration and unit come from the policy, and the time controls are disabled
                // so the user cannot change them.
                if (policyInfo.SecurityRule.FileOut.ValidateTimeType == 1)
                {
                    ceOpenTime.Checked = true;
                    icbeTime.EditValue = 1;
                    seTime.Value = policyInfo.SecurityRule.FileOut.Time;
                    icbeTimeUnit.EditValue = policyInfo.SecurityRule.FileOut.TimeUnit;
                    ceOpenTime.Enabled = icbeTime.Enabled = icbeTimeUnit.Enabled = seOpenCount.Enabled = timeStart.Enabled = timeEnd.Enabled = seTime.Enabled = false;
                }
            }
            // Runs whether or not the policy applied, so the handler's work for the current
            // icbeTime value is done once at start-up.
            icbeTime_SelectedIndexChanged(null, null);
        }

        /// <summary>
        /// 国际化界面API
        /// </summary>
        private void SetLanguageView()
        {
            try
            {
                SetTimeRule(timeStart);
                SetTimeRule(timeEnd);
                gcModifyTime.DisplayFormat.FormatString =TextResources.DateTime;
                // English text needs more room: the modify-time column gets a width of 160 instead
                // of 130 and layoutControlItem11 a minimum width of 190 instead of 105, all
                // DPI-scaled.
                if (CurrentLanguageData.GetInstance().GetLanguage() == CurrentUILanguage.English)
                {
                    gcModifyTime.MinWidth = ScreenDpiData.GetInstance().DpiWidth(160);
                    gcModifyTime.MaxWidth = ScreenDpiData.GetInstance().DpiWidth(160);
                    Size size = new Size(ScreenDpiData.GetInstance().DpiWidth(190), ScreenDpiData.GetInstance().DpiWidth(26));
                    Size newsize = new Size(ScreenDpiData.GetInstance().DpiWidth(190), 0);
                    layoutControlItem11.MinSize = size;
                    // The later assignment is the one kept, so the item's minimum is the scaled
                    // width with a height of 0.
                    layoutControlItem11.MinSize = newsize;
                }
                else
                {
                    gcModifyTime.MinWidth = ScreenDpiData.GetInstance().DpiWidth(130);
                    gcModifyTime.MaxWidth = ScreenDpiData.GetInstance().DpiWidth(130);
                    Size size = new Size(ScreenDpiData.GetInstance().DpiWidth(105), ScreenDpiData.GetInstance().DpiWidth(26));
                    Size newsize = new Size(ScreenDpiData.GetInstance().DpiWidth(105), 0);
                    layoutControlItem11.MinSize = size;
                    layoutControlItem11.MinSize = newsize;
                }
            }
            catch
            {
            }
        }
        /// <summary>
        /// 处理时间格式展示问题
        /// </summary>
        /// <param name="edit"></param>
        private void SetTimeRule(TimeEdit edit)
        {
            try
            {
                // Display format, edit format and mask all use the same DateMinute pattern, so the
                // text typed and the text shown follow one layout.
                edit.Properties.DisplayFormat.FormatString =TextResources.DateMinute;
                edit.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
                edit.Properties.EditFormat.FormatString =TextResources.DateMinute;
                edit.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
                edit.Properties.MaskSettings.Set("mask",TextResources.DateMinute);
            }
            catch
            {

            }
        }
        /// <summary>
        /// 显示待发送文件详情
        /// </summary>
        /// <param name="files"></param>
        public void InitData(List<SelectPath> files)
        {
            // Replaces the previous path list rather than adding to it.
            _file = files.Select(x => x.file).ToList();
            InitView();
        }

        private void SetValidationRule()
        {
            //为空
            ConditionValidationRule emptyValidationRule = new ConditionValidationRule();
            // One not-blank rule object is registered in dxvpMsg for tePsw, tePswConfirm, teTitle
            // and tetempComputer, all with the NotEmpty text.
            emptyValidationRule.ConditionOperator = ConditionOperator.IsNotBlank;
            emptyValidationRule.ErrorType = ErrorType.Information;
            emptyValidationRule.ErrorText =TextResources.NotEmpty;
            dxvpMsg.SetValidationRule(tePsw, emptyValidationRule);
            dxvpMsg.SetValidationRule(tePswConfirm, emptyValidationRule);
            emptyValidationRule.ErrorText =TextResources.NotEmpty;
            dxvpMsg.SetValidationRule(teTitle, emptyValidationRule);
            emptyValidationRule.ErrorText = TextResources.NotEmpty;
            dxvpMsg.SetValidationRule(teTitle, emptyValidationRule);
            emptyValidationRule.ErrorText =TextResources.NotEmpty;
            dxvpMsg.SetValidationRule(tetempComputer, emptyValidationRule);

            //时间
            ConditionValidationRule timeValidationRule = new ConditionValidationRule();
            // The start and end time rules live in their own provider, dxTime, apart from the
            // text-field rules in dxvpMsg.
            timeValidationRule.ConditionOperator = ConditionOperator.IsBlank;
            timeValidationRule.ErrorType = ErrorType.Information;
            timeValidationRule.ErrorText =TextResources.StartMaxCurrentTip;
            dxTime.SetValidationRule(timeStart, timeValidationRule);
            timeValidationRule.ErrorText =TextResources.EndMaxStartTip;
            dxTime.SetValidationRule(timeEnd, timeValidationRule);

            //密码一致
            CompareAgainstControlValidationRule comprareValidationRule = new CompareAgainstControlValidationRule()
            {
                Control = tePsw,
                CompareControlOperator = CompareControlOperator.Equals,

                ErrorText =TextResources.PswRule,
                ErrorType = ErrorType.Information,
                CaseSensitive = true
            };
            // tePswConfirm must match tePsw exactly with case counted, so "Abc123" against
            // "abc123" fails.
            dxvpCompare.SetValidationRule(tePswConfirm, comprareValidationRule);

            //字符长度
            ConditionValidationRule lengthValidationRule = new LengthValidationRule();
            // Applied to the character count by LengthValidationRule: a 5-character password
            // fails, 6 and 20 characters pass, 21 fails.
            lengthValidationRule.ConditionOperator = ConditionOperator.Between;
            lengthValidationRule.Value1 = 6;
            lengthValidationRule.Value2 = 20;
            lengthValidationRule.ErrorText =TextResources.PswLength;
            lengthValidationRule.ErrorType = ErrorType.Information;
            dxvpLength.SetValidationRule(tePsw, lengthValidationRule);
        }

        /// <summary>
        /// The condition is checked against the text's length, so Between 6 and 20 allows 6 to 20
        /// characters.
        /// </summary>
        private class LengthValidationRule : ConditionValidationRule
        {
            public override bool Validate(Control control, object value)
            {
                // Convert.ToString turns a null value into an empty string, so an empty editor is
                // checked as length 0 and fails the 6-to-20 rule.
                return base.Validate(control, Convert.ToString(value).Length);
            }
        }

        private void InitView()
        {
            // Draws the splitter as a 1-pixel light gray line.
            splitter1.BackColor = Color.FromArgb(225, 225, 225);
            splitter1.Height = 1;
            // Files are loaded first; the flow list is then queued for a later message.
            DragFile(_file);
            InitFlowData();
        }
        /// <summary>
        /// ・・・
        /// </summary>
        private void InitFlowData()
        {
            // The wait shown here is cleared on each return inside the queued work, in the
            // no-handle branch and in the catch.
            ShowWait(true);
            try
            {
                // The flow list is read on a later UI message. That work is queued only when
                // icbeFlow already has a window handle; without one the wait ends at once.
                if (icbeFlow.IsHandleCreated)
                {
                    icbeFlow.BeginInvoke(new Action(() =>
                    {
                        // The registry value holds flow ids separated by ';'.
                        string flowIds = RegeditData.GetRegeditDESValue(DesName.LtLowerLimit);
                        if (string.IsNullOrEmpty(flowIds))
                        {
                            pcFlowSelect.Visible = false;
                             ShowWait(false);
                            return;
                        }
                        // Empty pieces are dropped, so "a;;b;" gives the list ["a", "b"].
                        _selectFlowIds = flowIds.Split(';').Where(x => !string.IsNullOrEmpty(x)).ToList();

                        // The result is keyed by flow id with the flow name as value; SetFlow uses
                        // the keys as item values and the names as captions.
                        flowName = FlowApproverDetailData.GetFlowName(_selectFlowIds, "FileOut");
                        // With no named flow there is nothing to choose, so the selection panel is
                        // hidden.
                        if (flowName.Count <= 0)
                        {
                            pcFlowSelect.Visible = false;
                            ShowWait(false);
                            return;
                        }
                        // _first limits SetFlow to the first load that finds named flows; later
                        // loads still refresh flowName and _selectFlowIds but leave the combo
                        // items as they are.
                        if (_first)
                        {
                            _first = false;
                            SetFlow();
                        }
                        ShowWait(false);
                    }));
                }
                else
                {
                    ShowWait(false);
                }
            }
            catch
            {
                ShowWait(false);
            }
        }

        /// <summary>
        /// ・・・
        /// </summary>
        private void SetFlow()
        {
            // With no named flows, any current selection is cleared and the approver view released
            // before the items are emptied.
            if (flowName.Count <= 0)
            {
                if (icbeFlow.SelectedIndex != -1)
                {
                    icbeFlow.Text = string.Empty;
                    icbeFlow.EditValue = null;
                    flowApproverView1.ModuleRelease();
                }
                icbeFlow.Properties.Items.Clear();
                return;
            }
            icbeFlow.Properties.Items.Clear();
            foreach (var item in flowName)
            {
                // Caption is the flow name, value is the flow id, and image index -1 shows no
                // image.
                icbeFlow.Properties.Items.Add(item.Value, item.Key, -1);
            }
            // Selecting the first configured id that has a name raises EditValueChanged, which
            // loads that flow's approver view.
            icbeFlow.EditValue = _selectFlowIds.First(flowName.ContainsKey);
        }
        /// <summary>
        /// 设置显示内容
        /// </summary>
        /// <param name="showFlowId"></param>
        private void SetFlowView(string showFlowId)
        {
            // A request for the flow already shown returns without reloading or raising the wait.
            if (_showFlowId.Equals(showFlowId))
            {
                return;
            }
            _showFlowId = showFlowId;
            ShowWait(true);
            if (IsHandleCreated)
            {
                // Releasing the old flow and loading the new detail run on this control's message
                // loop; the wait ends only after CreateFlow is assigned.
                BeginInvoke(new Action(() =>
                {
                    flowApproverView1.ModuleRelease();
                    flowApproverView1.CreateFlow = FlowApproverDetailData.GetFlowDetail(showFlowId, "FileOut");
                    ShowWait(false);
                }));
            }
            else
            {
                ShowWait(false);
            }
        }

        private void icbeFlow_EditValueChanged(object sender, EventArgs e)
        {
            // EditValue holds a flow id, as set by SetFlow.
            SetFlowView(icbeFlow.EditValue.ToString());
        }
        /// <summary>
        /// 描述： 等待效果
        /// </summary>
        /// <param name="show"></param>
        private void ShowWait(bool show)
        {
            // With no subscriber the call does nothing.
            if (WaitEvent != null)
            {
                WaitEvent(show);
            }
        }
        /// <summary>
        /// 描述：加载文件 
        /// </summary>
        /// <param name="files"></param>
        /// <returns></returns>
        private bool InitFile(List<string> files)
        {
            // Returns true only when at least one new file was added; an empty list returns false
            // with no message.
            bool file = false;
            if (files.Count > 0)
            {
                // A single path goes through MessageFile, which shows its own message when it
                // rejects the file.
                if (files.Count == 1)
                {
                    _applyFile = true;
                    file = MessageFile(files[0]);
                }
                else
                {
                    // Counts files that are already listed, in the UnZip state, and unencrypted or
                    // missing.
                    int IsExitCount = 0, disable = 0, unencrypt = 0;
                    foreach (var f in files)
                    {
                        // string.Equals compares ordinally with case counted, so paths that differ
                        // only in letter case are both accepted.
                        if (_fileList.Exists(x => x.original_filepath.Equals(f)))
                        {
                            IsExitCount++;
                            continue;
                        }
                        else
                        {
                            // The false argument is passed through to
                            // FileOutValidate.ValidateFile. Every state other than UnZip,
                            // IsUnEncrypt and NotExits is accepted; a missing file counts as
                            // unencrypted, as it does for a single file in MessageFile.
                            ValidateFileOutFileState fileState = FileOutValidate.ValidateFile(f, false);
                            if (fileState == ValidateFileOutFileState.UnZip)
                            {
                                disable++;
                                continue;
                            }
                            else if (fileState == ValidateFileOutFileState.IsUnEncrypt || fileState == ValidateFileOutFileState.NotExits)
                            {
                                unencrypt++;
                                continue;
                            }

                            _applyFile = true;
                            file = true;
                            AddFile(f);
                        }
                    }
                    // Only one message is shown, chosen in the order already-listed, unsupported,
                    // unencrypted; e.g. for [a already listed, b UnZip, c valid], c is added and
                    // only FileExitsList appears.
                    if (IsExitCount != 0 || disable != 0 || unencrypt != 0)
                    {
                        if (IsExitCount > 0)
                        {
                            XtraMessageBox.Show(TextResources.FileExitsList, TextResources.Tip, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        }
                        else if (disable > 0)
                        {
                            XtraMessageBox.Show(TextResources.NonSupportMoreFileType, TextResources.Tip, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                            return file;
                        }
                        else if (unencrypt > 0)
                        {
                            XtraMessageBox.Show(TextResources.NonSupportUnEncrypt, TextResources.Tip, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                            return file;
                        }
                        else if (IsExitCount != files.Count)
                        {
                            XtraMessageBox.Show(TextResources.MoreFileExitsList, TextResources.Tip, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                            return file;
                        }
                    }
                }
            }
            if (file)
            {
                // Once a file is added, the add submenu and add-folder button are hidden and the
                // single add button is shown.
                bsiAdd.Visibility = bbiAddDir.Visibility = BarItemVisibility.Never;
                bbiAdd.Visibility = BarItemVisibility.Always;
                _applyFile = true;
                SetColumnIndex();
            }
            return file;
        }

        /// <summary>
        /// 消息文件
        /// </summary>
        /// <param name="fileName"></param>
        /// <returns></returns>
        private bool MessageFile(string fileName)
        {
            // Checks run in this order: already listed, zip archive, not encrypted; the first that
            // fails shows its message and returns false.
            if (_fileList.Exists(x => x.original_filepath.Equals(fileName)))
            {
                XtraMessageBox.Show(TextResources.FileExitsList, TextResources.Tip, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return false;
            }
            else
            {
                // Any nonzero result from IsZipFile is treated as a zip archive and rejected.
                if (NativeMethod.IsZipFile(fileName) != 0)
                {
                    XtraMessageBox.Show(TextResources.NonSupportMoreFileType, TextResources.Tip, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    return false;
                }
                else
                {
                    if (!IsEncryptFileData.IsFileEncrypted(fileName))
                    {
                        XtraMessageBox.Show(TextResources.NonSupportUnEncrypt, TextResources.Tip, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        return false;
                    }
                }
                AddFile(fileName);
            }
            return true;
        }
    }
}
