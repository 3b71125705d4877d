namespace GalvaTec.Info
{
    partial class NewOtherMailForm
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(NewOtherMailForm));
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.lcOpertion = new DevExpress.XtraLayout.LayoutControl();
            this.sbOk = new DevExpress.XtraEditors.SimpleButton();
            this.layoutControlGroup3 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.simpleSeparator2 = new DevExpress.XtraLayout.SimpleSeparator();
            this.emptySpaceItem17 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.lciRollback = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem19 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.teMail = new DevExpress.XtraEditors.TextEdit();
            this.tePassword = new DevExpress.XtraEditors.TextEdit();
            this.teSmtp = new DevExpress.XtraEditors.TextEdit();
            this.ceSSL = new DevExpress.XtraEditors.CheckEdit();
            this.lcError = new DevExpress.XtraEditors.LabelControl();
            this.lcErrorCode = new DevExpress.XtraEditors.LabelControl();
            this.splashScreenManager1 = new DevExpress.XtraSplashScreen.SplashScreenManager(this, typeof(global::GalvaTec.Common.Control.CommonView.WaitForm1), true, true);
            this.dxvpMail = new DevExpress.XtraEditors.DXErrorProvider.DXValidationProvider(this.components);
            this.lcSmtp = new DevExpress.XtraEditors.LabelControl();
            ((System.ComponentModel.ISupportInitialize)(this.lcOpertion)).BeginInit();
            this.lcOpertion.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.simpleSeparator2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem17)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciRollback)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem19)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.teMail.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tePassword.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.teSmtp.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ceSSL.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dxvpMail)).BeginInit();
            this.SuspendLayout();
            // 
            // labelControl1
            // 
            resources.ApplyResources(this.labelControl1, "labelControl1");
            this.labelControl1.Name = "labelControl1";
            // 
            // labelControl2
            // 
            resources.ApplyResources(this.labelControl2, "labelControl2");
            this.labelControl2.Name = "labelControl2";
            // 
            // lcOpertion
            // 
            resources.ApplyResources(this.lcOpertion, "lcOpertion");
            this.lcOpertion.AllowCustomization = false;
            this.lcOpertion.Controls.Add(this.sbOk);
            this.lcOpertion.Name = "lcOpertion";
            this.lcOpertion.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(1068, 610, 650, 400);
            this.lcOpertion.OptionsView.ShareLookAndFeelWithChildren = false;
            this.lcOpertion.Root = this.layoutControlGroup3;
            // 
            // sbOk
            // 
            resources.ApplyResources(this.sbOk, "sbOk");
            this.sbOk.ImageOptions.ImageKey = resources.GetString("sbOk.ImageOptions.ImageKey");
            this.sbOk.Name = "sbOk";
            this.sbOk.ShowFocusRectangle = DevExpress.Utils.DefaultBoolean.False;
            this.sbOk.Click += new System.EventHandler(this.sbOk_Click);
            // 
            // layoutControlGroup3
            // 
            resources.ApplyResources(this.layoutControlGroup3, "layoutControlGroup3");
            this.layoutControlGroup3.BackgroundImageOptions.ImageKey = resources.GetString("layoutControlGroup3.BackgroundImageOptions.ImageKey");
            this.layoutControlGroup3.CaptionImageOptions.ImageKey = resources.GetString("layoutControlGroup3.CaptionImageOptions.ImageKey");
            this.layoutControlGroup3.ContentImageOptions.ImageKey = resources.GetString("layoutControlGroup3.ContentImageOptions.ImageKey");
            this.layoutControlGroup3.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup3.GroupBordersVisible = false;
            this.layoutControlGroup3.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.simpleSeparator2,
            this.emptySpaceItem17,
            this.lciRollback,
            this.emptySpaceItem19});
            this.layoutControlGroup3.Name = "Root";
            this.layoutControlGroup3.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.layoutControlGroup3.Size = new System.Drawing.Size(484, 51);
            this.layoutControlGroup3.TextVisible = false;
            // 
            // simpleSeparator2
            // 
            resources.ApplyResources(this.simpleSeparator2, "simpleSeparator2");
            this.simpleSeparator2.AllowHotTrack = false;
            this.simpleSeparator2.Location = new System.Drawing.Point(0, 0);
            this.simpleSeparator2.Name = "simpleSeparator1";
            this.simpleSeparator2.Size = new System.Drawing.Size(484, 1);
            // 
            // emptySpaceItem17
            // 
            resources.ApplyResources(this.emptySpaceItem17, "emptySpaceItem17");
            this.emptySpaceItem17.AllowHotTrack = false;
            this.emptySpaceItem17.Location = new System.Drawing.Point(0, 1);
            this.emptySpaceItem17.Name = "emptySpaceItem3";
            this.emptySpaceItem17.Size = new System.Drawing.Size(379, 50);
            this.emptySpaceItem17.TextSize = new System.Drawing.Size(0, 0);
            // 
            // lciRollback
            // 
            resources.ApplyResources(this.lciRollback, "lciRollback");
            this.lciRollback.Control = this.sbOk;
            this.lciRollback.ImageOptions.ImageKey = resources.GetString("lciRollback.ImageOptions.ImageKey");
            this.lciRollback.Location = new System.Drawing.Point(379, 1);
            this.lciRollback.MaxSize = new System.Drawing.Size(95, 50);
            this.lciRollback.MinSize = new System.Drawing.Size(95, 50);
            this.lciRollback.Name = "lciRollback";
            this.lciRollback.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 10, 10);
            this.lciRollback.Size = new System.Drawing.Size(95, 50);
            this.lciRollback.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.lciRollback.TextSize = new System.Drawing.Size(0, 0);
            this.lciRollback.TextVisible = false;
            // 
            // emptySpaceItem19
            // 
            resources.ApplyResources(this.emptySpaceItem19, "emptySpaceItem19");
            this.emptySpaceItem19.AllowHotTrack = false;
            this.emptySpaceItem19.Location = new System.Drawing.Point(474, 1);
            this.emptySpaceItem19.MaxSize = new System.Drawing.Size(10, 0);
            this.emptySpaceItem19.MinSize = new System.Drawing.Size(10, 10);
            this.emptySpaceItem19.Name = "emptySpaceItem4";
            this.emptySpaceItem19.Size = new System.Drawing.Size(10, 50);
            this.emptySpaceItem19.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.emptySpaceItem19.TextSize = new System.Drawing.Size(0, 0);
            // 
            // labelControl3
            // 
            resources.ApplyResources(this.labelControl3, "labelControl3");
            this.labelControl3.Name = "labelControl3";
            // 
            // teMail
            // 
            resources.ApplyResources(this.teMail, "teMail");
            this.dxvpMail.SetIconAlignment(this.teMail, System.Windows.Forms.ErrorIconAlignment.MiddleRight);
            this.teMail.Name = "teMail";
            this.teMail.Properties.MaxLength = 200;
            this.teMail.TextChanged += new System.EventHandler(this.TextEdit_TextChanged);
            // 
            // tePassword
            // 
            resources.ApplyResources(this.tePassword, "tePassword");
            this.tePassword.Name = "tePassword";
            this.tePassword.Properties.MaxLength = 200;
            this.tePassword.Properties.NullText = resources.GetString("tePassword.Properties.NullText");
            this.tePassword.Properties.UseSystemPasswordChar = true;
            this.tePassword.TextChanged += new System.EventHandler(this.TextEdit_TextChanged);
            // 
            // teSmtp
            // 
            resources.ApplyResources(this.teSmtp, "teSmtp");
            this.teSmtp.Name = "teSmtp";
            this.teSmtp.Properties.MaxLength = 200;
            this.teSmtp.TextChanged += new System.EventHandler(this.TextEdit_TextChanged);
            // 
            // ceSSL
            // 
            resources.ApplyResources(this.ceSSL, "ceSSL");
            this.ceSSL.Name = "ceSSL";
            this.ceSSL.Properties.AutoWidth = true;
            this.ceSSL.Properties.Caption = resources.GetString("ceSSL.Properties.Caption");
            this.ceSSL.Properties.DisplayValueChecked = resources.GetString("ceSSL.Properties.DisplayValueChecked");
            this.ceSSL.Properties.DisplayValueGrayed = resources.GetString("ceSSL.Properties.DisplayValueGrayed");
            this.ceSSL.Properties.DisplayValueUnchecked = resources.GetString("ceSSL.Properties.DisplayValueUnchecked");
            this.ceSSL.Properties.GlyphVerticalAlignment = ((DevExpress.Utils.VertAlignment)(resources.GetObject("ceSSL.Properties.GlyphVerticalAlignment")));
            // 
            // lcError
            // 
            resources.ApplyResources(this.lcError, "lcError");
            this.lcError.Appearance.ForeColor = System.Drawing.Color.FromArgb(125, 125, 125);
            this.lcError.Appearance.Options.UseForeColor = true;
            this.lcError.Name = "lcError";
            // 
            // lcErrorCode
            // 
            resources.ApplyResources(this.lcErrorCode, "lcErrorCode");
            this.lcErrorCode.Appearance.ForeColor = System.Drawing.Color.FromArgb(125, 125, 125);
            this.lcErrorCode.Appearance.Options.UseForeColor = true;
            this.lcErrorCode.Name = "lcErrorCode";
            // 
            // splashScreenManager1
            // 
            this.splashScreenManager1.ClosingDelay = 500;
            // 
            // lcSmtp
            // 
            resources.ApplyResources(this.lcSmtp, "lcSmtp");
            this.lcSmtp.Appearance.ForeColor = System.Drawing.Color.FromArgb(125, 125, 125);
            this.lcSmtp.Appearance.Options.UseForeColor = true;
            this.lcSmtp.Name = "lcSmtp";
            // 
            // NewOtherMailForm
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.Controls.Add(this.lcSmtp);
            this.Controls.Add(this.lcErrorCode);
            this.Controls.Add(this.lcError);
            this.Controls.Add(this.ceSSL);
            this.Controls.Add(this.teSmtp);
            this.Controls.Add(this.tePassword);
            this.Controls.Add(this.teMail);
            this.Controls.Add(this.labelControl3);
            this.Controls.Add(this.lcOpertion);
            this.Controls.Add(this.labelControl2);
            this.Controls.Add(this.labelControl1);
            this.FormBorderEffect = DevExpress.XtraEditors.FormBorderEffect.Shadow;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "NewOtherMailForm";
            this.Load += new System.EventHandler(this.NewOtherMailForm_Load);
            ((System.ComponentModel.ISupportInitialize)(this.lcOpertion)).EndInit();
            this.lcOpertion.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.simpleSeparator2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem17)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciRollback)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem19)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.teMail.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tePassword.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.teSmtp.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ceSSL.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dxvpMail)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraLayout.LayoutControl lcOpertion;
        private DevExpress.XtraEditors.SimpleButton sbOk;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup3;
        private DevExpress.XtraLayout.SimpleSeparator simpleSeparator2;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem17;
        private DevExpress.XtraLayout.LayoutControlItem lciRollback;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem19;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.TextEdit teMail;
        private DevExpress.XtraEditors.TextEdit tePassword;
        private DevExpress.XtraEditors.TextEdit teSmtp;
        private DevExpress.XtraEditors.CheckEdit ceSSL;
        private DevExpress.XtraEditors.LabelControl lcError;
        private DevExpress.XtraEditors.LabelControl lcErrorCode;
        private DevExpress.XtraSplashScreen.SplashScreenManager splashScreenManager1;
        private DevExpress.XtraEditors.DXErrorProvider.DXValidationProvider dxvpMail;
        private DevExpress.XtraEditors.LabelControl lcSmtp;
    }
}
