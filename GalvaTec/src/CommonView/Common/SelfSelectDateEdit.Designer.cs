namespace GalvaTec.CommonView.Common
{
    partial class SelfSelectDateEdit
    {
        /// <summary> 
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region 组件设计器生成的代码

        /// <summary> 
        /// 设计器支持所需的方法 - 不要修改
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SelfSelectDateEdit));
            this.bar2 = new DevExpress.XtraBars.Bar();
            this.bar = new DevExpress.XtraBars.Bar();
            this.popupControlContainer1 = new DevExpress.XtraBars.PopupControlContainer(this.components);
            this.barDockControl3 = new DevExpress.XtraBars.BarDockControl();
            this.barManager1 = new GalvaTec.CommonView.Common.SelfBarManager();
            this.bar1 = new DevExpress.XtraBars.Bar();
            this.barDockControl1 = new DevExpress.XtraBars.BarDockControl();
            this.barDockControl2 = new DevExpress.XtraBars.BarDockControl();
            this.barDockControl4 = new DevExpress.XtraBars.BarDockControl();
            this.standaloneBarDockControl1 = new DevExpress.XtraBars.StandaloneBarDockControl();
            this.bsiDate = new DevExpress.XtraBars.BarSubItem();
            this.bbiToday = new DevExpress.XtraBars.BarButtonItem();
            this.bbiThree = new DevExpress.XtraBars.BarButtonItem();
            this.bbiWeek = new DevExpress.XtraBars.BarButtonItem();
            this.bbiMonth = new DevExpress.XtraBars.BarButtonItem();
            this.bbiCustom = new DevExpress.XtraBars.BarButtonItem();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupControlContainer1)).BeginInit();
            this.SuspendLayout();
            // 
            // bar2 
            // 
            this.bar2.BarAppearance.Normal.Font = ((System.Drawing.Font)(resources.GetObject("bar2.BarAppearance.Normal.Font")));
            this.bar2.BarAppearance.Pressed.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(205)))), ((int)(((byte)(230)))), ((int)(((byte)(247)))));
            this.bar2.BarAppearance.Pressed.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(72)))), ((int)(((byte)(70)))), ((int)(((byte)(68)))));
            this.bar2.BarName = "Custom 3";
            this.bar2.DockCol = 0;
            this.bar2.DockRow = 0;
            this.bar2.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
            resources.ApplyResources(this.bar2, "bar2");
            // 
            // bar
            // 
            this.bar.BarAppearance.Normal.Font = ((System.Drawing.Font)(resources.GetObject("bar.BarAppearance.Normal.Font")));
            this.bar.BarAppearance.Normal.Options.UseFont = true;
            this.bar.BarAppearance.Pressed.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(205)))), ((int)(((byte)(230)))), ((int)(((byte)(247)))));
            this.bar.BarAppearance.Pressed.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(72)))), ((int)(((byte)(70)))), ((int)(((byte)(68)))));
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
            resources.ApplyResources(this.bar, "bar");
            // 
            // popupControlContainer1
            // 
            this.popupControlContainer1.Appearance.BackColor = System.Drawing.Color.White;
            this.popupControlContainer1.Appearance.Options.UseBackColor = true;
            resources.ApplyResources(this.popupControlContainer1, "popupControlContainer1");
            this.popupControlContainer1.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.popupControlContainer1.Manager = this.barManager1;
            this.popupControlContainer1.Name = "popupControlContainer1";
            this.popupControlContainer1.CloseUp += new System.EventHandler(this.popupControlContainer1_CloseUp);
            // 
            // barDockControl3
            // 
            this.barDockControl3.CausesValidation = false;
            resources.ApplyResources(this.barDockControl3, "barDockControl3");
            this.barDockControl3.Manager = this.barManager1;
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
            this.bar1.BarAppearance.Normal.Font = ((System.Drawing.Font)(resources.GetObject("bar1.BarAppearance.Normal.Font")));
            this.bar1.BarAppearance.Normal.Options.UseFont = true;
            this.bar1.BarAppearance.Pressed.Options.UseBackColor = true;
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
            resources.ApplyResources(this.bar1, "bar1");
            // 
            // barDockControl1
            // 
            this.barDockControl1.CausesValidation = false;
            resources.ApplyResources(this.barDockControl1, "barDockControl1");
            this.barDockControl1.Manager = this.barManager1;
            // 
            // barDockControl2
            // 
            this.barDockControl2.CausesValidation = false;
            resources.ApplyResources(this.barDockControl2, "barDockControl2");
            this.barDockControl2.Manager = this.barManager1;
            // 
            // barDockControl4
            // 
            this.barDockControl4.CausesValidation = false;
            resources.ApplyResources(this.barDockControl4, "barDockControl4");
            this.barDockControl4.Manager = this.barManager1;
            // 
            // standaloneBarDockControl1
            // 
            this.standaloneBarDockControl1.Appearance.Options.UseBackColor = true;
            resources.ApplyResources(this.standaloneBarDockControl1, "standaloneBarDockControl1");
            this.standaloneBarDockControl1.CausesValidation = false;
            this.standaloneBarDockControl1.Manager = this.barManager1;
            this.standaloneBarDockControl1.Name = "standaloneBarDockControl1";
            // 
            // bsiDate
            // 
            this.bsiDate.AllowDrawArrow = DevExpress.Utils.DefaultBoolean.False;
            resources.ApplyResources(this.bsiDate, "bsiDate");
            this.bsiDate.Id = 1;
            this.bsiDate.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("bsiDate.ImageOptions.SvgImage")));
            this.bsiDate.ImageOptions.SvgImageColorizationMode = DevExpress.Utils.SvgImageColorizationMode.CommonPalette;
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
            this.bsiDate.OptionsMultiColumn.MaxItemWidth = 200;
            this.bsiDate.OptionsMultiColumn.ShowItemText = DevExpress.Utils.DefaultBoolean.True;
            this.bsiDate.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
            this.bsiDate.PopupMinWidth = 200;
            this.bsiDate.CloseUp += new System.EventHandler(this.bsiDate_CloseUp);
            this.bsiDate.Popup += new System.EventHandler(this.bsiDate_Popup);
            // 
            // bbiToday
            // 
            this.bbiToday.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.Check;
            resources.ApplyResources(this.bbiToday, "bbiToday");
            this.bbiToday.Id = 2;
            this.bbiToday.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 25);
            this.bbiToday.Name = "bbiToday";
            this.bbiToday.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.Caption;
            this.bbiToday.Tag = "0";
            this.bbiToday.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.BarButtonItem_ItemClick);
            // 
            // bbiThree
            // 
            this.bbiThree.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.Check;
            resources.ApplyResources(this.bbiThree, "bbiThree");
            this.bbiThree.Id = 3;
            this.bbiThree.ImageOptions.SvgImageColorizationMode = DevExpress.Utils.SvgImageColorizationMode.CommonPalette;
            this.bbiThree.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 25);
            this.bbiThree.Name = "bbiThree";
            this.bbiThree.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.Caption;
            this.bbiThree.Tag = "1";
            this.bbiThree.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.BarButtonItem_ItemClick);
            // 
            // bbiWeek
            // 
            this.bbiWeek.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.Check;
            resources.ApplyResources(this.bbiWeek, "bbiWeek");
            this.bbiWeek.Id = 4;
            this.bbiWeek.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 25);
            this.bbiWeek.Name = "bbiWeek";
            this.bbiWeek.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.Caption;
            this.bbiWeek.Tag = "2";
            this.bbiWeek.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.BarButtonItem_ItemClick);
            // 
            // bbiMonth
            // 
            this.bbiMonth.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.Check;
            resources.ApplyResources(this.bbiMonth, "bbiMonth");
            this.bbiMonth.Id = 5;
            this.bbiMonth.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 25);
            this.bbiMonth.Name = "bbiMonth";
            this.bbiMonth.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.Caption;
            this.bbiMonth.Tag = "3";
            this.bbiMonth.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.BarButtonItem_ItemClick);
            // 
            // bbiCustom
            // 
            this.bbiCustom.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.Check;
            resources.ApplyResources(this.bbiCustom, "bbiCustom");
            this.bbiCustom.Id = 6;
            this.bbiCustom.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 25);
            this.bbiCustom.Name = "bbiCustom";
            this.bbiCustom.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.Caption;
            this.bbiCustom.Tag = "4";
            this.bbiCustom.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.BarButtonItem_ItemClick);
            // 
            // SelfSelectDateEdit
            // 
            this.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.Appearance.Options.UseBackColor = true;
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.Controls.Add(this.standaloneBarDockControl1);
            this.Controls.Add(this.popupControlContainer1);
            this.Controls.Add(this.barDockControl3);
            this.Controls.Add(this.barDockControl4);
            this.Controls.Add(this.barDockControl2);
            this.Controls.Add(this.barDockControl1);
            this.Name = "SelfSelectDateEdit";
            this.Load += new System.EventHandler(this.SelfSelectDateEdit_Load);
            this.LocationChanged += new System.EventHandler(this.SelfSelectDateEdit_LocationChanged);
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupControlContainer1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
        private DevExpress.XtraBars.Bar bar2;
        private DevExpress.XtraBars.Bar bar;
        private DevExpress.XtraBars.PopupControlContainer popupControlContainer1;
        private DevExpress.XtraBars.BarDockControl barDockControl3;
        private DevExpress.XtraBars.Bar bar1;
        private DevExpress.XtraBars.BarDockControl barDockControl1;
        private DevExpress.XtraBars.BarDockControl barDockControl2;
        private DevExpress.XtraBars.BarDockControl barDockControl4;
        private DevExpress.XtraBars.BarSubItem bsiDate;
        private DevExpress.XtraBars.BarButtonItem bbiToday;
        private DevExpress.XtraBars.BarButtonItem bbiThree;
        private DevExpress.XtraBars.BarButtonItem bbiWeek;
        private DevExpress.XtraBars.BarButtonItem bbiMonth;
        private DevExpress.XtraBars.BarButtonItem bbiCustom;
        private DevExpress.XtraBars.StandaloneBarDockControl standaloneBarDockControl1;
        private SelfBarManager barManager1;
    }
}
