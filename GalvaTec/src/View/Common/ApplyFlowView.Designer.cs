namespace GalvaTec.View.Common
{
    partial class ApplyFlowView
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
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ApplyFlowView));
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.teTitle = new DevExpress.XtraEditors.TextEdit();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.meDes = new DevExpress.XtraEditors.MemoEdit();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.icbeTime = new DevExpress.XtraEditors.ImageComboBoxEdit();
            this.seTime = new DevExpress.XtraEditors.SpinEdit();
            this.icbeTimeUnit = new DevExpress.XtraEditors.ImageComboBoxEdit();
            this.deStart = new DevExpress.XtraEditors.DateEdit();
            this.deEnd = new DevExpress.XtraEditors.DateEdit();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.icbeFlow = new DevExpress.XtraEditors.ImageComboBoxEdit();
            this.flowApproverView1 = new EvleBex.Talravel.UI.Approval.View.Common.FlowApprover.FlowApproverView();
            this.sbOk = new DevExpress.XtraEditors.SimpleButton();
            this.dxValidationProvider1 = new DevExpress.XtraEditors.DXErrorProvider.DXValidationProvider(this.components);
            ((System.ComponentModel.ISupportInitialize)this.dxValidationProvider1).BeginInit();
            this.SuspendLayout();
            resources.ApplyResources(this.labelControl1, "labelControl1");
            resources.ApplyResources(this.teTitle, "teTitle");
            this.teTitle.Properties.MaxLength = 100;
            resources.ApplyResources(this.labelControl2, "labelControl2");
            resources.ApplyResources(this.meDes, "meDes");
            this.meDes.Properties.MaxLength = 200;
            resources.ApplyResources(this.labelControl3, "labelControl3");
            resources.ApplyResources(this.icbeTime, "icbeTime");
            this.icbeTime.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.ImageComboBoxItem[] {
                new DevExpress.XtraEditors.Controls.ImageComboBoxItem(resources.GetString("icbeTime.Properties.Items"), resources.GetObject("icbeTime.Properties.Items1"), -1),
                new DevExpress.XtraEditors.Controls.ImageComboBoxItem(resources.GetString("icbeTime.Properties.Items2"), resources.GetObject("icbeTime.Properties.Items3"), -1) });
            this.icbeTime.SelectedIndexChanged += new System.EventHandler(this.icbeTime_SelectedIndexChanged);
            resources.ApplyResources(this.seTime, "seTime");
            this.seTime.Properties.IsFloatValue = false;
            this.seTime.Properties.MaxValue = new decimal(new int[] { 999999, 0, 0, 0 });
            this.seTime.Properties.MinValue = new decimal(new int[] { 1, 0, 0, 0 });
            this.seTime.Value = new decimal(new int[] { 1, 0, 0, 0 });
            resources.ApplyResources(this.icbeTimeUnit, "icbeTimeUnit");
            this.icbeTimeUnit.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.ImageComboBoxItem[] {
                new DevExpress.XtraEditors.Controls.ImageComboBoxItem(resources.GetString("icbeTimeUnit.Properties.Items"), resources.GetObject("icbeTimeUnit.Properties.Items1"), -1),
                new DevExpress.XtraEditors.Controls.ImageComboBoxItem(resources.GetString("icbeTimeUnit.Properties.Items2"), resources.GetObject("icbeTimeUnit.Properties.Items3"), -1) });
            resources.ApplyResources(this.deStart, "deStart");
            this.deStart.Properties.DisplayFormat.FormatString = "yyyy-MM-dd HH:mm";
            this.deStart.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            resources.ApplyResources(this.deEnd, "deEnd");
            this.deEnd.Properties.DisplayFormat.FormatString = "yyyy-MM-dd HH:mm";
            this.deEnd.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            resources.ApplyResources(this.labelControl4, "labelControl4");
            resources.ApplyResources(this.icbeFlow, "icbeFlow");
            this.icbeFlow.Properties.NullValuePrompt = resources.GetString("icbeFlow.Properties.NullValuePrompt");
            this.icbeFlow.EditValueChanged += new System.EventHandler(this.icbeFlow_EditValueChanged);
            resources.ApplyResources(this.flowApproverView1, "flowApproverView1");
            this.flowApproverView1.IsSubmiView = false;
            resources.ApplyResources(this.sbOk, "sbOk");
            this.sbOk.Click += new System.EventHandler(this.sbOk_Click);
            this.dxValidationProvider1.SetIconAlignment(this.teTitle, System.Windows.Forms.ErrorIconAlignment.MiddleRight);
            this.Controls.AddRange(new System.Windows.Forms.Control[] { this.labelControl1, this.teTitle, this.labelControl2, this.meDes, this.labelControl3,
                this.icbeTime, this.seTime, this.icbeTimeUnit, this.deStart, this.deEnd, this.labelControl4, this.icbeFlow, this.flowApproverView1, this.sbOk });
            this.Name = "ApplyFlowView";
            resources.ApplyResources(this, "$this");
            ((System.ComponentModel.ISupportInitialize)this.dxValidationProvider1).EndInit();
            this.ResumeLayout(false);
        }

        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.TextEdit teTitle;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.MemoEdit meDes;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.ImageComboBoxEdit icbeTime;
        private DevExpress.XtraEditors.SpinEdit seTime;
        private DevExpress.XtraEditors.ImageComboBoxEdit icbeTimeUnit;
        private DevExpress.XtraEditors.DateEdit deStart;
        private DevExpress.XtraEditors.DateEdit deEnd;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.ImageComboBoxEdit icbeFlow;
        private EvleBex.Talravel.UI.Approval.View.Common.FlowApprover.FlowApproverView flowApproverView1;
        private DevExpress.XtraEditors.SimpleButton sbOk;
        private DevExpress.XtraEditors.DXErrorProvider.DXValidationProvider dxValidationProvider1;
    }
}
