namespace GalvaTec.View.Doc
{
    partial class RemoveScreenWaterForm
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(RemoveScreenWaterForm));
            this.applyFlowView1 = new GalvaTec.View.Common.ApplyFlowView();
            this.SuspendLayout();
            this.applyFlowView1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.applyFlowView1.Name = "applyFlowView1";
            this.applyFlowView1.CloseEvent += new GalvaTec.Core.Common.CommonHandlerData.ClickEventHandler(this.applyFlowView1_CloseEvent);
            this.Controls.Add(this.applyFlowView1);
            this.Name = "RemoveScreenWaterForm";
            resources.ApplyResources(this, "$this");
            this.Shown += new System.EventHandler(this.RemoveScreenWaterForm_Shown);
            this.ResumeLayout(false);
        }

        private GalvaTec.View.Common.ApplyFlowView applyFlowView1;
    }
}
