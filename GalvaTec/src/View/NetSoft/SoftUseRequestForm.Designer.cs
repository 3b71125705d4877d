namespace GalvaTec.View.NetSoft
{
    partial class SoftUseRequestForm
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SoftUseRequestForm));
            this.applyFlowView1 = new GalvaTec.View.Common.ApplyFlowView();
            this.ruleListView1 = new GalvaTec.View.Common.RuleListView();
            this.teFile = new DevExpress.XtraEditors.TextEdit();
            this.sbFile = new DevExpress.XtraEditors.SimpleButton();
            this.icbeType = new DevExpress.XtraEditors.ImageComboBoxEdit();
            this.teValue = new DevExpress.XtraEditors.TextEdit();
            this.teRemark = new DevExpress.XtraEditors.TextEdit();
            this.chType = new System.Windows.Forms.ColumnHeader();
            this.chValue = new System.Windows.Forms.ColumnHeader();
            this.chRemark = new System.Windows.Forms.ColumnHeader();
            this.SuspendLayout();
            resources.ApplyResources(this.ruleListView1, "ruleListView1");
            this.ruleListView1.Controls.AddRange(new System.Windows.Forms.Control[] { this.teFile, this.sbFile, this.icbeType, this.teValue, this.teRemark });
            this.ruleListView1.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] { this.chType, this.chValue, this.chRemark });
            this.ruleListView1.AddClick += new System.EventHandler(this.sbAdd_Click);
            resources.ApplyResources(this.teFile, "teFile");
            this.teFile.Properties.NullValuePrompt = resources.GetString("teFile.Properties.NullValuePrompt");
            this.teFile.EditValueChanged += new System.EventHandler(this.ShowValue);
            resources.ApplyResources(this.sbFile, "sbFile");
            this.sbFile.Click += new System.EventHandler(this.sbFile_Click);
            resources.ApplyResources(this.icbeType, "icbeType");
            this.icbeType.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.ImageComboBoxItem[] {
                new DevExpress.XtraEditors.Controls.ImageComboBoxItem(resources.GetString("icbeType.Properties.Items"), 1, -1),
                new DevExpress.XtraEditors.Controls.ImageComboBoxItem(resources.GetString("icbeType.Properties.Items1"), 2, -1),
                new DevExpress.XtraEditors.Controls.ImageComboBoxItem(resources.GetString("icbeType.Properties.Items2"), 3, -1),
                new DevExpress.XtraEditors.Controls.ImageComboBoxItem(resources.GetString("icbeType.Properties.Items3"), 4, -1),
                new DevExpress.XtraEditors.Controls.ImageComboBoxItem(resources.GetString("icbeType.Properties.Items4"), 5, -1),
                new DevExpress.XtraEditors.Controls.ImageComboBoxItem(resources.GetString("icbeType.Properties.Items5"), 6, -1),
                new DevExpress.XtraEditors.Controls.ImageComboBoxItem(resources.GetString("icbeType.Properties.Items6"), 7, -1),
                new DevExpress.XtraEditors.Controls.ImageComboBoxItem(resources.GetString("icbeType.Properties.Items7"), 8, -1),
                new DevExpress.XtraEditors.Controls.ImageComboBoxItem(resources.GetString("icbeType.Properties.Items8"), 9, -1) });
            this.icbeType.SelectedIndex = 2;
            this.icbeType.SelectedIndexChanged += new System.EventHandler(this.ShowValue);
            resources.ApplyResources(this.teValue, "teValue");
            this.teValue.Properties.NullValuePrompt = resources.GetString("teValue.Properties.NullValuePrompt");
            resources.ApplyResources(this.teRemark, "teRemark");
            this.teRemark.Properties.NullValuePrompt = resources.GetString("teRemark.Properties.NullValuePrompt");
            this.teRemark.Properties.MaxLength = 100;
            resources.ApplyResources(this.chType, "chType");
            resources.ApplyResources(this.chValue, "chValue");
            resources.ApplyResources(this.chRemark, "chRemark");
            this.applyFlowView1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.applyFlowView1.Name = "applyFlowView1";
            this.applyFlowView1.CloseEvent += new GalvaTec.Core.Common.CommonHandlerData.ClickEventHandler(this.applyFlowView1_CloseEvent);
            this.Controls.Add(this.applyFlowView1);
            this.Name = "SoftUseRequestForm";
            resources.ApplyResources(this, "$this");
            this.Shown += new System.EventHandler(this.SoftUseRequestForm_Shown);
            this.ResumeLayout(false);
        }

        private GalvaTec.View.Common.ApplyFlowView applyFlowView1;
        private GalvaTec.View.Common.RuleListView ruleListView1;
        private DevExpress.XtraEditors.TextEdit teFile;
        private DevExpress.XtraEditors.SimpleButton sbFile;
        private DevExpress.XtraEditors.ImageComboBoxEdit icbeType;
        private DevExpress.XtraEditors.TextEdit teValue;
        private DevExpress.XtraEditors.TextEdit teRemark;
        private System.Windows.Forms.ColumnHeader chType;
        private System.Windows.Forms.ColumnHeader chValue;
        private System.Windows.Forms.ColumnHeader chRemark;
    }
}
