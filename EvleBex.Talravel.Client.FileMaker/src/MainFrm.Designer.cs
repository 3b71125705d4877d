namespace EvleBex.Talravel.Client.FileMaker
{
    partial class MainFrm
    {
        /// <summary>
        ///  Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        ///  Clean up any resources being used.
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

        #region Windows Form Designer generated code

        /// <summary>
        ///  Required method for Designer support - do not modify
        ///  the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MainFrm));
            this.tePsd = new DevExpress.XtraEditors.TextEdit();
            this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            this.cePermissonShow = new DevExpress.XtraEditors.CheckEdit();
            this.barManager1 = new DevExpress.XtraBars.BarManager(this.components);
            this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            this.bbiDelete = new DevExpress.XtraBars.BarButtonItem();
            this.bbiNsp = new DevExpress.XtraBars.BarButtonItem();
            this.bbiExe = new DevExpress.XtraBars.BarButtonItem();
            this.deEnd = new DevExpress.XtraEditors.TimeEdit();
            this.deStart = new DevExpress.XtraEditors.TimeEdit();
            this.ddbMake = new DevExpress.XtraEditors.DropDownButton();
            this.popButton = new DevExpress.XtraBars.PopupMenu(this.components);
            this.hleBind = new DevExpress.XtraEditors.HyperLinkEdit();
            this.teBind = new DevExpress.XtraEditors.TextEdit();
            this.ceBind = new DevExpress.XtraEditors.CheckEdit();
            this.ceNetVerification = new DevExpress.XtraEditors.CheckEdit();
            this.ceClipboard = new DevExpress.XtraEditors.CheckEdit();
            this.ceShot = new DevExpress.XtraEditors.CheckEdit();
            this.cePrint = new DevExpress.XtraEditors.CheckEdit();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.hleWatermark = new DevExpress.XtraEditors.HyperLinkEdit();
            this.ceWatermark = new DevExpress.XtraEditors.CheckEdit();
            this.gcFile = new DevExpress.XtraBars.Ribbon.GalleryControl();
            this.galleryControlClient1 = new DevExpress.XtraBars.Ribbon.GalleryControlClient();
            this.svgImageCollection1 = new DevExpress.Utils.SvgImageCollection(this.components);
            this.sbCancel = new DevExpress.XtraEditors.SimpleButton();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.seCount = new DevExpress.XtraEditors.SpinEdit();
            this.ceTime = new DevExpress.XtraEditors.CheckEdit();
            this.ceCount = new DevExpress.XtraEditors.CheckEdit();
            this.tePsdConfirm = new DevExpress.XtraEditors.TextEdit();
            this.teDes = new DevExpress.XtraEditors.TextEdit();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.teTitle = new DevExpress.XtraEditors.TextEdit();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.Root = new DevExpress.XtraLayout.LayoutControlGroup();
            this.emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.emptySpaceItem2 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem3 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem3 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControlItem4 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem5 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem7 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem8 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem9 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem10 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem11 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem14 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem16 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem4 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.emptySpaceItem5 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.emptySpaceItem6 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.simpleSeparator1 = new DevExpress.XtraLayout.SimpleSeparator();
            this.simpleSeparator2 = new DevExpress.XtraLayout.SimpleSeparator();
            this.layoutControlItem18 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem7 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.emptySpaceItem8 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.emptySpaceItem9 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.emptySpaceItem10 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.emptySpaceItem11 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.emptySpaceItem12 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem19 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem20 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem6 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem15 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem23 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem25 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem24 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem13 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControlItem26 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem17 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem12 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem21 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem22 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem13 = new DevExpress.XtraLayout.LayoutControlItem();
            this.dvMsg = new DevExpress.XtraEditors.DXErrorProvider.DXValidationProvider(this.components);
            this.popupMenu1 = new DevExpress.XtraBars.PopupMenu(this.components);
            this.splash = new DevExpress.XtraSplashScreen.SplashScreenManager(this, typeof(GalvaTec.Common.Control.CommonView.WaitForm1), true, true);
            this.dvcompare = new DevExpress.XtraEditors.DXErrorProvider.DXValidationProvider(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.tePsd.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
            this.layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cePermissonShow.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.deEnd.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.deStart.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.popButton)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.hleBind.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.teBind.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ceBind.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ceNetVerification.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ceClipboard.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ceShot.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cePrint.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.hleWatermark.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ceWatermark.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcFile)).BeginInit();
            this.gcFile.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.svgImageCollection1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.seCount.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ceTime.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ceCount.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tePsdConfirm.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.teDes.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.teTitle.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Root)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem9)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem10)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem11)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem14)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem16)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.simpleSeparator1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.simpleSeparator2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem18)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem9)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem10)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem11)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem12)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem19)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem20)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem15)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem23)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem25)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem24)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem13)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem26)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem17)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem12)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem21)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem22)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem13)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dvMsg)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupMenu1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dvcompare)).BeginInit();
            this.SuspendLayout();
            // 
            // tePsd
            // 
            resources.ApplyResources(this.tePsd, "tePsd");
            this.dvMsg.SetIconAlignment(this.tePsd, System.Windows.Forms.ErrorIconAlignment.MiddleRight);
            this.dvcompare.SetIconAlignment(this.tePsd, System.Windows.Forms.ErrorIconAlignment.MiddleRight);
            this.tePsd.Name = "tePsd";
            this.tePsd.Properties.NullValuePrompt = resources.GetString("tePsd.Properties.NullValuePrompt");
            this.tePsd.Properties.UseSystemPasswordChar = true;
            this.tePsd.StyleController = this.layoutControl1;
            this.tePsd.TextChanged += new System.EventHandler(this.teTitle_TextChanged);
            this.tePsd.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tePsd_KeyDown);
            // 
            // layoutControl1
            // 
            resources.ApplyResources(this.layoutControl1, "layoutControl1");
            this.layoutControl1.AllowCustomization = false;
            this.layoutControl1.Controls.Add(this.cePermissonShow);
            this.layoutControl1.Controls.Add(this.deEnd);
            this.layoutControl1.Controls.Add(this.deStart);
            this.layoutControl1.Controls.Add(this.ddbMake);
            this.layoutControl1.Controls.Add(this.hleBind);
            this.layoutControl1.Controls.Add(this.teBind);
            this.layoutControl1.Controls.Add(this.ceBind);
            this.layoutControl1.Controls.Add(this.ceNetVerification);
            this.layoutControl1.Controls.Add(this.ceClipboard);
            this.layoutControl1.Controls.Add(this.ceShot);
            this.layoutControl1.Controls.Add(this.cePrint);
            this.layoutControl1.Controls.Add(this.labelControl4);
            this.layoutControl1.Controls.Add(this.hleWatermark);
            this.layoutControl1.Controls.Add(this.ceWatermark);
            this.layoutControl1.Controls.Add(this.gcFile);
            this.layoutControl1.Controls.Add(this.sbCancel);
            this.layoutControl1.Controls.Add(this.labelControl3);
            this.layoutControl1.Controls.Add(this.seCount);
            this.layoutControl1.Controls.Add(this.ceTime);
            this.layoutControl1.Controls.Add(this.ceCount);
            this.layoutControl1.Controls.Add(this.tePsdConfirm);
            this.layoutControl1.Controls.Add(this.tePsd);
            this.layoutControl1.Controls.Add(this.teDes);
            this.layoutControl1.Controls.Add(this.labelControl2);
            this.layoutControl1.Controls.Add(this.teTitle);
            this.layoutControl1.Controls.Add(this.labelControl1);
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(963, 316, 650, 400);
            this.layoutControl1.Root = this.Root;
            // 
            // cePermissonShow
            // 
            resources.ApplyResources(this.cePermissonShow, "cePermissonShow");
            this.cePermissonShow.MenuManager = this.barManager1;
            this.cePermissonShow.Name = "cePermissonShow";
            this.cePermissonShow.Properties.Caption = resources.GetString("cePermissonShow.Properties.Caption");
            this.cePermissonShow.Properties.DisplayValueChecked = resources.GetString("cePermissonShow.Properties.DisplayValueChecked");
            this.cePermissonShow.Properties.DisplayValueGrayed = resources.GetString("cePermissonShow.Properties.DisplayValueGrayed");
            this.cePermissonShow.Properties.DisplayValueUnchecked = resources.GetString("cePermissonShow.Properties.DisplayValueUnchecked");
            this.cePermissonShow.Properties.GlyphVerticalAlignment = ((DevExpress.Utils.VertAlignment)(resources.GetObject("cePermissonShow.Properties.GlyphVerticalAlignment")));
            this.cePermissonShow.StyleController = this.layoutControl1;
            // 
            // barManager1
            // 
            this.barManager1.DockControls.Add(this.barDockControlTop);
            this.barManager1.DockControls.Add(this.barDockControlBottom);
            this.barManager1.DockControls.Add(this.barDockControlLeft);
            this.barManager1.DockControls.Add(this.barDockControlRight);
            this.barManager1.Form = this;
            this.barManager1.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.bbiDelete,
            this.bbiNsp,
            this.bbiExe});
            this.barManager1.MaxItemId = 3;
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
            // bbiDelete
            // 
            resources.ApplyResources(this.bbiDelete, "bbiDelete");
            this.bbiDelete.Id = 0;
            this.bbiDelete.ImageOptions.ImageIndex = ((int)(resources.GetObject("bbiDelete.ImageOptions.ImageIndex")));
            this.bbiDelete.ImageOptions.ImageKey = resources.GetString("bbiDelete.ImageOptions.ImageKey");
            this.bbiDelete.ImageOptions.LargeImageIndex = ((int)(resources.GetObject("bbiDelete.ImageOptions.LargeImageIndex")));
            this.bbiDelete.ImageOptions.LargeImageKey = resources.GetString("bbiDelete.ImageOptions.LargeImageKey");
            this.bbiDelete.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("bbiDelete.ImageOptions.SvgImage")));
            this.bbiDelete.Name = "bbiDelete";
            this.bbiDelete.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbiDelete_ItemClick);
            // 
            // bbiNsp
            // 
            resources.ApplyResources(this.bbiNsp, "bbiNsp");
            this.bbiNsp.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.Check;
            this.bbiNsp.Down = true;
            this.bbiNsp.GroupIndex = 1;
            this.bbiNsp.Id = 1;
            this.bbiNsp.ImageOptions.ImageIndex = ((int)(resources.GetObject("bbiNsp.ImageOptions.ImageIndex")));
            this.bbiNsp.ImageOptions.ImageKey = resources.GetString("bbiNsp.ImageOptions.ImageKey");
            this.bbiNsp.ImageOptions.LargeImageIndex = ((int)(resources.GetObject("bbiNsp.ImageOptions.LargeImageIndex")));
            this.bbiNsp.ImageOptions.LargeImageKey = resources.GetString("bbiNsp.ImageOptions.LargeImageKey");
            this.bbiNsp.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("bbiNsp.ImageOptions.SvgImage")));
            this.bbiNsp.ItemAppearance.Normal.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(16)))), ((int)(((byte)(110)))), ((int)(((byte)(190)))));
            this.bbiNsp.ItemAppearance.Normal.Options.UseBackColor = true;
            this.bbiNsp.Name = "bbiNsp";
            this.bbiNsp.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbiNsp_ItemClick);
            // 
            // bbiExe
            // 
            resources.ApplyResources(this.bbiExe, "bbiExe");
            this.bbiExe.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.Check;
            this.bbiExe.GroupIndex = 1;
            this.bbiExe.Id = 2;
            this.bbiExe.ImageOptions.ImageIndex = ((int)(resources.GetObject("bbiExe.ImageOptions.ImageIndex")));
            this.bbiExe.ImageOptions.ImageKey = resources.GetString("bbiExe.ImageOptions.ImageKey");
            this.bbiExe.ImageOptions.LargeImageIndex = ((int)(resources.GetObject("bbiExe.ImageOptions.LargeImageIndex")));
            this.bbiExe.ImageOptions.LargeImageKey = resources.GetString("bbiExe.ImageOptions.LargeImageKey");
            this.bbiExe.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("bbiExe.ImageOptions.SvgImage")));
            this.bbiExe.ItemAppearance.Normal.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(16)))), ((int)(((byte)(110)))), ((int)(((byte)(190)))));
            this.bbiExe.ItemAppearance.Normal.Options.UseBackColor = true;
            this.bbiExe.Name = "bbiExe";
            this.bbiExe.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbiExe_ItemClick);
            // 
            // deEnd
            // 
            resources.ApplyResources(this.deEnd, "deEnd");
            this.dvcompare.SetIconAlignment(this.deEnd, System.Windows.Forms.ErrorIconAlignment.MiddleRight);
            this.dvMsg.SetIconAlignment(this.deEnd, System.Windows.Forms.ErrorIconAlignment.MiddleRight);
            this.deEnd.MenuManager = this.barManager1;
            this.deEnd.Name = "deEnd";
            this.deEnd.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("deEnd.Properties.Buttons"))))});
            this.deEnd.Properties.MaskSettings.Set("mask", "yyyy/MM/dd HH:mm");
            this.deEnd.StyleController = this.layoutControl1;
            this.deEnd.EditValueChanged += new System.EventHandler(this.deStart_EditValueChanged);
            // 
            // deStart
            // 
            resources.ApplyResources(this.deStart, "deStart");
            this.deStart.MenuManager = this.barManager1;
            this.deStart.Name = "deStart";
            this.deStart.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("deStart.Properties.Buttons"))))});
            this.deStart.Properties.MaskSettings.Set("mask", "yyyy/MM/dd HH:mm");
            this.deStart.StyleController = this.layoutControl1;
            this.deStart.EditValueChanged += new System.EventHandler(this.deStart_EditValueChanged);
            // 
            // ddbMake
            // 
            resources.ApplyResources(this.ddbMake, "ddbMake");
            this.ddbMake.AllowFocus = false;
            this.ddbMake.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(16)))), ((int)(((byte)(110)))), ((int)(((byte)(190)))));
            this.ddbMake.Appearance.Options.UseBackColor = true;
            this.ddbMake.DropDownControl = this.popButton;
            this.ddbMake.ImageOptions.ImageKey = resources.GetString("ddbMake.ImageOptions.ImageKey");
            this.ddbMake.MenuManager = this.barManager1;
            this.ddbMake.Name = "ddbMake";
            this.ddbMake.StyleController = this.layoutControl1;
            this.ddbMake.Click += new System.EventHandler(this.ddbMake_Click);
            // 
            // popButton
            // 
            this.popButton.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.bbiNsp),
            new DevExpress.XtraBars.LinkPersistInfo(this.bbiExe)});
            this.popButton.Manager = this.barManager1;
            this.popButton.Name = "popButton";
            // 
            // hleBind
            // 
            resources.ApplyResources(this.hleBind, "hleBind");
            this.hleBind.Name = "hleBind";
            this.hleBind.Properties.AllowFocused = false;
            this.hleBind.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.hleBind.Properties.Caption = resources.GetString("hleBind.Properties.Caption");
            this.hleBind.StyleController = this.layoutControl1;
            this.hleBind.OpenLink += new DevExpress.XtraEditors.Controls.OpenLinkEventHandler(this.hleBind_OpenLink);
            // 
            // teBind
            // 
            resources.ApplyResources(this.teBind, "teBind");
            this.dvMsg.SetIconAlignment(this.teBind, System.Windows.Forms.ErrorIconAlignment.MiddleRight);
            this.dvcompare.SetIconAlignment(this.teBind, System.Windows.Forms.ErrorIconAlignment.MiddleRight);
            this.teBind.Name = "teBind";
            this.teBind.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.teBind.StyleController = this.layoutControl1;
            this.teBind.Tag = " ";
            this.teBind.TextChanged += new System.EventHandler(this.teTitle_TextChanged);
            // 
            // ceBind
            // 
            resources.ApplyResources(this.ceBind, "ceBind");
            this.ceBind.Name = "ceBind";
            this.ceBind.Properties.Caption = resources.GetString("ceBind.Properties.Caption");
            this.ceBind.Properties.DisplayValueChecked = resources.GetString("ceBind.Properties.DisplayValueChecked");
            this.ceBind.Properties.DisplayValueGrayed = resources.GetString("ceBind.Properties.DisplayValueGrayed");
            this.ceBind.Properties.DisplayValueUnchecked = resources.GetString("ceBind.Properties.DisplayValueUnchecked");
            this.ceBind.Properties.GlyphVerticalAlignment = ((DevExpress.Utils.VertAlignment)(resources.GetObject("ceBind.Properties.GlyphVerticalAlignment")));
            this.ceBind.Properties.ValueChecked = 1;
            this.ceBind.Properties.ValueUnchecked = 0;
            this.ceBind.StyleController = this.layoutControl1;
            this.ceBind.CheckedChanged += new System.EventHandler(this.ceBind_CheckedChanged);
            // 
            // ceNetVerification
            // 
            resources.ApplyResources(this.ceNetVerification, "ceNetVerification");
            this.ceNetVerification.Name = "ceNetVerification";
            this.ceNetVerification.Properties.Caption = resources.GetString("ceNetVerification.Properties.Caption");
            this.ceNetVerification.Properties.DisplayValueChecked = resources.GetString("ceNetVerification.Properties.DisplayValueChecked");
            this.ceNetVerification.Properties.DisplayValueGrayed = resources.GetString("ceNetVerification.Properties.DisplayValueGrayed");
            this.ceNetVerification.Properties.DisplayValueUnchecked = resources.GetString("ceNetVerification.Properties.DisplayValueUnchecked");
            this.ceNetVerification.Properties.GlyphVerticalAlignment = ((DevExpress.Utils.VertAlignment)(resources.GetObject("ceNetVerification.Properties.GlyphVerticalAlignment")));
            this.ceNetVerification.Properties.ValueChecked = 1;
            this.ceNetVerification.Properties.ValueUnchecked = 0;
            this.ceNetVerification.StyleController = this.layoutControl1;
            // 
            // ceClipboard
            // 
            resources.ApplyResources(this.ceClipboard, "ceClipboard");
            this.ceClipboard.Name = "ceClipboard";
            this.ceClipboard.Properties.Caption = resources.GetString("ceClipboard.Properties.Caption");
            this.ceClipboard.Properties.DisplayValueChecked = resources.GetString("ceClipboard.Properties.DisplayValueChecked");
            this.ceClipboard.Properties.DisplayValueGrayed = resources.GetString("ceClipboard.Properties.DisplayValueGrayed");
            this.ceClipboard.Properties.DisplayValueUnchecked = resources.GetString("ceClipboard.Properties.DisplayValueUnchecked");
            this.ceClipboard.Properties.GlyphVerticalAlignment = ((DevExpress.Utils.VertAlignment)(resources.GetObject("ceClipboard.Properties.GlyphVerticalAlignment")));
            this.ceClipboard.StyleController = this.layoutControl1;
            // 
            // ceShot
            // 
            resources.ApplyResources(this.ceShot, "ceShot");
            this.ceShot.Name = "ceShot";
            this.ceShot.Properties.Caption = resources.GetString("ceShot.Properties.Caption");
            this.ceShot.Properties.DisplayValueChecked = resources.GetString("ceShot.Properties.DisplayValueChecked");
            this.ceShot.Properties.DisplayValueGrayed = resources.GetString("ceShot.Properties.DisplayValueGrayed");
            this.ceShot.Properties.DisplayValueUnchecked = resources.GetString("ceShot.Properties.DisplayValueUnchecked");
            this.ceShot.Properties.GlyphVerticalAlignment = ((DevExpress.Utils.VertAlignment)(resources.GetObject("ceShot.Properties.GlyphVerticalAlignment")));
            this.ceShot.StyleController = this.layoutControl1;
            // 
            // cePrint
            // 
            resources.ApplyResources(this.cePrint, "cePrint");
            this.cePrint.Name = "cePrint";
            this.cePrint.Properties.Caption = resources.GetString("cePrint.Properties.Caption");
            this.cePrint.Properties.DisplayValueChecked = resources.GetString("cePrint.Properties.DisplayValueChecked");
            this.cePrint.Properties.DisplayValueGrayed = resources.GetString("cePrint.Properties.DisplayValueGrayed");
            this.cePrint.Properties.DisplayValueUnchecked = resources.GetString("cePrint.Properties.DisplayValueUnchecked");
            this.cePrint.Properties.GlyphVerticalAlignment = ((DevExpress.Utils.VertAlignment)(resources.GetObject("cePrint.Properties.GlyphVerticalAlignment")));
            this.cePrint.StyleController = this.layoutControl1;
            // 
            // labelControl4
            // 
            resources.ApplyResources(this.labelControl4, "labelControl4");
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.StyleController = this.layoutControl1;
            // 
            // hleWatermark
            // 
            resources.ApplyResources(this.hleWatermark, "hleWatermark");
            this.hleWatermark.Name = "hleWatermark";
            this.hleWatermark.Properties.AllowFocused = false;
            this.hleWatermark.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.hleWatermark.Properties.Caption = resources.GetString("hleWatermark.Properties.Caption");
            this.hleWatermark.StyleController = this.layoutControl1;
            this.hleWatermark.Click += new System.EventHandler(this.hleWatermark_Click);
            // 
            // ceWatermark
            // 
            resources.ApplyResources(this.ceWatermark, "ceWatermark");
            this.ceWatermark.Name = "ceWatermark";
            this.ceWatermark.Properties.Caption = resources.GetString("ceWatermark.Properties.Caption");
            this.ceWatermark.Properties.DisplayValueChecked = resources.GetString("ceWatermark.Properties.DisplayValueChecked");
            this.ceWatermark.Properties.DisplayValueGrayed = resources.GetString("ceWatermark.Properties.DisplayValueGrayed");
            this.ceWatermark.Properties.DisplayValueUnchecked = resources.GetString("ceWatermark.Properties.DisplayValueUnchecked");
            this.ceWatermark.Properties.GlyphVerticalAlignment = ((DevExpress.Utils.VertAlignment)(resources.GetObject("ceWatermark.Properties.GlyphVerticalAlignment")));
            this.ceWatermark.StyleController = this.layoutControl1;
            this.ceWatermark.CheckedChanged += new System.EventHandler(this.ceWatermark_CheckedChanged);
            // 
            // gcFile
            // 
            resources.ApplyResources(this.gcFile, "gcFile");
            this.gcFile.AllowDrop = true;
            this.gcFile.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.gcFile.Controls.Add(this.galleryControlClient1);
            this.gcFile.Gallery.AllowFilter = false;
            this.gcFile.Gallery.AutoFitColumns = false;
            this.gcFile.Gallery.ColumnCount = 7;
            this.gcFile.Gallery.DistanceBetweenItems = 5;
            this.gcFile.Gallery.DistanceItemImageToText = 2;
            this.gcFile.Gallery.Images = this.svgImageCollection1;
            this.gcFile.Gallery.ImageSize = new System.Drawing.Size(48, 48);
            this.gcFile.Gallery.ItemAutoSizeMode = DevExpress.XtraBars.Ribbon.Gallery.GalleryItemAutoSizeMode.Vertical;
            this.gcFile.Gallery.ItemImageLayout = DevExpress.Utils.Drawing.ImageLayoutMode.ZoomInside;
            this.gcFile.Gallery.ItemSize = new System.Drawing.Size(95, 95);
            this.gcFile.Gallery.ShowGroupCaption = false;
            this.gcFile.Gallery.ShowItemText = true;
            this.gcFile.Gallery.ShowScrollBar = DevExpress.XtraBars.Ribbon.Gallery.ShowScrollBar.Hover;
            this.gcFile.Gallery.UseOptimizedScrolling = false;
            this.gcFile.Gallery.ItemRightClick += new DevExpress.XtraBars.Ribbon.GalleryItemClickEventHandler(this.gcFile_Gallery_ItemRightClick);
            this.gcFile.Gallery.ItemClick += new DevExpress.XtraBars.Ribbon.GalleryItemClickEventHandler(this.gcFile_Gallery_ItemClick);
            this.gcFile.Gallery.ItemDoubleClick += new DevExpress.XtraBars.Ribbon.GalleryItemClickEventHandler(this.gcFile_Gallery_ItemDoubleClick);
            this.gcFile.Name = "gcFile";
            this.gcFile.StyleController = this.layoutControl1;
            this.gcFile.DragDrop += new System.Windows.Forms.DragEventHandler(this.gcFile_DragDrop);
            this.gcFile.DragEnter += new System.Windows.Forms.DragEventHandler(this.gcFile_DragEnter);
            // 
            // galleryControlClient1
            // 
            resources.ApplyResources(this.galleryControlClient1, "galleryControlClient1");
            this.galleryControlClient1.GalleryControl = this.gcFile;
            // 
            // svgImageCollection1
            // 
            this.svgImageCollection1.Add("file_add", ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("svgImageCollection1.file_add"))));
            this.svgImageCollection1.Add("file_add_hover", ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("svgImageCollection1.file_add_hover"))));
            // 
            // sbCancel
            // 
            resources.ApplyResources(this.sbCancel, "sbCancel");
            this.sbCancel.AllowFocus = false;
            this.sbCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.sbCancel.ImageOptions.ImageKey = resources.GetString("sbCancel.ImageOptions.ImageKey");
            this.sbCancel.Name = "sbCancel";
            this.sbCancel.StyleController = this.layoutControl1;
            this.sbCancel.Click += new System.EventHandler(this.sbCancel_Click);
            // 
            // labelControl3
            // 
            resources.ApplyResources(this.labelControl3, "labelControl3");
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.StyleController = this.layoutControl1;
            // 
            // seCount
            // 
            resources.ApplyResources(this.seCount, "seCount");
            this.seCount.Name = "seCount";
            this.seCount.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("seCount.Properties.Buttons"))))});
            this.seCount.Properties.MaskSettings.Set("mask", "d");
            this.seCount.Properties.MaxValue = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.seCount.Properties.MinValue = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.seCount.StyleController = this.layoutControl1;
            this.seCount.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.seCount_KeyPress);
            // 
            // ceTime
            // 
            resources.ApplyResources(this.ceTime, "ceTime");
            this.ceTime.Name = "ceTime";
            this.ceTime.Properties.Caption = resources.GetString("ceTime.Properties.Caption");
            this.ceTime.Properties.DisplayValueChecked = resources.GetString("ceTime.Properties.DisplayValueChecked");
            this.ceTime.Properties.DisplayValueGrayed = resources.GetString("ceTime.Properties.DisplayValueGrayed");
            this.ceTime.Properties.DisplayValueUnchecked = resources.GetString("ceTime.Properties.DisplayValueUnchecked");
            this.ceTime.Properties.GlyphVerticalAlignment = ((DevExpress.Utils.VertAlignment)(resources.GetObject("ceTime.Properties.GlyphVerticalAlignment")));
            this.ceTime.StyleController = this.layoutControl1;
            this.ceTime.CheckedChanged += new System.EventHandler(this.ceTime_CheckedChanged);
            // 
            // ceCount
            // 
            resources.ApplyResources(this.ceCount, "ceCount");
            this.ceCount.Name = "ceCount";
            this.ceCount.Properties.Caption = resources.GetString("ceCount.Properties.Caption");
            this.ceCount.Properties.DisplayValueChecked = resources.GetString("ceCount.Properties.DisplayValueChecked");
            this.ceCount.Properties.DisplayValueGrayed = resources.GetString("ceCount.Properties.DisplayValueGrayed");
            this.ceCount.Properties.DisplayValueUnchecked = resources.GetString("ceCount.Properties.DisplayValueUnchecked");
            this.ceCount.Properties.GlyphVerticalAlignment = ((DevExpress.Utils.VertAlignment)(resources.GetObject("ceCount.Properties.GlyphVerticalAlignment")));
            this.ceCount.StyleController = this.layoutControl1;
            this.ceCount.CheckedChanged += new System.EventHandler(this.ceCount_CheckedChanged);
            // 
            // tePsdConfirm
            // 
            resources.ApplyResources(this.tePsdConfirm, "tePsdConfirm");
            this.dvMsg.SetIconAlignment(this.tePsdConfirm, System.Windows.Forms.ErrorIconAlignment.MiddleRight);
            this.dvcompare.SetIconAlignment(this.tePsdConfirm, System.Windows.Forms.ErrorIconAlignment.MiddleRight);
            this.tePsdConfirm.Name = "tePsdConfirm";
            this.tePsdConfirm.Properties.NullValuePrompt = resources.GetString("tePsdConfirm.Properties.NullValuePrompt");
            this.tePsdConfirm.Properties.UseSystemPasswordChar = true;
            this.tePsdConfirm.StyleController = this.layoutControl1;
            this.tePsdConfirm.TextChanged += new System.EventHandler(this.tePsdConfirm_TextChanged);
            // 
            // teDes
            // 
            resources.ApplyResources(this.teDes, "teDes");
            this.teDes.Name = "teDes";
            this.teDes.StyleController = this.layoutControl1;
            // 
            // labelControl2
            // 
            resources.ApplyResources(this.labelControl2, "labelControl2");
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.StyleController = this.layoutControl1;
            // 
            // teTitle
            // 
            resources.ApplyResources(this.teTitle, "teTitle");
            this.dvMsg.SetIconAlignment(this.teTitle, System.Windows.Forms.ErrorIconAlignment.MiddleRight);
            this.dvcompare.SetIconAlignment(this.teTitle, System.Windows.Forms.ErrorIconAlignment.MiddleRight);
            this.teTitle.Name = "teTitle";
            this.teTitle.StyleController = this.layoutControl1;
            this.teTitle.TextChanged += new System.EventHandler(this.teTitle_TextChanged);
            // 
            // labelControl1
            // 
            resources.ApplyResources(this.labelControl1, "labelControl1");
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.StyleController = this.layoutControl1;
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
            this.emptySpaceItem1,
            this.emptySpaceItem2,
            this.layoutControlItem2,
            this.layoutControlItem3,
            this.emptySpaceItem3,
            this.layoutControlItem4,
            this.layoutControlItem5,
            this.layoutControlItem7,
            this.layoutControlItem8,
            this.layoutControlItem9,
            this.layoutControlItem10,
            this.layoutControlItem11,
            this.layoutControlItem14,
            this.layoutControlItem16,
            this.emptySpaceItem4,
            this.emptySpaceItem5,
            this.emptySpaceItem6,
            this.simpleSeparator1,
            this.simpleSeparator2,
            this.layoutControlItem18,
            this.emptySpaceItem7,
            this.emptySpaceItem8,
            this.emptySpaceItem9,
            this.emptySpaceItem10,
            this.emptySpaceItem11,
            this.emptySpaceItem12,
            this.layoutControlItem1,
            this.layoutControlItem19,
            this.layoutControlItem20,
            this.layoutControlItem6,
            this.layoutControlItem15,
            this.layoutControlItem23,
            this.layoutControlItem25,
            this.layoutControlItem24,
            this.emptySpaceItem13,
            this.layoutControlItem26,
            this.layoutControlItem17,
            this.layoutControlItem12,
            this.layoutControlItem21,
            this.layoutControlItem22,
            this.layoutControlItem13});
            this.Root.Name = "Root";
            this.Root.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.Root.Size = new System.Drawing.Size(1093, 653);
            this.Root.TextVisible = false;
            // 
            // emptySpaceItem1
            // 
            resources.ApplyResources(this.emptySpaceItem1, "emptySpaceItem1");
            this.emptySpaceItem1.AllowHotTrack = false;
            this.emptySpaceItem1.Location = new System.Drawing.Point(738, 1);
            this.emptySpaceItem1.MaxSize = new System.Drawing.Size(10, 0);
            this.emptySpaceItem1.MinSize = new System.Drawing.Size(10, 10);
            this.emptySpaceItem1.Name = "emptySpaceItem1";
            this.emptySpaceItem1.Size = new System.Drawing.Size(10, 652);
            this.emptySpaceItem1.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.emptySpaceItem1.TextSize = new System.Drawing.Size(0, 0);
            // 
            // emptySpaceItem2
            // 
            resources.ApplyResources(this.emptySpaceItem2, "emptySpaceItem2");
            this.emptySpaceItem2.AllowHotTrack = false;
            this.emptySpaceItem2.Location = new System.Drawing.Point(748, 506);
            this.emptySpaceItem2.Name = "emptySpaceItem2";
            this.emptySpaceItem2.Size = new System.Drawing.Size(300, 103);
            this.emptySpaceItem2.TextSize = new System.Drawing.Size(0, 0);
            // 
            // layoutControlItem2
            // 
            resources.ApplyResources(this.layoutControlItem2, "layoutControlItem2");
            this.layoutControlItem2.Control = this.labelControl1;
            this.layoutControlItem2.ImageOptions.ImageKey = resources.GetString("layoutControlItem2.ImageOptions.ImageKey");
            this.layoutControlItem2.Location = new System.Drawing.Point(748, 1);
            this.layoutControlItem2.Name = "layoutControlItem2";
            this.layoutControlItem2.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 10, 2);
            this.layoutControlItem2.Size = new System.Drawing.Size(40, 29);
            this.layoutControlItem2.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem2.TextVisible = false;
            // 
            // layoutControlItem3
            // 
            resources.ApplyResources(this.layoutControlItem3, "layoutControlItem3");
            this.layoutControlItem3.Control = this.teTitle;
            this.layoutControlItem3.ImageOptions.ImageKey = resources.GetString("layoutControlItem3.ImageOptions.ImageKey");
            this.layoutControlItem3.Location = new System.Drawing.Point(748, 30);
            this.layoutControlItem3.MaxSize = new System.Drawing.Size(300, 28);
            this.layoutControlItem3.MinSize = new System.Drawing.Size(300, 28);
            this.layoutControlItem3.Name = "layoutControlItem3";
            this.layoutControlItem3.Size = new System.Drawing.Size(300, 28);
            this.layoutControlItem3.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem3.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem3.TextVisible = false;
            // 
            // emptySpaceItem3
            // 
            resources.ApplyResources(this.emptySpaceItem3, "emptySpaceItem3");
            this.emptySpaceItem3.AllowHotTrack = false;
            this.emptySpaceItem3.Location = new System.Drawing.Point(1048, 1);
            this.emptySpaceItem3.MaxSize = new System.Drawing.Size(45, 0);
            this.emptySpaceItem3.MinSize = new System.Drawing.Size(45, 10);
            this.emptySpaceItem3.Name = "emptySpaceItem3";
            this.emptySpaceItem3.Size = new System.Drawing.Size(45, 652);
            this.emptySpaceItem3.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.emptySpaceItem3.TextSize = new System.Drawing.Size(0, 0);
            // 
            // layoutControlItem4
            // 
            resources.ApplyResources(this.layoutControlItem4, "layoutControlItem4");
            this.layoutControlItem4.Control = this.labelControl2;
            this.layoutControlItem4.ImageOptions.ImageKey = resources.GetString("layoutControlItem4.ImageOptions.ImageKey");
            this.layoutControlItem4.Location = new System.Drawing.Point(748, 58);
            this.layoutControlItem4.Name = "layoutControlItem4";
            this.layoutControlItem4.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 5, 2);
            this.layoutControlItem4.Size = new System.Drawing.Size(40, 24);
            this.layoutControlItem4.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem4.TextVisible = false;
            // 
            // layoutControlItem5
            // 
            resources.ApplyResources(this.layoutControlItem5, "layoutControlItem5");
            this.layoutControlItem5.Control = this.teDes;
            this.layoutControlItem5.ImageOptions.ImageKey = resources.GetString("layoutControlItem5.ImageOptions.ImageKey");
            this.layoutControlItem5.Location = new System.Drawing.Point(748, 82);
            this.layoutControlItem5.Name = "layoutControlItem5";
            this.layoutControlItem5.Size = new System.Drawing.Size(300, 28);
            this.layoutControlItem5.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem5.TextVisible = false;
            // 
            // layoutControlItem7
            // 
            resources.ApplyResources(this.layoutControlItem7, "layoutControlItem7");
            this.layoutControlItem7.Control = this.tePsd;
            this.layoutControlItem7.ImageOptions.ImageKey = resources.GetString("layoutControlItem7.ImageOptions.ImageKey");
            this.layoutControlItem7.Location = new System.Drawing.Point(748, 136);
            this.layoutControlItem7.Name = "layoutControlItem7";
            this.layoutControlItem7.Size = new System.Drawing.Size(300, 28);
            this.layoutControlItem7.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem7.TextVisible = false;
            // 
            // layoutControlItem8
            // 
            resources.ApplyResources(this.layoutControlItem8, "layoutControlItem8");
            this.layoutControlItem8.Control = this.tePsdConfirm;
            this.layoutControlItem8.ImageOptions.ImageKey = resources.GetString("layoutControlItem8.ImageOptions.ImageKey");
            this.layoutControlItem8.Location = new System.Drawing.Point(748, 164);
            this.layoutControlItem8.Name = "layoutControlItem8";
            this.layoutControlItem8.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 6, 2);
            this.layoutControlItem8.Size = new System.Drawing.Size(300, 32);
            this.layoutControlItem8.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem8.TextVisible = false;
            // 
            // layoutControlItem9
            // 
            resources.ApplyResources(this.layoutControlItem9, "layoutControlItem9");
            this.layoutControlItem9.Control = this.ceCount;
            this.layoutControlItem9.ImageOptions.ImageKey = resources.GetString("layoutControlItem9.ImageOptions.ImageKey");
            this.layoutControlItem9.Location = new System.Drawing.Point(748, 196);
            this.layoutControlItem9.Name = "layoutControlItem9";
            this.layoutControlItem9.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 5, 2);
            this.layoutControlItem9.Size = new System.Drawing.Size(182, 28);
            this.layoutControlItem9.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem9.TextVisible = false;
            // 
            // layoutControlItem10
            // 
            resources.ApplyResources(this.layoutControlItem10, "layoutControlItem10");
            this.layoutControlItem10.Control = this.ceTime;
            this.layoutControlItem10.ImageOptions.ImageKey = resources.GetString("layoutControlItem10.ImageOptions.ImageKey");
            this.layoutControlItem10.Location = new System.Drawing.Point(748, 334);
            this.layoutControlItem10.Name = "layoutControlItem10";
            this.layoutControlItem10.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 5, 2);
            this.layoutControlItem10.Size = new System.Drawing.Size(150, 28);
            this.layoutControlItem10.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem10.TextVisible = false;
            // 
            // layoutControlItem11
            // 
            resources.ApplyResources(this.layoutControlItem11, "layoutControlItem11");
            this.layoutControlItem11.Control = this.seCount;
            this.layoutControlItem11.ImageOptions.ImageKey = resources.GetString("layoutControlItem11.ImageOptions.ImageKey");
            this.layoutControlItem11.Location = new System.Drawing.Point(748, 224);
            this.layoutControlItem11.Name = "layoutControlItem11";
            this.layoutControlItem11.Size = new System.Drawing.Size(300, 28);
            this.layoutControlItem11.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem11.TextVisible = false;
            // 
            // layoutControlItem14
            // 
            resources.ApplyResources(this.layoutControlItem14, "layoutControlItem14");
            this.layoutControlItem14.ContentVertAlignment = DevExpress.Utils.VertAlignment.Center;
            this.layoutControlItem14.Control = this.labelControl3;
            this.layoutControlItem14.ImageOptions.ImageKey = resources.GetString("layoutControlItem14.ImageOptions.ImageKey");
            this.layoutControlItem14.Location = new System.Drawing.Point(885, 362);
            this.layoutControlItem14.Name = "layoutControlItem14";
            this.layoutControlItem14.Size = new System.Drawing.Size(25, 28);
            this.layoutControlItem14.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem14.TextVisible = false;
            // 
            // layoutControlItem16
            // 
            resources.ApplyResources(this.layoutControlItem16, "layoutControlItem16");
            this.layoutControlItem16.Control = this.sbCancel;
            this.layoutControlItem16.ImageOptions.ImageKey = resources.GetString("layoutControlItem16.ImageOptions.ImageKey");
            this.layoutControlItem16.Location = new System.Drawing.Point(958, 609);
            this.layoutControlItem16.MaxSize = new System.Drawing.Size(90, 26);
            this.layoutControlItem16.MinSize = new System.Drawing.Size(90, 26);
            this.layoutControlItem16.Name = "layoutControlItem16";
            this.layoutControlItem16.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.layoutControlItem16.Size = new System.Drawing.Size(90, 26);
            this.layoutControlItem16.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem16.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem16.TextVisible = false;
            // 
            // emptySpaceItem4
            // 
            resources.ApplyResources(this.emptySpaceItem4, "emptySpaceItem4");
            this.emptySpaceItem4.AllowHotTrack = false;
            this.emptySpaceItem4.Location = new System.Drawing.Point(748, 635);
            this.emptySpaceItem4.MaxSize = new System.Drawing.Size(0, 18);
            this.emptySpaceItem4.MinSize = new System.Drawing.Size(10, 18);
            this.emptySpaceItem4.Name = "emptySpaceItem4";
            this.emptySpaceItem4.Size = new System.Drawing.Size(300, 18);
            this.emptySpaceItem4.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.emptySpaceItem4.TextSize = new System.Drawing.Size(0, 0);
            // 
            // emptySpaceItem5
            // 
            resources.ApplyResources(this.emptySpaceItem5, "emptySpaceItem5");
            this.emptySpaceItem5.AllowHotTrack = false;
            this.emptySpaceItem5.Location = new System.Drawing.Point(748, 609);
            this.emptySpaceItem5.Name = "emptySpaceItem5";
            this.emptySpaceItem5.Size = new System.Drawing.Size(102, 26);
            this.emptySpaceItem5.TextSize = new System.Drawing.Size(0, 0);
            // 
            // emptySpaceItem6
            // 
            resources.ApplyResources(this.emptySpaceItem6, "emptySpaceItem6");
            this.emptySpaceItem6.AllowHotTrack = false;
            this.emptySpaceItem6.Location = new System.Drawing.Point(948, 609);
            this.emptySpaceItem6.MaxSize = new System.Drawing.Size(10, 0);
            this.emptySpaceItem6.MinSize = new System.Drawing.Size(10, 10);
            this.emptySpaceItem6.Name = "emptySpaceItem6";
            this.emptySpaceItem6.Size = new System.Drawing.Size(10, 26);
            this.emptySpaceItem6.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.emptySpaceItem6.TextSize = new System.Drawing.Size(0, 0);
            // 
            // simpleSeparator1
            // 
            resources.ApplyResources(this.simpleSeparator1, "simpleSeparator1");
            this.simpleSeparator1.AllowHotTrack = false;
            this.simpleSeparator1.Location = new System.Drawing.Point(737, 1);
            this.simpleSeparator1.Name = "simpleSeparator1";
            this.simpleSeparator1.Size = new System.Drawing.Size(1, 652);
            // 
            // simpleSeparator2
            // 
            resources.ApplyResources(this.simpleSeparator2, "simpleSeparator2");
            this.simpleSeparator2.AllowHotTrack = false;
            this.simpleSeparator2.Location = new System.Drawing.Point(0, 0);
            this.simpleSeparator2.Name = "simpleSeparator2";
            this.simpleSeparator2.Size = new System.Drawing.Size(1093, 1);
            // 
            // layoutControlItem18
            // 
            resources.ApplyResources(this.layoutControlItem18, "layoutControlItem18");
            this.layoutControlItem18.Control = this.gcFile;
            this.layoutControlItem18.ImageOptions.ImageKey = resources.GetString("layoutControlItem18.ImageOptions.ImageKey");
            this.layoutControlItem18.Location = new System.Drawing.Point(0, 1);
            this.layoutControlItem18.Name = "layoutControlItem18";
            this.layoutControlItem18.Padding = new DevExpress.XtraLayout.Utils.Padding(8, 0, 0, 0);
            this.layoutControlItem18.Size = new System.Drawing.Size(737, 652);
            this.layoutControlItem18.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem18.TextVisible = false;
            // 
            // emptySpaceItem7
            // 
            resources.ApplyResources(this.emptySpaceItem7, "emptySpaceItem7");
            this.emptySpaceItem7.AllowHotTrack = false;
            this.emptySpaceItem7.Location = new System.Drawing.Point(788, 1);
            this.emptySpaceItem7.Name = "emptySpaceItem7";
            this.emptySpaceItem7.Size = new System.Drawing.Size(260, 29);
            this.emptySpaceItem7.TextSize = new System.Drawing.Size(0, 0);
            // 
            // emptySpaceItem8
            // 
            resources.ApplyResources(this.emptySpaceItem8, "emptySpaceItem8");
            this.emptySpaceItem8.AllowHotTrack = false;
            this.emptySpaceItem8.Location = new System.Drawing.Point(788, 58);
            this.emptySpaceItem8.Name = "emptySpaceItem8";
            this.emptySpaceItem8.Size = new System.Drawing.Size(260, 24);
            this.emptySpaceItem8.TextSize = new System.Drawing.Size(0, 0);
            // 
            // emptySpaceItem9
            // 
            resources.ApplyResources(this.emptySpaceItem9, "emptySpaceItem9");
            this.emptySpaceItem9.AllowHotTrack = false;
            this.emptySpaceItem9.Location = new System.Drawing.Point(812, 110);
            this.emptySpaceItem9.Name = "emptySpaceItem9";
            this.emptySpaceItem9.Size = new System.Drawing.Size(236, 26);
            this.emptySpaceItem9.TextSize = new System.Drawing.Size(0, 0);
            // 
            // emptySpaceItem10
            // 
            resources.ApplyResources(this.emptySpaceItem10, "emptySpaceItem10");
            this.emptySpaceItem10.AllowHotTrack = false;
            this.emptySpaceItem10.Location = new System.Drawing.Point(930, 196);
            this.emptySpaceItem10.Name = "emptySpaceItem10";
            this.emptySpaceItem10.Size = new System.Drawing.Size(118, 28);
            this.emptySpaceItem10.TextSize = new System.Drawing.Size(0, 0);
            // 
            // emptySpaceItem11
            // 
            resources.ApplyResources(this.emptySpaceItem11, "emptySpaceItem11");
            this.emptySpaceItem11.AllowHotTrack = false;
            this.emptySpaceItem11.Location = new System.Drawing.Point(898, 334);
            this.emptySpaceItem11.Name = "emptySpaceItem11";
            this.emptySpaceItem11.Size = new System.Drawing.Size(150, 28);
            this.emptySpaceItem11.TextSize = new System.Drawing.Size(0, 0);
            // 
            // emptySpaceItem12
            // 
            resources.ApplyResources(this.emptySpaceItem12, "emptySpaceItem12");
            this.emptySpaceItem12.AllowHotTrack = false;
            this.emptySpaceItem12.Location = new System.Drawing.Point(970, 390);
            this.emptySpaceItem12.Name = "emptySpaceItem12";
            this.emptySpaceItem12.Size = new System.Drawing.Size(78, 29);
            this.emptySpaceItem12.TextSize = new System.Drawing.Size(0, 0);
            // 
            // layoutControlItem1
            // 
            resources.ApplyResources(this.layoutControlItem1, "layoutControlItem1");
            this.layoutControlItem1.Control = this.ceWatermark;
            this.layoutControlItem1.ImageOptions.ImageKey = resources.GetString("layoutControlItem1.ImageOptions.ImageKey");
            this.layoutControlItem1.Location = new System.Drawing.Point(748, 390);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 0, 5, 3);
            this.layoutControlItem1.Size = new System.Drawing.Size(119, 29);
            this.layoutControlItem1.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem1.TextVisible = false;
            // 
            // layoutControlItem19
            // 
            resources.ApplyResources(this.layoutControlItem19, "layoutControlItem19");
            this.layoutControlItem19.ContentVertAlignment = DevExpress.Utils.VertAlignment.Bottom;
            this.layoutControlItem19.Control = this.hleWatermark;
            this.layoutControlItem19.ImageOptions.ImageKey = resources.GetString("layoutControlItem19.ImageOptions.ImageKey");
            this.layoutControlItem19.Location = new System.Drawing.Point(867, 390);
            this.layoutControlItem19.Name = "layoutControlItem19";
            this.layoutControlItem19.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 3);
            this.layoutControlItem19.Size = new System.Drawing.Size(103, 29);
            this.layoutControlItem19.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem19.TextVisible = false;
            // 
            // layoutControlItem20
            // 
            resources.ApplyResources(this.layoutControlItem20, "layoutControlItem20");
            this.layoutControlItem20.Control = this.labelControl4;
            this.layoutControlItem20.ImageOptions.ImageKey = resources.GetString("layoutControlItem20.ImageOptions.ImageKey");
            this.layoutControlItem20.Location = new System.Drawing.Point(748, 110);
            this.layoutControlItem20.Name = "layoutControlItem20";
            this.layoutControlItem20.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 7, 2);
            this.layoutControlItem20.Size = new System.Drawing.Size(64, 26);
            this.layoutControlItem20.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem20.TextVisible = false;
            // 
            // layoutControlItem6
            // 
            resources.ApplyResources(this.layoutControlItem6, "layoutControlItem6");
            this.layoutControlItem6.Control = this.cePrint;
            this.layoutControlItem6.ImageOptions.ImageKey = resources.GetString("layoutControlItem6.ImageOptions.ImageKey");
            this.layoutControlItem6.Location = new System.Drawing.Point(748, 419);
            this.layoutControlItem6.Name = "layoutControlItem6";
            this.layoutControlItem6.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 0, 5, 3);
            this.layoutControlItem6.Size = new System.Drawing.Size(300, 29);
            this.layoutControlItem6.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem6.TextVisible = false;
            // 
            // layoutControlItem15
            // 
            resources.ApplyResources(this.layoutControlItem15, "layoutControlItem15");
            this.layoutControlItem15.Control = this.ceNetVerification;
            this.layoutControlItem15.ImageOptions.ImageKey = resources.GetString("layoutControlItem15.ImageOptions.ImageKey");
            this.layoutControlItem15.Location = new System.Drawing.Point(748, 277);
            this.layoutControlItem15.Name = "layoutControlItem15";
            this.layoutControlItem15.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 5, 2);
            this.layoutControlItem15.Size = new System.Drawing.Size(300, 28);
            this.layoutControlItem15.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem15.TextVisible = false;
            // 
            // layoutControlItem23
            // 
            resources.ApplyResources(this.layoutControlItem23, "layoutControlItem23");
            this.layoutControlItem23.Control = this.ceBind;
            this.layoutControlItem23.ImageOptions.ImageKey = resources.GetString("layoutControlItem23.ImageOptions.ImageKey");
            this.layoutControlItem23.Location = new System.Drawing.Point(748, 305);
            this.layoutControlItem23.Name = "layoutControlItem23";
            this.layoutControlItem23.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 0, 5, 3);
            this.layoutControlItem23.Size = new System.Drawing.Size(131, 29);
            this.layoutControlItem23.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem23.TextVisible = false;
            // 
            // layoutControlItem25
            // 
            resources.ApplyResources(this.layoutControlItem25, "layoutControlItem25");
            this.layoutControlItem25.ContentVertAlignment = DevExpress.Utils.VertAlignment.Bottom;
            this.layoutControlItem25.Control = this.hleBind;
            this.layoutControlItem25.ImageOptions.ImageKey = resources.GetString("layoutControlItem25.ImageOptions.ImageKey");
            this.layoutControlItem25.Location = new System.Drawing.Point(879, 305);
            this.layoutControlItem25.Name = "layoutControlItem25";
            this.layoutControlItem25.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 5);
            this.layoutControlItem25.Size = new System.Drawing.Size(68, 29);
            this.layoutControlItem25.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem25.TextVisible = false;
            // 
            // layoutControlItem24
            // 
            resources.ApplyResources(this.layoutControlItem24, "layoutControlItem24");
            this.layoutControlItem24.ContentVertAlignment = DevExpress.Utils.VertAlignment.Bottom;
            this.layoutControlItem24.Control = this.teBind;
            this.layoutControlItem24.ImageOptions.ImageKey = resources.GetString("layoutControlItem24.ImageOptions.ImageKey");
            this.layoutControlItem24.Location = new System.Drawing.Point(947, 305);
            this.layoutControlItem24.MaxSize = new System.Drawing.Size(24, 28);
            this.layoutControlItem24.MinSize = new System.Drawing.Size(24, 28);
            this.layoutControlItem24.Name = "layoutControlItem24";
            this.layoutControlItem24.Size = new System.Drawing.Size(24, 29);
            this.layoutControlItem24.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem24.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem24.TextVisible = false;
            // 
            // emptySpaceItem13
            // 
            resources.ApplyResources(this.emptySpaceItem13, "emptySpaceItem13");
            this.emptySpaceItem13.AllowHotTrack = false;
            this.emptySpaceItem13.Location = new System.Drawing.Point(971, 305);
            this.emptySpaceItem13.Name = "emptySpaceItem13";
            this.emptySpaceItem13.Size = new System.Drawing.Size(77, 29);
            this.emptySpaceItem13.TextSize = new System.Drawing.Size(0, 0);
            // 
            // layoutControlItem26
            // 
            resources.ApplyResources(this.layoutControlItem26, "layoutControlItem26");
            this.layoutControlItem26.Control = this.ddbMake;
            this.layoutControlItem26.ImageOptions.ImageKey = resources.GetString("layoutControlItem26.ImageOptions.ImageKey");
            this.layoutControlItem26.Location = new System.Drawing.Point(850, 609);
            this.layoutControlItem26.MaxSize = new System.Drawing.Size(98, 26);
            this.layoutControlItem26.MinSize = new System.Drawing.Size(98, 26);
            this.layoutControlItem26.Name = "layoutControlItem26";
            this.layoutControlItem26.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.layoutControlItem26.Size = new System.Drawing.Size(98, 26);
            this.layoutControlItem26.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem26.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem26.TextVisible = false;
            // 
            // layoutControlItem17
            // 
            resources.ApplyResources(this.layoutControlItem17, "layoutControlItem17");
            this.layoutControlItem17.Control = this.deStart;
            this.layoutControlItem17.ImageOptions.ImageKey = resources.GetString("layoutControlItem17.ImageOptions.ImageKey");
            this.layoutControlItem17.Location = new System.Drawing.Point(748, 362);
            this.layoutControlItem17.Name = "layoutControlItem17";
            this.layoutControlItem17.Size = new System.Drawing.Size(137, 28);
            this.layoutControlItem17.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem17.TextVisible = false;
            // 
            // layoutControlItem12
            // 
            resources.ApplyResources(this.layoutControlItem12, "layoutControlItem12");
            this.layoutControlItem12.Control = this.deEnd;
            this.layoutControlItem12.ImageOptions.ImageKey = resources.GetString("layoutControlItem12.ImageOptions.ImageKey");
            this.layoutControlItem12.Location = new System.Drawing.Point(910, 362);
            this.layoutControlItem12.Name = "layoutControlItem12";
            this.layoutControlItem12.Size = new System.Drawing.Size(138, 28);
            this.layoutControlItem12.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem12.TextVisible = false;
            // 
            // layoutControlItem21
            // 
            resources.ApplyResources(this.layoutControlItem21, "layoutControlItem21");
            this.layoutControlItem21.Control = this.ceShot;
            this.layoutControlItem21.ImageOptions.ImageKey = resources.GetString("layoutControlItem21.ImageOptions.ImageKey");
            this.layoutControlItem21.Location = new System.Drawing.Point(748, 448);
            this.layoutControlItem21.Name = "layoutControlItem21";
            this.layoutControlItem21.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 0, 5, 3);
            this.layoutControlItem21.Size = new System.Drawing.Size(300, 29);
            this.layoutControlItem21.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem21.TextVisible = false;
            // 
            // layoutControlItem22
            // 
            resources.ApplyResources(this.layoutControlItem22, "layoutControlItem22");
            this.layoutControlItem22.Control = this.ceClipboard;
            this.layoutControlItem22.ImageOptions.ImageKey = resources.GetString("layoutControlItem22.ImageOptions.ImageKey");
            this.layoutControlItem22.Location = new System.Drawing.Point(748, 477);
            this.layoutControlItem22.Name = "layoutControlItem22";
            this.layoutControlItem22.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 0, 5, 3);
            this.layoutControlItem22.Size = new System.Drawing.Size(300, 29);
            this.layoutControlItem22.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem22.TextVisible = false;
            // 
            // layoutControlItem13
            // 
            resources.ApplyResources(this.layoutControlItem13, "layoutControlItem13");
            this.layoutControlItem13.Control = this.cePermissonShow;
            this.layoutControlItem13.ImageOptions.ImageKey = resources.GetString("layoutControlItem13.ImageOptions.ImageKey");
            this.layoutControlItem13.Location = new System.Drawing.Point(748, 252);
            this.layoutControlItem13.Name = "layoutControlItem13";
            this.layoutControlItem13.Size = new System.Drawing.Size(300, 25);
            this.layoutControlItem13.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem13.TextVisible = false;
            // 
            // popupMenu1
            // 
            this.popupMenu1.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.bbiDelete)});
            this.popupMenu1.Manager = this.barManager1;
            this.popupMenu1.Name = "popupMenu1";
            // 
            // splash
            // 
            this.splash.ClosingDelay = 500;
            // 
            // $this
            // 
            resources.ApplyResources(this, "$this");
            this.Appearance.Options.UseFont = true;
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.CancelButton = this.sbCancel;
            this.Controls.Add(this.layoutControl1);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
            this.FormBorderEffect = DevExpress.XtraEditors.FormBorderEffect.Shadow;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.IconOptions.Icon = ((System.Drawing.Icon)(resources.GetObject("MainFrm.IconOptions.Icon")));
            this.MaximizeBox = false;
            this.Name = "MainFrm";
            this.Load += new System.EventHandler(this.MainFrm_Load);
            ((System.ComponentModel.ISupportInitialize)(this.tePsd.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
            this.layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.cePermissonShow.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.deEnd.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.deStart.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.popButton)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.hleBind.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.teBind.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ceBind.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ceNetVerification.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ceClipboard.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ceShot.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cePrint.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.hleWatermark.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ceWatermark.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcFile)).EndInit();
            this.gcFile.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.svgImageCollection1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.seCount.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ceTime.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ceCount.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tePsdConfirm.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.teDes.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.teTitle.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Root)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem9)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem10)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem11)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem14)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem16)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.simpleSeparator1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.simpleSeparator2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem18)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem9)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem10)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem11)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem12)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem19)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem20)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem15)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem23)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem25)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem24)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem13)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem26)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem17)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem12)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem21)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem22)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem13)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dvMsg)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupMenu1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dvcompare)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.TextEdit teTitle;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.TextEdit teDes;
        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraLayout.LayoutControlGroup Root;
        private DevExpress.XtraEditors.CheckEdit ceTime;
        private DevExpress.XtraEditors.CheckEdit ceCount;
        private DevExpress.XtraEditors.TextEdit tePsdConfirm;
        private DevExpress.XtraEditors.TextEdit tePsd;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem2;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem3;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem3;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem4;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem5;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem7;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem8;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem9;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem10;
        private DevExpress.XtraEditors.SpinEdit seCount;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem11;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem14;
        private DevExpress.XtraEditors.SimpleButton sbCancel;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem16;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem4;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem5;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem6;
        private DevExpress.XtraLayout.SimpleSeparator simpleSeparator1;
        private DevExpress.XtraLayout.SimpleSeparator simpleSeparator2;
        private DevExpress.XtraBars.Ribbon.GalleryControl gcFile;
        private DevExpress.XtraBars.Ribbon.GalleryControlClient galleryControlClient1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem18;
        private DevExpress.Utils.SvgImageCollection svgImageCollection1;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem7;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem8;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem9;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem10;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem11;
        private DevExpress.XtraEditors.DXErrorProvider.DXValidationProvider dvMsg;
        private DevExpress.XtraBars.BarManager barManager1;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
        private DevExpress.XtraBars.BarButtonItem bbiDelete;
        private DevExpress.XtraBars.PopupMenu popupMenu1;
        private DevExpress.XtraEditors.CheckEdit ceWatermark;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem12;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private DevExpress.XtraEditors.HyperLinkEdit hleWatermark;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem19;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem20;
        private DevExpress.XtraEditors.CheckEdit cePrint;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem6;
        private DevExpress.XtraEditors.CheckEdit ceShot;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem21;
        private DevExpress.XtraEditors.CheckEdit ceClipboard;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem22;
        private DevExpress.XtraSplashScreen.SplashScreenManager splash;
        private DevExpress.XtraEditors.TextEdit teBind;
        private DevExpress.XtraEditors.CheckEdit ceBind;
        private DevExpress.XtraEditors.CheckEdit ceNetVerification;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem15;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem23;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem24;
        private DevExpress.XtraEditors.HyperLinkEdit hleBind;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem25;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem13;
        private DevExpress.XtraEditors.DropDownButton ddbMake;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem26;
        private DevExpress.XtraBars.BarButtonItem bbiNsp;
        private DevExpress.XtraBars.BarButtonItem bbiExe;
        private DevExpress.XtraBars.PopupMenu popButton;
        private DevExpress.XtraEditors.TimeEdit deEnd;
        private DevExpress.XtraEditors.TimeEdit deStart;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem17;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem12;
        private DevExpress.XtraEditors.DXErrorProvider.DXValidationProvider dvcompare;
        private DevExpress.XtraEditors.CheckEdit cePermissonShow;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem13;
    }
}
