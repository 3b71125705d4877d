/*
 * Drives a form for building a file-decryption approval request, where the user picks files or a
 * single folder, sees which approval flows apply, chooses one, and submits. InitData starts
 * InitView, which loads the decryption policy, builds a suffix-to-flow map in _suffixFlowId, adds
 * the given paths through DragFile, and then has InitFlowData fetch flow names into _allFlowNames.
 * Adding or removing entries in _fileList re-runs SetFlow, which finds the flows usable by every
 * listed file and refills the flow combo box; a selection then makes SetFlowView load that flow's
 * approver detail. _applyFile switches the view between file mode and single-folder mode.
 * sbOk_Click checks the title, quotas and file states, then GetSubmitInfo zips any folder, and the
 * request is sent.
 */
using DevExpress.LookAndFeel;
using DevExpress.Utils;
using DevExpress.Utils.Controls;
using DevExpress.Utils.Svg;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.DXErrorProvider;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using Newtonsoft.Json;
using EvleBex.Talravel.UI.Approval.Core;
using EvleBex.Talravel.UI.Approval.Core.Common;
using EvleBex.Talravel.UI.Approval.Core.Flow;
using System.Net.Http;
using System;
using System.Collections.Generic;

using System.Drawing;
using System.IO;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using GalvaTec.Core.Common;
using GalvaTec.Core.Core;
using GalvaTec.Info.Core;
using GalvaTec.Info.Core.Common;
using GalvaTec.Info.Core.FlowApprover;
using Telletra.UI.Client.Resource;
using GalvaTec.Properties;
using GalvaTec.Common.Control.Core;
using GalvaTec.Core.Core.Apply;
using GalvaTec.View.Core.TypeApply.Description;
using GalvaTec.View.LeakTrack;
using NSEC.Util;


namespace GalvaTec.View.Description
{
    public partial class NewApprovalView : XtraUserControl
    {
        /// <summary>
        /// Wildcard for "every suffix"; GetAllSuffixFlowIds strips the leading '*' and upper-cases
        /// it, so flows tied to it are stored under the key ".*", which AllSuffix.Substring(1) also
        /// yields for lookups.
        /// </summary>
        private const string AllSuffix = "*.*";

        /// <summary>
        /// This list is the grid's DataSource, so every change to it must be followed by
        /// gridView3.RefreshData() before the grid shows it.
        /// </summary>
        private List<flow_decryptfiles> _fileList = new List<flow_decryptfiles>();

        /// <summary>
        /// Flow id mapped to its display name and template type, filled by InitFlowData; a flow id
        /// missing here is treated as not offered, both in the combo box and in the grid's flow
        /// column.
        /// </summary>
        private Dictionary<string, (string name, int templateType)> _allFlowNames = new Dictionary<string, (string name, int templateType)>();

        /// <summary>
        /// Upper-cased suffix such as ".DOCX" mapped to the flow ids configured for it, with ".*"
        /// holding flows that apply to any file.
        /// </summary>
        private Dictionary<string, List<string>> _suffixFlowId = new Dictionary<string, List<string>>();

        /// <summary>
        /// Paths handed to InitData, kept until InitView passes them to DragFile.
        /// </summary>
        private List<string> _file = new List<string>();

        /// <summary>
        /// Id of the flow whose approver detail is now shown; SetFlowView compares against it to
        /// skip reloading the same flow.
        /// </summary>
        private string _showFlowId = string.Empty;

        private BigFileSettingInfo _bigFileSettingInfo;

        private SingleApplyInfo _singleApply;

        /// <summary>
        /// Stays true until InitFlowData has loaded flow names once; while true, AddFile does not
        /// rebuild the flow list for plain files.
        /// </summary>
        private bool _first = true;

        /// <summary>
        /// True when the list holds files, false when it holds a folder; folder mode limits the
        /// list to one folder and skips quota checks and big-file handling.
        /// </summary>
        private bool _applyFile = true;

        /// <summary>
        /// Decryption policy loaded in InitView; also passed to SubmitDescriptionData when files
        /// are added or a folder is copied.
        /// </summary>
        private FileDecryptionDao settings;

        public event CommonHandlerData.WaitEventHandler WaitEvent;

        public event CommonHandlerData.ClickEventHandler CloseEvent;

        public event CommonHandlerData.DragClickEventHandler DragClick;


        /// <summary>
        /// Binds the grid to _fileList once here; the list object is never replaced afterwards, so
        /// later changes only need a grid refresh.
        /// </summary>
        public NewApprovalView()
        {
            InitializeComponent();
            // Hides the drag toolbar area at start; the bar manager highlight handlers show and
            // hide it later.
            layoutControlItem2.ContentVisible = false;
            Verification();
            gridControl3.DataSource = _fileList;
            SetLanguageView();
        }

        /// <summary>
        /// Sets the date format and a fixed width for the modify-time column, 160 logical pixels
        /// for English and 130 otherwise, scaled by DPI. Any exception is swallowed, leaving the
        /// designer values in place.
        /// </summary>
        private void SetLanguageView()
        {
            try
            {
                gcModifyTime.DisplayFormat.FormatString = TextResources.DateTime;
                if (CurrentLanguageData.GetInstance().GetLanguage() == CurrentUILanguage.English)
                {
                    gcModifyTime.MinWidth = ScreenDpiData.GetInstance().DpiWidth(160);
                    gcModifyTime.MaxWidth = ScreenDpiData.GetInstance().DpiWidth(160);
                }
                else
                {
                    gcModifyTime.MinWidth = ScreenDpiData.GetInstance().DpiWidth(130);
                    gcModifyTime.MaxWidth = ScreenDpiData.GetInstance().DpiWidth(130);
                }
            }
            catch
            {

            }
        }

        private void NewApprovalView_Load(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Public entry point. It stores the mode and the path list, then starts InitView without
        /// awaiting it, so this returns before flows are loaded. files must not be null.
        /// </summary>
        public void InitData(List<SelectPath> files, bool applyFile)
        {
            _applyFile = applyFile;
            _file = files.Select(x => x.file).ToList();
            _ = InitView();
        }
        /// <summary>
        /// Attaches a not-blank rule to the title box; sbOk_Click later calls Validate on that box
        /// to show the rule's message.
        /// </summary>
        private void Verification()
        {
            ConditionValidationRule conditionValidationRule_TagName = new ConditionValidationRule();

            conditionValidationRule_TagName.ConditionOperator = ConditionOperator.IsNotBlank;
            conditionValidationRule_TagName.ErrorType = ErrorType.Information;
            conditionValidationRule_TagName.ErrorText = TextResources.NotEmpty;
            dxvpEmpty.SetValidationRule(teTitle, conditionValidationRule_TagName);
        }
        /// <summary>
        /// Loads policy, builds flow mappings, adds the initial paths, and then fetches flow names.
        /// DragFile runs before InitFlowData, so entries added here see an empty _allFlowNames;
        /// InitFlowData fixes their flow names and the combo box once the names arrive.
        /// </summary>
        private async Task InitView()
        {
            ShowWait(true);
            // Called only for its effect; its result is not kept.
            GalvaTec.View.Core.TypeApply.Description.SafeAreaAllUids.Instance();


            this.splitter1.BackColor = Color.FromArgb(225, 225, 225);
            this.splitter1.Height = 1;
            settings = DesPolicyData.GteFileDecryptionInfo();
            List<AdvanceFlow> hideFlow = new List<AdvanceFlow>();
            List<AdvanceFlow> getFlow = new List<AdvanceFlow>();
            string defaultFlowId = string.Empty;
            int defaultFlowTemplateType = 0;
            // With no policy, getFlow stays empty, no suffix mapping exists, and InitFlowData
            // hides the flow selector.
            if (settings != null)
            {
                defaultFlowId = settings.ProcessId;
                defaultFlowTemplateType = settings.FlowTemplateType;
                // The policy's default flow is stored as an advance flow with suffix "*.*", so it
                // ends up under the ".*" key and applies to every file and to folder mode.
                if (!string.IsNullOrEmpty(defaultFlowId) && defaultFlowId.Length > 0)
                {
                    AdvanceFlow af = new AdvanceFlow();
                    af.FlowId = new List<string>() { defaultFlowId };
                    af.Suffix = AllSuffix;
                    getFlow.Add(af);
                }
                if (settings.AdvanceSettingInfo != null)
                {
                    // Tag holds the advance settings for SubmitCount, which reads its quota limits
                    // from there.
                    Tag = settings.AdvanceSettingInfo;
                    if (settings.AdvanceSettingInfo.AdvanceFlowData != null && settings.AdvanceSettingInfo.AdvanceFlowData.Count > 0)
                    {
                        // Only the advance flows are passed on to InitFlowData; the default flow
                        // travels separately as defaultFlowId.
                        hideFlow = settings.AdvanceSettingInfo.AdvanceFlowData;
                        getFlow.AddRange(hideFlow);
                    }
                    if (settings.AdvanceSettingInfo.BigFileSetting != null)
                    {
                        _bigFileSettingInfo = settings.AdvanceSettingInfo.BigFileSetting;
                    }
                    if (settings.AdvanceSettingInfo.SingleApply != null)
                    {
                        _singleApply = settings.AdvanceSettingInfo.SingleApply;
                    }
                }
            }
            _suffixFlowId = GetAllSuffixFlowIds(getFlow);

            this.DragFile(_file);
            await InitFlowData(hideFlow, defaultFlowId, defaultFlowTemplateType);
            ShowWait(false);
        }
        /// <summary>
        /// 获取实际关联流程
        /// </summary>
        /// <param name="advanceFlows"></param>
        /// <returns></returns>
        private Dictionary<string, List<string>> GetAllSuffixFlowIds(List<AdvanceFlow> advanceFlows)
        {
            Dictionary<string, List<string>> suffixFlowIdDic = new Dictionary<string, List<string>>();
            foreach (var item in advanceFlows)
            {
                if (!string.IsNullOrEmpty(item.Suffix))
                {
                    List<string> suffix = item.Suffix.Split(';').Where(x => !string.IsNullOrEmpty(x)).Select(x => x).ToList();
                    if (suffix.Count > 0)
                    {
                        foreach (string s in suffix)
                        {
                            string ss = s;
                            if (s.Length >= 2 && s.Substring(0, 1).Equals("*"))
                            {
                                ss = s.Substring(1);
                                ss = ss.ToUpperInvariant();
                                if (item.FlowId != null && item.FlowId.Count != 0)
                                {
                                    List<string> tmp = new List<string>();
                                    tmp.AddRange(item.FlowId);
                                    if (!suffixFlowIdDic.TryGetValue(ss, out List<string> value))
                                    {
                                        suffixFlowIdDic.Add(ss, tmp);
                                    }
                                    else
                                    {
                                        tmp.AddRange(value);
                                        tmp = tmp.Distinct().ToList();
                                        suffixFlowIdDic[ss] = tmp;
                                    }
                                }
                            }
                        }
                    }
                }
            }
            return suffixFlowIdDic;
        }
        /// <summary>
        /// Collects every flow id with its template type, asks FlowApproverDetailData for their
        /// names, and on the first successful load refreshes the grid and the combo box on the UI
        /// thread. Any exception is swallowed, leaving the selector as it was.
        /// </summary>
        private async Task InitFlowData(List<AdvanceFlow> advanceFlowSetting, string defaultFlowId, int defaultFlowTemplateType)
        {
            try
            {
                var flowTemplateTypeMap = new Dictionary<string, int>(StringComparer.Ordinal);
                // Records a template type per id. The first value seen is kept, except that a 0
                // may be replaced by a later nonzero value; e.g. id A seen with 0 and then 2 ends
                // as 2, but seen with 2 and then 3 stays 2.
                Action<string, int> addOrUpdateTemplateType = (id, templateType) =>
                {
                    if (string.IsNullOrEmpty(id)) return;
                    if (!flowTemplateTypeMap.ContainsKey(id))
                    {
                        flowTemplateTypeMap[id] = templateType;
                        return;
                    }
                    if (flowTemplateTypeMap[id] == 0 && templateType != 0)
                    {
                        flowTemplateTypeMap[id] = templateType;
                    }
                };
                addOrUpdateTemplateType(defaultFlowId, defaultFlowTemplateType);
                if (advanceFlowSetting != null && advanceFlowSetting.Count > 0)
                {
                    foreach (var item in advanceFlowSetting)
                    {
                        if (item == null) continue;
                        // When an advance flow lists FlowDatas, those give the ids and types and
                        // its FlowId list is skipped; otherwise each FlowId is added with type 0.
                        if (item.FlowDatas != null && item.FlowDatas.Count > 0)
                        {
                            foreach (var fdt in item.FlowDatas)
                            {
                                if (fdt == null) continue;
                                addOrUpdateTemplateType(fdt.FlowId, fdt.FlowTemplateType);
                            }
                            continue;
                        }
                        if (item.FlowId == null || item.FlowId.Count <= 0) continue;
                        foreach (string id in item.FlowId)
                        {
                            addOrUpdateTemplateType(id, 0);
                        }
                    }
                }
                if (_singleApply != null && _singleApply.On == 1 && !string.IsNullOrEmpty(_singleApply.FlowId))
                {
                    addOrUpdateTemplateType(_singleApply.FlowId, _singleApply.FlowTemplateType);
                }
                List<FlowTemplateTypeModel> flowWithType = flowTemplateTypeMap
                    .Select(kv => new FlowTemplateTypeModel { FlowId = kv.Key, FlowTemplateType = kv.Value })
                    .ToList();
                // No ids at all means no flows are configured, so the selector panel is hidden and
                // no name lookup is made.
                if (flowWithType.Count <= 0)
                {
                    if (pcFlowSelect != null && !pcFlowSelect.IsDisposed) pcFlowSelect.Visible = false;
                    return;
                }
                _allFlowNames = await FlowApproverDetailData.GetFlowNameAsync(flowWithType, "FileDecryption");
                // The UI work is posted through BeginInvoke because this code may resume off the
                // UI thread after the await; if the combo box has no handle yet, nothing is
                // posted.
                if (icbeFlow.IsHandleCreated)
                {
                    icbeFlow.BeginInvoke(new Action(() =>
                    {
                        pcFlowSelect.Visible = _allFlowNames.Count > 0;
                        if (_allFlowNames.Count <= 0) return;
                        // Runs only once; later flow updates come from AddFile and row removal
                        // calling SetFlow directly.
                        if (_first)
                        {
                            RefreshFileFlow(false);
                            _first = false;
                            SetFlow();
                        }

                    }));
                }
            }
            catch
            {

            }
        }
        /// <summary>
        /// Clearing the combo box resets _showFlowId, so selecting the same flow again later loads
        /// its detail anew; any other value goes on to SetFlowView.
        /// </summary>
        private async void icbeFlow_EditValueChanged(object sender, EventArgs e)
        {
            if (icbeFlow.EditValue == null)
            {
                _showFlowId = string.Empty;
                icbeFlow.Properties.NullValuePrompt =  TextResources.NotNormalProgress;
                icbeFlow.SelectedIndex = -1;
                return;
            }
            else
            {
                icbeFlow.Properties.NullValuePrompt = null;
            }
            await SetFlowView(icbeFlow.EditValue.ToString());
        }
        /// <summary>
        /// Shows the approver chain for a flow. The current view is released before any check, so a
        /// flow of template type 1 ends with an empty approver view and no detail request. The
        /// detail is fetched on a worker thread and assigned only if this control still has a
        /// handle; errors are swallowed and the wait indicator is always hidden in finally.
        /// </summary>
        private async Task SetFlowView(string showFlowId)
        {
            if (string.Equals(_showFlowId, showFlowId, StringComparison.Ordinal))
            {
                return;
            }
            _showFlowId = showFlowId;
            flowApproverView1.ModuleRelease();
            if (_allFlowNames.TryGetValue(_showFlowId, out var tmp) && tmp.templateType == 1)
            {
                return;
            }
            ShowWait(true);
            try
            {
                var flowDetail = await Task.Run(() => FlowApproverDetailData.GetFlowDetail(showFlowId, "FileDecryption"));
                if (this.IsHandleCreated)
                {
                    flowApproverView1.CreateFlow = flowDetail;
                }
            }
            catch
            {

            }
            finally
            {
                ShowWait(false);
            }
        }
        /// <summary>
        /// Rebuilds the combo box from GetUseAbleFlow. With no usable flow it clears any selection,
        /// releases the approver view and disables the box with a prompt. Otherwise it lists the
        /// named flows, and if the shown flow is no longer among them it selects the first named
        /// one, which fires icbeFlow_EditValueChanged and loads that flow.
        /// </summary>
        private void SetFlow()
        {
            List<string> useAbleFlowIds = GetUseAbleFlow();
            if (useAbleFlowIds.Count <= 0)
            {
                if (icbeFlow.SelectedIndex != -1)
                {
                    icbeFlow.Text = string.Empty;
                    icbeFlow.EditValue = null;
                    flowApproverView1.ModuleRelease();
                }
                icbeFlow.Properties.Items.Clear();
                icbeFlow.Properties.NullValuePrompt = TextResources.NotNormalProgress;
                icbeFlow.SelectedIndex = -1;
                icbeFlow.Enabled = false;
                return;
            }
            icbeFlow.Properties.Items.Clear();
            foreach (string item in useAbleFlowIds)
            {
                if (_allFlowNames.ContainsKey(item))
                {
                    icbeFlow.Properties.Items.Add(_allFlowNames[item].name, item);
                }
            }
            if (!useAbleFlowIds.Contains(_showFlowId))
            {

                icbeFlow.EditValue = useAbleFlowIds.FirstOrDefault(s => _allFlowNames.ContainsKey(s));
            }
            icbeFlow.Enabled = true;
            icbeFlow.Properties.NullValuePrompt = null;
        }
        /// <summary>
        /// Decides which flows the current list may use. Folder mode uses only the ".*" flows and
        /// returns them without the name filter or a grid refresh. In file mode, a valid
        /// single-apply flow that has a name wins alone and every row shows it. Otherwise, with no
        /// suffix mapping or no files, the ".*" flows are used; else the result is the intersection
        /// of each file's FlowId, e.g. [A,B] and [B,C] give [B]. Unnamed ids are then dropped and
        /// rows are relabelled.
        /// </summary>
        private List<string> GetUseAbleFlow()
        {
            List<string> getFlows = new List<string>();
            if (!_applyFile)
            {
                if (_suffixFlowId.TryGetValue(AllSuffix.Substring(1), out List<string> tmpFlowIds))
                {
                    getFlows = tmpFlowIds;
                }
                return getFlows;
            }
            if (SingleApplyVer() && _allFlowNames.ContainsKey(_singleApply.FlowId))
            {
                getFlows.Add(_singleApply.FlowId);
                RefreshFileFlow(true);
                return getFlows;
            }
            if (_suffixFlowId.Count <= 0 || _fileList.Count <= 0)
            {
                if (_suffixFlowId.TryGetValue(AllSuffix.Substring(1), out List<string> tmpFlowIds))
                {
                    getFlows = tmpFlowIds;
                }
            }
            else
            {
                for (int i = 0; i < _fileList.Count; i++)
                {
                    List<string> tmpFlowIds = _fileList[i].FlowId;
                    if (i == 0)
                    {
                        getFlows = tmpFlowIds;
                    }
                    else
                    {
                        getFlows = getFlows.Intersect(tmpFlowIds).ToList();
                    }
                }
            }
            getFlows = getFlows.Where(x => _allFlowNames.ContainsKey(x)).ToList();
            RefreshFileFlow(false);
            return getFlows;
        }
        /// <summary>
        /// Rewrites each row's FlowName. With single set, every row shows the single-apply flow's
        /// name, or the no-flow text if that flow is unknown. Otherwise a row shows the names of
        /// its own known flows joined by ';', e.g. ids [A,B] named "X" and "Y" give "X;Y", or the
        /// no-flow text if none is known.
        /// </summary>
        private void RefreshFileFlow(bool single)
        {
            foreach (flow_decryptfiles item in _fileList)
            {
                item.FlowName = string.Empty;
                if (single)
                {
                    item.FlowName = _singleApply != null && !string.IsNullOrEmpty(_singleApply.FlowId)
                           && _allFlowNames.TryGetValue(_singleApply.FlowId, out var value) ? value.name :  TextResources.NotProgress;
                    continue;
                }
                if (item.FlowId != null && item.FlowId.Count > 0)
                {
                    List<string> flowNames = item.FlowId
                        .Where(id => _allFlowNames.ContainsKey(id))
                        .Select(id => _allFlowNames[id].name)
                        .Where(n => !string.IsNullOrEmpty(n))
                        .ToList();

                    item.FlowName = flowNames.Count > 0 ? string.Join(";", flowNames) :  TextResources.NotProgress;
                }
                else
                {
                    item.FlowName =  TextResources.NotProgress;
                }
            }
            gridView3.RefreshData();
        }
        /// <summary>
        /// Tells whether single-apply may be used for the current list. It fails when the setting
        /// is absent or off, when the recorded submission count has reached Count (e.g. Count 3
        /// with 3 past submits), when the file-count check is on and the list is longer than
        /// FileCount, or when the size check is on and the total length falls outside the min and
        /// max limits, both ends included.
        /// </summary>
        private bool SingleApplyVer()
        {
            if (_singleApply == null)
            {
                return false;
            }
            if (_singleApply.On == 0)
            {
                return false;
            }
            int submitCout = 0;
            var sub = SubmitCommonData.GetsSubmitInfo("FileDecryption");
            if (sub != null)
            {
                submitCout = sub.SubmitCount;
            }
            if (submitCout >= _singleApply.Count)
            {
                return false;
            }
            if (_singleApply.FileCountOn == 1)
            {
                if (_fileList.Count > _singleApply.FileCount)
                {
                    return false;
                }
            }
            if (_singleApply.FileSizeOn == 1)
            {
                // Sizes are compared in bytes: the list's lengths are summed and both limits are
                // converted from their configured units first.
                long allSize = _fileList.Sum(x => x.Length);
                long minSize = SizeChangeData.GetSizeToB(_singleApply.MinSize, (SizeUnits)_singleApply.MinSizeUnit);
                long maxsize = SizeChangeData.GetSizeToB(_singleApply.MaxSize, (SizeUnits)_singleApply.MaxSizeUnit);
                if (allSize < minSize || allSize > maxsize)
                {
                    return false;
                }
            }
            return true;
        }
        /// <summary>
        /// Raises WaitEvent if anyone subscribed; with no subscriber the call does nothing.
        /// </summary>
        private void ShowWait(bool show)
        {
            if (WaitEvent != null)
            {
                WaitEvent.Invoke(show);
            }
        }

        /// <summary>
        /// Folder mode hides the size, suffix and time columns. File mode puts columns 1 to 5 back
        /// in order, which brings the hidden ones back after a switch from folder mode.
        /// </summary>
        private void SetColumnIndex(bool dir)
        {
            if (dir)
            {
                gcModifyTime.VisibleIndex = -1;
                gcSuffix.VisibleIndex = -1;
                gcSize.VisibleIndex = -1;
                return;
            }
            gcSize.VisibleIndex = 1;
            gcSuffix.VisibleIndex = 2;
            gcModifyTime.VisibleIndex = 3;
            gcFlow.VisibleIndex = 4;
            gcOperation.VisibleIndex = 5;
        }
        /// <summary>
        /// Opens the folder picker, since an empty selection makes Add show a dialog.
        /// </summary>
        private void bbiDir_ItemClick(object sender, ItemClickEventArgs e)
        {
            Add(true, new List<string>());
        }
        /// <summary>
        /// 拖拽
        /// </summary>
        public void DragFile(List<string> files)
        {
            if (files.Count <= 0)
            {
                return;
            }
            int toSubmitDecrypt = 0;
            int toViewDecrypt = 0;
            foreach (string file in files)
            {
                try
                {
                    FileAttributes attr = File.GetAttributes(file);
                    if (attr.HasFlag(FileAttributes.Directory))
                    {
                        toSubmitDecrypt++;
                        continue;
                    }
                    else
                    {
                        toViewDecrypt++;
                    }
                }
                catch (Exception ex)
                {
                    Logger.Log(LOG_LEVEL.FATAL, "GET_FILE_EXTENSION_ERROR!!" + file + "!!" + ex.Message);
                }
            }
            if (toSubmitDecrypt > 0 && toViewDecrypt > 0)
            {
                XtraMessageBox.Show( TextResources.SelectFileFolderNotSubmit,  TextResources.Tip, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }
            if (toSubmitDecrypt == files.Count)
            {
                if (_fileList.Count > 0)
                {
                    if (_applyFile)
                    {
                        XtraMessageBox.Show( TextResources.SelectFileFolderNotSubmit,  TextResources.Tip, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        return;
                    }
                    XtraMessageBox.Show( TextResources.SelectSingleFolder,  TextResources.Tip, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    return;
                }
                if (toSubmitDecrypt > 1)
                {
                    XtraMessageBox.Show( TextResources.SelectSingleFolder,  TextResources.Tip, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }
                Add(true, new List<string>() { files[0] });
            }
            else
            {
                Add(false, files);
            }
        }

        /// <summary>
        /// Shared path for toolbar clicks and drops. An empty select opens the matching picker,
        /// which fills select in place. After a real addition the toolbar keeps only the matching
        /// "add more" button: folder mode shows only bbiAddDir, file mode only bbiAdd. The grid
        /// columns are then set for the mode even when nothing was added.
        /// </summary>
        private void Add(bool isDirectory, List<string> select)
        {
            DragVisible(null, null);
            if (isDirectory)
            {
                HandleDirectorySelection(select, select.Count <= 0);
            }
            else
            {
                HandleFileSelection(select, select.Count <= 0);
            }
            if (select.Count <= 0)
            {
                return;
            }
            // The mode is set before AddFile so SetFlow and GetUseAbleFlow see the new mode.
            _applyFile = !isDirectory;
            if (AddFile(select, isDirectory) > 0)
            {
                if (isDirectory)
                {
                    bsiAdd.Visibility = bbiAdd.Visibility = BarItemVisibility.Never;
                    bbiAddDir.Visibility = BarItemVisibility.Always;
                }
                else
                {
                    bsiAdd.Visibility = bbiAddDir.Visibility = BarItemVisibility.Never;
                    bbiAdd.Visibility = BarItemVisibility.Always;
                }
            }
            SetColumnIndex(isDirectory);
        }

        /// <summary>
        /// Only one folder may be in the list, so any existing entry blocks the choice with a
        /// message that depends on the current mode; selectedPaths is then left as it was.
        /// </summary>
        private void HandleDirectorySelection(List<string> selectedPaths, bool selectForm)
        {
            if (_fileList.Count >= 1)
            {
                ShowMessage(!_applyFile ?  TextResources.SelectSingleFolder :  TextResources.SelectFileFolderNotSubmit);
                return;
            }
            if (selectForm)
            {
                using (FolderBrowserDialog dialog = new FolderBrowserDialog())
                {
                    dialog.Description =  TextResources.SelectFolder;
                    if (dialog.ShowDialog() == DialogResult.OK)
                    {
                        selectedPaths.Add(dialog.SelectedPath);
                    }
                }
            }
        }

        /// <summary>
        /// In folder mode, chosen or dropped files are discarded with a message, so Add stops
        /// because the selection is now empty.
        /// </summary>
        private void HandleFileSelection(List<string> selectedPaths, bool selectForm)
        {
            if (selectForm)
            {
                using (OpenFileDialog dialog = new OpenFileDialog())
                {
                    dialog.Title =  TextResources.SelectFile;
                    dialog.Filter =  TextResources.SelectAllFile;
                    dialog.Multiselect = true;
                    if (dialog.ShowDialog() == DialogResult.OK && dialog.FileNames.Length > 0)
                    {
                        selectedPaths.AddRange(dialog.FileNames);
                    }
                }
            }
            if (selectedPaths.Count > 0 && !_applyFile)
            {
                selectedPaths.Clear();
                ShowMessage( TextResources.SelectFileFolderNotSubmit);
            }
        }

        /// <summary>
        /// Hides the wait indicator first so it does not stay over the modal message box.
        /// </summary>
        private void ShowMessage(string message)
        {
            ShowWait(false);
            XtraMessageBox.Show(message,  TextResources.Tip, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
        }

        /// <summary>
        /// Lets SubmitDescriptionData filter the paths against the list and the policy, labels the
        /// accepted ones with flow names, and appends them. Folders always rebuild the flow choice.
        /// Files do so only when a suffix-specific mapping exists or single-apply is on, and only
        /// after the first flow load; with just ".*" flows the usable set does not depend on the
        /// files. Any message from the filter is shown last. Returns how many entries were added.
        /// </summary>
        private int AddFile(List<string> files, bool isDirectory)
        {
            string msg = string.Empty;
            var add = SubmitDescriptionData.AddFile(_fileList, files, settings, out msg);
            if (add.Count > 0)
            {
                add = SubmitDescriptionData.SetFileFlowName(add, _suffixFlowId, _allFlowNames);
                _fileList.AddRange(add);
                gridView3.RefreshData();
            }
            if (isDirectory)
            {
                SetFlow();
            }
            else
            {
                if (_suffixFlowId.Where(x => !x.Key.Equals(AllSuffix.Substring(1))).Count() > 0 || (_singleApply != null && _singleApply.On == 1))
                {
                    if (!_first)
                    {
                        SetFlow();
                    }
                }
            }
            if (!string.IsNullOrEmpty(msg))
            {
                ShowMessage(msg);
            }
            return add.Count;
        }
        /// <summary>
        /// Submits in a fixed order: title check, then quota check in file mode, then list and
        /// file-state checks, then building the request, which may create zips. Temporary folders
        /// are deleted whether or not the submit succeeded. On success the stored submission and
        /// file counters are raised, and CloseEvent(true) asks the host to close.
        /// </summary>
        private void sbOk_Click(object sender, EventArgs e)
        {
            // A title of only spaces is cleared so the not-blank rule fires and shows its message.
            if (string.IsNullOrEmpty(teTitle.Text) || teTitle.Text.Trim().Length <= 0)
            {
                teTitle.Text = string.Empty;
                this.dxvpEmpty.Validate(teTitle);
                return;
            }
            else
            {
                dxvpEmpty.RemoveControlError(teTitle);
            }
            SubmitInfo submit = null;
            if (_applyFile)
            {
                submit = SubmitCommonData.GetsSubmitInfo("FileDecryption");
                if (!SubmitCount(submit))
                {
                    return;
                }
            }
            ShowWait(true);
            // ShowWait(true) is shown before these checks, so each failure branch must hide it
            // again.
            if (!FileStateMessage())
            {
                ShowWait(false);
                return;
            }
            List<string> localZipPath = new List<string>();
            int unEncrypt = 0;
            SubmitApprovalInfo info = GetSubmitInfo(ref localZipPath, ref unEncrypt);
            if (info == null)
            {
                ShowWait(false);
                return;
            }
            bool success = SubmitApprovalData.SubmitDesNew(info);
            ShowWait(false);
            if (localZipPath.Count > 0)
            {
                foreach (string s in localZipPath)
                {
                    try
                    {
                        if (Directory.Exists(s))
                        {
                            Directory.Delete(s, true);
                        }
                    }
                    catch (Exception ex)
                    {
                        ClientLogger.Log(LOG_LEVEL.WARN, "DELETE_LOCAL_ZIP_TEMP_ERROR!!" + ex.Message);
                    }
                }
            }
            if (success)
            {
                // The notice call runs only when the policy switch is on and the list has reached
                // the configured file count.
                if (settings != null && settings.AdvanceSettingInfo != null && settings.AdvanceSettingInfo.ApplyDingDingOn == 1 && _fileList.Count >= settings.AdvanceSettingInfo.ApplyFileMaxCount)
                {
                    SubmitApprovalData.DingDingNoticeApply(_fileList.Count);
                }
                if (submit != null)
                {
                    // Counters use the values read before submitting: one more submission, and the
                    // number of files in this request added to the file total.
                    GalvaTec.Core.Core.Apply.SubmitCommonData.AddSubmitCount("FileDecryption", submit.SubmitCount + 1, submit.FileCount + _fileList.Count);
                }
                if (unEncrypt > 0)
                {
                    XtraMessageBox.Show(string.Format( TextResources.DecryptSubmit001, unEncrypt), TextResources.Tip, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }
                else
                {
                    XtraMessageBox.Show( TextResources.SubmitSuccess,  TextResources.Tip, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }
                if (CloseEvent != null)
                {
                    CloseEvent.Invoke(true);
                }
            }
            else
            {
                XtraMessageBox.Show( TextResources.SubmitFail,  TextResources.Tip, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }
        /// <summary>
        /// Builds the request from the title, description and selected flow. FileStateMessage has
        /// already ensured a flow is selected, so EditValue is not null here. Each listed entry
        /// becomes an upload item whose additional field is JSON-serialized metadata. A folder
        /// entry is copied to a temp folder, limited to files the policy accepts, zipped, and sent
        /// as the zip. Returns null after showing a message when a folder has no acceptable files
        /// or zipping fails.
        /// </summary>
        private SubmitApprovalInfo GetSubmitInfo(ref List<string> localZipPath, ref int unEncryptCount)
        {
            SubmitApprovalInfo info = new SubmitApprovalInfo();
            info.Title = teTitle.Text;
            info.Des = meDes.Text;
            info.OpenId = info.FlowId = icbeFlow.EditValue.ToString();
            // FlowWay takes the template type recorded for the flow and keeps its default if the
            // flow is unknown.
            if (_allFlowNames.TryGetValue(info.OpenId, out var flowTemplateTypeInfo))
            {
                info.FlowWay = flowTemplateTypeInfo.templateType;
            }
            //大文件属性处理
            int fileUploadType = 0;
            int fileFingerprintType = 0;

            // Big-file upload options apply only in file mode, and only when the total length of
            // all listed files reaches the configured threshold, converted to bytes; otherwise
            // both types stay 0.
            if (_bigFileSettingInfo != null && _applyFile && _bigFileSettingInfo.BigFileUploadEnable == 1)
            {
                long sizeMb = CommonConvertData.GetSizeToB(_bigFileSettingInfo.Size, (FileSettingUnit)_bigFileSettingInfo.SizeUnit);
                if (_fileList.Sum(x => x.Length) >= sizeMb)
                {
                    fileUploadType = _bigFileSettingInfo.UploadType;
                    fileFingerprintType = _bigFileSettingInfo.FileFingerprintType;
                }
            }
            //自动解密

            int autoDecryption = DesPolicyData.GetAutoDecrypt();
            List<UploadFileAdditional> ufas = new List<UploadFileAdditional>();
            foreach (flow_decryptfiles item in _fileList)
            {
                UploadFileAdditional ufa = new UploadFileAdditional();
                ufa.original_filepath = item.original_filepath;
                ufa.upload_type = fileUploadType;
                FileAdditional fa = new FileAdditional();
                if (item.Path)
                {
                    DirectoryInfo dirInfo = new DirectoryInfo(item.original_filepath);
                    //压缩文件
                    string createZipPath;
                    string downDir = Info.Core.Common.DownLoadPreviewData.GetCurrentTempPath(Info.Core.Common.FileType.Default);
                    string createFilePath = Path.Combine(downDir, dirInfo.Name);
                    List<string> encryptFile = new List<string>();
                    try
                    {
                        // Copies only files the policy accepts and collects their source paths;
                        // the returned count of skipped files is reported after a successful
                        // submit.
                        unEncryptCount = CopyDirectory(item.original_filepath, createFilePath, ref  encryptFile);
                        if (encryptFile.Count <= 0)
                        {
                            if (Directory.Exists(createFilePath))
                            {
                                Directory.Delete(createFilePath, true);
                            }
                            if (WaitEvent != null)
                            {
                                WaitEvent.Invoke(false);
                            }
                            XtraMessageBox.Show( TextResources.DecryptSubmitMustFile,  TextResources.Tip, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                            return null;
                        }

                        // The zip sits beside the copied folder in the temp directory, and an
                        // older zip with the same name is removed first.
                        createZipPath = Path.Combine(downDir, dirInfo.Name + ".zip");
                        if (!Directory.Exists(downDir))
                        {
                            Directory.CreateDirectory(downDir);
                        }
                        if (File.Exists(createZipPath))
                        {
                            File.Delete(createZipPath);
                        }
                        if (!CompressionHelper.CreateZip(createFilePath, createZipPath))
                        {
                            createZipPath = string.Empty;
                        }
                    }
                    catch (Exception e)
                    {
                        createZipPath = string.Empty;
                        ClientLogger.Log(LOG_LEVEL.WARN, "CREATEZIP_ERROR!!" + e.Message);
                    }
                    // Any failure to get a zip removes the copied folder and any partial zip,
                    // hides the wait indicator and aborts the whole request.
                    if (string.IsNullOrEmpty(createZipPath) || !File.Exists(createZipPath))
                    {
                        try
                        {
                            if (Directory.Exists(createFilePath))
                            {
                                Directory.Delete(createFilePath, true);
                            }
                            if (File.Exists(createZipPath))
                            {
                                File.Delete(createZipPath);
                            }
                        }
                        catch
                        {
                        }
                        if (WaitEvent != null)
                        {
                            WaitEvent.Invoke(false);
                        }
                        XtraMessageBox.Show( TextResources.SubmitFail,  TextResources.Tip, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        return null;
                    }
                    fa.FileInfo = GetPathData(encryptFile);
                    // The temp directory is recorded so sbOk_Click can delete it after submitting;
                    // the upload path now points at the zip, not the original folder.
                    localZipPath.Add(downDir);
                    ufa.original_filepath = createZipPath;
                }

                fa.FileBasicInfo = new FileBasicInfo();
                fa.FileBasicInfo.Size = item.Length;
                fa.FileBasicInfo.FileName = item.filename;
                fa.FileBasicInfo.ModifyTime = item.ModifyTime;
                fa.FileBasicInfo.Suffix = item.Suffix;
                fa.FileBasicInfo.AutoDecryption = autoDecryption;
                // A fingerprint is added only for upload types 0 and 1; the MD5 is taken of the
                // path being uploaded, which for a folder is the zip.
                if (fileUploadType == 1 || fileUploadType == 0)
                {
                    fa.FileFingerprint = new FileFingerprint();
                    fa.FileFingerprint.UploadType = fileFingerprintType;
                    fa.FileFingerprint.Additional = HashHelper.MD5File(ufa.original_filepath);
                }
                ufa.additional = JsonConvert.SerializeObject(fa);
                ufas.Add(ufa);
            }
            info.Files = ufas;
            return info;
        }
        /// <summary>
        /// Recursively copies the files that SubmitDescriptionData.IsRuleFile accepts into
        /// destinationDir, recreating it empty first, and appends each accepted source path to
        /// encryptFile. Returns how many files were rejected in the whole tree; e.g. one rejected
        /// file at the top and two in a subfolder give 3. A missing source returns 0 and copies
        /// nothing.
        /// </summary>
        private int CopyDirectory(string sourceDir, string destinationDir, ref List<string> encryptFile)
        {
            int unEncryptCount = 0;
            if (!Directory.Exists(sourceDir))
            {
                return unEncryptCount;
            }
            if (Directory.Exists(destinationDir))
            {
                Directory.Delete(destinationDir, true);
            }
            if (!Directory.Exists(destinationDir))
            {
                Directory.CreateDirectory(destinationDir);
            }
            foreach (string file in Directory.GetFiles(sourceDir))
            {
                var er =  SubmitDescriptionData.IsRuleFile(file, settings);
                if (er == AddFileSate.Success)
                {
                    encryptFile.Add(file);
                    string destinationFile = Path.Combine(destinationDir, Path.GetFileName(file));
                    File.Copy(file, destinationFile, true);
                }
                else
                {
                    unEncryptCount++;
                }
            }
            foreach (string subDir in Directory.GetDirectories(sourceDir))
            {
                string destinationSubDir = Path.Combine(destinationDir, Path.GetFileName(subDir));
                unEncryptCount += CopyDirectory(subDir, destinationSubDir, ref encryptFile);
            }
            return unEncryptCount;
        }

        /// <summary>
        /// Lists metadata for files that still exist and are encrypted, skipping the rest. FileName
        /// keeps the full path, and ModifyTime is cut to whole seconds by formatting and parsing
        /// the timestamp again. A file that throws is logged and skipped.
        /// </summary>
        private List<FileBasicInfo> GetPathData(List<string> files)
        {
            List<FileBasicInfo> add = new List<FileBasicInfo>();
            foreach (string file in files)
            {
                try
                {
                    if (!File.Exists(file))
                    {
                        continue;
                    }
                    bool isEncrypted = Info.Core.Common.ValidateFileData.IsFileEncrypted(file);
                    if (!isEncrypted)
                    {
                        continue;
                    }
                    FileInfo fi = new FileInfo(file);
                    FileBasicInfo tmp = new FileBasicInfo();
                    tmp.FileName = file;
                    tmp.ModifyTime = Convert.ToDateTime(fi.LastWriteTime.ToString("yyyy-MM-dd HH:mm:ss"));
                    tmp.Suffix = fi.Extension;
                    tmp.Size = fi.Length;
                    add.Add(tmp);
                }
                catch (Exception e)
                {
                    ClientLogger.Log(LOG_LEVEL.ERROR, "NEW_APPROVAL_PATHGETFILE_ERROR!!" + file + "!!" + e.Message);
                }
            }
            return add;
        }

        /// <summary>
        /// Pre-submit checks: the list must not be empty and a flow must be selected. In file mode
        /// each file must also pass FileOutValidate, and the first failure shows its message and
        /// stops the submit.
        /// </summary>
        private bool FileStateMessage()
        {
            if (_fileList.Count <= 0)
            {
                ShowWait(false);
                XtraMessageBox.Show( TextResources.MustOneFileList,  TextResources.Tip, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return false;
            }
            if (icbeFlow.EditValue == null || icbeFlow.SelectedIndex < 0)
            {
                ShowWait(false);
                XtraMessageBox.Show( TextResources.AvailableFlow,  TextResources.Tip, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return false;
            }
            if (_applyFile)
            {
                foreach (flow_decryptfiles item in _fileList)
                {
                    ValidateFileOutFileState result = FileOutValidate.ValidateFile(item.original_filepath, true);
                    if (result != ValidateFileOutFileState.Success)
                    {
                        ShowWait(false);
                        FileOutValidate.SetMessage(result, false, item.original_filepath);
                        return false;
                    }
                }
            }
            return true;
        }
        /// <summary>
        /// Applies the quota limits from the advance settings stored in Tag; with no Tag, or with
        /// both switches off, it allows the submit. The per-file limit refuses both when the past
        /// total has already reached the limit and when this list would pass it; e.g. limit 10, 8
        /// already submitted, 3 listed gives 11, so it is refused.
        /// </summary>
        private bool SubmitCount(SubmitInfo submit)
        {
            bool on = true;
            int submitCount = submit != null ? submit.SubmitCount : 0;
            int fileCount = submit != null ? submit.FileCount : 0;
            if (Tag != null)
            {
                AdvanceFlowSettingInfo settin = Tag as AdvanceFlowSettingInfo;
                if (settin != null)
                {
                    if (settin.ApplyMaxOn == 1)
                    {
                        if (submitCount >= settin.ApplyMaxCount)
                        {
                            XtraMessageBox.Show( TextResources.SubmitCountMax,  TextResources.Tip, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                            return false;
                        }
                    }
                    if (settin.ApplyMaxFileOn == 1)
                    {
                        if (fileCount >= settin.ApplyMaxFileCount)
                        {
                            XtraMessageBox.Show( TextResources.SubmitFileCountMax,  TextResources.Tip, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                            return false;
                        }
                        if (fileCount + _fileList.Count > settin.ApplyMaxFileCount)
                        {
                            XtraMessageBox.Show( TextResources.SubmitFileMore,  TextResources.Tip, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                            return false;
                        }
                    }
                }
            }
            return on;
        }

        private void bbiDrag_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (DragClick != null)
            {
                DragClick.Invoke();
            }
        }

        private void bbiAdd_ItemClick(object sender, ItemClickEventArgs e)
        {
            Add(false, new List<string>());
        }

        /// <summary>
        /// Shows the drag button area while the pointer is over any toolbar button whose caption
        /// differs from bbiAddDir's; the comparison is by caption text only.
        /// </summary>
        private void barManager1_HighlightedLinkChanged(object sender, HighlightedLinkChangedEventArgs e)
        {
            if (e.Link != null && e.Link.Item != null&& e.Link.Item is BarButtonItem)
            {
                BarButtonItem b = (BarButtonItem)e.Link.Item;
                if (b != null)
                {
                    layoutControlItem2.ContentVisible = !b.Caption.Equals(bbiAddDir.Caption);
                }
            }
        }

        /// <summary>
        /// The drag bar's own manager hides the area once no link is under the pointer.
        /// </summary>
        private void barManager2_HighlightedLinkChanged(object sender, HighlightedLinkChangedEventArgs e)
        {
            if (e.Link == null)
            {
                layoutControlItem2.ContentVisible = false;
            }
        }

        /// <summary>
        /// Shared handler for many mouse, focus and move events of the surrounding panels, all of
        /// which hide the drag button area.
        /// </summary>
        private void DragVisible(object sender, EventArgs e)
        {
            layoutControlItem2.ContentVisible = false;
        }

        /// <summary>
        /// The approver view is hidden while it reports no height, so an empty flow leaves no blank
        /// space.
        /// </summary>
        private void flowApproverView1_HeightChanged(object sender, int height)
        {
            if (height <= 0)
            {
                flowApproverView1.Visible = false;
                return;
            }
            flowApproverView1.Visible = true;
        }
        /// <summary>
        /// A click in the operation column removes that row. The view returns to file mode, since
        /// at most a folder is removed. The flow choice is rebuilt for the remaining entries, and
        /// an empty list brings back the combined add menu.
        /// </summary>
        private void gridView3_RowClick(object sender, RowClickEventArgs e)
        {
            if (e.RowHandle < 0)
            {
                return;
            }
            if (e.RowHandle < 0 || e.HitInfo.Column != gcOperation)
            {
                return;
            }
            flow_decryptfiles file = gridView3.GetRow(e.RowHandle) as flow_decryptfiles;
            if (file == null)
            {
                return;
            }
            _fileList.Remove(file);
            _applyFile = true;
            gridView3.RefreshData();
            SetFlow();
            if (_fileList.Count <= 0)
            {
                bsiAdd.Visibility = BarItemVisibility.Always;
                bbiAdd.Visibility = bbiAddDir.Visibility = BarItemVisibility.Never;
                _applyFile = true;
            }
        }

        /// <summary>
        /// Shows a hand cursor only over operation-column cells, so the clickable remove action is
        /// visible; other cells get the default cursor.
        /// </summary>
        private void gridView3_MouseMove(object sender, MouseEventArgs e)
        {
            GridView gridView = sender as GridView;
            if (gridView != null)
            {
                GridHitInfo hitInfo = gridView.CalcHitInfo(new Point(e.X, e.Y));
                if (!hitInfo.InRowCell)
                {
                    return;
                }
                if (hitInfo.Column.FieldName.Equals(gcOperation.FieldName))
                {
                    gridView.GridControl.Cursor = DXCursors.GetCursor(Cursors.Hand);
                }
                else
                {
                    gridView.GridControl.Cursor = Cursors.Default;
                }
            }
        }

        /// <summary>
        /// Resets the cursor when the pointer leaves the grid, since MouseMove does not change it
        /// outside row cells.
        /// </summary>
        private void gridView3_MouseLeave(object sender, EventArgs e)
        {
            GridView gridView = sender as GridView;
            if (gridView == null)
            {
                return;
            }
            gridView.GridControl.Cursor = Cursors.Default;
        }
    }
}
