namespace GalvaTec.View.ChangeFile
{
    partial class SetModifyTerminalView
    {
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SetModifyTerminalView));
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.lbFiles = new System.Windows.Forms.ListBox();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.tvTerminal = new System.Windows.Forms.TreeView();
            this.sbAdd = new DevExpress.XtraEditors.SimpleButton();
            this.sbDrag = new DevExpress.XtraEditors.SimpleButton();
            this.sbOk = new DevExpress.XtraEditors.SimpleButton();
            this.SuspendLayout();
            resources.ApplyResources(this.labelControl1, "labelControl1");
            resources.ApplyResources(this.lbFiles, "lbFiles");
            resources.ApplyResources(this.labelControl2, "labelControl2");
            resources.ApplyResources(this.tvTerminal, "tvTerminal");
            this.tvTerminal.CheckBoxes = true;
            this.tvTerminal.AfterCheck += new System.Windows.Forms.TreeViewEventHandler(this.tvTerminal_AfterCheck);
            resources.ApplyResources(this.sbAdd, "sbAdd");
            this.sbAdd.Click += new System.EventHandler(this.sbAdd_Click);
            resources.ApplyResources(this.sbDrag, "sbDrag");
            this.sbDrag.Click += new System.EventHandler(this.sbDrag_Click);
            resources.ApplyResources(this.sbOk, "sbOk");
            this.sbOk.Click += new System.EventHandler(this.sbOk_Click);
            this.Controls.AddRange(new System.Windows.Forms.Control[] { this.labelControl1, this.lbFiles, this.labelControl2, this.tvTerminal, this.sbAdd, this.sbDrag, this.sbOk });
            this.Name = "SetModifyTerminalView";
            resources.ApplyResources(this, "$this");
            this.ResumeLayout(false);
        }

        private DevExpress.XtraEditors.LabelControl labelControl1;
        private System.Windows.Forms.ListBox lbFiles;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private System.Windows.Forms.TreeView tvTerminal;
        private DevExpress.XtraEditors.SimpleButton sbAdd;
        private DevExpress.XtraEditors.SimpleButton sbDrag;
        private DevExpress.XtraEditors.SimpleButton sbOk;
    }
}
