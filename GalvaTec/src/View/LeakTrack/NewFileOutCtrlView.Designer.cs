namespace GalvaTec.View.LeakTrack
{
    partial class NewFileOutCtrlView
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(NewFileOutCtrlView));
            this.applyFlowView1 = new GalvaTec.View.Common.ApplyFlowView();
            this.pcFiles = new DevExpress.XtraEditors.PanelControl();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.lbFiles = new System.Windows.Forms.ListBox();
            this.sbAdd = new DevExpress.XtraEditors.SimpleButton();
            this.sbDrag = new DevExpress.XtraEditors.SimpleButton();
            this.SuspendLayout();
            resources.ApplyResources(this.pcFiles, "pcFiles");
            this.pcFiles.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pcFiles.Controls.AddRange(new System.Windows.Forms.Control[] { this.labelControl1, this.lbFiles, this.sbAdd, this.sbDrag });
            resources.ApplyResources(this.labelControl1, "labelControl1");
            resources.ApplyResources(this.lbFiles, "lbFiles");
            resources.ApplyResources(this.sbAdd, "sbAdd");
            this.sbAdd.Click += new System.EventHandler(this.sbAdd_Click);
            resources.ApplyResources(this.sbDrag, "sbDrag");
            this.sbDrag.Click += new System.EventHandler(this.sbDrag_Click);
            this.applyFlowView1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.applyFlowView1.Name = "applyFlowView1";
            this.applyFlowView1.CloseEvent += new GalvaTec.Core.Common.CommonHandlerData.ClickEventHandler(this.OnCloseEvent);
            this.Controls.Add(this.applyFlowView1);
            this.Name = "NewFileOutCtrlView";
            resources.ApplyResources(this, "$this");
            this.ResumeLayout(false);
        }

        private GalvaTec.View.Common.ApplyFlowView applyFlowView1;
        private DevExpress.XtraEditors.PanelControl pcFiles;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private System.Windows.Forms.ListBox lbFiles;
        private DevExpress.XtraEditors.SimpleButton sbAdd;
        private DevExpress.XtraEditors.SimpleButton sbDrag;
    }
}
