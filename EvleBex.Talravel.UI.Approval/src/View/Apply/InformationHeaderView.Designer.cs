namespace EvleBex.Talravel.UI.Approval.View.Apply
{
    partial class InformationHeaderView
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(InformationHeaderView));
            this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            this.icbeApprovalType = new DevExpress.XtraEditors.ImageComboBoxEdit();
            this.icbeTypeDes = new DevExpress.XtraEditors.ImageComboBoxEdit();
            this.icbeTypeImage = new DevExpress.XtraEditors.ImageComboBoxEdit();
            this.svgImageCollection1 = new DevExpress.Utils.SvgImageCollection(this.components);
            this.pictureEdit1 = new DevExpress.XtraEditors.PictureEdit();
            this.Root = new DevExpress.XtraLayout.LayoutControlGroup();
            this.lciState = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem3 = new DevExpress.XtraLayout.LayoutControlItem();
            this.lciApprovalType = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.emptySpaceItem2 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.splitter2 = new System.Windows.Forms.Splitter();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
            this.layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.icbeApprovalType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.icbeTypeDes.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.icbeTypeImage.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.svgImageCollection1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Root)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciState)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciApprovalType)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).BeginInit();
            this.SuspendLayout();
            // 
            // layoutControl1
            // 
            resources.ApplyResources(this.layoutControl1, "layoutControl1");
            this.layoutControl1.AllowCustomization = false;
            this.layoutControl1.Controls.Add(this.icbeApprovalType);
            this.layoutControl1.Controls.Add(this.icbeTypeDes);
            this.layoutControl1.Controls.Add(this.icbeTypeImage);
            this.layoutControl1.Controls.Add(this.pictureEdit1);
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(1062, 153, 650, 400);
            this.layoutControl1.OptionsView.ShareLookAndFeelWithChildren = false;
            this.layoutControl1.Root = this.Root;
            // 
            // icbeApprovalType
            // 
            resources.ApplyResources(this.icbeApprovalType, "icbeApprovalType");
            this.icbeApprovalType.Name = "icbeApprovalType";
            this.icbeApprovalType.Properties.AllowFocused = false;
            this.icbeApprovalType.Properties.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(153)))), ((int)(((byte)(153)))), ((int)(((byte)(153)))));
            this.icbeApprovalType.Properties.Appearance.Options.UseForeColor = true;
            this.icbeApprovalType.Properties.AutoHeight = ((bool)(resources.GetObject("icbeApprovalType.Properties.AutoHeight")));
            this.icbeApprovalType.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.icbeApprovalType.Properties.GlyphAlignment = ((DevExpress.Utils.HorzAlignment)(resources.GetObject("icbeApprovalType.Properties.GlyphAlignment")));
            this.icbeApprovalType.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.ImageComboBoxItem[] {
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem(resources.GetString("icbeApprovalType.Properties.Items"), resources.GetObject("icbeApprovalType.Properties.Items1"), ((int)(resources.GetObject("icbeApprovalType.Properties.Items2"))))});
            this.icbeApprovalType.Properties.ReadOnly = true;
            // 
            // icbeTypeDes
            // 
            resources.ApplyResources(this.icbeTypeDes, "icbeTypeDes");
            this.icbeTypeDes.Name = "icbeTypeDes";
            this.icbeTypeDes.Properties.AllowFocused = false;
            this.icbeTypeDes.Properties.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("icbeTypeDes.Properties.Appearance.Font")));
            this.icbeTypeDes.Properties.Appearance.Options.UseFont = true;
            this.icbeTypeDes.Properties.AutoHeight = ((bool)(resources.GetObject("icbeTypeDes.Properties.AutoHeight")));
            this.icbeTypeDes.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.icbeTypeDes.Properties.GlyphAlignment = ((DevExpress.Utils.HorzAlignment)(resources.GetObject("icbeTypeDes.Properties.GlyphAlignment")));
            this.icbeTypeDes.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.ImageComboBoxItem[] {
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem(resources.GetString("icbeTypeDes.Properties.Items"), resources.GetString("icbeTypeDes.Properties.Items1"), ((int)(resources.GetObject("icbeTypeDes.Properties.Items2")))),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem(resources.GetString("icbeTypeDes.Properties.Items3"), resources.GetString("icbeTypeDes.Properties.Items4"), ((int)(resources.GetObject("icbeTypeDes.Properties.Items5")))),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem(resources.GetString("icbeTypeDes.Properties.Items6"), resources.GetString("icbeTypeDes.Properties.Items7"), ((int)(resources.GetObject("icbeTypeDes.Properties.Items8")))),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem(resources.GetString("icbeTypeDes.Properties.Items9"), resources.GetString("icbeTypeDes.Properties.Items10"), ((int)(resources.GetObject("icbeTypeDes.Properties.Items11")))),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem(resources.GetString("icbeTypeDes.Properties.Items12"), resources.GetString("icbeTypeDes.Properties.Items13"), ((int)(resources.GetObject("icbeTypeDes.Properties.Items14")))),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem(resources.GetString("icbeTypeDes.Properties.Items15"), resources.GetString("icbeTypeDes.Properties.Items16"), ((int)(resources.GetObject("icbeTypeDes.Properties.Items17")))),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem(resources.GetString("icbeTypeDes.Properties.Items18"), resources.GetString("icbeTypeDes.Properties.Items19"), ((int)(resources.GetObject("icbeTypeDes.Properties.Items20")))),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem(resources.GetString("icbeTypeDes.Properties.Items21"), resources.GetString("icbeTypeDes.Properties.Items22"), ((int)(resources.GetObject("icbeTypeDes.Properties.Items23")))),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem(resources.GetString("icbeTypeDes.Properties.Items24"), resources.GetString("icbeTypeDes.Properties.Items25"), ((int)(resources.GetObject("icbeTypeDes.Properties.Items26")))),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem(resources.GetString("icbeTypeDes.Properties.Items27"), resources.GetString("icbeTypeDes.Properties.Items28"), ((int)(resources.GetObject("icbeTypeDes.Properties.Items29")))),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem(resources.GetString("icbeTypeDes.Properties.Items30"), resources.GetString("icbeTypeDes.Properties.Items31"), ((int)(resources.GetObject("icbeTypeDes.Properties.Items32")))),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem(resources.GetString("icbeTypeDes.Properties.Items33"), resources.GetString("icbeTypeDes.Properties.Items34"), ((int)(resources.GetObject("icbeTypeDes.Properties.Items35")))),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem(resources.GetString("icbeTypeDes.Properties.Items36"), resources.GetString("icbeTypeDes.Properties.Items37"), ((int)(resources.GetObject("icbeTypeDes.Properties.Items38")))),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem(resources.GetString("icbeTypeDes.Properties.Items39"), resources.GetString("icbeTypeDes.Properties.Items40"), ((int)(resources.GetObject("icbeTypeDes.Properties.Items41")))),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem(resources.GetString("icbeTypeDes.Properties.Items42"), resources.GetString("icbeTypeDes.Properties.Items43"), ((int)(resources.GetObject("icbeTypeDes.Properties.Items44")))),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem(resources.GetString("icbeTypeDes.Properties.Items45"), resources.GetString("icbeTypeDes.Properties.Items46"), ((int)(resources.GetObject("icbeTypeDes.Properties.Items47"))))});
            this.icbeTypeDes.Properties.ReadOnly = true;
            // 
            // icbeTypeImage
            // 
            resources.ApplyResources(this.icbeTypeImage, "icbeTypeImage");
            this.icbeTypeImage.Name = "icbeTypeImage";
            this.icbeTypeImage.Properties.AllowFocused = false;
            this.icbeTypeImage.Properties.AutoHeight = ((bool)(resources.GetObject("icbeTypeImage.Properties.AutoHeight")));
            this.icbeTypeImage.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.icbeTypeImage.Properties.GlyphAlignment = ((DevExpress.Utils.HorzAlignment)(resources.GetObject("icbeTypeImage.Properties.GlyphAlignment")));
            this.icbeTypeImage.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.ImageComboBoxItem[] {
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem(resources.GetString("icbeTypeImage.Properties.Items"), resources.GetString("icbeTypeImage.Properties.Items1"), ((int)(resources.GetObject("icbeTypeImage.Properties.Items2")))),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem(resources.GetString("icbeTypeImage.Properties.Items3"), resources.GetString("icbeTypeImage.Properties.Items4"), ((int)(resources.GetObject("icbeTypeImage.Properties.Items5")))),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem(resources.GetString("icbeTypeImage.Properties.Items6"), resources.GetString("icbeTypeImage.Properties.Items7"), ((int)(resources.GetObject("icbeTypeImage.Properties.Items8")))),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem(resources.GetString("icbeTypeImage.Properties.Items9"), resources.GetString("icbeTypeImage.Properties.Items10"), ((int)(resources.GetObject("icbeTypeImage.Properties.Items11")))),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem(resources.GetString("icbeTypeImage.Properties.Items12"), resources.GetString("icbeTypeImage.Properties.Items13"), ((int)(resources.GetObject("icbeTypeImage.Properties.Items14")))),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem(resources.GetString("icbeTypeImage.Properties.Items15"), resources.GetString("icbeTypeImage.Properties.Items16"), ((int)(resources.GetObject("icbeTypeImage.Properties.Items17")))),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem(resources.GetString("icbeTypeImage.Properties.Items18"), resources.GetString("icbeTypeImage.Properties.Items19"), ((int)(resources.GetObject("icbeTypeImage.Properties.Items20")))),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem(resources.GetString("icbeTypeImage.Properties.Items21"), resources.GetString("icbeTypeImage.Properties.Items22"), ((int)(resources.GetObject("icbeTypeImage.Properties.Items23")))),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem(resources.GetString("icbeTypeImage.Properties.Items24"), resources.GetString("icbeTypeImage.Properties.Items25"), ((int)(resources.GetObject("icbeTypeImage.Properties.Items26")))),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem(resources.GetString("icbeTypeImage.Properties.Items27"), resources.GetString("icbeTypeImage.Properties.Items28"), ((int)(resources.GetObject("icbeTypeImage.Properties.Items29")))),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem(resources.GetString("icbeTypeImage.Properties.Items30"), resources.GetString("icbeTypeImage.Properties.Items31"), ((int)(resources.GetObject("icbeTypeImage.Properties.Items32")))),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem(resources.GetString("icbeTypeImage.Properties.Items33"), resources.GetString("icbeTypeImage.Properties.Items34"), ((int)(resources.GetObject("icbeTypeImage.Properties.Items35")))),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem(resources.GetString("icbeTypeImage.Properties.Items36"), resources.GetString("icbeTypeImage.Properties.Items37"), ((int)(resources.GetObject("icbeTypeImage.Properties.Items38")))),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem(resources.GetString("icbeTypeImage.Properties.Items39"), resources.GetString("icbeTypeImage.Properties.Items40"), ((int)(resources.GetObject("icbeTypeImage.Properties.Items41")))),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem(resources.GetString("icbeTypeImage.Properties.Items42"), resources.GetString("icbeTypeImage.Properties.Items43"), ((int)(resources.GetObject("icbeTypeImage.Properties.Items44")))),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem(resources.GetString("icbeTypeImage.Properties.Items45"), resources.GetString("icbeTypeImage.Properties.Items46"), ((int)(resources.GetObject("icbeTypeImage.Properties.Items47"))))});
            this.icbeTypeImage.Properties.LargeImages = this.svgImageCollection1;
            this.icbeTypeImage.Properties.ReadOnly = true;
            // 
            // svgImageCollection1
            // 
            this.svgImageCollection1.ImageSize = new System.Drawing.Size(32, 32);
            this.svgImageCollection1.Add("internet", ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("svgImageCollection1.internet"))));
            this.svgImageCollection1.Add("mail-open", ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("svgImageCollection1.mail-open"))));
            this.svgImageCollection1.Add("out-secure", ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("svgImageCollection1.out-secure"))));
            this.svgImageCollection1.Add("shield-green", ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("svgImageCollection1.shield-green"))));
            this.svgImageCollection1.Add("padlock-open", ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("svgImageCollection1.padlock-open"))));
            this.svgImageCollection1.Add("out-computer", ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("svgImageCollection1.out-computer"))));
            this.svgImageCollection1.Add("printer", ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("svgImageCollection1.printer"))));
            this.svgImageCollection1.Add("printer-larger_1", ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("svgImageCollection1.printer-larger_1"))));
            this.svgImageCollection1.Add("usb-connector", ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("svgImageCollection1.usb-connector"))));
            this.svgImageCollection1.Add("application-download-large", ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("svgImageCollection1.application-download-large"))));
            this.svgImageCollection1.Add("web-site-large", ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("svgImageCollection1.web-site-large"))));
            this.svgImageCollection1.Add("router-large", ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("svgImageCollection1.router-large"))));
            this.svgImageCollection1.Add("storage-disc", ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("svgImageCollection1.storage-disc"))));
            this.svgImageCollection1.Add("symbol-usb-large", ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("svgImageCollection1.symbol-usb-large"))));
            this.svgImageCollection1.Add("application-user-large_1", ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("svgImageCollection1.application-user-large_1"))));
            this.svgImageCollection1.Add("screen-model-large", ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("svgImageCollection1.screen-model-large"))));
            // 
            // pictureEdit1
            // 
            resources.ApplyResources(this.pictureEdit1, "pictureEdit1");
            this.pictureEdit1.Name = "pictureEdit1";
            this.pictureEdit1.Properties.AllowFocused = false;
            this.pictureEdit1.Properties.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(150)))), ((int)(((byte)(150)))), ((int)(((byte)(150)))));
            this.pictureEdit1.Properties.Appearance.ForeColor = System.Drawing.Color.White;
            this.pictureEdit1.Properties.Appearance.Options.UseBackColor = true;
            this.pictureEdit1.Properties.Appearance.Options.UseForeColor = true;
            this.pictureEdit1.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pictureEdit1.Properties.NullText = resources.GetString("pictureEdit1.Properties.NullText");
            this.pictureEdit1.Properties.ShowCameraMenuItem = DevExpress.XtraEditors.Controls.CameraMenuItemVisibility.Auto;
            this.pictureEdit1.Properties.ShowMenu = false;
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
            this.lciState,
            this.layoutControlItem2,
            this.layoutControlItem3,
            this.lciApprovalType,
            this.emptySpaceItem1,
            this.emptySpaceItem2});
            this.Root.Name = "Root";
            this.Root.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.Root.Size = new System.Drawing.Size(810, 41);
            this.Root.TextVisible = false;
            // 
            // lciState
            // 
            resources.ApplyResources(this.lciState, "lciState");
            this.lciState.ContentVertAlignment = DevExpress.Utils.VertAlignment.Center;
            this.lciState.Control = this.pictureEdit1;
            this.lciState.ImageOptions.ImageKey = resources.GetString("lciState.ImageOptions.ImageKey");
            this.lciState.Location = new System.Drawing.Point(715, 0);
            this.lciState.MaxSize = new System.Drawing.Size(95, 30);
            this.lciState.MinSize = new System.Drawing.Size(95, 30);
            this.lciState.Name = "lciState";
            this.lciState.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.lciState.Size = new System.Drawing.Size(95, 41);
            this.lciState.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.lciState.TextSize = new System.Drawing.Size(0, 0);
            this.lciState.TextVisible = false;
            // 
            // layoutControlItem2
            // 
            resources.ApplyResources(this.layoutControlItem2, "layoutControlItem2");
            this.layoutControlItem2.Control = this.icbeTypeImage;
            this.layoutControlItem2.ImageOptions.ImageKey = resources.GetString("layoutControlItem2.ImageOptions.ImageKey");
            this.layoutControlItem2.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem2.MaxSize = new System.Drawing.Size(60, 0);
            this.layoutControlItem2.MinSize = new System.Drawing.Size(1, 1);
            this.layoutControlItem2.Name = "layoutControlItem2";
            this.layoutControlItem2.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.layoutControlItem2.Size = new System.Drawing.Size(60, 41);
            this.layoutControlItem2.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem2.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem2.TextVisible = false;
            // 
            // layoutControlItem3
            // 
            resources.ApplyResources(this.layoutControlItem3, "layoutControlItem3");
            this.layoutControlItem3.ContentVertAlignment = DevExpress.Utils.VertAlignment.Center;
            this.layoutControlItem3.Control = this.icbeTypeDes;
            this.layoutControlItem3.ImageOptions.ImageKey = resources.GetString("layoutControlItem3.ImageOptions.ImageKey");
            this.layoutControlItem3.Location = new System.Drawing.Point(60, 0);
            this.layoutControlItem3.MinSize = new System.Drawing.Size(50, 1);
            this.layoutControlItem3.Name = "layoutControlItem3";
            this.layoutControlItem3.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.layoutControlItem3.Size = new System.Drawing.Size(327, 22);
            this.layoutControlItem3.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem3.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem3.TextVisible = false;
            // 
            // lciApprovalType
            // 
            resources.ApplyResources(this.lciApprovalType, "lciApprovalType");
            this.lciApprovalType.Control = this.icbeApprovalType;
            this.lciApprovalType.ImageOptions.ImageKey = resources.GetString("lciApprovalType.ImageOptions.ImageKey");
            this.lciApprovalType.Location = new System.Drawing.Point(60, 22);
            this.lciApprovalType.MaxSize = new System.Drawing.Size(0, 19);
            this.lciApprovalType.MinSize = new System.Drawing.Size(50, 19);
            this.lciApprovalType.Name = "lciApprovalType";
            this.lciApprovalType.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.lciApprovalType.Size = new System.Drawing.Size(435, 19);
            this.lciApprovalType.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.lciApprovalType.TextSize = new System.Drawing.Size(0, 0);
            this.lciApprovalType.TextVisible = false;
            // 
            // emptySpaceItem1
            // 
            resources.ApplyResources(this.emptySpaceItem1, "emptySpaceItem1");
            this.emptySpaceItem1.AllowHotTrack = false;
            this.emptySpaceItem1.Location = new System.Drawing.Point(387, 0);
            this.emptySpaceItem1.Name = "emptySpaceItem1";
            this.emptySpaceItem1.Size = new System.Drawing.Size(328, 22);
            this.emptySpaceItem1.TextSize = new System.Drawing.Size(0, 0);
            // 
            // emptySpaceItem2
            // 
            resources.ApplyResources(this.emptySpaceItem2, "emptySpaceItem2");
            this.emptySpaceItem2.AllowHotTrack = false;
            this.emptySpaceItem2.Location = new System.Drawing.Point(495, 22);
            this.emptySpaceItem2.Name = "emptySpaceItem2";
            this.emptySpaceItem2.Size = new System.Drawing.Size(220, 19);
            this.emptySpaceItem2.TextSize = new System.Drawing.Size(0, 0);
            // 
            // splitter2
            // 
            resources.ApplyResources(this.splitter2, "splitter2");
            this.splitter2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(225)))), ((int)(((byte)(225)))), ((int)(((byte)(225)))));
            this.splitter2.Name = "splitter2";
            this.splitter2.TabStop = false;
            // 
            // $this
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.Controls.Add(this.layoutControl1);
            this.Controls.Add(this.splitter2);
            this.Name = "InformationHeaderView";
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
            this.layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.icbeApprovalType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.icbeTypeDes.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.icbeTypeImage.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.svgImageCollection1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Root)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciState)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciApprovalType)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraLayout.LayoutControlGroup Root;
        private System.Windows.Forms.Splitter splitter2;
        private DevExpress.XtraEditors.PictureEdit pictureEdit1;
        private DevExpress.XtraLayout.LayoutControlItem lciState;
        private DevExpress.XtraEditors.ImageComboBoxEdit icbeTypeImage;
        private DevExpress.Utils.SvgImageCollection svgImageCollection1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
        private DevExpress.XtraEditors.ImageComboBoxEdit icbeTypeDes;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem3;
        private DevExpress.XtraEditors.ImageComboBoxEdit icbeApprovalType;
        private DevExpress.XtraLayout.LayoutControlItem lciApprovalType;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem2;
    }
}
