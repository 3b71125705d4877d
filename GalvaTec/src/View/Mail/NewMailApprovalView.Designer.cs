namespace GalvaTec.View.Mail
{
    partial class NewMailApprovalView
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(NewMailApprovalView));
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.teTitle = new DevExpress.XtraEditors.TextEdit();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.meDes = new DevExpress.XtraEditors.MemoEdit();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.teMailTitle = new DevExpress.XtraEditors.TextEdit();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.teReceive = new DevExpress.XtraEditors.TextEdit();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.teCopy = new DevExpress.XtraEditors.TextEdit();
            this.labelControl6 = new DevExpress.XtraEditors.LabelControl();
            this.meContent = new DevExpress.XtraEditors.MemoEdit();
            this.labelControl7 = new DevExpress.XtraEditors.LabelControl();
            this.lbFiles = new System.Windows.Forms.ListBox();
            this.sbAdd = new DevExpress.XtraEditors.SimpleButton();
            this.sbDrag = new DevExpress.XtraEditors.SimpleButton();
            this.sbOk = new DevExpress.XtraEditors.SimpleButton();
            this.SuspendLayout();
            resources.ApplyResources(this.labelControl1, "labelControl1");
            resources.ApplyResources(this.teTitle, "teTitle");
            resources.ApplyResources(this.labelControl2, "labelControl2");
            resources.ApplyResources(this.meDes, "meDes");
            resources.ApplyResources(this.labelControl3, "labelControl3");
            resources.ApplyResources(this.teMailTitle, "teMailTitle");
            resources.ApplyResources(this.labelControl4, "labelControl4");
            resources.ApplyResources(this.teReceive, "teReceive");
            this.teReceive.Properties.NullValuePrompt = resources.GetString("teReceive.Properties.NullValuePrompt");
            resources.ApplyResources(this.labelControl5, "labelControl5");
            resources.ApplyResources(this.teCopy, "teCopy");
            this.teCopy.Properties.NullValuePrompt = resources.GetString("teReceive.Properties.NullValuePrompt");
            resources.ApplyResources(this.labelControl6, "labelControl6");
            resources.ApplyResources(this.meContent, "meContent");
            resources.ApplyResources(this.labelControl7, "labelControl7");
            resources.ApplyResources(this.lbFiles, "lbFiles");
            resources.ApplyResources(this.sbAdd, "sbAdd");
            this.sbAdd.Click += new System.EventHandler(this.sbAdd_Click);
            resources.ApplyResources(this.sbDrag, "sbDrag");
            this.sbDrag.Click += new System.EventHandler(this.sbDrag_Click);
            resources.ApplyResources(this.sbOk, "sbOk");
            this.sbOk.Click += new System.EventHandler(this.sbOk_Click);
            this.Controls.AddRange(new System.Windows.Forms.Control[] { this.labelControl1, this.teTitle, this.labelControl2, this.meDes, this.labelControl3, this.teMailTitle,
                this.labelControl4, this.teReceive, this.labelControl5, this.teCopy, this.labelControl6, this.meContent, this.labelControl7, this.lbFiles, this.sbAdd, this.sbDrag, this.sbOk });
            this.Name = "NewMailApprovalView";
            resources.ApplyResources(this, "$this");
            this.ResumeLayout(false);
        }

        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.TextEdit teTitle;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.MemoEdit meDes;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.TextEdit teMailTitle;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.TextEdit teReceive;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        private DevExpress.XtraEditors.TextEdit teCopy;
        private DevExpress.XtraEditors.LabelControl labelControl6;
        private DevExpress.XtraEditors.MemoEdit meContent;
        private DevExpress.XtraEditors.LabelControl labelControl7;
        private System.Windows.Forms.ListBox lbFiles;
        private DevExpress.XtraEditors.SimpleButton sbAdd;
        private DevExpress.XtraEditors.SimpleButton sbDrag;
        private DevExpress.XtraEditors.SimpleButton sbOk;
    }
}
