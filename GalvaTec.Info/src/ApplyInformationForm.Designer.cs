namespace GalvaTec.Info
{
    partial class ApplyInformationForm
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ApplyInformationForm));
            DevExpress.XtraLayout.ColumnDefinition columnDefinition1 = new DevExpress.XtraLayout.ColumnDefinition();
            DevExpress.XtraLayout.ColumnDefinition columnDefinition2 = new DevExpress.XtraLayout.ColumnDefinition();
            DevExpress.XtraLayout.RowDefinition rowDefinition1 = new DevExpress.XtraLayout.RowDefinition();
            this.lcOpertion = new DevExpress.XtraLayout.LayoutControl();
            this.standaloneBarDockControl1 = new DevExpress.XtraBars.StandaloneBarDockControl();
            this.barManager1 = new DevExpress.XtraBars.BarManager();
            this.bar1 = new DevExpress.XtraBars.Bar();
            this.bbiMore = new DevExpress.XtraBars.BarSubItem();
            this.bbiTransmit = new DevExpress.XtraBars.BarLargeButtonItem();
            this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            this.bbiPacket = new DevExpress.XtraBars.BarButtonItem();
            this.bbiFile = new DevExpress.XtraBars.BarButtonItem();
            this.ddbDown = new DevExpress.XtraEditors.DropDownButton();
            this.popupMenu1 = new DevExpress.XtraBars.PopupMenu();
            this.lcPage = new DevExpress.XtraEditors.LabelControl();
            this.peNext = new DevExpress.XtraEditors.PictureEdit();
            this.pePre = new DevExpress.XtraEditors.PictureEdit();
            this.sbKnow = new DevExpress.XtraEditors.SimpleButton();
            this.sbReject = new DevExpress.XtraEditors.SimpleButton();
            this.sbAgree = new DevExpress.XtraEditors.SimpleButton();
            this.layoutControlGroup3 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.simpleSeparator2 = new DevExpress.XtraLayout.SimpleSeparator();
            this.emptySpaceItem17 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.lgcApproval = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem14 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem16 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControlItem15 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem2 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.lciTransmit = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem19 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.lciKonw = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.lciPage = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem3 = new DevExpress.XtraLayout.LayoutControlItem();
            this.lciRollback1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.pcDetail = new DevExpress.XtraEditors.PanelControl();
            this.Frame = new GalvaTec.Common.Control.CommonView.SelfFrame();
            this.splashScreenManager1 = new DevExpress.XtraSplashScreen.SplashScreenManager(this, typeof(GalvaTec.Common.Control.CommonView.WaitForm1), true, true);
            this.backGroundView1 = new GalvaTec.Common.Control.CommonView.BackGroundView();
            ((System.ComponentModel.ISupportInitialize)(this.lcOpertion)).BeginInit();
            this.lcOpertion.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupMenu1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.peNext.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pePre.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.simpleSeparator2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem17)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lgcApproval)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem14)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem16)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem15)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciTransmit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem19)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciKonw)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciPage)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciRollback1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pcDetail)).BeginInit();
            this.pcDetail.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Frame)).BeginInit();
            this.SuspendLayout();
            // 
            // lcOpertion
            // 
            this.lcOpertion.AllowCustomization = false;
            this.lcOpertion.Controls.Add(this.standaloneBarDockControl1);
            this.lcOpertion.Controls.Add(this.ddbDown);
            this.lcOpertion.Controls.Add(this.lcPage);
            this.lcOpertion.Controls.Add(this.peNext);
            this.lcOpertion.Controls.Add(this.pePre);
            this.lcOpertion.Controls.Add(this.sbKnow);
            this.lcOpertion.Controls.Add(this.sbReject);
            this.lcOpertion.Controls.Add(this.sbAgree);
            resources.ApplyResources(this.lcOpertion, "lcOpertion");
            this.lcOpertion.Name = "lcOpertion";
            this.lcOpertion.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(1362, 568, 650, 400);
            this.lcOpertion.OptionsView.ShareLookAndFeelWithChildren = false;
            this.lcOpertion.Root = this.layoutControlGroup3;
            // 
            // standaloneBarDockControl1
            // 
            this.standaloneBarDockControl1.CausesValidation = false;
            resources.ApplyResources(this.standaloneBarDockControl1, "standaloneBarDockControl1");
            this.standaloneBarDockControl1.Manager = this.barManager1;
            this.standaloneBarDockControl1.Name = "standaloneBarDockControl1";
            // 
            // barManager1
            // 
            this.barManager1.Bars.AddRange(new DevExpress.XtraBars.Bar[] {
            this.bar1});
            this.barManager1.DockControls.Add(this.barDockControlTop);
            this.barManager1.DockControls.Add(this.barDockControlBottom);
            this.barManager1.DockControls.Add(this.barDockControlLeft);
            this.barManager1.DockControls.Add(this.barDockControlRight);
            this.barManager1.DockControls.Add(this.standaloneBarDockControl1);
            this.barManager1.Form = this;
            this.barManager1.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.bbiPacket,
            this.bbiFile,
            this.bbiMore,
            this.bbiTransmit});
            this.barManager1.MaxItemId = 5;
            // 
            // bar1
            // 
            this.bar1.BarName = "Custom 2";
            this.bar1.DockCol = 0;
            this.bar1.DockRow = 0;
            this.bar1.DockStyle = DevExpress.XtraBars.BarDockStyle.Standalone;
            this.bar1.FloatLocation = new System.Drawing.Point(776, 740);
            this.bar1.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.bbiMore)});
            this.bar1.OptionsBar.AllowQuickCustomization = false;
            this.bar1.OptionsBar.DrawBorder = false;
            this.bar1.OptionsBar.DrawDragBorder = false;
            this.bar1.StandaloneBarDockControl = this.standaloneBarDockControl1;
            resources.ApplyResources(this.bar1, "bar1");
            // 
            // bbiMore
            // 
            resources.ApplyResources(this.bbiMore, "bbiMore");
            this.bbiMore.Id = 3;
            this.bbiMore.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.bbiTransmit)});
            this.bbiMore.Name = "bbiMore";
            // 
            // bbiTransmit
            // 
            resources.ApplyResources(this.bbiTransmit, "bbiTransmit");
            this.bbiTransmit.Id = 4;
            this.bbiTransmit.Name = "bbiTransmit";
            this.bbiTransmit.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbiTransmit_ItemClick);
            // 
            // barDockControlTop
            // 
            this.barDockControlTop.CausesValidation = false;
            resources.ApplyResources(this.barDockControlTop, "barDockControlTop");
            this.barDockControlTop.Manager = this.barManager1;
            // 
            // barDockControlBottom
            // 
            this.barDockControlBottom.CausesValidation = false;
            resources.ApplyResources(this.barDockControlBottom, "barDockControlBottom");
            this.barDockControlBottom.Manager = this.barManager1;
            // 
            // barDockControlLeft
            // 
            this.barDockControlLeft.CausesValidation = false;
            resources.ApplyResources(this.barDockControlLeft, "barDockControlLeft");
            this.barDockControlLeft.Manager = this.barManager1;
            // 
            // barDockControlRight
            // 
            this.barDockControlRight.CausesValidation = false;
            resources.ApplyResources(this.barDockControlRight, "barDockControlRight");
            this.barDockControlRight.Manager = this.barManager1;
            // 
            // bbiPacket
            // 
            resources.ApplyResources(this.bbiPacket, "bbiPacket");
            this.bbiPacket.Id = 0;
            this.bbiPacket.Name = "bbiPacket";
            this.bbiPacket.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbiPacket_ItemClick);
            // 
            // bbiFile
            // 
            resources.ApplyResources(this.bbiFile, "bbiFile");
            this.bbiFile.Id = 1;
            this.bbiFile.Name = "bbiFile";
            this.bbiFile.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbiFile_ItemClick);
            // 
            // ddbDown
            // 
            this.ddbDown.DropDownArrowStyle = DevExpress.XtraEditors.DropDownArrowStyle.Hide;
            this.ddbDown.DropDownControl = this.popupMenu1;
            resources.ApplyResources(this.ddbDown, "ddbDown");
            this.ddbDown.Name = "ddbDown";
            this.ddbDown.ShowFocusRectangle = DevExpress.Utils.DefaultBoolean.False;
            this.ddbDown.Click += new System.EventHandler(this.ddbDown_Click);
            // 
            // popupMenu1
            // 
            this.popupMenu1.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.bbiFile),
            new DevExpress.XtraBars.LinkPersistInfo(this.bbiPacket)});
            this.popupMenu1.Manager = this.barManager1;
            this.popupMenu1.Name = "popupMenu1";
            // 
            // lcPage
            // 
            this.lcPage.Appearance.ForeColor = System.Drawing.Color.FromArgb(125, 125, 125);
            this.lcPage.Appearance.Options.UseForeColor = true;
            resources.ApplyResources(this.lcPage, "lcPage");
            this.lcPage.Name = "lcPage";
            // 
            // peNext
            // 
            this.peNext.Cursor = System.Windows.Forms.Cursors.Hand;
            resources.ApplyResources(this.peNext, "peNext");
            this.peNext.Name = "peNext";
            this.peNext.Properties.AllowFocused = false;
            this.peNext.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.peNext.Properties.NullText = resources.GetString("peNext.Properties.NullText");
            this.peNext.Properties.ShowCameraMenuItem = DevExpress.XtraEditors.Controls.CameraMenuItemVisibility.Auto;
            this.peNext.Properties.ShowMenu = false;
            this.peNext.Properties.SvgImageSize = new System.Drawing.Size(12, 12);
            this.peNext.Click += new System.EventHandler(this.peNext_Click);
            // 
            // pePre
            // 
            this.pePre.Cursor = System.Windows.Forms.Cursors.Hand;
            resources.ApplyResources(this.pePre, "pePre");
            this.pePre.Name = "pePre";
            this.pePre.Properties.AllowFocused = false;
            this.pePre.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pePre.Properties.NullText = resources.GetString("pePre.Properties.NullText");
            this.pePre.Properties.ShowCameraMenuItem = DevExpress.XtraEditors.Controls.CameraMenuItemVisibility.Auto;
            this.pePre.Properties.ShowMenu = false;
            this.pePre.Properties.SvgImageSize = new System.Drawing.Size(12, 12);
            this.pePre.Click += new System.EventHandler(this.pePre_Click);
            // 
            // sbKnow
            // 
            resources.ApplyResources(this.sbKnow, "sbKnow");
            this.sbKnow.Name = "sbKnow";
            this.sbKnow.ShowFocusRectangle = DevExpress.Utils.DefaultBoolean.False;
            this.sbKnow.Click += new System.EventHandler(this.sbKnow_Click);
            // 
            // sbReject
            // 
            resources.ApplyResources(this.sbReject, "sbReject");
            this.sbReject.Name = "sbReject";
            this.sbReject.ShowFocusRectangle = DevExpress.Utils.DefaultBoolean.False;
            this.sbReject.Click += new System.EventHandler(this.sbReject_Click);
            // 
            // sbAgree
            // 
            resources.ApplyResources(this.sbAgree, "sbAgree");
            this.sbAgree.Name = "sbAgree";
            this.sbAgree.ShowFocusRectangle = DevExpress.Utils.DefaultBoolean.False;
            this.sbAgree.Click += new System.EventHandler(this.sbAgree_Click);
            // 
            // layoutControlGroup3
            // 
            this.layoutControlGroup3.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup3.GroupBordersVisible = false;
            this.layoutControlGroup3.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.simpleSeparator2,
            this.emptySpaceItem17,
            this.lgcApproval,
            this.emptySpaceItem19,
            this.lciKonw,
            this.emptySpaceItem1,
            this.lciPage,
            this.layoutControlGroup1,
            this.lciRollback1});
            this.layoutControlGroup3.Name = "Root";
            this.layoutControlGroup3.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.layoutControlGroup3.Size = new System.Drawing.Size(1095, 51);
            this.layoutControlGroup3.TextVisible = false;
            // 
            // simpleSeparator2
            // 
            this.simpleSeparator2.AllowHotTrack = false;
            this.simpleSeparator2.Location = new System.Drawing.Point(0, 0);
            this.simpleSeparator2.Name = "simpleSeparator1";
            this.simpleSeparator2.Size = new System.Drawing.Size(1095, 1);
            // 
            // emptySpaceItem17
            // 
            this.emptySpaceItem17.AllowHotTrack = false;
            this.emptySpaceItem17.Location = new System.Drawing.Point(120, 1);
            this.emptySpaceItem17.Name = "emptySpaceItem3";
            this.emptySpaceItem17.Size = new System.Drawing.Size(484, 50);
            this.emptySpaceItem17.TextSize = new System.Drawing.Size(0, 0);
            // 
            // lgcApproval
            // 
            this.lgcApproval.GroupBordersVisible = false;
            this.lgcApproval.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem14,
            this.emptySpaceItem16,
            this.layoutControlItem15,
            this.emptySpaceItem2,
            this.lciTransmit});
            this.lgcApproval.Location = new System.Drawing.Point(699, 1);
            this.lgcApproval.Name = "lgcApproval";
            this.lgcApproval.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.lgcApproval.Size = new System.Drawing.Size(281, 50);
            this.lgcApproval.Spacing = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.lgcApproval.TextVisible = false;
            // 
            // layoutControlItem14
            // 
            this.layoutControlItem14.Control = this.sbAgree;
            this.layoutControlItem14.Location = new System.Drawing.Point(82, 0);
            this.layoutControlItem14.MaxSize = new System.Drawing.Size(95, 50);
            this.layoutControlItem14.MinSize = new System.Drawing.Size(95, 50);
            this.layoutControlItem14.Name = "layoutControlItem5";
            this.layoutControlItem14.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 10, 10);
            this.layoutControlItem14.Size = new System.Drawing.Size(95, 50);
            this.layoutControlItem14.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem14.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem14.TextVisible = false;
            // 
            // emptySpaceItem16
            // 
            this.emptySpaceItem16.AllowHotTrack = false;
            this.emptySpaceItem16.Location = new System.Drawing.Point(177, 0);
            this.emptySpaceItem16.MaxSize = new System.Drawing.Size(9, 49);
            this.emptySpaceItem16.MinSize = new System.Drawing.Size(9, 49);
            this.emptySpaceItem16.Name = "emptySpaceItem2";
            this.emptySpaceItem16.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.emptySpaceItem16.Size = new System.Drawing.Size(9, 50);
            this.emptySpaceItem16.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.emptySpaceItem16.TextSize = new System.Drawing.Size(0, 0);
            // 
            // layoutControlItem15
            // 
            this.layoutControlItem15.Control = this.sbReject;
            this.layoutControlItem15.Location = new System.Drawing.Point(186, 0);
            this.layoutControlItem15.MaxSize = new System.Drawing.Size(95, 50);
            this.layoutControlItem15.MinSize = new System.Drawing.Size(95, 50);
            this.layoutControlItem15.Name = "layoutControlItem3";
            this.layoutControlItem15.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 10, 10);
            this.layoutControlItem15.Size = new System.Drawing.Size(95, 50);
            this.layoutControlItem15.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem15.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem15.TextVisible = false;
            // 
            // emptySpaceItem2
            // 
            this.emptySpaceItem2.AllowHotTrack = false;
            this.emptySpaceItem2.Location = new System.Drawing.Point(72, 0);
            this.emptySpaceItem2.MaxSize = new System.Drawing.Size(10, 0);
            this.emptySpaceItem2.MinSize = new System.Drawing.Size(10, 10);
            this.emptySpaceItem2.Name = "item1";
            this.emptySpaceItem2.Size = new System.Drawing.Size(10, 50);
            this.emptySpaceItem2.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.emptySpaceItem2.TextSize = new System.Drawing.Size(0, 0);
            // 
            // lciTransmit
            // 
            this.lciTransmit.ContentHorzAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.lciTransmit.ContentVertAlignment = DevExpress.Utils.VertAlignment.Center;
            this.lciTransmit.Control = this.standaloneBarDockControl1;
            this.lciTransmit.Location = new System.Drawing.Point(0, 0);
            this.lciTransmit.Name = "lciTransmit";
            this.lciTransmit.Size = new System.Drawing.Size(72, 50);
            this.lciTransmit.TextSize = new System.Drawing.Size(0, 0);
            this.lciTransmit.TextVisible = false;
            // 
            // emptySpaceItem19
            // 
            this.emptySpaceItem19.AllowHotTrack = false;
            this.emptySpaceItem19.Location = new System.Drawing.Point(1085, 1);
            this.emptySpaceItem19.MaxSize = new System.Drawing.Size(10, 0);
            this.emptySpaceItem19.MinSize = new System.Drawing.Size(10, 10);
            this.emptySpaceItem19.Name = "emptySpaceItem4";
            this.emptySpaceItem19.Size = new System.Drawing.Size(10, 50);
            this.emptySpaceItem19.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.emptySpaceItem19.TextSize = new System.Drawing.Size(0, 0);
            // 
            // lciKonw
            // 
            this.lciKonw.Control = this.sbKnow;
            this.lciKonw.Location = new System.Drawing.Point(980, 1);
            this.lciKonw.MaxSize = new System.Drawing.Size(105, 50);
            this.lciKonw.MinSize = new System.Drawing.Size(105, 50);
            this.lciKonw.Name = "lciKonw";
            this.lciKonw.Padding = new DevExpress.XtraLayout.Utils.Padding(10, 0, 10, 10);
            this.lciKonw.Size = new System.Drawing.Size(105, 50);
            this.lciKonw.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.lciKonw.TextSize = new System.Drawing.Size(0, 0);
            this.lciKonw.TextVisible = false;
            // 
            // emptySpaceItem1
            // 
            this.emptySpaceItem1.AllowHotTrack = false;
            this.emptySpaceItem1.Location = new System.Drawing.Point(0, 1);
            this.emptySpaceItem1.MaxSize = new System.Drawing.Size(10, 0);
            this.emptySpaceItem1.MinSize = new System.Drawing.Size(10, 10);
            this.emptySpaceItem1.Name = "emptySpaceItem1";
            this.emptySpaceItem1.Size = new System.Drawing.Size(10, 50);
            this.emptySpaceItem1.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.emptySpaceItem1.TextSize = new System.Drawing.Size(0, 0);
            // 
            // lciPage
            // 
            this.lciPage.ContentVertAlignment = DevExpress.Utils.VertAlignment.Center;
            this.lciPage.Control = this.lcPage;
            this.lciPage.Location = new System.Drawing.Point(81, 1);
            this.lciPage.Name = "lciPage";
            this.lciPage.Padding = new DevExpress.XtraLayout.Utils.Padding(10, 2, 2, 2);
            this.lciPage.Size = new System.Drawing.Size(39, 50);
            this.lciPage.TextSize = new System.Drawing.Size(0, 0);
            this.lciPage.TextVisible = false;
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.GroupBordersVisible = false;
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem2,
            this.layoutControlItem3});
            this.layoutControlGroup1.LayoutMode = DevExpress.XtraLayout.Utils.LayoutMode.Table;
            this.layoutControlGroup1.Location = new System.Drawing.Point(10, 1);
            this.layoutControlGroup1.Name = "layoutControlGroup1";
            columnDefinition1.SizeType = System.Windows.Forms.SizeType.Percent;
            columnDefinition1.Width = 100D;
            columnDefinition2.SizeType = System.Windows.Forms.SizeType.Percent;
            columnDefinition2.Width = 100D;
            this.layoutControlGroup1.OptionsTableLayoutGroup.ColumnDefinitions.AddRange(new DevExpress.XtraLayout.ColumnDefinition[] {
            columnDefinition1,
            columnDefinition2});
            rowDefinition1.Height = 100D;
            rowDefinition1.SizeType = System.Windows.Forms.SizeType.Percent;
            this.layoutControlGroup1.OptionsTableLayoutGroup.RowDefinitions.AddRange(new DevExpress.XtraLayout.RowDefinition[] {
            rowDefinition1});
            this.layoutControlGroup1.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.layoutControlGroup1.Size = new System.Drawing.Size(71, 50);
            this.layoutControlGroup1.Spacing = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            // 
            // layoutControlItem2
            // 
            this.layoutControlItem2.Control = this.pePre;
            this.layoutControlItem2.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem2.Name = "layoutControlItem2";
            this.layoutControlItem2.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.layoutControlItem2.Size = new System.Drawing.Size(35, 50);
            this.layoutControlItem2.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem2.TextVisible = false;
            // 
            // layoutControlItem3
            // 
            this.layoutControlItem3.Control = this.peNext;
            this.layoutControlItem3.Location = new System.Drawing.Point(35, 0);
            this.layoutControlItem3.Name = "item0";
            this.layoutControlItem3.OptionsTableLayoutItem.ColumnIndex = 1;
            this.layoutControlItem3.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.layoutControlItem3.Size = new System.Drawing.Size(36, 50);
            this.layoutControlItem3.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem3.TextVisible = false;
            // 
            // lciRollback1
            // 
            this.lciRollback1.Control = this.ddbDown;
            this.lciRollback1.Location = new System.Drawing.Point(604, 1);
            this.lciRollback1.MaxSize = new System.Drawing.Size(95, 50);
            this.lciRollback1.MinSize = new System.Drawing.Size(95, 50);
            this.lciRollback1.Name = "lciRollback1";
            this.lciRollback1.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 10, 10);
            this.lciRollback1.Size = new System.Drawing.Size(95, 50);
            this.lciRollback1.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.lciRollback1.TextSize = new System.Drawing.Size(0, 0);
            this.lciRollback1.TextVisible = false;
            this.lciRollback1.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            // 
            // pcDetail
            // 
            this.pcDetail.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pcDetail.Controls.Add(this.Frame);
            this.pcDetail.Controls.Add(this.lcOpertion);
            resources.ApplyResources(this.pcDetail, "pcDetail");
            this.pcDetail.Name = "pcDetail";
            // 
            // Frame
            // 
            this.Frame.AllowTransitionAnimation = DevExpress.Utils.DefaultBoolean.True;
            resources.ApplyResources(this.Frame, "Frame");
            this.Frame.LookAndFeel.SkinName = "Office 2019 White";
            this.Frame.LookAndFeel.UseDefaultLookAndFeel = false;
            this.Frame.Name = "Frame";
            this.Frame.SelectedPage = null;
            this.Frame.TransitionAnimationProperties.FrameInterval = 3000;
            this.Frame.AfterTransitionEnds += new DevExpress.Utils.Animation.AfterTransitionEndsEventHandler(this.Frame_AfterTransitionEnds);
            // 
            // splashScreenManager1
            // 
            this.splashScreenManager1.ClosingDelay = 500;
            // 
            // backGroundView1
            // 
            resources.ApplyResources(this.backGroundView1, "backGroundView1");
            this.backGroundView1.Name = "backGroundView1";
            // 
            // ApplyInformationForm
            // 
            this.Appearance.BackColor = System.Drawing.Color.White;
            this.Appearance.Options.UseBackColor = true;
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.Controls.Add(this.pcDetail);
            this.Controls.Add(this.backGroundView1);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
            this.FormBorderEffect = DevExpress.XtraEditors.FormBorderEffect.Shadow;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.LookAndFeel.SkinName = "Office 2019 White";
            this.LookAndFeel.UseDefaultLookAndFeel = false;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "ApplyInformationForm";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.ApplyInformationForm_FormClosing);
            this.Load += new System.EventHandler(this.ApplyInformationForm_Load);
            this.Shown += new System.EventHandler(this.ApplyInformationForm_Shown);
            ((System.ComponentModel.ISupportInitialize)(this.lcOpertion)).EndInit();
            this.lcOpertion.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupMenu1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.peNext.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pePre.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.simpleSeparator2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem17)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lgcApproval)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem14)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem16)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem15)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciTransmit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem19)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciKonw)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciPage)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciRollback1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pcDetail)).EndInit();
            this.pcDetail.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.Frame)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private DevExpress.XtraLayout.LayoutControl lcOpertion;
        private DevExpress.XtraEditors.SimpleButton sbReject;
        private DevExpress.XtraEditors.SimpleButton sbAgree;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup3;
        private DevExpress.XtraLayout.SimpleSeparator simpleSeparator2;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem17;
        private DevExpress.XtraLayout.LayoutControlGroup lgcApproval;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem14;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem16;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem15;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem19;
        private DevExpress.XtraEditors.SimpleButton sbKnow;
        private DevExpress.XtraLayout.LayoutControlItem lciKonw;
        private DevExpress.XtraEditors.PictureEdit pePre;
        private DevExpress.XtraEditors.PictureEdit peNext;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem3;
        private DevExpress.XtraEditors.PanelControl pcDetail;
        private GalvaTec.Common.Control.CommonView.SelfFrame Frame;
        private DevExpress.XtraEditors.LabelControl lcPage;
        private DevExpress.XtraLayout.LayoutControlItem lciPage;
        private GalvaTec.Common.Control.CommonView.BackGroundView backGroundView1;
        private DevExpress.XtraSplashScreen.SplashScreenManager splashScreenManager1;
        private DevExpress.XtraEditors.DropDownButton ddbDown;
        private DevExpress.XtraLayout.LayoutControlItem lciRollback1;
        private DevExpress.XtraBars.PopupMenu popupMenu1;
        private DevExpress.XtraBars.BarButtonItem bbiPacket;
        private DevExpress.XtraBars.BarButtonItem bbiFile;
        private DevExpress.XtraBars.BarManager barManager1;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem2;
        private DevExpress.XtraBars.StandaloneBarDockControl standaloneBarDockControl1;
        private DevExpress.XtraLayout.LayoutControlItem lciTransmit;
        private DevExpress.XtraBars.Bar bar1;
        private DevExpress.XtraBars.BarSubItem bbiMore;
        private DevExpress.XtraBars.BarLargeButtonItem bbiTransmit;
    }
}
