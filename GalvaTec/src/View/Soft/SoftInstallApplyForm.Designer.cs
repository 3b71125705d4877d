namespace GalvaTec.View.Soft
{
    partial class SoftInstallApplyForm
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SoftInstallApplyForm));
            this.applyFlowView1 = new GalvaTec.View.Common.ApplyFlowView();
            this.pcSoft = new DevExpress.XtraEditors.PanelControl();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.teFile = new DevExpress.XtraEditors.TextEdit();
            this.sbBrowse = new DevExpress.XtraEditors.SimpleButton();
            this.lvInfo = new System.Windows.Forms.ListView();
            this.chName = new System.Windows.Forms.ColumnHeader();
            this.chValue = new System.Windows.Forms.ColumnHeader();
            this.SuspendLayout();
            resources.ApplyResources(this.pcSoft, "pcSoft");
            this.pcSoft.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pcSoft.Controls.AddRange(new System.Windows.Forms.Control[] { this.labelControl1, this.teFile, this.sbBrowse, this.lvInfo });
            resources.ApplyResources(this.labelControl1, "labelControl1");
            resources.ApplyResources(this.teFile, "teFile");
            this.teFile.Properties.ReadOnly = true;
            this.teFile.Properties.NullValuePrompt = resources.GetString("teFile.Properties.NullValuePrompt");
            resources.ApplyResources(this.sbBrowse, "sbBrowse");
            this.sbBrowse.Click += new System.EventHandler(this.sbBrowse_Click);
            resources.ApplyResources(this.lvInfo, "lvInfo");
            this.lvInfo.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] { this.chName, this.chValue });
            this.lvInfo.FullRowSelect = true;
            this.lvInfo.View = System.Windows.Forms.View.Details;
            resources.ApplyResources(this.chName, "chName");
            resources.ApplyResources(this.chValue, "chValue");
            this.applyFlowView1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.applyFlowView1.Name = "applyFlowView1";
            this.applyFlowView1.CloseEvent += new GalvaTec.Core.Common.CommonHandlerData.ClickEventHandler(this.applyFlowView1_CloseEvent);
            this.Controls.Add(this.applyFlowView1);
            this.Name = "SoftInstallApplyForm";
            resources.ApplyResources(this, "$this");
            this.Shown += new System.EventHandler(this.SoftInstallApplyForm_Shown);
            this.ResumeLayout(false);
        }

        private GalvaTec.View.Common.ApplyFlowView applyFlowView1;
        private DevExpress.XtraEditors.PanelControl pcSoft;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.TextEdit teFile;
        private DevExpress.XtraEditors.SimpleButton sbBrowse;
        private System.Windows.Forms.ListView lvInfo;
        private System.Windows.Forms.ColumnHeader chName;
        private System.Windows.Forms.ColumnHeader chValue;
    }
}
