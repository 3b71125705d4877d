namespace GalvaTec.View.ChangeFile
{
    partial class NewModifySecurityView
    {
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(NewModifySecurityView));
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.teTitle = new DevExpress.XtraEditors.TextEdit();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.meDes = new DevExpress.XtraEditors.MemoEdit();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.seLevel = new DevExpress.XtraEditors.SpinEdit();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.xscFiles = new DevExpress.XtraEditors.XtraScrollableControl();
            this.sbAdd = new DevExpress.XtraEditors.SimpleButton();
            this.sbDrag = new DevExpress.XtraEditors.SimpleButton();
            this.sbOk = new DevExpress.XtraEditors.SimpleButton();
            this.SuspendLayout();
            resources.ApplyResources(this.labelControl1, "labelControl1");
            resources.ApplyResources(this.teTitle, "teTitle");
            resources.ApplyResources(this.labelControl2, "labelControl2");
            resources.ApplyResources(this.meDes, "meDes");
            resources.ApplyResources(this.labelControl3, "labelControl3");
            resources.ApplyResources(this.seLevel, "seLevel");
            this.seLevel.Properties.IsFloatValue = false;
            this.seLevel.EditValueChanged += new System.EventHandler(this.seLevel_EditValueChanged);
            resources.ApplyResources(this.labelControl4, "labelControl4");
            resources.ApplyResources(this.xscFiles, "xscFiles");
            this.xscFiles.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            resources.ApplyResources(this.sbAdd, "sbAdd");
            this.sbAdd.Click += new System.EventHandler(this.sbAdd_Click);
            resources.ApplyResources(this.sbDrag, "sbDrag");
            this.sbDrag.Click += new System.EventHandler(this.sbDrag_Click);
            resources.ApplyResources(this.sbOk, "sbOk");
            this.sbOk.Click += new System.EventHandler(this.sbOk_Click);
            this.Controls.AddRange(new System.Windows.Forms.Control[] { this.labelControl1, this.teTitle, this.labelControl2, this.meDes, this.labelControl3, this.seLevel,
                this.labelControl4, this.xscFiles, this.sbAdd, this.sbDrag, this.sbOk });
            this.Name = "NewModifySecurityView";
            resources.ApplyResources(this, "$this");
            this.ResumeLayout(false);
        }

        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.TextEdit teTitle;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.MemoEdit meDes;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.SpinEdit seLevel;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.XtraScrollableControl xscFiles;
        private DevExpress.XtraEditors.SimpleButton sbAdd;
        private DevExpress.XtraEditors.SimpleButton sbDrag;
        private DevExpress.XtraEditors.SimpleButton sbOk;
    }
}
