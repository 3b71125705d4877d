namespace GalvaTec.View.Web
{
    partial class WebAccessForm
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(WebAccessForm));
            this.applyFlowView1 = new GalvaTec.View.Common.ApplyFlowView();
            this.ruleListView1 = new GalvaTec.View.Common.RuleListView();
            this.teUrl = new DevExpress.XtraEditors.TextEdit();
            this.teRemark = new DevExpress.XtraEditors.TextEdit();
            this.chUrl = new System.Windows.Forms.ColumnHeader();
            this.chRemark = new System.Windows.Forms.ColumnHeader();
            this.SuspendLayout();
            resources.ApplyResources(this.ruleListView1, "ruleListView1");
            this.ruleListView1.Controls.AddRange(new System.Windows.Forms.Control[] { this.teUrl, this.teRemark });
            this.ruleListView1.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] { this.chUrl, this.chRemark });
            this.ruleListView1.AddClick += new System.EventHandler(this.sbAdd_Click);
            resources.ApplyResources(this.teUrl, "teUrl");
            this.teUrl.Properties.NullValuePrompt = resources.GetString("teUrl.Properties.NullValuePrompt");
            resources.ApplyResources(this.teRemark, "teRemark");
            this.teRemark.Properties.NullValuePrompt = resources.GetString("teRemark.Properties.NullValuePrompt");
            this.teRemark.Properties.MaxLength = 100;
            resources.ApplyResources(this.chUrl, "chUrl");
            resources.ApplyResources(this.chRemark, "chRemark");
            this.applyFlowView1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.applyFlowView1.Name = "applyFlowView1";
            this.applyFlowView1.CloseEvent += new GalvaTec.Core.Common.CommonHandlerData.ClickEventHandler(this.applyFlowView1_CloseEvent);
            this.Controls.Add(this.applyFlowView1);
            this.Name = "WebAccessForm";
            resources.ApplyResources(this, "$this");
            this.Shown += new System.EventHandler(this.WebAccessForm_Shown);
            this.ResumeLayout(false);
        }

        private GalvaTec.View.Common.ApplyFlowView applyFlowView1;
        private GalvaTec.View.Common.RuleListView ruleListView1;
        private DevExpress.XtraEditors.TextEdit teUrl;
        private DevExpress.XtraEditors.TextEdit teRemark;
        private System.Windows.Forms.ColumnHeader chUrl;
        private System.Windows.Forms.ColumnHeader chRemark;
    }
}
