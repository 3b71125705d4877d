namespace GalvaTec.View.NetSoft
{
    partial class NetworkAccessForm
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(NetworkAccessForm));
            this.applyFlowView1 = new GalvaTec.View.Common.ApplyFlowView();
            this.ruleListView1 = new GalvaTec.View.Common.RuleListView();
            this.icbeDirection = new DevExpress.XtraEditors.ImageComboBoxEdit();
            this.icbeProtocol = new DevExpress.XtraEditors.ImageComboBoxEdit();
            this.icbePortType = new DevExpress.XtraEditors.ImageComboBoxEdit();
            this.tePorts = new DevExpress.XtraEditors.TextEdit();
            this.teIps = new DevExpress.XtraEditors.TextEdit();
            this.teRemark = new DevExpress.XtraEditors.TextEdit();
            this.chRule = new System.Windows.Forms.ColumnHeader();
            this.chRemark = new System.Windows.Forms.ColumnHeader();
            this.SuspendLayout();
            resources.ApplyResources(this.ruleListView1, "ruleListView1");
            this.ruleListView1.Controls.AddRange(new System.Windows.Forms.Control[] { this.icbeDirection, this.icbeProtocol, this.icbePortType, this.tePorts, this.teIps, this.teRemark });
            this.ruleListView1.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] { this.chRule, this.chRemark });
            this.ruleListView1.AddClick += new System.EventHandler(this.sbAdd_Click);
            resources.ApplyResources(this.icbeDirection, "icbeDirection");
            this.icbeDirection.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.ImageComboBoxItem[] {
                new DevExpress.XtraEditors.Controls.ImageComboBoxItem(resources.GetString("icbeDirection.Properties.Items"), 1, -1),
                new DevExpress.XtraEditors.Controls.ImageComboBoxItem(resources.GetString("icbeDirection.Properties.Items1"), 2, -1),
                new DevExpress.XtraEditors.Controls.ImageComboBoxItem(resources.GetString("icbeDirection.Properties.Items2"), 3, -1) });
            this.icbeDirection.SelectedIndex = 1;
            resources.ApplyResources(this.icbeProtocol, "icbeProtocol");
            this.icbeProtocol.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.ImageComboBoxItem[] {
                new DevExpress.XtraEditors.Controls.ImageComboBoxItem("TCP", 3, -1),
                new DevExpress.XtraEditors.Controls.ImageComboBoxItem("UDP", 4, -1) });
            this.icbeProtocol.SelectedIndex = 0;
            resources.ApplyResources(this.icbePortType, "icbePortType");
            this.icbePortType.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.ImageComboBoxItem[] {
                new DevExpress.XtraEditors.Controls.ImageComboBoxItem(resources.GetString("icbePortType.Properties.Items"), 1, -1),
                new DevExpress.XtraEditors.Controls.ImageComboBoxItem(resources.GetString("icbePortType.Properties.Items1"), 2, -1),
                new DevExpress.XtraEditors.Controls.ImageComboBoxItem(resources.GetString("icbePortType.Properties.Items2"), 3, -1),
                new DevExpress.XtraEditors.Controls.ImageComboBoxItem(resources.GetString("icbePortType.Properties.Items3"), 4, -1),
                new DevExpress.XtraEditors.Controls.ImageComboBoxItem(resources.GetString("icbePortType.Properties.Items4"), 5, -1) });
            this.icbePortType.SelectedIndex = 0;
            resources.ApplyResources(this.tePorts, "tePorts");
            this.tePorts.Properties.NullValuePrompt = resources.GetString("tePorts.Properties.NullValuePrompt");
            resources.ApplyResources(this.teIps, "teIps");
            this.teIps.Properties.NullValuePrompt = resources.GetString("teIps.Properties.NullValuePrompt");
            resources.ApplyResources(this.teRemark, "teRemark");
            this.teRemark.Properties.NullValuePrompt = resources.GetString("teRemark.Properties.NullValuePrompt");
            this.teRemark.Properties.MaxLength = 100;
            resources.ApplyResources(this.chRule, "chRule");
            resources.ApplyResources(this.chRemark, "chRemark");
            this.applyFlowView1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.applyFlowView1.Name = "applyFlowView1";
            this.applyFlowView1.CloseEvent += new GalvaTec.Core.Common.CommonHandlerData.ClickEventHandler(this.applyFlowView1_CloseEvent);
            this.Controls.Add(this.applyFlowView1);
            this.Name = "NetworkAccessForm";
            resources.ApplyResources(this, "$this");
            this.Shown += new System.EventHandler(this.NetworkAccessForm_Shown);
            this.ResumeLayout(false);
        }

        private GalvaTec.View.Common.ApplyFlowView applyFlowView1;
        private GalvaTec.View.Common.RuleListView ruleListView1;
        private DevExpress.XtraEditors.ImageComboBoxEdit icbeDirection;
        private DevExpress.XtraEditors.ImageComboBoxEdit icbeProtocol;
        private DevExpress.XtraEditors.ImageComboBoxEdit icbePortType;
        private DevExpress.XtraEditors.TextEdit tePorts;
        private DevExpress.XtraEditors.TextEdit teIps;
        private DevExpress.XtraEditors.TextEdit teRemark;
        private System.Windows.Forms.ColumnHeader chRule;
        private System.Windows.Forms.ColumnHeader chRemark;
    }
}
