namespace GalvaTec.View.Web
{
    partial class WebAccessForm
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(WebAccessForm));
            this.applyFlowView1 = new GalvaTec.View.Common.ApplyFlowView();
            this.pcUrls = new DevExpress.XtraEditors.PanelControl();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.teUrl = new DevExpress.XtraEditors.TextEdit();
            this.teRemark = new DevExpress.XtraEditors.TextEdit();
            this.sbAdd = new DevExpress.XtraEditors.SimpleButton();
            this.lvUrls = new System.Windows.Forms.ListView();
            this.chUrl = new System.Windows.Forms.ColumnHeader();
            this.chRemark = new System.Windows.Forms.ColumnHeader();
            this.sbRemove = new DevExpress.XtraEditors.SimpleButton();
            this.SuspendLayout();
            resources.ApplyResources(this.pcUrls, "pcUrls");
            this.pcUrls.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pcUrls.Controls.AddRange(new System.Windows.Forms.Control[] { this.labelControl1, this.teUrl, this.teRemark, this.sbAdd, this.lvUrls, this.sbRemove });
            resources.ApplyResources(this.labelControl1, "labelControl1");
            resources.ApplyResources(this.teUrl, "teUrl");
            this.teUrl.Properties.NullValuePrompt = resources.GetString("teUrl.Properties.NullValuePrompt");
            resources.ApplyResources(this.teRemark, "teRemark");
            this.teRemark.Properties.NullValuePrompt = resources.GetString("teRemark.Properties.NullValuePrompt");
            this.teRemark.Properties.MaxLength = 100;
            resources.ApplyResources(this.sbAdd, "sbAdd");
            this.sbAdd.Click += new System.EventHandler(this.sbAdd_Click);
            resources.ApplyResources(this.lvUrls, "lvUrls");
            this.lvUrls.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] { this.chUrl, this.chRemark });
            this.lvUrls.FullRowSelect = true;
            this.lvUrls.View = System.Windows.Forms.View.Details;
            resources.ApplyResources(this.chUrl, "chUrl");
            resources.ApplyResources(this.chRemark, "chRemark");
            resources.ApplyResources(this.sbRemove, "sbRemove");
            this.sbRemove.Click += new System.EventHandler(this.sbRemove_Click);
            this.applyFlowView1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.applyFlowView1.Name = "applyFlowView1";
            this.applyFlowView1.CloseEvent += new GalvaTec.Core.Common.CommonHandlerData.ClickEventHandler(this.applyFlowView1_CloseEvent);
            this.Controls.Add(this.applyFlowView1);
            this.Name = "WebAccessForm";
            resources.ApplyResources(this, "$this");
            this.Shown += new System.EventHandler(this.WebAccessForm_Shown);
            this.ResumeLayout(false);
        }

        private GalvaTec.View.Common.ApplyFlowView applyFlowView1;
        private DevExpress.XtraEditors.PanelControl pcUrls;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.TextEdit teUrl;
        private DevExpress.XtraEditors.TextEdit teRemark;
        private DevExpress.XtraEditors.SimpleButton sbAdd;
        private System.Windows.Forms.ListView lvUrls;
        private System.Windows.Forms.ColumnHeader chUrl;
        private System.Windows.Forms.ColumnHeader chRemark;
        private DevExpress.XtraEditors.SimpleButton sbRemove;
    }
}
