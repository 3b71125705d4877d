namespace GalvaTec.View.Common
{
    partial class RuleListView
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(RuleListView));
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.sbAdd = new DevExpress.XtraEditors.SimpleButton();
            this.lvRules = new System.Windows.Forms.ListView();
            this.sbRemove = new DevExpress.XtraEditors.SimpleButton();
            this.SuspendLayout();
            resources.ApplyResources(this.labelControl1, "labelControl1");
            resources.ApplyResources(this.sbAdd, "sbAdd");
            this.sbAdd.Click += new System.EventHandler(this.sbAdd_Click);
            resources.ApplyResources(this.lvRules, "lvRules");
            this.lvRules.FullRowSelect = true;
            this.lvRules.View = System.Windows.Forms.View.Details;
            resources.ApplyResources(this.sbRemove, "sbRemove");
            this.sbRemove.Click += new System.EventHandler(this.sbRemove_Click);
            this.Controls.AddRange(new System.Windows.Forms.Control[] { this.labelControl1, this.sbAdd, this.lvRules, this.sbRemove });
            this.Name = "RuleListView";
            resources.ApplyResources(this, "$this");
            this.ResumeLayout(false);
        }

        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.SimpleButton sbAdd;
        private System.Windows.Forms.ListView lvRules;
        private DevExpress.XtraEditors.SimpleButton sbRemove;
    }
}
