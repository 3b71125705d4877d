namespace GalvaTec.View.Description
{
    partial class NewApprovalView
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(NewApprovalView));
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
            this.panelControl14 = new DevExpress.XtraEditors.PanelControl();
            this.flowApproverView1 = new EvleBex.Talravel.UI.Approval.View.Common.FlowApprover.FlowApproverView();
            this.pcFlowSelect = new DevExpress.XtraEditors.PanelControl();
            this.panelControl16 = new DevExpress.XtraEditors.PanelControl();
            this.icbeFlow = new DevExpress.XtraEditors.ImageComboBoxEdit();
            this.barManager1 = new GalvaTec.Common.Control.CommonView.Common.ClientSelfBarManager();
            this.bar1 = new DevExpress.XtraBars.Bar();
            this.bbiAdd = new DevExpress.XtraBars.BarButtonItem();
            this.bbiAddDir = new DevExpress.XtraBars.BarButtonItem();
            this.bsiAdd = new DevExpress.XtraBars.BarSubItem();
            this.bbiFile = new DevExpress.XtraBars.BarLargeButtonItem();
            this.bbiDir = new DevExpress.XtraBars.BarLargeButtonItem();
            this.standaloneBarDockControl1 = new DevExpress.XtraBars.StandaloneBarDockControl();
            this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            this.standaloneBarDockControl2 = new DevExpress.XtraBars.StandaloneBarDockControl();
            this.panelControl17 = new DevExpress.XtraEditors.PanelControl();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.panelControl15 = new DevExpress.XtraEditors.PanelControl();
            this.panelControl18 = new DevExpress.XtraEditors.PanelControl();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.panelControl19 = new DevExpress.XtraEditors.PanelControl();
            this.panelControl4 = new DevExpress.XtraEditors.PanelControl();
            this.splitter1 = new System.Windows.Forms.Splitter();
            this.pcFiles = new DevExpress.XtraEditors.PanelControl();
            this.gridControl3 = new DevExpress.XtraGrid.GridControl();
            this.gridView3 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gcName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcSize = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcSuffix = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcModifyTime = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcFlow = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcOperation = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemImageComboBox1 = new DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox();
            this.svgImageCollection1 = new DevExpress.Utils.SvgImageCollection(this.components);
            this.panelControl3 = new DevExpress.XtraEditors.PanelControl();
            this.panelControl2 = new DevExpress.XtraEditors.PanelControl();
            this.panelControl12 = new DevExpress.XtraEditors.PanelControl();
            this.panelControl10 = new DevExpress.XtraEditors.PanelControl();
            this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            this.panelControl13 = new DevExpress.XtraEditors.PanelControl();
            this.layoutControl3 = new DevExpress.XtraLayout.LayoutControl();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.simpleSeparator1 = new DevExpress.XtraLayout.SimpleSeparator();
            this.Root = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem4 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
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
            this.barManager2 = new GalvaTec.Common.Control.CommonView.Common.ClientSelfBarManager();
            this.bar3 = new DevExpress.XtraBars.Bar();
            this.bbiDrag = new DevExpress.XtraBars.BarButtonItem();
            this.barDockControl1 = new DevExpress.XtraBars.BarDockControl();
            this.barDockControl2 = new DevExpress.XtraBars.BarDockControl();
            this.barDockControl3 = new DevExpress.XtraBars.BarDockControl();
            this.barDockControl4 = new DevExpress.XtraBars.BarDockControl();
            this.dxvpEmpty = new DevExpress.XtraEditors.DXErrorProvider.DXValidationProvider(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl2)).BeginInit();
            this.layoutControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.simpleSeparator2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).BeginInit();
            this.xtraScrollableControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl14)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pcFlowSelect)).BeginInit();
            this.pcFlowSelect.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl16)).BeginInit();
            this.panelControl16.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.icbeFlow.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl17)).BeginInit();
            this.panelControl17.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl15)).BeginInit();
            this.panelControl15.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl18)).BeginInit();
            this.panelControl18.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl19)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl4)).BeginInit();
            this.panelControl4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pcFiles)).BeginInit();
            this.pcFiles.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemImageComboBox1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.svgImageCollection1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl12)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl10)).BeginInit();
            this.panelControl10.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
            this.layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl13)).BeginInit();
            this.panelControl13.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.simpleSeparator1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Root)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl11)).BeginInit();
            this.panelControl11.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl7)).BeginInit();
            this.panelControl7.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl9)).BeginInit();
            this.panelControl9.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.meDes.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl8)).BeginInit();
            this.panelControl8.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl6)).BeginInit();
            this.panelControl6.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.teTitle.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl5)).BeginInit();
            this.panelControl5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.barManager2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dxvpEmpty)).BeginInit();
            this.SuspendLayout();
            // 
            // layoutControl2
            // 
            resources.ApplyResources(this.layoutControl2, "layoutControl2");
            this.layoutControl2.AllowCustomization = false;
            this.layoutControl2.Controls.Add(this.sbOk);
            this.layoutControl2.Name = "layoutControl2";
            this.layoutControl2.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(-1351, 135, 650, 400);
            this.layoutControl2.OptionsView.ShareLookAndFeelWithChildren = false;
            this.layoutControl2.Root = this.layoutControlGroup2;
            // 
            // sbOk
            // 
            resources.ApplyResources(this.sbOk, "sbOk");
            this.sbOk.ImageOptions.ImageKey = resources.GetString("sbOk.ImageOptions.ImageKey");
            this.sbOk.Name = "sbOk";
            this.sbOk.ShowFocusRectangle = DevExpress.Utils.DefaultBoolean.False;
            this.sbOk.Click += new System.EventHandler(this.sbOk_Click);
            // 
            // layoutControlGroup2
            // 
            resources.ApplyResources(this.layoutControlGroup2, "layoutControlGroup2");
            this.layoutControlGroup2.BackgroundImageOptions.ImageKey = resources.GetString("layoutControlGroup2.BackgroundImageOptions.ImageKey");
            this.layoutControlGroup2.CaptionImageOptions.ImageKey = resources.GetString("layoutControlGroup2.CaptionImageOptions.ImageKey");
            this.layoutControlGroup2.ContentImageOptions.ImageKey = resources.GetString("layoutControlGroup2.ContentImageOptions.ImageKey");
            this.layoutControlGroup2.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup2.GroupBordersVisible = false;
            this.layoutControlGroup2.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.simpleSeparator2,
            this.emptySpaceItem1,
            this.emptySpaceItem2,
            this.emptySpaceItem3,
            this.emptySpaceItem5,
            this.layoutControlItem5});
            this.layoutControlGroup2.Name = "Root";
            this.layoutControlGroup2.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.layoutControlGroup2.Size = new System.Drawing.Size(914, 51);
            this.layoutControlGroup2.TextVisible = false;
            // 
            // simpleSeparator2
            // 
            resources.ApplyResources(this.simpleSeparator2, "simpleSeparator2");
            this.simpleSeparator2.AllowHotTrack = false;
            this.simpleSeparator2.Location = new System.Drawing.Point(0, 0);
            this.simpleSeparator2.Name = "simpleSeparator1";
            this.simpleSeparator2.Size = new System.Drawing.Size(914, 1);
            // 
            // emptySpaceItem1
            // 
            resources.ApplyResources(this.emptySpaceItem1, "emptySpaceItem1");
            this.emptySpaceItem1.AllowHotTrack = false;
            this.emptySpaceItem1.Location = new System.Drawing.Point(810, 1);
            this.emptySpaceItem1.MaxSize = new System.Drawing.Size(0, 10);
            this.emptySpaceItem1.MinSize = new System.Drawing.Size(1, 10);
            this.emptySpaceItem1.Name = "emptySpaceItem1";
            this.emptySpaceItem1.Size = new System.Drawing.Size(95, 10);
            this.emptySpaceItem1.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.emptySpaceItem1.TextSize = new System.Drawing.Size(0, 0);
            // 
            // emptySpaceItem2
            // 
            resources.ApplyResources(this.emptySpaceItem2, "emptySpaceItem2");
            this.emptySpaceItem2.AllowHotTrack = false;
            this.emptySpaceItem2.Location = new System.Drawing.Point(905, 1);
            this.emptySpaceItem2.MaxSize = new System.Drawing.Size(9, 49);
            this.emptySpaceItem2.MinSize = new System.Drawing.Size(9, 49);
            this.emptySpaceItem2.Name = "emptySpaceItem2";
            this.emptySpaceItem2.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.emptySpaceItem2.Size = new System.Drawing.Size(9, 50);
            this.emptySpaceItem2.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.emptySpaceItem2.TextSize = new System.Drawing.Size(0, 0);
            // 
            // emptySpaceItem3
            // 
            resources.ApplyResources(this.emptySpaceItem3, "emptySpaceItem3");
            this.emptySpaceItem3.AllowHotTrack = false;
            this.emptySpaceItem3.Location = new System.Drawing.Point(0, 1);
            this.emptySpaceItem3.Name = "emptySpaceItem3";
            this.emptySpaceItem3.Size = new System.Drawing.Size(810, 50);
            this.emptySpaceItem3.TextSize = new System.Drawing.Size(0, 0);
            // 
            // emptySpaceItem5
            // 
            resources.ApplyResources(this.emptySpaceItem5, "emptySpaceItem5");
            this.emptySpaceItem5.AllowHotTrack = false;
            this.emptySpaceItem5.Location = new System.Drawing.Point(810, 41);
            this.emptySpaceItem5.MaxSize = new System.Drawing.Size(0, 9);
            this.emptySpaceItem5.MinSize = new System.Drawing.Size(1, 9);
            this.emptySpaceItem5.Name = "emptySpaceItem5";
            this.emptySpaceItem5.Size = new System.Drawing.Size(95, 10);
            this.emptySpaceItem5.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.emptySpaceItem5.TextSize = new System.Drawing.Size(0, 0);
            // 
            // layoutControlItem5
            // 
            resources.ApplyResources(this.layoutControlItem5, "layoutControlItem5");
            this.layoutControlItem5.Control = this.sbOk;
            this.layoutControlItem5.ImageOptions.ImageKey = resources.GetString("layoutControlItem5.ImageOptions.ImageKey");
            this.layoutControlItem5.Location = new System.Drawing.Point(810, 11);
            this.layoutControlItem5.MaxSize = new System.Drawing.Size(95, 30);
            this.layoutControlItem5.MinSize = new System.Drawing.Size(95, 30);
            this.layoutControlItem5.Name = "layoutControlItem5";
            this.layoutControlItem5.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.layoutControlItem5.Size = new System.Drawing.Size(95, 30);
            this.layoutControlItem5.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem5.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem5.TextVisible = false;
            // 
            // xtraScrollableControl1
            // 
            resources.ApplyResources(this.xtraScrollableControl1, "xtraScrollableControl1");
            this.xtraScrollableControl1.Controls.Add(this.panelControl14);
            this.xtraScrollableControl1.Controls.Add(this.flowApproverView1);
            this.xtraScrollableControl1.Controls.Add(this.pcFlowSelect);
            this.xtraScrollableControl1.Controls.Add(this.panelControl15);
            this.xtraScrollableControl1.Controls.Add(this.panelControl4);
            this.xtraScrollableControl1.Controls.Add(this.pcFiles);
            this.xtraScrollableControl1.Controls.Add(this.panelControl12);
            this.xtraScrollableControl1.Controls.Add(this.panelControl10);
            this.xtraScrollableControl1.Controls.Add(this.panelControl7);
            this.xtraScrollableControl1.Controls.Add(this.panelControl1);
            this.xtraScrollableControl1.Name = "xtraScrollableControl1";
            // 
            // panelControl14
            // 
            resources.ApplyResources(this.panelControl14, "panelControl14");
            this.panelControl14.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControl14.Name = "panelControl14";
            // 
            // flowApproverView1
            // 
            resources.ApplyResources(this.flowApproverView1, "flowApproverView1");
            this.flowApproverView1.IsSubmiView = false;
            this.flowApproverView1.Name = "flowApproverView1";
            this.flowApproverView1.HeightChanged += new EvleBex.Talravel.UI.Approval.View.Common.FlowApprover.FlowApproverView.HeightChangedHandler(this.flowApproverView1_HeightChanged);
            // 
            // pcFlowSelect
            // 
            resources.ApplyResources(this.pcFlowSelect, "pcFlowSelect");
            this.pcFlowSelect.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pcFlowSelect.Controls.Add(this.panelControl16);
            this.pcFlowSelect.Controls.Add(this.panelControl17);
            this.pcFlowSelect.Name = "pcFlowSelect";
            // 
            // panelControl16
            // 
            resources.ApplyResources(this.panelControl16, "panelControl16");
            this.panelControl16.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControl16.Controls.Add(this.icbeFlow);
            this.panelControl16.Name = "panelControl16";
            // 
            // icbeFlow
            // 
            resources.ApplyResources(this.icbeFlow, "icbeFlow");
            this.icbeFlow.MenuManager = this.barManager1;
            this.icbeFlow.Name = "icbeFlow";
            this.icbeFlow.Properties.AllowFocused = false;
            this.icbeFlow.Properties.AutoHeight = ((bool)(resources.GetObject("icbeFlow.Properties.AutoHeight")));
            this.icbeFlow.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("icbeFlow.Properties.Buttons"))))});
            this.icbeFlow.Properties.GlyphAlignment = ((DevExpress.Utils.HorzAlignment)(resources.GetObject("icbeFlow.Properties.GlyphAlignment")));
            this.icbeFlow.Properties.NullValuePrompt = resources.GetString("icbeFlow.Properties.NullValuePrompt");
            this.icbeFlow.EditValueChanged += new System.EventHandler(this.icbeFlow_EditValueChanged);
            // 
            // barManager1
            // 
            this.barManager1.AllowCustomization = false;
            this.barManager1.AllowQuickCustomization = false;
            this.barManager1.Bars.AddRange(new DevExpress.XtraBars.Bar[] {
            this.bar1});
            this.barManager1.DockControls.Add(this.barDockControlTop);
            this.barManager1.DockControls.Add(this.barDockControlBottom);
            this.barManager1.DockControls.Add(this.barDockControlLeft);
            this.barManager1.DockControls.Add(this.barDockControlRight);
            this.barManager1.DockControls.Add(this.standaloneBarDockControl1);
            this.barManager1.DockControls.Add(this.standaloneBarDockControl2);
            this.barManager1.Form = this;
            this.barManager1.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.bbiAdd,
            this.bsiAdd,
            this.bbiFile,
            this.bbiDir,
            this.bbiAddDir});
            this.barManager1.MaxItemId = 8;
            this.barManager1.UseAltKeyForMenu = false;
            this.barManager1.UseF10KeyForMenu = false;
            this.barManager1.HighlightedLinkChanged += new DevExpress.XtraBars.HighlightedLinkChangedEventHandler(this.barManager1_HighlightedLinkChanged);
            // 
            // bar1
            // 
            resources.ApplyResources(this.bar1, "bar1");
            this.bar1.BarAppearance.Disabled.BackColor = System.Drawing.Color.White;
            this.bar1.BarAppearance.Disabled.Options.UseBackColor = true;
            this.bar1.BarAppearance.Hovered.BackColor = System.Drawing.Color.FromArgb(230, 242, 250);
            this.bar1.BarAppearance.Hovered.Options.UseBackColor = true;
            this.bar1.BarAppearance.Normal.BackColor = System.Drawing.Color.White;
            this.bar1.BarAppearance.Normal.Options.UseBackColor = true;
            this.bar1.BarAppearance.Pressed.BackColor = System.Drawing.Color.FromArgb(205, 230, 247);
            this.bar1.BarAppearance.Pressed.ForeColor = System.Drawing.Color.FromArgb(72, 70, 68);
            this.bar1.BarAppearance.Pressed.Options.UseBackColor = true;
            this.bar1.BarAppearance.Pressed.Options.UseForeColor = true;
            this.bar1.BarItemHorzIndent = 10;
            this.bar1.BarName = "Tools";
            this.bar1.DockCol = 0;
            this.bar1.DockRow = 0;
            this.bar1.DockStyle = DevExpress.XtraBars.BarDockStyle.Standalone;
            this.bar1.FloatLocation = new System.Drawing.Point(237, 333);
            this.bar1.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.bbiAdd),
            new DevExpress.XtraBars.LinkPersistInfo(this.bbiAddDir),
            new DevExpress.XtraBars.LinkPersistInfo(this.bsiAdd)});
            this.bar1.OptionsBar.AllowQuickCustomization = false;
            this.bar1.OptionsBar.DrawDragBorder = false;
            this.bar1.StandaloneBarDockControl = this.standaloneBarDockControl1;
            // 
            // bbiAdd
            // 
            resources.ApplyResources(this.bbiAdd, "bbiAdd");
            this.bbiAdd.Id = 0;
            this.bbiAdd.ImageOptions.ImageIndex = ((int)(resources.GetObject("bbiAdd.ImageOptions.ImageIndex")));
            this.bbiAdd.ImageOptions.ImageKey = resources.GetString("bbiAdd.ImageOptions.ImageKey");
            this.bbiAdd.ImageOptions.LargeImageIndex = ((int)(resources.GetObject("bbiAdd.ImageOptions.LargeImageIndex")));
            this.bbiAdd.ImageOptions.LargeImageKey = resources.GetString("bbiAdd.ImageOptions.LargeImageKey");
            this.bbiAdd.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("bbiAdd.ImageOptions.SvgImage")));
            this.bbiAdd.ImageOptions.SvgImageColorizationMode = DevExpress.Utils.SvgImageColorizationMode.Full;
            this.bbiAdd.Name = "bbiAdd";
            this.bbiAdd.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
            this.bbiAdd.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            this.bbiAdd.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbiAdd_ItemClick);
            // 
            // bbiAddDir
            // 
            resources.ApplyResources(this.bbiAddDir, "bbiAddDir");
            this.bbiAddDir.Id = 7;
            this.bbiAddDir.ImageOptions.ImageIndex = ((int)(resources.GetObject("bbiAddDir.ImageOptions.ImageIndex")));
            this.bbiAddDir.ImageOptions.ImageKey = resources.GetString("bbiAddDir.ImageOptions.ImageKey");
            this.bbiAddDir.ImageOptions.LargeImageIndex = ((int)(resources.GetObject("bbiAddDir.ImageOptions.LargeImageIndex")));
            this.bbiAddDir.ImageOptions.LargeImageKey = resources.GetString("bbiAddDir.ImageOptions.LargeImageKey");
            this.bbiAddDir.ImageOptions.SvgImage = global::GalvaTec.Properties.Resources.symbol_add;
            this.bbiAddDir.ImageOptions.SvgImageColorizationMode = DevExpress.Utils.SvgImageColorizationMode.Full;
            this.bbiAddDir.Name = "bbiAddDir";
            this.bbiAddDir.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
            this.bbiAddDir.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            this.bbiAddDir.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbiDir_ItemClick);
            // 
            // bsiAdd
            // 
            resources.ApplyResources(this.bsiAdd, "bsiAdd");
            this.bsiAdd.Id = 4;
            this.bsiAdd.ImageOptions.ImageIndex = ((int)(resources.GetObject("bsiAdd.ImageOptions.ImageIndex")));
            this.bsiAdd.ImageOptions.ImageKey = resources.GetString("bsiAdd.ImageOptions.ImageKey");
            this.bsiAdd.ImageOptions.LargeImageIndex = ((int)(resources.GetObject("bsiAdd.ImageOptions.LargeImageIndex")));
            this.bsiAdd.ImageOptions.LargeImageKey = resources.GetString("bsiAdd.ImageOptions.LargeImageKey");
            this.bsiAdd.ImageOptions.SvgImage = global::GalvaTec.Properties.Resources.symbol_add;
            this.bsiAdd.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.bbiFile),
            new DevExpress.XtraBars.LinkPersistInfo(this.bbiDir)});
            this.bsiAdd.Name = "bsiAdd";
            this.bsiAdd.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
            // 
            // bbiFile
            // 
            resources.ApplyResources(this.bbiFile, "bbiFile");
            this.bbiFile.Id = 5;
            this.bbiFile.ImageOptions.ImageIndex = ((int)(resources.GetObject("bbiFile.ImageOptions.ImageIndex")));
            this.bbiFile.ImageOptions.ImageKey = resources.GetString("bbiFile.ImageOptions.ImageKey");
            this.bbiFile.ImageOptions.LargeImageIndex = ((int)(resources.GetObject("bbiFile.ImageOptions.LargeImageIndex")));
            this.bbiFile.ImageOptions.LargeImageKey = resources.GetString("bbiFile.ImageOptions.LargeImageKey");
            this.bbiFile.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("bbiFile.ImageOptions.SvgImage")));
            this.bbiFile.MinSize = new System.Drawing.Size(0, 30);
            this.bbiFile.Name = "bbiFile";
            this.bbiFile.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbiAdd_ItemClick);
            // 
            // bbiDir
            // 
            resources.ApplyResources(this.bbiDir, "bbiDir");
            this.bbiDir.Id = 6;
            this.bbiDir.ImageOptions.ImageIndex = ((int)(resources.GetObject("bbiDir.ImageOptions.ImageIndex")));
            this.bbiDir.ImageOptions.ImageKey = resources.GetString("bbiDir.ImageOptions.ImageKey");
            this.bbiDir.ImageOptions.LargeImageIndex = ((int)(resources.GetObject("bbiDir.ImageOptions.LargeImageIndex")));
            this.bbiDir.ImageOptions.LargeImageKey = resources.GetString("bbiDir.ImageOptions.LargeImageKey");
            this.bbiDir.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("bbiDir.ImageOptions.SvgImage")));
            this.bbiDir.MinSize = new System.Drawing.Size(0, 30);
            this.bbiDir.Name = "bbiDir";
            this.bbiDir.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbiDir_ItemClick);
            // 
            // standaloneBarDockControl1
            // 
            resources.ApplyResources(this.standaloneBarDockControl1, "standaloneBarDockControl1");
            this.standaloneBarDockControl1.CausesValidation = false;
            this.standaloneBarDockControl1.Manager = this.barManager1;
            this.standaloneBarDockControl1.Name = "standaloneBarDockControl1";
            // 
            // barDockControlTop
            // 
            resources.ApplyResources(this.barDockControlTop, "barDockControlTop");
            this.barDockControlTop.CausesValidation = false;
            this.barDockControlTop.Manager = this.barManager1;
            // 
            // barDockControlBottom
            // 
            resources.ApplyResources(this.barDockControlBottom, "barDockControlBottom");
            this.barDockControlBottom.CausesValidation = false;
            this.barDockControlBottom.Manager = this.barManager1;
            // 
            // barDockControlLeft
            // 
            resources.ApplyResources(this.barDockControlLeft, "barDockControlLeft");
            this.barDockControlLeft.CausesValidation = false;
            this.barDockControlLeft.Manager = this.barManager1;
            // 
            // barDockControlRight
            // 
            resources.ApplyResources(this.barDockControlRight, "barDockControlRight");
            this.barDockControlRight.CausesValidation = false;
            this.barDockControlRight.Manager = this.barManager1;
            // 
            // standaloneBarDockControl2
            // 
            resources.ApplyResources(this.standaloneBarDockControl2, "standaloneBarDockControl2");
            this.standaloneBarDockControl2.CausesValidation = false;
            this.standaloneBarDockControl2.Manager = this.barManager1;
            this.standaloneBarDockControl2.Name = "standaloneBarDockControl2";
            // 
            // panelControl17
            // 
            resources.ApplyResources(this.panelControl17, "panelControl17");
            this.panelControl17.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControl17.Controls.Add(this.labelControl2);
            this.panelControl17.Name = "panelControl17";
            // 
            // labelControl2
            // 
            resources.ApplyResources(this.labelControl2, "labelControl2");
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.StyleController = this.layoutControl2;
            // 
            // panelControl15
            // 
            resources.ApplyResources(this.panelControl15, "panelControl15");
            this.panelControl15.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControl15.Controls.Add(this.panelControl18);
            this.panelControl15.Controls.Add(this.panelControl19);
            this.panelControl15.Name = "panelControl15";
            // 
            // panelControl18
            // 
            resources.ApplyResources(this.panelControl18, "panelControl18");
            this.panelControl18.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControl18.Controls.Add(this.labelControl5);
            this.panelControl18.Name = "panelControl18";
            // 
            // labelControl5
            // 
            resources.ApplyResources(this.labelControl5, "labelControl5");
            this.labelControl5.Appearance.ForeColor = System.Drawing.Color.FromArgb(125, 125, 125);
            this.labelControl5.Appearance.Options.UseForeColor = true;
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.StyleController = this.layoutControl2;
            // 
            // panelControl19
            // 
            resources.ApplyResources(this.panelControl19, "panelControl19");
            this.panelControl19.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControl19.Name = "panelControl19";
            // 
            // panelControl4
            // 
            resources.ApplyResources(this.panelControl4, "panelControl4");
            this.panelControl4.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControl4.Controls.Add(this.splitter1);
            this.panelControl4.Name = "panelControl4";
            this.panelControl4.MouseMove += new System.Windows.Forms.MouseEventHandler(this.DragVisible);
            // 
            // splitter1
            // 
            resources.ApplyResources(this.splitter1, "splitter1");
            this.splitter1.Name = "splitter1";
            this.splitter1.TabStop = false;
            // 
            // pcFiles
            // 
            resources.ApplyResources(this.pcFiles, "pcFiles");
            this.pcFiles.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pcFiles.Controls.Add(this.gridControl3);
            this.pcFiles.Controls.Add(this.panelControl3);
            this.pcFiles.Controls.Add(this.panelControl2);
            this.pcFiles.Name = "pcFiles";
            // 
            // gridControl3
            // 
            resources.ApplyResources(this.gridControl3, "gridControl3");
            this.gridControl3.EmbeddedNavigator.AccessibleDescription = resources.GetString("gridControl3.EmbeddedNavigator.AccessibleDescription");
            this.gridControl3.EmbeddedNavigator.AccessibleName = resources.GetString("gridControl3.EmbeddedNavigator.AccessibleName");
            this.gridControl3.EmbeddedNavigator.AllowHtmlTextInToolTip = ((DevExpress.Utils.DefaultBoolean)(resources.GetObject("gridControl3.EmbeddedNavigator.AllowHtmlTextInToolTip")));
            this.gridControl3.EmbeddedNavigator.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("gridControl3.EmbeddedNavigator.Anchor")));
            this.gridControl3.EmbeddedNavigator.AutoSize = ((bool)(resources.GetObject("gridControl3.EmbeddedNavigator.AutoSize")));
            this.gridControl3.EmbeddedNavigator.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("gridControl3.EmbeddedNavigator.BackgroundImage")));
            this.gridControl3.EmbeddedNavigator.BackgroundImageLayout = ((System.Windows.Forms.ImageLayout)(resources.GetObject("gridControl3.EmbeddedNavigator.BackgroundImageLayout")));
            this.gridControl3.EmbeddedNavigator.Buttons.Append.Hint = resources.GetString("gridControl3.EmbeddedNavigator.Buttons.Append.Hint");
            this.gridControl3.EmbeddedNavigator.Buttons.Append.Visible = false;
            this.gridControl3.EmbeddedNavigator.Buttons.CancelEdit.Hint = resources.GetString("gridControl3.EmbeddedNavigator.Buttons.CancelEdit.Hint");
            this.gridControl3.EmbeddedNavigator.Buttons.CancelEdit.Visible = false;
            this.gridControl3.EmbeddedNavigator.Buttons.Edit.Hint = resources.GetString("gridControl3.EmbeddedNavigator.Buttons.Edit.Hint");
            this.gridControl3.EmbeddedNavigator.Buttons.Edit.Visible = false;
            this.gridControl3.EmbeddedNavigator.Buttons.EndEdit.Hint = resources.GetString("gridControl3.EmbeddedNavigator.Buttons.EndEdit.Hint");
            this.gridControl3.EmbeddedNavigator.Buttons.EndEdit.Visible = false;
            this.gridControl3.EmbeddedNavigator.Buttons.Remove.Hint = resources.GetString("gridControl3.EmbeddedNavigator.Buttons.Remove.Hint");
            this.gridControl3.EmbeddedNavigator.Buttons.Remove.Visible = false;
            this.gridControl3.EmbeddedNavigator.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("gridControl3.EmbeddedNavigator.ImeMode")));
            this.gridControl3.EmbeddedNavigator.MaximumSize = ((System.Drawing.Size)(resources.GetObject("gridControl3.EmbeddedNavigator.MaximumSize")));
            this.gridControl3.EmbeddedNavigator.TextLocation = ((DevExpress.XtraEditors.NavigatorButtonsTextLocation)(resources.GetObject("gridControl3.EmbeddedNavigator.TextLocation")));
            this.gridControl3.EmbeddedNavigator.ToolTip = resources.GetString("gridControl3.EmbeddedNavigator.ToolTip");
            this.gridControl3.EmbeddedNavigator.ToolTipIconType = ((DevExpress.Utils.ToolTipIconType)(resources.GetObject("gridControl3.EmbeddedNavigator.ToolTipIconType")));
            this.gridControl3.EmbeddedNavigator.ToolTipTitle = resources.GetString("gridControl3.EmbeddedNavigator.ToolTipTitle");
            this.gridControl3.MainView = this.gridView3;
            this.gridControl3.Name = "gridControl3";
            this.gridControl3.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemImageComboBox1});
            this.gridControl3.UseEmbeddedNavigator = true;
            this.gridControl3.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView3});
            // 
            // gridView3
            // 
            resources.ApplyResources(this.gridView3, "gridView3");
            this.gridView3.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gcName,
            this.gcSize,
            this.gcSuffix,
            this.gcModifyTime,
            this.gcFlow,
            this.gcOperation});
            this.gridView3.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.None;
            this.gridView3.GridControl = this.gridControl3;
            this.gridView3.Name = "gridView3";
            this.gridView3.OptionsBehavior.AllowAddRows = DevExpress.Utils.DefaultBoolean.False;
            this.gridView3.OptionsBehavior.AllowDeleteRows = DevExpress.Utils.DefaultBoolean.False;
            this.gridView3.OptionsBehavior.Editable = false;
            this.gridView3.OptionsCustomization.AllowQuickHideColumns = false;
            this.gridView3.OptionsDetail.EnableMasterViewMode = false;
            this.gridView3.OptionsFind.AllowFindPanel = false;
            this.gridView3.OptionsFind.ShowClearButton = false;
            this.gridView3.OptionsMenu.EnableColumnMenu = false;
            this.gridView3.OptionsMenu.EnableGroupPanelMenu = false;
            this.gridView3.OptionsView.EnableAppearanceEvenRow = true;
            this.gridView3.OptionsView.ShowGroupPanel = false;
            this.gridView3.OptionsView.ShowHorizontalLines = DevExpress.Utils.DefaultBoolean.False;
            this.gridView3.OptionsView.ShowIndicator = false;
            this.gridView3.OptionsView.ShowVerticalLines = DevExpress.Utils.DefaultBoolean.False;
            this.gridView3.RowHeight = 25;
            this.gridView3.RowClick += new DevExpress.XtraGrid.Views.Grid.RowClickEventHandler(this.gridView3_RowClick);
            this.gridView3.MouseMove += new System.Windows.Forms.MouseEventHandler(this.gridView3_MouseMove);
            this.gridView3.MouseLeave += new System.EventHandler(this.gridView3_MouseLeave);
            // 
            // gcName
            // 
            resources.ApplyResources(this.gcName, "gcName");
            this.gcName.FieldName = "original_filepath";
            this.gcName.ImageOptions.ImageKey = resources.GetString("gcName.ImageOptions.ImageKey");
            this.gcName.Name = "gcName";
            this.gcName.OptionsColumn.AllowEdit = false;
            this.gcName.OptionsColumn.AllowFocus = false;
            // 
            // gcSize
            // 
            resources.ApplyResources(this.gcSize, "gcSize");
            this.gcSize.FieldName = "SizeDes";
            this.gcSize.ImageOptions.ImageKey = resources.GetString("gcSize.ImageOptions.ImageKey");
            this.gcSize.Name = "gcSize";
            this.gcSize.OptionsColumn.AllowEdit = false;
            this.gcSize.OptionsColumn.AllowFocus = false;
            // 
            // gcSuffix
            // 
            resources.ApplyResources(this.gcSuffix, "gcSuffix");
            this.gcSuffix.FieldName = "Suffix";
            this.gcSuffix.ImageOptions.ImageKey = resources.GetString("gcSuffix.ImageOptions.ImageKey");
            this.gcSuffix.Name = "gcSuffix";
            this.gcSuffix.OptionsColumn.AllowEdit = false;
            this.gcSuffix.OptionsColumn.AllowFocus = false;
            // 
            // gcModifyTime
            // 
            resources.ApplyResources(this.gcModifyTime, "gcModifyTime");
            this.gcModifyTime.DisplayFormat.FormatString = "yyyy-MM-dd HH:mm:ss";
            this.gcModifyTime.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.gcModifyTime.FieldName = "ModifyTime";
            this.gcModifyTime.ImageOptions.ImageKey = resources.GetString("gcModifyTime.ImageOptions.ImageKey");
            this.gcModifyTime.MaxWidth = 130;
            this.gcModifyTime.MinWidth = 130;
            this.gcModifyTime.Name = "gcModifyTime";
            this.gcModifyTime.OptionsColumn.AllowEdit = false;
            this.gcModifyTime.OptionsColumn.AllowFocus = false;
            // 
            // gcFlow
            // 
            resources.ApplyResources(this.gcFlow, "gcFlow");
            this.gcFlow.FieldName = "FlowName";
            this.gcFlow.ImageOptions.ImageKey = resources.GetString("gcFlow.ImageOptions.ImageKey");
            this.gcFlow.Name = "gcFlow";
            this.gcFlow.OptionsColumn.AllowEdit = false;
            this.gcFlow.OptionsColumn.AllowFocus = false;
            // 
            // gcOperation
            // 
            resources.ApplyResources(this.gcOperation, "gcOperation");
            this.gcOperation.ColumnEdit = this.repositoryItemImageComboBox1;
            this.gcOperation.FieldName = "Opereation";
            this.gcOperation.ImageOptions.ImageKey = resources.GetString("gcOperation.ImageOptions.ImageKey");
            this.gcOperation.MaxWidth = 30;
            this.gcOperation.MinWidth = 30;
            this.gcOperation.Name = "gcOperation";
            this.gcOperation.OptionsColumn.AllowEdit = false;
            this.gcOperation.OptionsColumn.AllowFocus = false;
            // 
            // repositoryItemImageComboBox1
            // 
            resources.ApplyResources(this.repositoryItemImageComboBox1, "repositoryItemImageComboBox1");
            this.repositoryItemImageComboBox1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("repositoryItemImageComboBox1.Buttons"))))});
            this.repositoryItemImageComboBox1.Items.AddRange(new DevExpress.XtraEditors.Controls.ImageComboBoxItem[] {
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem(resources.GetString("repositoryItemImageComboBox1.Items"), resources.GetObject("repositoryItemImageComboBox1.Items1"), ((int)(resources.GetObject("repositoryItemImageComboBox1.Items2"))))});
            this.repositoryItemImageComboBox1.Name = "repositoryItemImageComboBox1";
            this.repositoryItemImageComboBox1.SmallImages = this.svgImageCollection1;
            // 
            // svgImageCollection1
            // 
            this.svgImageCollection1.Add("symbol-cancel_small_darkgray", ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("svgImageCollection1.symbol-cancel_small_darkgray"))));
            // 
            // panelControl3
            // 
            resources.ApplyResources(this.panelControl3, "panelControl3");
            this.panelControl3.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControl3.Name = "panelControl3";
            // 
            // panelControl2
            // 
            resources.ApplyResources(this.panelControl2, "panelControl2");
            this.panelControl2.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControl2.Name = "panelControl2";
            // 
            // panelControl12
            // 
            resources.ApplyResources(this.panelControl12, "panelControl12");
            this.panelControl12.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControl12.Name = "panelControl12";
            this.panelControl12.MouseMove += new System.Windows.Forms.MouseEventHandler(this.DragVisible);
            // 
            // panelControl10
            // 
            resources.ApplyResources(this.panelControl10, "panelControl10");
            this.panelControl10.AllowDrop = true;
            this.panelControl10.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControl10.Controls.Add(this.layoutControl1);
            this.panelControl10.Controls.Add(this.panelControl11);
            this.panelControl10.Name = "panelControl10";
            this.panelControl10.Enter += new System.EventHandler(this.DragVisible);
            this.panelControl10.Leave += new System.EventHandler(this.DragVisible);
            this.panelControl10.MouseCaptureChanged += new System.EventHandler(this.DragVisible);
            this.panelControl10.MouseEnter += new System.EventHandler(this.DragVisible);
            this.panelControl10.MouseLeave += new System.EventHandler(this.DragVisible);
            this.panelControl10.Move += new System.EventHandler(this.DragVisible);
            // 
            // layoutControl1
            // 
            resources.ApplyResources(this.layoutControl1, "layoutControl1");
            this.layoutControl1.Controls.Add(this.panelControl13);
            this.layoutControl1.Controls.Add(this.standaloneBarDockControl1);
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(965, 418, 650, 400);
            this.layoutControl1.Root = this.Root;
            this.layoutControl1.Leave += new System.EventHandler(this.DragVisible);
            this.layoutControl1.MouseLeave += new System.EventHandler(this.DragVisible);
            // 
            // panelControl13
            // 
            resources.ApplyResources(this.panelControl13, "panelControl13");
            this.panelControl13.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControl13.Controls.Add(this.standaloneBarDockControl2);
            this.panelControl13.Controls.Add(this.layoutControl3);
            this.panelControl13.Name = "panelControl13";
            // 
            // layoutControl3
            // 
            resources.ApplyResources(this.layoutControl3, "layoutControl3");
            this.layoutControl3.Name = "layoutControl3";
            this.layoutControl3.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(1009, 566, 650, 400);
            this.layoutControl3.Root = this.layoutControlGroup1;
            // 
            // layoutControlGroup1
            // 
            resources.ApplyResources(this.layoutControlGroup1, "layoutControlGroup1");
            this.layoutControlGroup1.BackgroundImageOptions.ImageKey = resources.GetString("layoutControlGroup1.BackgroundImageOptions.ImageKey");
            this.layoutControlGroup1.CaptionImageOptions.ImageKey = resources.GetString("layoutControlGroup1.CaptionImageOptions.ImageKey");
            this.layoutControlGroup1.ContentImageOptions.ImageKey = resources.GetString("layoutControlGroup1.ContentImageOptions.ImageKey");
            this.layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup1.GroupBordersVisible = false;
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.simpleSeparator1});
            this.layoutControlGroup1.Name = "Root";
            this.layoutControlGroup1.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 10, 4, 5);
            this.layoutControlGroup1.Size = new System.Drawing.Size(11, 26);
            this.layoutControlGroup1.TextVisible = false;
            // 
            // simpleSeparator1
            // 
            resources.ApplyResources(this.simpleSeparator1, "simpleSeparator1");
            this.simpleSeparator1.AllowHotTrack = false;
            this.simpleSeparator1.Location = new System.Drawing.Point(0, 0);
            this.simpleSeparator1.Name = "simpleSeparator1";
            this.simpleSeparator1.Size = new System.Drawing.Size(1, 17);
            // 
            // Root
            // 
            resources.ApplyResources(this.Root, "Root");
            this.Root.BackgroundImageOptions.ImageKey = resources.GetString("Root.BackgroundImageOptions.ImageKey");
            this.Root.CaptionImageOptions.ImageKey = resources.GetString("Root.CaptionImageOptions.ImageKey");
            this.Root.ContentImageOptions.ImageKey = resources.GetString("Root.ContentImageOptions.ImageKey");
            this.Root.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.Root.GroupBordersVisible = false;
            this.Root.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem2,
            this.emptySpaceItem4,
            this.layoutControlItem1});
            this.Root.Name = "Root";
            this.Root.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.Root.Size = new System.Drawing.Size(472, 31);
            this.Root.TextVisible = false;
            // 
            // layoutControlItem2
            // 
            resources.ApplyResources(this.layoutControlItem2, "layoutControlItem2");
            this.layoutControlItem2.Control = this.panelControl13;
            this.layoutControlItem2.ImageOptions.ImageKey = resources.GetString("layoutControlItem2.ImageOptions.ImageKey");
            this.layoutControlItem2.Location = new System.Drawing.Point(299, 2);
            this.layoutControlItem2.MaxSize = new System.Drawing.Size(0, 26);
            this.layoutControlItem2.MinSize = new System.Drawing.Size(1, 26);
            this.layoutControlItem2.Name = "layoutControlItem2";
            this.layoutControlItem2.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.layoutControlItem2.Size = new System.Drawing.Size(173, 29);
            this.layoutControlItem2.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem2.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem2.TextVisible = false;
            // 
            // emptySpaceItem4
            // 
            resources.ApplyResources(this.emptySpaceItem4, "emptySpaceItem4");
            this.emptySpaceItem4.AllowHotTrack = false;
            this.emptySpaceItem4.Location = new System.Drawing.Point(0, 0);
            this.emptySpaceItem4.MaxSize = new System.Drawing.Size(0, 2);
            this.emptySpaceItem4.MinSize = new System.Drawing.Size(1, 2);
            this.emptySpaceItem4.Name = "emptySpaceItem4";
            this.emptySpaceItem4.Size = new System.Drawing.Size(472, 2);
            this.emptySpaceItem4.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.emptySpaceItem4.TextSize = new System.Drawing.Size(0, 0);
            // 
            // layoutControlItem1
            // 
            resources.ApplyResources(this.layoutControlItem1, "layoutControlItem1");
            this.layoutControlItem1.Control = this.standaloneBarDockControl1;
            this.layoutControlItem1.ImageOptions.ImageKey = resources.GetString("layoutControlItem1.ImageOptions.ImageKey");
            this.layoutControlItem1.Location = new System.Drawing.Point(0, 2);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Padding = new DevExpress.XtraLayout.Utils.Padding(6, 0, 0, 0);
            this.layoutControlItem1.Size = new System.Drawing.Size(299, 29);
            this.layoutControlItem1.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem1.TextVisible = false;
            // 
            // panelControl11
            // 
            resources.ApplyResources(this.panelControl11, "panelControl11");
            this.panelControl11.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControl11.Controls.Add(this.labelControl3);
            this.panelControl11.Name = "panelControl11";
            this.panelControl11.Move += new System.EventHandler(this.DragVisible);
            // 
            // labelControl3
            // 
            resources.ApplyResources(this.labelControl3, "labelControl3");
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.StyleController = this.layoutControl2;
            this.labelControl3.Move += new System.EventHandler(this.DragVisible);
            // 
            // panelControl7
            // 
            resources.ApplyResources(this.panelControl7, "panelControl7");
            this.panelControl7.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControl7.Controls.Add(this.panelControl9);
            this.panelControl7.Controls.Add(this.panelControl8);
            this.panelControl7.Name = "panelControl7";
            // 
            // panelControl9
            // 
            resources.ApplyResources(this.panelControl9, "panelControl9");
            this.panelControl9.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControl9.Controls.Add(this.meDes);
            this.panelControl9.Name = "panelControl9";
            // 
            // meDes
            // 
            resources.ApplyResources(this.meDes, "meDes");
            this.meDes.Name = "meDes";
            this.meDes.Properties.AllowFocused = false;
            this.meDes.Properties.MaxLength = 200;
            this.meDes.StyleController = this.layoutControl2;
            this.meDes.MouseMove += new System.Windows.Forms.MouseEventHandler(this.DragVisible);
            // 
            // panelControl8
            // 
            resources.ApplyResources(this.panelControl8, "panelControl8");
            this.panelControl8.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControl8.Controls.Add(this.labelControl4);
            this.panelControl8.Name = "panelControl8";
            // 
            // labelControl4
            // 
            resources.ApplyResources(this.labelControl4, "labelControl4");
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.StyleController = this.layoutControl2;
            // 
            // panelControl1
            // 
            resources.ApplyResources(this.panelControl1, "panelControl1");
            this.panelControl1.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControl1.Controls.Add(this.panelControl6);
            this.panelControl1.Controls.Add(this.panelControl5);
            this.panelControl1.Name = "panelControl1";
            // 
            // panelControl6
            // 
            resources.ApplyResources(this.panelControl6, "panelControl6");
            this.panelControl6.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControl6.Controls.Add(this.teTitle);
            this.panelControl6.Name = "panelControl6";
            // 
            // teTitle
            // 
            resources.ApplyResources(this.teTitle, "teTitle");
            this.dxvpEmpty.SetIconAlignment(this.teTitle, System.Windows.Forms.ErrorIconAlignment.MiddleRight);
            this.teTitle.Name = "teTitle";
            this.teTitle.Properties.AutoHeight = ((bool)(resources.GetObject("teTitle.Properties.AutoHeight")));
            this.teTitle.Properties.MaxLength = 100;
            // 
            // panelControl5
            // 
            resources.ApplyResources(this.panelControl5, "panelControl5");
            this.panelControl5.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControl5.Controls.Add(this.labelControl1);
            this.panelControl5.Name = "panelControl5";
            // 
            // labelControl1
            // 
            resources.ApplyResources(this.labelControl1, "labelControl1");
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.StyleController = this.layoutControl2;
            // 
            // barManager2
            // 
            this.barManager2.AllowCustomization = false;
            this.barManager2.AllowQuickCustomization = false;
            this.barManager2.Bars.AddRange(new DevExpress.XtraBars.Bar[] {
            this.bar3});
            this.barManager2.DockControls.Add(this.barDockControl1);
            this.barManager2.DockControls.Add(this.barDockControl2);
            this.barManager2.DockControls.Add(this.barDockControl3);
            this.barManager2.DockControls.Add(this.barDockControl4);
            this.barManager2.Form = this;
            this.barManager2.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.bbiDrag});
            this.barManager2.MaxItemId = 3;
            this.barManager2.UseAltKeyForMenu = false;
            this.barManager2.UseF10KeyForMenu = false;
            this.barManager2.HighlightedLinkChanged += new DevExpress.XtraBars.HighlightedLinkChangedEventHandler(this.barManager2_HighlightedLinkChanged);
            // 
            // bar3
            // 
            resources.ApplyResources(this.bar3, "bar3");
            this.bar3.BarAppearance.Disabled.BackColor = System.Drawing.Color.White;
            this.bar3.BarAppearance.Disabled.Options.UseBackColor = true;
            this.bar3.BarAppearance.Hovered.BackColor = System.Drawing.Color.FromArgb(230, 242, 250);
            this.bar3.BarAppearance.Hovered.Options.UseBackColor = true;
            this.bar3.BarAppearance.Normal.BackColor = System.Drawing.Color.White;
            this.bar3.BarAppearance.Normal.Options.UseBackColor = true;
            this.bar3.BarAppearance.Pressed.BackColor = System.Drawing.Color.FromArgb(205, 230, 247);
            this.bar3.BarAppearance.Pressed.ForeColor = System.Drawing.Color.FromArgb(72, 70, 68);
            this.bar3.BarAppearance.Pressed.Options.UseBackColor = true;
            this.bar3.BarAppearance.Pressed.Options.UseForeColor = true;
            this.bar3.BarName = "Custom 2";
            this.bar3.DockCol = 0;
            this.bar3.DockRow = 0;
            this.bar3.DockStyle = DevExpress.XtraBars.BarDockStyle.Standalone;
            this.bar3.FloatLocation = new System.Drawing.Point(291, 318);
            this.bar3.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.bbiDrag)});
            this.bar3.OptionsBar.AllowQuickCustomization = false;
            this.bar3.OptionsBar.DrawDragBorder = false;
            this.bar3.StandaloneBarDockControl = this.standaloneBarDockControl2;
            // 
            // bbiDrag
            // 
            resources.ApplyResources(this.bbiDrag, "bbiDrag");
            this.bbiDrag.Id = 2;
            this.bbiDrag.ImageOptions.ImageIndex = ((int)(resources.GetObject("bbiDrag.ImageOptions.ImageIndex")));
            this.bbiDrag.ImageOptions.ImageKey = resources.GetString("bbiDrag.ImageOptions.ImageKey");
            this.bbiDrag.ImageOptions.LargeImageIndex = ((int)(resources.GetObject("bbiDrag.ImageOptions.LargeImageIndex")));
            this.bbiDrag.ImageOptions.LargeImageKey = resources.GetString("bbiDrag.ImageOptions.LargeImageKey");
            this.bbiDrag.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("bbiDrag.ImageOptions.SvgImage")));
            this.bbiDrag.ImageOptions.SvgImageColorizationMode = DevExpress.Utils.SvgImageColorizationMode.Full;
            this.bbiDrag.Name = "bbiDrag";
            this.bbiDrag.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbiDrag_ItemClick);
            // 
            // barDockControl1
            // 
            resources.ApplyResources(this.barDockControl1, "barDockControl1");
            this.barDockControl1.CausesValidation = false;
            this.barDockControl1.Manager = this.barManager2;
            // 
            // barDockControl2
            // 
            resources.ApplyResources(this.barDockControl2, "barDockControl2");
            this.barDockControl2.CausesValidation = false;
            this.barDockControl2.Manager = this.barManager2;
            // 
            // barDockControl3
            // 
            resources.ApplyResources(this.barDockControl3, "barDockControl3");
            this.barDockControl3.CausesValidation = false;
            this.barDockControl3.Manager = this.barManager2;
            // 
            // barDockControl4
            // 
            resources.ApplyResources(this.barDockControl4, "barDockControl4");
            this.barDockControl4.CausesValidation = false;
            this.barDockControl4.Manager = this.barManager2;
            // 
            // NewApprovalView
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.Controls.Add(this.xtraScrollableControl1);
            this.Controls.Add(this.layoutControl2);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
            this.Controls.Add(this.barDockControl3);
            this.Controls.Add(this.barDockControl4);
            this.Controls.Add(this.barDockControl2);
            this.Controls.Add(this.barDockControl1);
            this.Name = "NewApprovalView";
            this.Load += new System.EventHandler(this.NewApprovalView_Load);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl2)).EndInit();
            this.layoutControl2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.simpleSeparator2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).EndInit();
            this.xtraScrollableControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl14)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pcFlowSelect)).EndInit();
            this.pcFlowSelect.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl16)).EndInit();
            this.panelControl16.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.icbeFlow.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl17)).EndInit();
            this.panelControl17.ResumeLayout(false);
            this.panelControl17.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl15)).EndInit();
            this.panelControl15.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl18)).EndInit();
            this.panelControl18.ResumeLayout(false);
            this.panelControl18.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl19)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl4)).EndInit();
            this.panelControl4.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pcFiles)).EndInit();
            this.pcFiles.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridControl3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemImageComboBox1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.svgImageCollection1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl12)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl10)).EndInit();
            this.panelControl10.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
            this.layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl13)).EndInit();
            this.panelControl13.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.simpleSeparator1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Root)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl11)).EndInit();
            this.panelControl11.ResumeLayout(false);
            this.panelControl11.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl7)).EndInit();
            this.panelControl7.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl9)).EndInit();
            this.panelControl9.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.meDes.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl8)).EndInit();
            this.panelControl8.ResumeLayout(false);
            this.panelControl8.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl6)).EndInit();
            this.panelControl6.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.teTitle.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl5)).EndInit();
            this.panelControl5.ResumeLayout(false);
            this.panelControl5.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.barManager2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dxvpEmpty)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private DevExpress.XtraLayout.LayoutControl layoutControl2;
        private DevExpress.XtraEditors.SimpleButton sbOk;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup2;
        private DevExpress.XtraLayout.SimpleSeparator simpleSeparator2;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem2;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem3;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem5;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem5;
        private DevExpress.XtraEditors.XtraScrollableControl xtraScrollableControl1;
        private DevExpress.XtraEditors.PanelControl panelControl4;
        private System.Windows.Forms.Splitter splitter1;
        private DevExpress.XtraEditors.PanelControl pcFiles;
        private DevExpress.XtraEditors.PanelControl panelControl3;
        private DevExpress.XtraEditors.PanelControl panelControl2;
        private DevExpress.XtraEditors.PanelControl panelControl12;
        private DevExpress.XtraEditors.PanelControl panelControl10;
        private DevExpress.XtraEditors.PanelControl panelControl11;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.PanelControl panelControl7;
        private DevExpress.XtraEditors.PanelControl panelControl9;
        private DevExpress.XtraEditors.MemoEdit meDes;
        private DevExpress.XtraEditors.PanelControl panelControl8;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.PanelControl panelControl1;
        private DevExpress.XtraEditors.PanelControl panelControl6;
        private DevExpress.XtraEditors.TextEdit teTitle;
        private DevExpress.XtraEditors.PanelControl panelControl5;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraBars.StandaloneBarDockControl standaloneBarDockControl1;
        private GalvaTec.Common.Control.CommonView.Common.ClientSelfBarManager barManager1;
        private DevExpress.XtraBars.Bar bar1;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
        private DevExpress.XtraBars.BarButtonItem bbiAdd;
        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraLayout.LayoutControlGroup Root;
        private DevExpress.XtraBars.BarDockControl barDockControl3;
        private GalvaTec.Common.Control.CommonView.Common.ClientSelfBarManager barManager2;
        private DevExpress.XtraBars.BarDockControl barDockControl1;
        private DevExpress.XtraBars.BarDockControl barDockControl2;
        private DevExpress.XtraBars.BarDockControl barDockControl4;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private DevExpress.XtraEditors.PanelControl panelControl13;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
        private DevExpress.XtraBars.StandaloneBarDockControl standaloneBarDockControl2;
        private DevExpress.XtraLayout.LayoutControl layoutControl3;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraLayout.SimpleSeparator simpleSeparator1;
        private DevExpress.XtraBars.Bar bar3;
        private DevExpress.XtraBars.BarButtonItem bbiDrag;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem4;
        private EvleBex.Talravel.UI.Approval.View.Common.FlowApprover.FlowApproverView flowApproverView1;
        private DevExpress.XtraEditors.PanelControl panelControl14;
        private DevExpress.XtraEditors.DXErrorProvider.DXValidationProvider dxvpEmpty;
        private DevExpress.XtraEditors.PanelControl pcFlowSelect;
        private DevExpress.XtraEditors.PanelControl panelControl16;
        private DevExpress.XtraEditors.PanelControl panelControl17;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.ImageComboBoxEdit icbeFlow;
        private DevExpress.XtraEditors.PanelControl panelControl15;
        private DevExpress.XtraEditors.PanelControl panelControl18;
        private DevExpress.XtraEditors.PanelControl panelControl19;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        private DevExpress.XtraBars.BarSubItem bsiAdd;
        private DevExpress.XtraBars.BarLargeButtonItem bbiFile;
        private DevExpress.XtraBars.BarLargeButtonItem bbiDir;
        private DevExpress.XtraBars.BarButtonItem bbiAddDir;
        private DevExpress.XtraGrid.GridControl gridControl3;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView3;
        private DevExpress.XtraGrid.Columns.GridColumn gcName;
        private DevExpress.XtraGrid.Columns.GridColumn gcSize;
        private DevExpress.XtraGrid.Columns.GridColumn gcSuffix;
        private DevExpress.XtraGrid.Columns.GridColumn gcModifyTime;
        private DevExpress.XtraGrid.Columns.GridColumn gcFlow;
        private DevExpress.XtraGrid.Columns.GridColumn gcOperation;
        private DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox repositoryItemImageComboBox1;
        private DevExpress.Utils.SvgImageCollection svgImageCollection1;
    }
}
