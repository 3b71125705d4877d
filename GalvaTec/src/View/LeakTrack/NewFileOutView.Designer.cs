using DevExpress.XtraEditors;
using System;
using System.Windows.Forms;
using Telletra.UI.Client.Resource;

namespace GalvaTec.View.LeakTrack
{
	partial class NewFileOutView
	{
		#region Component Designer generated code
        void RefreshData()
        {
            gridView3.RefreshData();
            if (_fileList.Count > 0)
            {
                pcFiles.Visible = pcFileOutSetting.Visible = panelControl12.Visible = true;
            }
            else
            {
                pcFiles.Visible = pcFileOutSetting.Visible = panelControl12.Visible = false;
                bsiAdd.Visibility = DevExpress.XtraBars.BarItemVisibility.Always;
                bbiAdd.Visibility = bbiAddDir.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            }
        }
	    private void bbiAddPath_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
	    {
            if (_applyFile && _fileList.Count > 0)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show(TextResources.FileOutFileFolder, TextResources.Tip, MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            if (_fileList.Count >= 1)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show(TextResources.SelectSingleFolder, TextResources.Tip, MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            System.Windows.Forms.FolderBrowserDialog dlg = new System.Windows.Forms.FolderBrowserDialog();
            dlg.Description = TextResources.SelectFolder;
            if (dlg.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
                AddPath(dlg.SelectedPath);
            }
	    }
        void AddPath(string path)
        {
            _applyFile = false;
            bsiAdd.Visibility = bbiAdd.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            bbiAddDir.Visibility = DevExpress.XtraBars.BarItemVisibility.Always;
            DragVisible(null, null);
            gcModifyTime.VisibleIndex = gcSuffix.VisibleIndex = gcSize.VisibleIndex = -1;
            AddFile(path);
        }
        private void icbeTime_SelectedIndexChanged(object sender, EventArgs e)
        {
            lgcTime.Visibility = icbeTime.SelectedIndex == 1 ? DevExpress.XtraLayout.Utils.LayoutVisibility.Always : DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            lgcTimeRange.Visibility = icbeTime.SelectedIndex == 1 ? DevExpress.XtraLayout.Utils.LayoutVisibility.Never : DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
        }
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(NewFileOutView));
            this.layoutControl2 = new DevExpress.XtraLayout.LayoutControl();
            this.sbOk = new DevExpress.XtraEditors.SimpleButton();
            this.layoutControlGroup2 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.simpleSeparator2 = new DevExpress.XtraLayout.SimpleSeparator();
            this.emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.emptySpaceItem2 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.emptySpaceItem3 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.emptySpaceItem5 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControlItem5 = new DevExpress.XtraLayout.LayoutControlItem();
            this.xtraScrollableControl1 = new DevExpress.XtraEditors.XtraScrollableControl();
            this.panelControl4 = new DevExpress.XtraEditors.PanelControl();
            this.splitter1 = new System.Windows.Forms.Splitter();
            this.panelControl12 = new DevExpress.XtraEditors.PanelControl();
            this.panelControl10 = new DevExpress.XtraEditors.PanelControl();
            this.panelControl11 = new DevExpress.XtraEditors.PanelControl();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.panelControl7 = new DevExpress.XtraEditors.PanelControl();
            this.panelControl9 = new DevExpress.XtraEditors.PanelControl();
            this.meDes = new DevExpress.XtraEditors.MemoEdit();
            this.panelControl8 = new DevExpress.XtraEditors.PanelControl();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.panelControl6 = new DevExpress.XtraEditors.PanelControl();
            this.teTitle = new DevExpress.XtraEditors.TextEdit();
            this.panelControl5 = new DevExpress.XtraEditors.PanelControl();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.standaloneBarDockControl1 = new DevExpress.XtraBars.StandaloneBarDockControl();
            this.barManager1 = new GalvaTec.Common.Control.CommonView.Common.ClientSelfBarManager();
            this.bar1 = new DevExpress.XtraBars.Bar();
            this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            this.bbiAdd = new DevExpress.XtraBars.BarButtonItem();
            this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            this.Root = new DevExpress.XtraLayout.LayoutControlGroup();
            this.barDockControl3 = new DevExpress.XtraBars.BarDockControl();
            this.barManager2 = new GalvaTec.Common.Control.CommonView.Common.ClientSelfBarManager();
            this.barDockControl1 = new DevExpress.XtraBars.BarDockControl();
            this.barDockControl2 = new DevExpress.XtraBars.BarDockControl();
            this.barDockControl4 = new DevExpress.XtraBars.BarDockControl();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.panelControl13 = new DevExpress.XtraEditors.PanelControl();
            this.layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.standaloneBarDockControl2 = new DevExpress.XtraBars.StandaloneBarDockControl();
            this.layoutControl3 = new DevExpress.XtraLayout.LayoutControl();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.simpleSeparator1 = new DevExpress.XtraLayout.SimpleSeparator();
            this.bar3 = new DevExpress.XtraBars.Bar();
            this.bbiDrag = new DevExpress.XtraBars.BarButtonItem();
            this.emptySpaceItem4 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.flowApproverView1 = new EvleBex.Talravel.UI.Approval.View.Common.FlowApprover.FlowApproverView();
            this.panelControl14 = new DevExpress.XtraEditors.PanelControl();
            this.dxvpMsg = new DevExpress.XtraEditors.DXErrorProvider.DXValidationProvider(this.components);
            this.pcFileOutSetting = new DevExpress.XtraEditors.PanelControl();
            this.panelControl15 = new DevExpress.XtraEditors.PanelControl();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.tePswConfirm = new DevExpress.XtraEditors.TextEdit();
            this.tePsw = new DevExpress.XtraEditors.TextEdit();
            this.ceOpenTime = new DevExpress.XtraEditors.CheckEdit();
            this.labelControl6 = new DevExpress.XtraEditors.LabelControl();
            this.timeStart = new DevExpress.XtraEditors.TimeEdit();
            this.timeEnd = new DevExpress.XtraEditors.TimeEdit();
            this.labelControl7 = new DevExpress.XtraEditors.LabelControl();
            this.tableLayoutPanel2 = new System.Windows.Forms.TableLayoutPanel();
            this.labelControl8 = new DevExpress.XtraEditors.LabelControl();
            this.ceOpenNumber = new DevExpress.XtraEditors.CheckEdit();
            this.seOpenCount = new DevExpress.XtraEditors.SpinEdit();
            this.cePrint = new DevExpress.XtraEditors.CheckEdit();
            this.ceWater = new DevExpress.XtraEditors.CheckEdit();
            this.ceClipboard = new DevExpress.XtraEditors.CheckEdit();
            this.ceSreen = new DevExpress.XtraEditors.CheckEdit();
            this.panelControl16 = new DevExpress.XtraEditors.PanelControl();
            this.hyperLinkEdit1 = new DevExpress.XtraEditors.HyperLinkEdit();
            this.dxvpLength = new DevExpress.XtraEditors.DXErrorProvider.DXValidationProvider(this.components);
            this.ceComputer = new DevExpress.XtraEditors.CheckEdit();
            this.ceNet = new DevExpress.XtraEditors.CheckEdit();
            this.memoEdit1 = new DevExpress.XtraEditors.MemoEdit();
            this.dxValidationProvider1 = new DevExpress.XtraEditors.DXErrorProvider.DXValidationProvider(this.components);
            this.dxvpCompare = new DevExpress.XtraEditors.DXErrorProvider.DXValidationProvider(this.components);
            this.dxvpComputer = new DevExpress.XtraEditors.DXErrorProvider.DXValidationProvider(this.components);
            this.tetempComputer = new DevExpress.XtraEditors.TextEdit();
            this.hyTool = new DevExpress.XtraEditors.HyperLinkEdit();
            this.bbiAddDir = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem2 = new DevExpress.XtraBars.BarButtonItem();
            this.bsiAdd = new DevExpress.XtraBars.BarSubItem();
            this.barLargeButtonItem1 = new DevExpress.XtraBars.BarLargeButtonItem();
            this.barLargeButtonItem2 = new DevExpress.XtraBars.BarLargeButtonItem();
            this.pcFiles = new DevExpress.XtraEditors.PanelControl();
            this.gridControl3 = new DevExpress.XtraGrid.GridControl();
            this.gridView3 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gcName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcSize = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcSuffix = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcModifyTime = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcOperation = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemImageComboBox1 = new DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox();
            this.panelControl3 = new DevExpress.XtraEditors.PanelControl();
            this.panelControl2 = new DevExpress.XtraEditors.PanelControl();
            this.svgImageCollection1 = new DevExpress.Utils.SvgImageCollection(this.components);
            this.dxTime = new DevExpress.XtraEditors.DXErrorProvider.DXValidationProvider(this.components);
            this.pcFlowSelect = new DevExpress.XtraEditors.PanelControl();
            this.panelControl17 = new DevExpress.XtraEditors.PanelControl();
            this.icbeFlow = new DevExpress.XtraEditors.ImageComboBoxEdit();
            this.panelControl18 = new DevExpress.XtraEditors.PanelControl();
            this.labelControl9 = new DevExpress.XtraEditors.LabelControl();
            this.layoutControlTimeSetting = new DevExpress.XtraLayout.LayoutControl();
            this.layoutControlGroup5 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.lgcTimeRange = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem10 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem11 = new DevExpress.XtraLayout.LayoutControlItem();
            this.icbeTimeUnit = new DevExpress.XtraEditors.ImageComboBoxEdit();
            this.seTime = new DevExpress.XtraEditors.SpinEdit();
            this.layoutControlItem12 = new DevExpress.XtraLayout.LayoutControlItem();
            this.lgcTime = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem13 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem14 = new DevExpress.XtraLayout.LayoutControlItem();
            this.icbeTime = new DevExpress.XtraEditors.ImageComboBoxEdit();
            this.cePermission = new DevExpress.XtraEditors.CheckEdit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlTimeSetting)).BeginInit();
            this.xtraScrollableControl1.SuspendLayout();
            this.SuspendLayout();
            // 
            // layoutControl2: the OK button row
            // 
            this.layoutControl2.Controls.Add(this.sbOk);
            this.layoutControl2.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.layoutControl2.Name = "layoutControl2";
            this.layoutControl2.Root = this.layoutControlGroup2;
            resources.ApplyResources(this.layoutControl2, "layoutControl2");
            resources.ApplyResources(this.sbOk, "sbOk");
            this.sbOk.Name = "sbOk";
            this.sbOk.Click += new System.EventHandler(this.sbOk_Click);
            this.layoutControlGroup2.GroupBordersVisible = false;
            this.layoutControlGroup2.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.simpleSeparator2, this.emptySpaceItem1, this.emptySpaceItem3, this.layoutControlItem5, this.emptySpaceItem5, this.emptySpaceItem2});
            this.layoutControlGroup2.Name = "layoutControlGroup2";
            this.simpleSeparator2.Location = new System.Drawing.Point(0, 0);
            this.simpleSeparator2.Size = new System.Drawing.Size(1095, 2);
            this.emptySpaceItem1.Location = new System.Drawing.Point(0, 2);
            this.emptySpaceItem1.Size = new System.Drawing.Size(960, 48);
            this.emptySpaceItem3.Location = new System.Drawing.Point(960, 2);
            this.emptySpaceItem3.Size = new System.Drawing.Size(95, 8);
            this.layoutControlItem5.Control = this.sbOk;
            this.layoutControlItem5.Location = new System.Drawing.Point(960, 10);
            this.layoutControlItem5.MaxSize = new System.Drawing.Size(95, 30);
            this.layoutControlItem5.MinSize = new System.Drawing.Size(95, 30);
            this.layoutControlItem5.Name = "layoutControlItem5";
            this.layoutControlItem5.Size = new System.Drawing.Size(95, 30);
            this.layoutControlItem5.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem5.TextVisible = false;
            this.emptySpaceItem5.Location = new System.Drawing.Point(960, 40);
            this.emptySpaceItem5.Size = new System.Drawing.Size(95, 10);
            this.emptySpaceItem2.Location = new System.Drawing.Point(1055, 2);
            this.emptySpaceItem2.Size = new System.Drawing.Size(40, 48);
            // 
            // xtraScrollableControl1: the request, top to bottom (docked last to first)
            // 
            this.xtraScrollableControl1.Controls.Add(this.panelControl14);
            this.xtraScrollableControl1.Controls.Add(this.flowApproverView1);
            this.xtraScrollableControl1.Controls.Add(this.pcFlowSelect);
            this.xtraScrollableControl1.Controls.Add(this.panelControl4);
            this.xtraScrollableControl1.Controls.Add(this.pcFileOutSetting);
            this.xtraScrollableControl1.Controls.Add(this.pcFiles);
            this.xtraScrollableControl1.Controls.Add(this.panelControl12);
            this.xtraScrollableControl1.Controls.Add(this.panelControl10);
            this.xtraScrollableControl1.Controls.Add(this.panelControl7);
            this.xtraScrollableControl1.Controls.Add(this.panelControl1);
            this.xtraScrollableControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.xtraScrollableControl1.Name = "xtraScrollableControl1";
            // title
            this.panelControl1.Controls.Add(this.panelControl6);
            this.panelControl1.Controls.Add(this.panelControl5);
            this.panelControl5.Controls.Add(this.labelControl1);
            this.panelControl6.Controls.Add(this.teTitle);
            resources.ApplyResources(this.labelControl1, "labelControl1");
            resources.ApplyResources(this.teTitle, "teTitle");
            this.teTitle.Properties.MaxLength = 50;
            // description
            this.panelControl7.Controls.Add(this.panelControl9);
            this.panelControl7.Controls.Add(this.panelControl8);
            this.panelControl8.Controls.Add(this.labelControl4);
            this.panelControl9.Controls.Add(this.meDes);
            resources.ApplyResources(this.labelControl4, "labelControl4");
            resources.ApplyResources(this.meDes, "meDes");
            this.meDes.Properties.MaxLength = 200;
            // files: the add bar, and the drag bar shown while an add button is pointed at
            this.panelControl10.Controls.Add(this.layoutControl1);
            this.panelControl10.Controls.Add(this.panelControl11);
            this.panelControl11.Controls.Add(this.labelControl3);
            resources.ApplyResources(this.labelControl3, "labelControl3");
            this.layoutControl1.Controls.Add(this.standaloneBarDockControl1);
            this.layoutControl1.Controls.Add(this.panelControl13);
            this.layoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.Root = this.Root;
            this.Root.GroupBordersVisible = false;
            this.Root.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem1, this.layoutControlItem2, this.emptySpaceItem4});
            this.Root.Name = "Root";
            this.layoutControlItem1.Control = this.standaloneBarDockControl1;
            this.layoutControlItem1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Size = new System.Drawing.Size(200, 34);
            this.layoutControlItem1.TextVisible = false;
            this.layoutControlItem2.Control = this.panelControl13;
            this.layoutControlItem2.Location = new System.Drawing.Point(200, 0);
            this.layoutControlItem2.Name = "layoutControlItem2";
            this.layoutControlItem2.Size = new System.Drawing.Size(260, 34);
            this.layoutControlItem2.TextVisible = false;
            this.emptySpaceItem4.Location = new System.Drawing.Point(460, 0);
            this.emptySpaceItem4.Size = new System.Drawing.Size(480, 34);
            this.standaloneBarDockControl1.Name = "standaloneBarDockControl1";
            this.panelControl13.Controls.Add(this.standaloneBarDockControl2);
            this.panelControl13.Controls.Add(this.layoutControl3);
            this.standaloneBarDockControl2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.standaloneBarDockControl2.Name = "standaloneBarDockControl2";
            this.layoutControl3.Dock = System.Windows.Forms.DockStyle.Left;
            this.layoutControl3.Name = "layoutControl3";
            this.layoutControl3.Root = this.layoutControlGroup1;
            this.layoutControl3.Size = new System.Drawing.Size(12, 34);
            this.layoutControlGroup1.GroupBordersVisible = false;
            this.layoutControlGroup1.Items.Add(this.simpleSeparator1);
            this.layoutControlGroup1.Name = "layoutControlGroup1";
            this.simpleSeparator1.Location = new System.Drawing.Point(5, 6);
            this.simpleSeparator1.Size = new System.Drawing.Size(1, 22);
            this.panelControl12.Controls.Add(this.splitter1);
            this.splitter1.Dock = System.Windows.Forms.DockStyle.Top;
            this.splitter1.Enabled = false;
            this.splitter1.Name = "splitter1";
            // the file list
            this.pcFiles.Controls.Add(this.gridControl3);
            this.pcFiles.Controls.Add(this.panelControl2);
            this.pcFiles.Controls.Add(this.panelControl3);
            this.gridControl3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControl3.MainView = this.gridView3;
            this.gridControl3.Name = "gridControl3";
            this.gridControl3.RepositoryItems.Add(this.repositoryItemImageComboBox1);
            this.gridControl3.ViewCollection.Add(this.gridView3);
            this.gridControl3.Click += new System.EventHandler(this.gridControl3_Click);
            this.gridView3.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gcName, this.gcSize, this.gcSuffix, this.gcModifyTime, this.gcOperation});
            this.gridView3.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.None;
            this.gridView3.GridControl = this.gridControl3;
            this.gridView3.Name = "gridView3";
            this.gridView3.OptionsBehavior.Editable = false;
            this.gridView3.OptionsView.ShowGroupPanel = false;
            this.gridView3.OptionsView.ShowIndicator = false;
            this.gridView3.RowHeight = 25;
            this.gridView3.RowClick += new DevExpress.XtraGrid.Views.Grid.RowClickEventHandler(this.gridView3_RowClick);
            this.gridView3.MouseMove += new System.Windows.Forms.MouseEventHandler(this.gridView3_MouseMove);
            this.gridView3.MouseLeave += new System.EventHandler(this.gridView3_MouseLeave);
            resources.ApplyResources(this.gcName, "gcName");
            this.gcName.FieldName = "original_filepath";
            this.gcName.Name = "gcName";
            resources.ApplyResources(this.gcSize, "gcSize");
            this.gcSize.FieldName = "SizeDes";
            this.gcSize.Name = "gcSize";
            resources.ApplyResources(this.gcSuffix, "gcSuffix");
            this.gcSuffix.FieldName = "Suffix";
            this.gcSuffix.Name = "gcSuffix";
            resources.ApplyResources(this.gcModifyTime, "gcModifyTime");
            this.gcModifyTime.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.gcModifyTime.FieldName = "ModifyTime";
            this.gcModifyTime.Name = "gcModifyTime";
            resources.ApplyResources(this.gcOperation, "gcOperation");
            this.gcOperation.ColumnEdit = this.repositoryItemImageComboBox1;
            this.gcOperation.FieldName = "Opereation";
            this.gcOperation.MaxWidth = 60;
            this.gcOperation.MinWidth = 60;
            this.gcOperation.Name = "gcOperation";
            this.repositoryItemImageComboBox1.Items.Add(new DevExpress.XtraEditors.Controls.ImageComboBoxItem("", 0, 0));
            this.repositoryItemImageComboBox1.Name = "repositoryItemImageComboBox1";
            this.repositoryItemImageComboBox1.SmallImages = this.svgImageCollection1;
            this.svgImageCollection1.Add("symbol-cancel_small_darkgray", ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("svgImageCollection1.symbol-cancel_small_darkgray"))));
            // the sharing settings
            this.pcFileOutSetting.Controls.Add(this.panelControl16);
            this.pcFileOutSetting.Visible = false;
            this.pcFileOutSetting.Controls.Add(this.panelControl15);
            this.panelControl15.Controls.Add(this.labelControl2);
            resources.ApplyResources(this.labelControl2, "labelControl2");
            this.panelControl16.Controls.AddRange(new System.Windows.Forms.Control[] {
            this.labelControl5, this.tePsw, this.labelControl6, this.tePswConfirm, this.ceOpenTime, this.layoutControlTimeSetting, this.ceOpenNumber, this.seOpenCount,
            this.labelControl8, this.tableLayoutPanel2, this.cePermission, this.ceNet, this.ceComputer, this.hyTool, this.labelControl7, this.memoEdit1, this.tetempComputer});
            resources.ApplyResources(this.labelControl5, "labelControl5");
            resources.ApplyResources(this.tePsw, "tePsw");
            this.tePsw.Properties.MaxLength = 20;
            this.tePsw.Properties.UseSystemPasswordChar = true;
            this.tePsw.Validated += new System.EventHandler(this.tePsw_Validated);
            resources.ApplyResources(this.labelControl6, "labelControl6");
            resources.ApplyResources(this.tePswConfirm, "tePswConfirm");
            this.tePswConfirm.Properties.MaxLength = 20;
            this.tePswConfirm.Properties.UseSystemPasswordChar = true;
            this.tePswConfirm.EditValueChanged += new System.EventHandler(this.tePswConfirm_EditValueChanged);
            this.tePswConfirm.GotFocus += new System.EventHandler(this.tePswConfirm_GotFocus);
            resources.ApplyResources(this.ceOpenTime, "ceOpenTime");
            this.ceOpenTime.Properties.Caption = resources.GetString("ceOpenTime.Properties.Caption");
            this.ceOpenTime.CheckedChanged += new System.EventHandler(this.ceOpenTime_CheckedChanged);
            // the open period: a range of times, or a duration from the first opening
            resources.ApplyResources(this.layoutControlTimeSetting, "layoutControlTimeSetting");
            this.layoutControlTimeSetting.Controls.AddRange(new System.Windows.Forms.Control[] { this.icbeTime, this.timeStart, this.timeEnd, this.seTime, this.icbeTimeUnit });
            this.layoutControlTimeSetting.Name = "layoutControlTimeSetting";
            this.layoutControlTimeSetting.Root = this.layoutControlGroup5;
            this.layoutControlGroup5.GroupBordersVisible = false;
            this.layoutControlGroup5.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] { this.layoutControlItem11, this.lgcTimeRange, this.lgcTime });
            this.layoutControlGroup5.Name = "layoutControlGroup5";
            this.layoutControlItem11.Control = this.icbeTime;
            this.layoutControlItem11.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem11.Name = "layoutControlItem11";
            this.layoutControlItem11.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 6, 2, 2);
            this.layoutControlItem11.Size = new System.Drawing.Size(196, 30);
            this.layoutControlItem11.TextVisible = false;
            this.icbeTime.Name = "icbeTime";
            this.icbeTime.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.ImageComboBoxItem[] {
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem(resources.GetString("icbeTime.Properties.Items"), 0, -1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem(resources.GetString("icbeTime.Properties.Items1"), 1, -1)});
            this.icbeTime.EditValue = 0;
            this.icbeTime.SelectedIndexChanged += new System.EventHandler(this.icbeTime_SelectedIndexChanged);
            this.lgcTimeRange.GroupBordersVisible = false;
            this.lgcTimeRange.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] { this.layoutControlItem10, this.layoutControlItem12 });
            this.lgcTimeRange.Location = new System.Drawing.Point(196, 0);
            this.lgcTimeRange.Name = "lgcTimeRange";
            this.lgcTimeRange.Size = new System.Drawing.Size(420, 30);
            this.layoutControlItem10.Control = this.timeStart;
            this.layoutControlItem10.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem10.Name = "layoutControlItem10";
            this.layoutControlItem10.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 2, 2);
            this.layoutControlItem10.Size = new System.Drawing.Size(180, 30);
            this.layoutControlItem10.TextVisible = false;
            resources.ApplyResources(this.layoutControlItem12, "layoutControlItem12");
            this.layoutControlItem12.Control = this.timeEnd;
            this.layoutControlItem12.Location = new System.Drawing.Point(180, 0);
            this.layoutControlItem12.Name = "layoutControlItem12";
            this.layoutControlItem12.Padding = new DevExpress.XtraLayout.Utils.Padding(6, 0, 2, 2);
            this.layoutControlItem12.Size = new System.Drawing.Size(220, 30);
            this.timeStart.Name = "timeStart";
            this.timeStart.EditValueChanged += new System.EventHandler(this.TimeEdit_EditValueChanged);
            this.timeEnd.Name = "timeEnd";
            this.timeEnd.EditValueChanged += new System.EventHandler(this.TimeEdit_EditValueChanged);
            this.lgcTime.GroupBordersVisible = false;
            this.lgcTime.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] { this.layoutControlItem13, this.layoutControlItem14 });
            this.lgcTime.Location = new System.Drawing.Point(196, 0);
            this.lgcTime.Name = "lgcTime";
            this.lgcTime.Size = new System.Drawing.Size(420, 30);
            this.layoutControlItem13.Control = this.seTime;
            this.layoutControlItem13.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem13.Name = "layoutControlItem13";
            this.layoutControlItem13.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 6, 2, 2);
            this.layoutControlItem13.Size = new System.Drawing.Size(100, 30);
            this.layoutControlItem13.TextVisible = false;
            this.layoutControlItem14.Control = this.icbeTimeUnit;
            this.layoutControlItem14.Location = new System.Drawing.Point(100, 0);
            this.layoutControlItem14.Name = "layoutControlItem14";
            this.layoutControlItem14.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 2, 2);
            this.layoutControlItem14.Size = new System.Drawing.Size(120, 30);
            this.layoutControlItem14.TextVisible = false;
            this.seTime.Name = "seTime";
            this.seTime.Properties.IsFloatValue = false;
            this.seTime.Properties.MaxValue = new decimal(9999);
            this.seTime.Properties.MinValue = new decimal(1);
            this.seTime.Value = new decimal(30);
            this.icbeTimeUnit.Name = "icbeTimeUnit";
            this.icbeTimeUnit.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.ImageComboBoxItem[] {
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem(Telletra.UI.Client.Resource.TextResources.minutes, 1, -1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem(Telletra.UI.Client.Resource.TextResources.hours, 2, -1)});
            this.icbeTimeUnit.EditValue = 1;
            // the limits
            resources.ApplyResources(this.ceOpenNumber, "ceOpenNumber");
            this.ceOpenNumber.Properties.Caption = resources.GetString("ceOpenNumber.Properties.Caption");
            this.ceOpenNumber.CheckedChanged += new System.EventHandler(this.ceOpenNumber_CheckedChanged);
            resources.ApplyResources(this.seOpenCount, "seOpenCount");
            this.seOpenCount.Properties.IsFloatValue = false;
            this.seOpenCount.Properties.MaxValue = new decimal(999);
            this.seOpenCount.Properties.MinValue = new decimal(1);
            this.seOpenCount.Value = new decimal(5);
            resources.ApplyResources(this.labelControl8, "labelControl8");
            resources.ApplyResources(this.tableLayoutPanel2, "tableLayoutPanel2");
            this.tableLayoutPanel2.ColumnCount = 5;
            this.tableLayoutPanel2.Controls.Add(this.cePrint, 0, 0);
            this.tableLayoutPanel2.Controls.Add(this.ceSreen, 1, 0);
            this.tableLayoutPanel2.Controls.Add(this.ceClipboard, 2, 0);
            this.tableLayoutPanel2.Controls.Add(this.ceWater, 3, 0);
            this.tableLayoutPanel2.Controls.Add(this.hyperLinkEdit1, 4, 0);
            this.tableLayoutPanel2.Name = "tableLayoutPanel2";
            this.tableLayoutPanel2.RowCount = 1;
            this.cePrint.Properties.AutoWidth = true;
            this.cePrint.Properties.Caption = Telletra.UI.Client.Resource.TextResources.Print;
            this.ceSreen.Properties.AutoWidth = true;
            this.ceSreen.Properties.Caption = resources.GetString("ceSreen.Properties.Caption");
            this.ceClipboard.Properties.AutoWidth = true;
            this.ceClipboard.Properties.Caption = resources.GetString("ceClipboard.Properties.Caption");
            this.ceWater.Properties.AutoWidth = true;
            this.ceWater.Properties.Caption = resources.GetString("ceWater.Properties.Caption");
            this.ceWater.CheckedChanged += new System.EventHandler(this.ceWater_CheckedChanged);
            resources.ApplyResources(this.hyperLinkEdit1, "hyperLinkEdit1");
            this.hyperLinkEdit1.OpenLink += new DevExpress.XtraEditors.Controls.OpenLinkEventHandler(this.hyperLinkEdit1_OpenLink);
            resources.ApplyResources(this.cePermission, "cePermission");
            this.cePermission.Properties.Caption = resources.GetString("cePermission.Properties.Caption");
            resources.ApplyResources(this.ceNet, "ceNet");
            this.ceNet.Properties.Caption = resources.GetString("ceNet.Properties.Caption");
            resources.ApplyResources(this.ceComputer, "ceComputer");
            this.ceComputer.Properties.Caption = resources.GetString("ceComputer.Properties.Caption");
            this.ceComputer.CheckedChanged += new System.EventHandler(this.ceComputer_CheckedChanged);
            resources.ApplyResources(this.hyTool, "hyTool");
            this.hyTool.OpenLink += new DevExpress.XtraEditors.Controls.OpenLinkEventHandler(this.hyTool_OpenLink);
            resources.ApplyResources(this.labelControl7, "labelControl7");
            resources.ApplyResources(this.memoEdit1, "memoEdit1");
            resources.ApplyResources(this.tetempComputer, "tetempComputer");
            this.tetempComputer.Properties.ReadOnly = true;
            // the flow
            this.pcFlowSelect.Controls.Add(this.panelControl17);
            this.pcFlowSelect.Controls.Add(this.panelControl18);
            this.panelControl18.Controls.Add(this.labelControl9);
            resources.ApplyResources(this.labelControl9, "labelControl9");
            this.panelControl17.Controls.Add(this.icbeFlow);
            resources.ApplyResources(this.icbeFlow, "icbeFlow");
            this.icbeFlow.MenuManager = this.barManager1;
            this.icbeFlow.Name = "icbeFlow";
            this.icbeFlow.Properties.NullValuePrompt = resources.GetString("icbeFlow.Properties.NullValuePrompt");
            this.icbeFlow.EditValueChanged += new System.EventHandler(this.icbeFlow_EditValueChanged);
            this.flowApproverView1.Dock = System.Windows.Forms.DockStyle.Top;
            this.flowApproverView1.IsSubmiView = false;
            this.flowApproverView1.Name = "flowApproverView1";
            this.flowApproverView1.HeightChanged += new EvleBex.Talravel.UI.Approval.View.Common.FlowApprover.FlowApproverView.HeightChangedHandler(this.flowApproverView1_HeightChanged);
            // the rows, docked at the top; each row's caption stands in a panel at its left
            this.panelControl1.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(1075, 44);
            this.panelControl7.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControl7.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelControl7.Name = "panelControl7";
            this.panelControl7.Size = new System.Drawing.Size(1075, 84);
            this.panelControl10.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControl10.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelControl10.Name = "panelControl10";
            this.panelControl10.Size = new System.Drawing.Size(1075, 40);
            this.panelControl12.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControl12.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelControl12.Name = "panelControl12";
            this.panelControl12.Size = new System.Drawing.Size(1075, 1);
            this.pcFiles.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pcFiles.Dock = System.Windows.Forms.DockStyle.Top;
            this.pcFiles.Name = "pcFiles";
            this.pcFiles.Size = new System.Drawing.Size(1075, 170);
            this.pcFileOutSetting.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pcFileOutSetting.Dock = System.Windows.Forms.DockStyle.Top;
            this.pcFileOutSetting.Name = "pcFileOutSetting";
            this.pcFileOutSetting.Size = new System.Drawing.Size(1075, 330);
            this.panelControl4.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControl4.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelControl4.Name = "panelControl4";
            this.panelControl4.Size = new System.Drawing.Size(1075, 12);
            this.pcFlowSelect.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pcFlowSelect.Dock = System.Windows.Forms.DockStyle.Top;
            this.pcFlowSelect.Name = "pcFlowSelect";
            this.pcFlowSelect.Size = new System.Drawing.Size(1075, 44);
            this.panelControl14.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControl14.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelControl14.Name = "panelControl14";
            this.panelControl14.Size = new System.Drawing.Size(1075, 12);
            this.panelControl5.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControl5.Dock = System.Windows.Forms.DockStyle.Left;
            this.panelControl5.Name = "panelControl5";
            this.panelControl5.Size = new System.Drawing.Size(130, 40);
            this.panelControl8.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControl8.Dock = System.Windows.Forms.DockStyle.Left;
            this.panelControl8.Name = "panelControl8";
            this.panelControl8.Size = new System.Drawing.Size(130, 40);
            this.panelControl11.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControl11.Dock = System.Windows.Forms.DockStyle.Left;
            this.panelControl11.Name = "panelControl11";
            this.panelControl11.Size = new System.Drawing.Size(130, 40);
            this.panelControl15.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControl15.Dock = System.Windows.Forms.DockStyle.Left;
            this.panelControl15.Name = "panelControl15";
            this.panelControl15.Size = new System.Drawing.Size(130, 40);
            this.panelControl18.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControl18.Dock = System.Windows.Forms.DockStyle.Left;
            this.panelControl18.Name = "panelControl18";
            this.panelControl18.Size = new System.Drawing.Size(130, 40);
            this.panelControl3.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControl3.Dock = System.Windows.Forms.DockStyle.Left;
            this.panelControl3.Name = "panelControl3";
            this.panelControl3.Size = new System.Drawing.Size(130, 40);
            this.panelControl2.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControl2.Dock = System.Windows.Forms.DockStyle.Right;
            this.panelControl2.Name = "panelControl2";
            this.panelControl2.Size = new System.Drawing.Size(40, 40);
            this.panelControl6.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControl6.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelControl6.Name = "panelControl6";
            this.panelControl9.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControl9.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelControl9.Name = "panelControl9";
            this.panelControl16.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControl16.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelControl16.Name = "panelControl16";
            this.panelControl17.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControl17.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelControl17.Name = "panelControl17";
            // 
            // barManager1: the add bar
            // 
            this.barManager1.AllowCustomization = false;
            this.barManager1.AllowQuickCustomization = false;
            this.barManager1.Bars.Add(this.bar1);
            this.barManager1.DockControls.Add(this.barDockControlTop);
            this.barManager1.DockControls.Add(this.barDockControlBottom);
            this.barManager1.DockControls.Add(this.barDockControlLeft);
            this.barManager1.DockControls.Add(this.barDockControlRight);
            this.barManager1.DockControls.Add(this.standaloneBarDockControl1);
            this.barManager1.Form = this;
            this.barManager1.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.bsiAdd, this.barLargeButtonItem1, this.barLargeButtonItem2, this.bbiAdd, this.bbiAddDir, this.barButtonItem2});
            this.barManager1.MaxItemId = 6;
            this.barManager1.HighlightedLinkChanged += new DevExpress.XtraBars.HighlightedLinkChangedEventHandler(this.barManager1_HighlightedLinkChanged);
            this.bar1.BarName = "Tools";
            this.bar1.DockStyle = DevExpress.XtraBars.BarDockStyle.Standalone;
            this.bar1.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.bsiAdd),
            new DevExpress.XtraBars.LinkPersistInfo(this.bbiAdd),
            new DevExpress.XtraBars.LinkPersistInfo(this.bbiAddDir)});
            this.bar1.OptionsBar.DrawDragBorder = false;
            this.bar1.StandaloneBarDockControl = this.standaloneBarDockControl1;
            this.bsiAdd.Caption = resources.GetString("bsiAdd.Caption");
            this.bsiAdd.Id = 0;
            this.bsiAdd.ImageOptions.SvgImage = global::GalvaTec.Properties.Resources.symbol_add;
            this.bsiAdd.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.barLargeButtonItem1),
            new DevExpress.XtraBars.LinkPersistInfo(this.barLargeButtonItem2)});
            this.bsiAdd.Name = "bsiAdd";
            this.bsiAdd.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
            this.barLargeButtonItem1.Caption = resources.GetString("barLargeButtonItem1.Caption");
            this.barLargeButtonItem1.Id = 1;
            this.barLargeButtonItem1.Name = "barLargeButtonItem1";
            this.barLargeButtonItem1.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbiAdd_ItemClick);
            this.barLargeButtonItem2.Caption = resources.GetString("barLargeButtonItem2.Caption");
            this.barLargeButtonItem2.Id = 2;
            this.barLargeButtonItem2.Name = "barLargeButtonItem2";
            this.barLargeButtonItem2.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbiAddPath_ItemClick);
            this.bbiAdd.Caption = resources.GetString("bbiAdd.Caption");
            this.bbiAdd.Id = 3;
            this.bbiAdd.ImageOptions.SvgImage = global::GalvaTec.Properties.Resources.symbol_add;
            this.bbiAdd.Name = "bbiAdd";
            this.bbiAdd.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            this.bbiAdd.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbiAdd_ItemClick);
            this.bbiAddDir.Caption = resources.GetString("bbiAddDir.Caption");
            this.bbiAddDir.Id = 4;
            this.bbiAddDir.ImageOptions.SvgImage = global::GalvaTec.Properties.Resources.symbol_add;
            this.bbiAddDir.Name = "bbiAddDir";
            this.bbiAddDir.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            this.bbiAddDir.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbiAddPath_ItemClick);
            this.barButtonItem2.Id = 5;
            this.barButtonItem2.Name = "barButtonItem2";
            this.barDockControlTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.barDockControlTop.Manager = this.barManager1;
            this.barDockControlTop.Size = new System.Drawing.Size(1095, 0);
            this.barDockControlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.barDockControlBottom.Manager = this.barManager1;
            this.barDockControlBottom.Size = new System.Drawing.Size(1095, 0);
            this.barDockControlLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.barDockControlLeft.Manager = this.barManager1;
            this.barDockControlLeft.Size = new System.Drawing.Size(0, 685);
            this.barDockControlRight.Dock = System.Windows.Forms.DockStyle.Right;
            this.barDockControlRight.Manager = this.barManager1;
            this.barDockControlRight.Size = new System.Drawing.Size(0, 685);
            // 
            // barManager2: the drag bar
            // 
            this.barManager2.AllowCustomization = false;
            this.barManager2.AllowQuickCustomization = false;
            this.barManager2.Bars.Add(this.bar3);
            this.barManager2.DockControls.Add(this.barDockControl3);
            this.barManager2.DockControls.Add(this.barDockControl1);
            this.barManager2.DockControls.Add(this.barDockControl2);
            this.barManager2.DockControls.Add(this.barDockControl4);
            this.barManager2.DockControls.Add(this.standaloneBarDockControl2);
            this.barManager2.Form = this;
            this.barManager2.Items.Add(this.bbiDrag);
            this.barManager2.MaxItemId = 1;
            this.barManager2.HighlightedLinkChanged += new DevExpress.XtraBars.HighlightedLinkChangedEventHandler(this.barManager2_HighlightedLinkChanged);
            this.bar3.BarName = "Drag";
            this.bar3.DockStyle = DevExpress.XtraBars.BarDockStyle.Standalone;
            this.bar3.LinksPersistInfo.Add(new DevExpress.XtraBars.LinkPersistInfo(this.bbiDrag));
            this.bar3.OptionsBar.DrawDragBorder = false;
            this.bar3.StandaloneBarDockControl = this.standaloneBarDockControl2;
            this.bbiDrag.Caption = resources.GetString("bbiDrag.Caption");
            this.bbiDrag.Id = 0;
            this.bbiDrag.Name = "bbiDrag";
            this.bbiDrag.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.Caption;
            this.bbiDrag.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbiDrag_ItemClick);
            this.barDockControl3.Dock = System.Windows.Forms.DockStyle.Top;
            this.barDockControl3.Manager = this.barManager2;
            this.barDockControl3.Size = new System.Drawing.Size(1095, 0);
            this.barDockControl1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.barDockControl1.Manager = this.barManager2;
            this.barDockControl1.Size = new System.Drawing.Size(1095, 0);
            this.barDockControl2.Dock = System.Windows.Forms.DockStyle.Left;
            this.barDockControl2.Manager = this.barManager2;
            this.barDockControl2.Size = new System.Drawing.Size(0, 685);
            this.barDockControl4.Dock = System.Windows.Forms.DockStyle.Right;
            this.barDockControl4.Manager = this.barManager2;
            this.barDockControl4.Size = new System.Drawing.Size(0, 685);
            // 
            // NewFileOutView
            // 
            this.Controls.Add(this.xtraScrollableControl1);
            this.Controls.Add(this.layoutControl2);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
            this.Controls.Add(this.barDockControl2);
            this.Controls.Add(this.barDockControl4);
            this.Controls.Add(this.barDockControl1);
            this.Controls.Add(this.barDockControl3);
            this.Name = "NewFileOutView";
            resources.ApplyResources(this, "$this");
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlTimeSetting)).EndInit();
            this.xtraScrollableControl1.ResumeLayout(false);
            this.ResumeLayout(false);
        }

		/// <summary> 
		/// Clean up any resources being used.
		/// </summary>
		/// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

        #endregion
    }
}
