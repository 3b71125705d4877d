namespace GalvaTec.Common.Control.CommonView.Common
{
    partial class ClientSelfSelectDateEdit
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ClientSelfSelectDateEdit));
            this.standaloneBarDockControl1 = new DevExpress.XtraBars.StandaloneBarDockControl();
            this.barManager1 = new ClientSelfBarManager();
            this.bar1 = new DevExpress.XtraBars.Bar();
            this.bsiDate = new DevExpress.XtraBars.BarSubItem();
            this.bbiToday = new DevExpress.XtraBars.BarButtonItem();
            this.bbiThree = new DevExpress.XtraBars.BarButtonItem();
            this.bbiWeek = new DevExpress.XtraBars.BarButtonItem();
            this.bbiMonth = new DevExpress.XtraBars.BarButtonItem();
            this.bbiCustom = new DevExpress.XtraBars.BarButtonItem();
            this.barDockControl1 = new DevExpress.XtraBars.BarDockControl();
            this.barDockControl2 = new DevExpress.XtraBars.BarDockControl();
            this.barDockControl3 = new DevExpress.XtraBars.BarDockControl();
            this.barDockControl4 = new DevExpress.XtraBars.BarDockControl();
            this.bar = new DevExpress.XtraBars.Bar();
            this.bar2 = new DevExpress.XtraBars.Bar();
            this.popupControlContainer1 = new DevExpress.XtraBars.PopupControlContainer(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupControlContainer1)).BeginInit();
            this.SuspendLayout();
            // 
            // standaloneBarDockControl1
            // 
            resources.ApplyResources(this.standaloneBarDockControl1, "standaloneBarDockControl1");
            this.standaloneBarDockControl1.Appearance.Options.UseBackColor = true;
            this.standaloneBarDockControl1.CausesValidation = false;
            this.standaloneBarDockControl1.Manager = this.barManager1;
            this.standaloneBarDockControl1.Name = "standaloneBarDockControl1";
            // 
            // barManager1
            // 
            this.barManager1.AllowCustomization = false;
            this.barManager1.AllowMoveBarOnToolbar = false;
            this.barManager1.AllowQuickCustomization = false;
            this.barManager1.AllowShowToolbarsPopup = false;
            this.barManager1.Bars.AddRange(new DevExpress.XtraBars.Bar[] {
            this.bar1});
            this.barManager1.DockControls.Add(this.barDockControl1);
            this.barManager1.DockControls.Add(this.barDockControl2);
            this.barManager1.DockControls.Add(this.barDockControl3);
            this.barManager1.DockControls.Add(this.barDockControl4);
            this.barManager1.DockControls.Add(this.standaloneBarDockControl1);
            this.barManager1.Form = this;
            this.barManager1.HideBarsWhenMerging = false;
            this.barManager1.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.bsiDate,
            this.bbiToday,
            this.bbiThree,
            this.bbiWeek,
            this.bbiMonth,
            this.bbiCustom});
            this.barManager1.MaxItemId = 7;
            this.barManager1.UseAltKeyForMenu = false;
            this.barManager1.UseF10KeyForMenu = false;
            // 
            // bar1
            // 
            resources.ApplyResources(this.bar1, "bar1");
            this.bar1.BarAppearance.Disabled.BackColor = System.Drawing.Color.White;
            this.bar1.BarAppearance.Disabled.Font = ((System.Drawing.Font)(resources.GetObject("bar1.BarAppearance.Disabled.Font")));
            this.bar1.BarAppearance.Disabled.Options.UseBackColor = true;
            this.bar1.BarAppearance.Disabled.Options.UseFont = true;
            this.bar1.BarAppearance.Hovered.BackColor = System.Drawing.Color.FromArgb(230, 242, 250);
            this.bar1.BarAppearance.Hovered.Font = ((System.Drawing.Font)(resources.GetObject("bar1.BarAppearance.Hovered.Font")));
            this.bar1.BarAppearance.Hovered.Options.UseBackColor = true;
            this.bar1.BarAppearance.Hovered.Options.UseFont = true;
            this.bar1.BarAppearance.Normal.BackColor = System.Drawing.Color.White;
            this.bar1.BarAppearance.Normal.Font = ((System.Drawing.Font)(resources.GetObject("bar1.BarAppearance.Normal.Font")));
            this.bar1.BarAppearance.Normal.Options.UseBackColor = true;
            this.bar1.BarAppearance.Normal.Options.UseFont = true;
            this.bar1.BarAppearance.Pressed.BackColor = System.Drawing.Color.FromArgb(205, 230, 247);
            this.bar1.BarAppearance.Pressed.Font = ((System.Drawing.Font)(resources.GetObject("bar1.BarAppearance.Pressed.Font")));
            this.bar1.BarAppearance.Pressed.ForeColor = System.Drawing.Color.FromArgb(72, 70, 68);
            this.bar1.BarAppearance.Pressed.Options.UseBackColor = true;
            this.bar1.BarAppearance.Pressed.Options.UseFont = true;
            this.bar1.BarAppearance.Pressed.Options.UseForeColor = true;
            this.bar1.BarName = "Tools";
            this.bar1.DockCol = 0;
            this.bar1.DockRow = 0;
            this.bar1.DockStyle = DevExpress.XtraBars.BarDockStyle.Standalone;
            this.bar1.FloatLocation = new System.Drawing.Point(65, 136);
            this.bar1.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.bsiDate, true)});
            this.bar1.OptionsBar.AllowQuickCustomization = false;
            this.bar1.OptionsBar.DrawDragBorder = false;
            this.bar1.StandaloneBarDockControl = this.standaloneBarDockControl1;
            // 
            // bsiDate
            // 
            resources.ApplyResources(this.bsiDate, "bsiDate");
            this.bsiDate.AllowDrawArrow = DevExpress.Utils.DefaultBoolean.False;
            this.bsiDate.Id = 1;
            this.bsiDate.ImageOptions.ImageIndex = ((int)(resources.GetObject("bsiDate.ImageOptions.ImageIndex")));
            this.bsiDate.ImageOptions.LargeImageIndex = ((int)(resources.GetObject("bsiDate.ImageOptions.LargeImageIndex")));
            this.bsiDate.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("bsiDate.ImageOptions.SvgImage")));
            this.bsiDate.ImageOptions.SvgImageColorizationMode = DevExpress.Utils.SvgImageColorizationMode.Full;
            this.bsiDate.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.bbiToday),
            new DevExpress.XtraBars.LinkPersistInfo(this.bbiThree),
            new DevExpress.XtraBars.LinkPersistInfo(this.bbiWeek),
            new DevExpress.XtraBars.LinkPersistInfo(this.bbiMonth),
            new DevExpress.XtraBars.LinkPersistInfo(this.bbiCustom, true)});
            this.bsiDate.MenuDrawMode = DevExpress.XtraBars.MenuDrawMode.LargeImagesText;
            this.bsiDate.MultiColumn = DevExpress.Utils.DefaultBoolean.False;
            this.bsiDate.Name = "bsiDate";
            this.bsiDate.OptionsMultiColumn.ColumnCount = 1;
            this.bsiDate.OptionsMultiColumn.ItemDisplayMode = DevExpress.Utils.Menu.MultiColumnItemDisplayMode.Both;
            this.bsiDate.OptionsMultiColumn.MaxItemWidth = 200;
            this.bsiDate.OptionsMultiColumn.ShowItemText = DevExpress.Utils.DefaultBoolean.True;
            this.bsiDate.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
            this.bsiDate.PopupMinWidth = 200;
            this.bsiDate.CloseUp += new System.EventHandler(this.bsiDate_CloseUp);
            this.bsiDate.Popup += new System.EventHandler(this.bsiDate_Popup);
            // 
            // bbiToday
            // 
            resources.ApplyResources(this.bbiToday, "bbiToday");
            this.bbiToday.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.Check;
            this.bbiToday.Id = 2;
            this.bbiToday.ImageOptions.ImageIndex = ((int)(resources.GetObject("bbiToday.ImageOptions.ImageIndex")));
            this.bbiToday.ImageOptions.LargeImageIndex = ((int)(resources.GetObject("bbiToday.ImageOptions.LargeImageIndex")));
            this.bbiToday.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("bbiToday.ImageOptions.SvgImage")));
            this.bbiToday.ImageOptions.SvgImageColorizationMode = DevExpress.Utils.SvgImageColorizationMode.Full;
            this.bbiToday.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 25);
            this.bbiToday.Name = "bbiToday";
            this.bbiToday.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.Caption;
            this.bbiToday.Tag = "0";
            this.bbiToday.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.BarButtonItem_ItemClick);
            // 
            // bbiThree
            // 
            resources.ApplyResources(this.bbiThree, "bbiThree");
            this.bbiThree.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.Check;
            this.bbiThree.Id = 3;
            this.bbiThree.ImageOptions.ImageIndex = ((int)(resources.GetObject("bbiThree.ImageOptions.ImageIndex")));
            this.bbiThree.ImageOptions.LargeImageIndex = ((int)(resources.GetObject("bbiThree.ImageOptions.LargeImageIndex")));
            this.bbiThree.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("bbiThree.ImageOptions.SvgImage")));
            this.bbiThree.ImageOptions.SvgImageColorizationMode = DevExpress.Utils.SvgImageColorizationMode.Full;
            this.bbiThree.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 25);
            this.bbiThree.Name = "bbiThree";
            this.bbiThree.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.Caption;
            this.bbiThree.Tag = "1";
            this.bbiThree.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.BarButtonItem_ItemClick);
            // 
            // bbiWeek
            // 
            resources.ApplyResources(this.bbiWeek, "bbiWeek");
            this.bbiWeek.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.Check;
            this.bbiWeek.Id = 4;
            this.bbiWeek.ImageOptions.ImageIndex = ((int)(resources.GetObject("bbiWeek.ImageOptions.ImageIndex")));
            this.bbiWeek.ImageOptions.LargeImageIndex = ((int)(resources.GetObject("bbiWeek.ImageOptions.LargeImageIndex")));
            this.bbiWeek.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("bbiWeek.ImageOptions.SvgImage")));
            this.bbiWeek.ImageOptions.SvgImageColorizationMode = DevExpress.Utils.SvgImageColorizationMode.Full;
            this.bbiWeek.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 25);
            this.bbiWeek.Name = "bbiWeek";
            this.bbiWeek.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.Caption;
            this.bbiWeek.Tag = "2";
            this.bbiWeek.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.BarButtonItem_ItemClick);
            // 
            // bbiMonth
            // 
            resources.ApplyResources(this.bbiMonth, "bbiMonth");
            this.bbiMonth.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.Check;
            this.bbiMonth.Id = 5;
            this.bbiMonth.ImageOptions.ImageIndex = ((int)(resources.GetObject("bbiMonth.ImageOptions.ImageIndex")));
            this.bbiMonth.ImageOptions.LargeImageIndex = ((int)(resources.GetObject("bbiMonth.ImageOptions.LargeImageIndex")));
            this.bbiMonth.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("bbiMonth.ImageOptions.SvgImage")));
            this.bbiMonth.ImageOptions.SvgImageColorizationMode = DevExpress.Utils.SvgImageColorizationMode.Full;
            this.bbiMonth.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 25);
            this.bbiMonth.Name = "bbiMonth";
            this.bbiMonth.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.Caption;
            this.bbiMonth.Tag = "3";
            this.bbiMonth.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.BarButtonItem_ItemClick);
            // 
            // bbiCustom
            // 
            resources.ApplyResources(this.bbiCustom, "bbiCustom");
            this.bbiCustom.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.Check;
            this.bbiCustom.Id = 6;
            this.bbiCustom.ImageOptions.ImageIndex = ((int)(resources.GetObject("bbiCustom.ImageOptions.ImageIndex")));
            this.bbiCustom.ImageOptions.LargeImageIndex = ((int)(resources.GetObject("bbiCustom.ImageOptions.LargeImageIndex")));
            this.bbiCustom.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("bbiCustom.ImageOptions.SvgImage")));
            this.bbiCustom.ImageOptions.SvgImageColorizationMode = DevExpress.Utils.SvgImageColorizationMode.Full;
            this.bbiCustom.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 25);
            this.bbiCustom.Name = "bbiCustom";
            this.bbiCustom.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.Caption;
            this.bbiCustom.Tag = "4";
            this.bbiCustom.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.BarButtonItem_ItemClick);
            // 
            // barDockControl1
            // 
            resources.ApplyResources(this.barDockControl1, "barDockControl1");
            this.barDockControl1.CausesValidation = false;
            this.barDockControl1.Manager = this.barManager1;
            // 
            // barDockControl2
            // 
            resources.ApplyResources(this.barDockControl2, "barDockControl2");
            this.barDockControl2.CausesValidation = false;
            this.barDockControl2.Manager = this.barManager1;
            // 
            // barDockControl3
            // 
            resources.ApplyResources(this.barDockControl3, "barDockControl3");
            this.barDockControl3.CausesValidation = false;
            this.barDockControl3.Manager = this.barManager1;
            // 
            // barDockControl4
            // 
            resources.ApplyResources(this.barDockControl4, "barDockControl4");
            this.barDockControl4.CausesValidation = false;
            this.barDockControl4.Manager = this.barManager1;
            // 
            // bar
            // 
            resources.ApplyResources(this.bar, "bar");
            this.bar.BarAppearance.Disabled.BackColor = System.Drawing.Color.White;
            this.bar.BarAppearance.Disabled.Font = ((System.Drawing.Font)(resources.GetObject("bar.BarAppearance.Disabled.Font")));
            this.bar.BarAppearance.Disabled.Options.UseFont = true;
            this.bar.BarAppearance.Hovered.Font = ((System.Drawing.Font)(resources.GetObject("bar.BarAppearance.Hovered.Font")));
            this.bar.BarAppearance.Normal.Font = ((System.Drawing.Font)(resources.GetObject("bar.BarAppearance.Normal.Font")));
            this.bar.BarAppearance.Normal.Options.UseFont = true;
            this.bar.BarAppearance.Pressed.BackColor = System.Drawing.Color.FromArgb(205, 230, 247);
            this.bar.BarAppearance.Pressed.Font = ((System.Drawing.Font)(resources.GetObject("bar.BarAppearance.Pressed.Font")));
            this.bar.BarAppearance.Pressed.ForeColor = System.Drawing.Color.FromArgb(72, 70, 68);
            this.bar.BarAppearance.Pressed.Options.UseBackColor = true;
            this.bar.BarAppearance.Pressed.Options.UseForeColor = true;
            this.bar.BarName = "Main menu";
            this.bar.DockCol = 0;
            this.bar.DockRow = 0;
            this.bar.DockStyle = DevExpress.XtraBars.BarDockStyle.Standalone;
            this.bar.FloatLocation = new System.Drawing.Point(545, 165);
            this.bar.OptionsBar.AllowQuickCustomization = false;
            this.bar.OptionsBar.DrawDragBorder = false;
            this.bar.OptionsBar.MultiLine = true;
            this.bar.OptionsBar.UseWholeRow = true;
            // 
            // bar2
            // 
            resources.ApplyResources(this.bar2, "bar2");
            this.bar2.BarAppearance.Normal.Font = ((System.Drawing.Font)(resources.GetObject("bar2.BarAppearance.Normal.Font")));
            this.bar2.BarAppearance.Pressed.BackColor = System.Drawing.Color.FromArgb(205, 230, 247);
            this.bar2.BarAppearance.Pressed.ForeColor = System.Drawing.Color.FromArgb(72, 70, 68);
            this.bar2.BarName = "Custom 3";
            this.bar2.DockCol = 0;
            this.bar2.DockRow = 0;
            this.bar2.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
            // 
            // popupControlContainer1
            // 
            resources.ApplyResources(this.popupControlContainer1, "popupControlContainer1");
            this.popupControlContainer1.Appearance.BackColor = System.Drawing.Color.White;
            this.popupControlContainer1.Appearance.Options.UseBackColor = true;
            this.popupControlContainer1.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.popupControlContainer1.Manager = this.barManager1;
            this.popupControlContainer1.Name = "popupControlContainer1";
            this.popupControlContainer1.CloseUp += new System.EventHandler(this.popupControlContainer1_CloseUp);
            // 
            // ClientSelfSelectDateEdit
            // 
            resources.ApplyResources(this, "$this");
            this.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.Appearance.Options.UseBackColor = true;
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.Controls.Add(this.standaloneBarDockControl1);
            this.Controls.Add(this.popupControlContainer1);
            this.Controls.Add(this.barDockControl3);
            this.Controls.Add(this.barDockControl4);
            this.Controls.Add(this.barDockControl2);
            this.Controls.Add(this.barDockControl1);
            this.Name = "ClientSelfSelectDateEdit";
            this.Load += new System.EventHandler(this.SelfSelectDateEdit_Load);
            this.LocationChanged += new System.EventHandler(this.SelfSelectDateEdit_LocationChanged);
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupControlContainer1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private DevExpress.XtraBars.Bar bar2;
        private DevExpress.XtraBars.Bar bar;
        private DevExpress.XtraBars.PopupControlContainer popupControlContainer1;
        private DevExpress.XtraBars.BarDockControl barDockControl3;
        private ClientSelfBarManager barManager1;
        private DevExpress.XtraBars.Bar bar1;
        private DevExpress.XtraBars.BarDockControl barDockControl1;
        private DevExpress.XtraBars.BarDockControl barDockControl2;
        private DevExpress.XtraBars.BarDockControl barDockControl4;
        private DevExpress.XtraBars.StandaloneBarDockControl standaloneBarDockControl1;
        private DevExpress.XtraBars.BarSubItem bsiDate;
        private DevExpress.XtraBars.BarButtonItem bbiToday;
        private DevExpress.XtraBars.BarButtonItem bbiThree;
        private DevExpress.XtraBars.BarButtonItem bbiWeek;
        private DevExpress.XtraBars.BarButtonItem bbiMonth;
        private DevExpress.XtraBars.BarButtonItem bbiCustom;
    }
}
