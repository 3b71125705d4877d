namespace GalvaTec.View.Print
{
    partial class PrintApplyForm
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(PrintApplyForm));
            this.applyFlowView1 = new GalvaTec.View.Common.ApplyFlowView();
            this.pcPrint = new DevExpress.XtraEditors.PanelControl();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.lvPrinters = new System.Windows.Forms.ListView();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.icbeTaskType = new DevExpress.XtraEditors.ImageComboBoxEdit();
            this.teTaskNames = new DevExpress.XtraEditors.TextEdit();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.teProcesses = new DevExpress.XtraEditors.TextEdit();
            this.SuspendLayout();
            resources.ApplyResources(this.pcPrint, "pcPrint");
            this.pcPrint.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pcPrint.Controls.AddRange(new System.Windows.Forms.Control[] { this.labelControl1, this.lvPrinters, this.labelControl2, this.icbeTaskType, this.teTaskNames, this.labelControl3, this.teProcesses });
            resources.ApplyResources(this.labelControl1, "labelControl1");
            resources.ApplyResources(this.lvPrinters, "lvPrinters");
            this.lvPrinters.CheckBoxes = true;
            this.lvPrinters.View = System.Windows.Forms.View.List;
            resources.ApplyResources(this.labelControl2, "labelControl2");
            resources.ApplyResources(this.icbeTaskType, "icbeTaskType");
            this.icbeTaskType.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.ImageComboBoxItem[] {
                new DevExpress.XtraEditors.Controls.ImageComboBoxItem(resources.GetString("icbeTaskType.Properties.Items"), resources.GetObject("icbeTaskType.Properties.Items1"), -1),
                new DevExpress.XtraEditors.Controls.ImageComboBoxItem(resources.GetString("icbeTaskType.Properties.Items2"), resources.GetObject("icbeTaskType.Properties.Items3"), -1),
                new DevExpress.XtraEditors.Controls.ImageComboBoxItem(resources.GetString("icbeTaskType.Properties.Items4"), resources.GetObject("icbeTaskType.Properties.Items5"), -1) });
            this.icbeTaskType.SelectedIndexChanged += new System.EventHandler(this.icbeTaskType_SelectedIndexChanged);
            resources.ApplyResources(this.teTaskNames, "teTaskNames");
            this.teTaskNames.Properties.NullValuePrompt = resources.GetString("teTaskNames.Properties.NullValuePrompt");
            resources.ApplyResources(this.labelControl3, "labelControl3");
            resources.ApplyResources(this.teProcesses, "teProcesses");
            this.teProcesses.Properties.NullValuePrompt = resources.GetString("teProcesses.Properties.NullValuePrompt");
            this.applyFlowView1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.applyFlowView1.Name = "applyFlowView1";
            this.applyFlowView1.CloseEvent += new GalvaTec.Core.Common.CommonHandlerData.ClickEventHandler(this.applyFlowView1_CloseEvent);
            this.Controls.Add(this.applyFlowView1);
            this.Name = "PrintApplyForm";
            resources.ApplyResources(this, "$this");
            this.Shown += new System.EventHandler(this.PrintApplyForm_Shown);
            this.ResumeLayout(false);
        }

        private GalvaTec.View.Common.ApplyFlowView applyFlowView1;
        private DevExpress.XtraEditors.PanelControl pcPrint;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private System.Windows.Forms.ListView lvPrinters;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.ImageComboBoxEdit icbeTaskType;
        private DevExpress.XtraEditors.TextEdit teTaskNames;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.TextEdit teProcesses;
    }
}
