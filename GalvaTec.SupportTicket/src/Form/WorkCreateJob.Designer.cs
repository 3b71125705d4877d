namespace GalvaTec.SupportTicket.Form
{
    partial class WorkCreateJob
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

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(WorkCreateJob));
            this.separatorControl1 = new DevExpress.XtraEditors.SeparatorControl();
            this.tablePanel1 = new DevExpress.Utils.Layout.TablePanel();
            this.cbeUser = new DevExpress.XtraEditors.ComboBoxEdit();
            this.labelControl7 = new DevExpress.XtraEditors.LabelControl();
            this.comDate = new DevExpress.XtraEditors.ImageComboBoxEdit();
            this.comUsers = new DevExpress.XtraEditors.ImageComboBoxEdit();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.comType = new DevExpress.XtraEditors.ImageComboBoxEdit();
            this.comPriority = new DevExpress.XtraEditors.ImageComboBoxEdit();
            this.comSeverity = new DevExpress.XtraEditors.ImageComboBoxEdit();
            this.txtContent = new DevExpress.XtraEditors.MemoEdit();
            this.labelControl6 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.txtTitle = new DevExpress.XtraEditors.TextEdit();
            this.labelControl11 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.butOk = new DevExpress.XtraEditors.SimpleButton();
            this.separatorControl2 = new DevExpress.XtraEditors.SeparatorControl();
            this.dxErrorProvider1 = new DevExpress.XtraEditors.DXErrorProvider.DXErrorProvider(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.separatorControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tablePanel1)).BeginInit();
            this.tablePanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cbeUser.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.comDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.comUsers.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.comType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.comPriority.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.comSeverity.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtContent.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTitle.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.separatorControl2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dxErrorProvider1)).BeginInit();
            this.SuspendLayout();
            // 
            // separatorControl1
            // 
            resources.ApplyResources(this.separatorControl1, "separatorControl1");
            this.separatorControl1.Name = "separatorControl1";
            // 
            // tablePanel1
            // 
            this.tablePanel1.Columns.AddRange(new DevExpress.Utils.Layout.TablePanelColumn[] {
            new DevExpress.Utils.Layout.TablePanelColumn(DevExpress.Utils.Layout.TablePanelEntityStyle.Absolute, 70F),
            new DevExpress.Utils.Layout.TablePanelColumn(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 55F)});
            this.tablePanel1.Controls.Add(this.cbeUser);
            this.tablePanel1.Controls.Add(this.labelControl7);
            this.tablePanel1.Controls.Add(this.comDate);
            this.tablePanel1.Controls.Add(this.comUsers);
            this.tablePanel1.Controls.Add(this.labelControl5);
            this.tablePanel1.Controls.Add(this.comType);
            this.tablePanel1.Controls.Add(this.comPriority);
            this.tablePanel1.Controls.Add(this.comSeverity);
            this.tablePanel1.Controls.Add(this.txtContent);
            this.tablePanel1.Controls.Add(this.labelControl6);
            this.tablePanel1.Controls.Add(this.labelControl4);
            this.tablePanel1.Controls.Add(this.labelControl3);
            this.tablePanel1.Controls.Add(this.txtTitle);
            this.tablePanel1.Controls.Add(this.labelControl11);
            this.tablePanel1.Controls.Add(this.labelControl2);
            this.tablePanel1.Controls.Add(this.labelControl1);
            resources.ApplyResources(this.tablePanel1, "tablePanel1");
            this.tablePanel1.Name = "tablePanel1";
            this.tablePanel1.Rows.AddRange(new DevExpress.Utils.Layout.TablePanelRow[] {
            new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.Absolute, 36F),
            new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.Absolute, 36F),
            new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.Absolute, 36F),
            new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.Absolute, 36F),
            new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.Absolute, 36F),
            new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.Absolute, 36F),
            new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.Absolute, 36F),
            new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.Absolute, 40F)});
            // 
            // cbeUser
            // 
            this.tablePanel1.SetColumn(this.cbeUser, 1);
            resources.ApplyResources(this.cbeUser, "cbeUser");
            this.dxErrorProvider1.SetIconAlignment(this.cbeUser, System.Windows.Forms.ErrorIconAlignment.MiddleRight);
            this.cbeUser.Name = "cbeUser";
            this.cbeUser.Properties.AllowFocused = false;
            this.cbeUser.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("cbeUser.Properties.Buttons"))))});
            this.cbeUser.Properties.Items.AddRange(new object[] {
            resources.GetString("cbeUser.Properties.Items"),
            resources.GetString("cbeUser.Properties.Items1")});
            this.cbeUser.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.tablePanel1.SetRow(this.cbeUser, 1);
            this.cbeUser.SelectedIndexChanged += new System.EventHandler(this.cbeUser_SelectedIndexChanged);
            // 
            // labelControl7
            // 
            this.tablePanel1.SetColumn(this.labelControl7, 0);
            resources.ApplyResources(this.labelControl7, "labelControl7");
            this.labelControl7.Name = "labelControl7";
            this.tablePanel1.SetRow(this.labelControl7, 1);
            // 
            // comDate
            // 
            this.tablePanel1.SetColumn(this.comDate, 1);
            resources.ApplyResources(this.comDate, "comDate");
            this.comDate.Name = "comDate";
            this.comDate.Properties.AllowFocused = false;
            this.comDate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("comDate.Properties.Buttons"))))});
            this.tablePanel1.SetRow(this.comDate, 5);
            // 
            // comUsers
            // 
            this.tablePanel1.SetColumn(this.comUsers, 1);
            resources.ApplyResources(this.comUsers, "comUsers");
            this.comUsers.Name = "comUsers";
            this.comUsers.Properties.AllowFocused = false;
            this.comUsers.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("comUsers.Properties.Buttons"))))});
            this.tablePanel1.SetRow(this.comUsers, 6);
            // 
            // labelControl5
            // 
            this.tablePanel1.SetColumn(this.labelControl5, 0);
            resources.ApplyResources(this.labelControl5, "labelControl5");
            this.labelControl5.Name = "labelControl5";
            this.tablePanel1.SetRow(this.labelControl5, 5);
            // 
            // comType
            // 
            this.tablePanel1.SetColumn(this.comType, 1);
            resources.ApplyResources(this.comType, "comType");
            this.comType.Name = "comType";
            this.comType.Properties.AllowFocused = false;
            this.comType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("comType.Properties.Buttons"))))});
            this.tablePanel1.SetRow(this.comType, 2);
            // 
            // comPriority
            // 
            this.tablePanel1.SetColumn(this.comPriority, 1);
            resources.ApplyResources(this.comPriority, "comPriority");
            this.comPriority.Name = "comPriority";
            this.comPriority.Properties.AllowFocused = false;
            this.comPriority.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("comPriority.Properties.Buttons"))))});
            this.tablePanel1.SetRow(this.comPriority, 3);
            // 
            // comSeverity
            // 
            this.tablePanel1.SetColumn(this.comSeverity, 1);
            resources.ApplyResources(this.comSeverity, "comSeverity");
            this.comSeverity.Name = "comSeverity";
            this.comSeverity.Properties.AllowFocused = false;
            this.comSeverity.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("comSeverity.Properties.Buttons"))))});
            this.tablePanel1.SetRow(this.comSeverity, 4);
            // 
            // txtContent
            // 
            this.tablePanel1.SetColumn(this.txtContent, 1);
            resources.ApplyResources(this.txtContent, "txtContent");
            this.txtContent.Name = "txtContent";
            this.txtContent.Properties.MaxLength = 255;
            this.tablePanel1.SetRow(this.txtContent, 7);
            // 
            // labelControl6
            // 
            this.tablePanel1.SetColumn(this.labelControl6, 0);
            resources.ApplyResources(this.labelControl6, "labelControl6");
            this.labelControl6.Name = "labelControl6";
            this.tablePanel1.SetRow(this.labelControl6, 6);
            // 
            // labelControl4
            // 
            this.tablePanel1.SetColumn(this.labelControl4, 0);
            resources.ApplyResources(this.labelControl4, "labelControl4");
            this.labelControl4.Name = "labelControl4";
            this.tablePanel1.SetRow(this.labelControl4, 4);
            // 
            // labelControl3
            // 
            this.tablePanel1.SetColumn(this.labelControl3, 0);
            resources.ApplyResources(this.labelControl3, "labelControl3");
            this.labelControl3.Name = "labelControl3";
            this.tablePanel1.SetRow(this.labelControl3, 3);
            // 
            // txtTitle
            // 
            this.tablePanel1.SetColumn(this.txtTitle, 1);
            resources.ApplyResources(this.txtTitle, "txtTitle");
            this.txtTitle.Name = "txtTitle";
            this.txtTitle.Properties.MaxLength = 255;
            this.tablePanel1.SetRow(this.txtTitle, 0);
            this.txtTitle.EditValueChanged += new System.EventHandler(this.txtTitle_EditValueChanged);
            // 
            // labelControl11
            // 
            this.tablePanel1.SetColumn(this.labelControl11, 0);
            resources.ApplyResources(this.labelControl11, "labelControl11");
            this.labelControl11.Name = "labelControl11";
            this.tablePanel1.SetRow(this.labelControl11, 7);
            // 
            // labelControl2
            // 
            this.tablePanel1.SetColumn(this.labelControl2, 0);
            resources.ApplyResources(this.labelControl2, "labelControl2");
            this.labelControl2.Name = "labelControl2";
            this.tablePanel1.SetRow(this.labelControl2, 2);
            // 
            // labelControl1
            // 
            this.tablePanel1.SetColumn(this.labelControl1, 0);
            resources.ApplyResources(this.labelControl1, "labelControl1");
            this.labelControl1.Name = "labelControl1";
            this.tablePanel1.SetRow(this.labelControl1, 0);
            // 
            // butOk
            // 
            resources.ApplyResources(this.butOk, "butOk");
            this.butOk.Name = "butOk";
            this.butOk.Click += new System.EventHandler(this.butOk_Click);
            // 
            // separatorControl2
            // 
            resources.ApplyResources(this.separatorControl2, "separatorControl2");
            this.separatorControl2.Name = "separatorControl2";
            // 
            // dxErrorProvider1
            // 
            this.dxErrorProvider1.ContainerControl = this;
            // 
            // WorkCreateJob
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.Controls.Add(this.separatorControl2);
            this.Controls.Add(this.tablePanel1);
            this.Controls.Add(this.butOk);
            this.Controls.Add(this.separatorControl1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "WorkCreateJob";
            this.ShowInTaskbar = false;
            this.Shown += new System.EventHandler(this.WorkCreateJob_Shown);
            ((System.ComponentModel.ISupportInitialize)(this.separatorControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tablePanel1)).EndInit();
            this.tablePanel1.ResumeLayout(false);
            this.tablePanel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cbeUser.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.comDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.comUsers.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.comType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.comPriority.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.comSeverity.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtContent.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTitle.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.separatorControl2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dxErrorProvider1)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraEditors.SeparatorControl separatorControl1;
        private DevExpress.Utils.Layout.TablePanel tablePanel1;
        private DevExpress.XtraEditors.MemoEdit txtContent;
        private DevExpress.XtraEditors.LabelControl labelControl6;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.TextEdit txtTitle;
        private DevExpress.XtraEditors.LabelControl labelControl11;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.SimpleButton butOk;
        private DevExpress.XtraEditors.SeparatorControl separatorControl2;
        private DevExpress.XtraEditors.ImageComboBoxEdit comSeverity;
        private DevExpress.XtraEditors.ImageComboBoxEdit comType;
        private DevExpress.XtraEditors.ImageComboBoxEdit comPriority;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        private DevExpress.XtraEditors.DXErrorProvider.DXErrorProvider dxErrorProvider1;
        private DevExpress.XtraEditors.ImageComboBoxEdit comUsers;
        private DevExpress.XtraEditors.ImageComboBoxEdit comDate;
        private DevExpress.XtraEditors.ComboBoxEdit cbeUser;
        private DevExpress.XtraEditors.LabelControl labelControl7;
    }
}
