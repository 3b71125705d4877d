namespace GalvaTec.View.OffNet
{
    partial class OffNetStateForm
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(OffNetStateForm));
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.lvRequests = new System.Windows.Forms.ListView();
            this.chTitle = new System.Windows.Forms.ColumnHeader();
            this.chPeriod = new System.Windows.Forms.ColumnHeader();
            this.chDays = new System.Windows.Forms.ColumnHeader();
            this.chState = new System.Windows.Forms.ColumnHeader();
            this.chApplied = new System.Windows.Forms.ColumnHeader();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.teCode = new DevExpress.XtraEditors.TextEdit();
            this.sbAdd = new DevExpress.XtraEditors.SimpleButton();
            this.SuspendLayout();
            resources.ApplyResources(this.labelControl1, "labelControl1");
            resources.ApplyResources(this.lvRequests, "lvRequests");
            this.lvRequests.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] { this.chTitle, this.chPeriod, this.chDays, this.chState, this.chApplied });
            this.lvRequests.FullRowSelect = true;
            this.lvRequests.View = System.Windows.Forms.View.Details;
            resources.ApplyResources(this.chTitle, "chTitle");
            resources.ApplyResources(this.chPeriod, "chPeriod");
            resources.ApplyResources(this.chDays, "chDays");
            resources.ApplyResources(this.chState, "chState");
            resources.ApplyResources(this.chApplied, "chApplied");
            resources.ApplyResources(this.labelControl2, "labelControl2");
            resources.ApplyResources(this.teCode, "teCode");
            this.teCode.Properties.NullValuePrompt = resources.GetString("teCode.Properties.NullValuePrompt");
            resources.ApplyResources(this.sbAdd, "sbAdd");
            this.sbAdd.Click += new System.EventHandler(this.sbAdd_Click);
            this.Controls.AddRange(new System.Windows.Forms.Control[] { this.labelControl1, this.lvRequests, this.labelControl2, this.teCode, this.sbAdd });
            this.Name = "OffNetStateForm";
            resources.ApplyResources(this, "$this");
            this.ResumeLayout(false);
        }

        private DevExpress.XtraEditors.LabelControl labelControl1;
        private System.Windows.Forms.ListView lvRequests;
        private System.Windows.Forms.ColumnHeader chTitle;
        private System.Windows.Forms.ColumnHeader chPeriod;
        private System.Windows.Forms.ColumnHeader chDays;
        private System.Windows.Forms.ColumnHeader chState;
        private System.Windows.Forms.ColumnHeader chApplied;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.TextEdit teCode;
        private DevExpress.XtraEditors.SimpleButton sbAdd;
    }
}
