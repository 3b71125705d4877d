namespace GalvaTec.View.Information
{
    partial class InformationBindForm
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(InformationBindForm));
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.teName = new DevExpress.XtraEditors.TextEdit();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.icbeDept = new DevExpress.XtraEditors.ImageComboBoxEdit();
            this.sbOk = new DevExpress.XtraEditors.SimpleButton();
            this.SuspendLayout();
            resources.ApplyResources(this.labelControl1, "labelControl1");
            resources.ApplyResources(this.teName, "teName");
            resources.ApplyResources(this.labelControl2, "labelControl2");
            resources.ApplyResources(this.icbeDept, "icbeDept");
            this.icbeDept.Properties.NullValuePrompt = resources.GetString("icbeDept.Properties.NullValuePrompt");
            resources.ApplyResources(this.sbOk, "sbOk");
            this.sbOk.Click += new System.EventHandler(this.sbOk_Click);
            this.Controls.AddRange(new System.Windows.Forms.Control[] { this.labelControl1, this.teName, this.labelControl2, this.icbeDept, this.sbOk });
            this.AcceptButton = this.sbOk;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.Name = "InformationBindForm";
            resources.ApplyResources(this, "$this");
            this.Shown += new System.EventHandler(this.InformationBindForm_Shown);
            this.ResumeLayout(false);
        }

        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.TextEdit teName;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.ImageComboBoxEdit icbeDept;
        private DevExpress.XtraEditors.SimpleButton sbOk;
    }
}
