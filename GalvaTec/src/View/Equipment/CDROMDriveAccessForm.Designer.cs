namespace GalvaTec.View.Equipment
{
    partial class CDROMDriveAccessForm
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CDROMDriveAccessForm));
            this.applyFlowView1 = new GalvaTec.View.Common.ApplyFlowView();
            this.pcDevices = new DevExpress.XtraEditors.PanelControl();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.gridControl1 = new DevExpress.XtraGrid.GridControl();
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gcName = new DevExpress.XtraGrid.Columns.GridColumn();
            ((System.ComponentModel.ISupportInitialize)this.gridControl1).BeginInit();
            this.SuspendLayout();
            resources.ApplyResources(this.pcDevices, "pcDevices");
            this.pcDevices.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pcDevices.Controls.AddRange(new System.Windows.Forms.Control[] { this.labelControl1, this.gridControl1 });
            resources.ApplyResources(this.labelControl1, "labelControl1");
            resources.ApplyResources(this.gridControl1, "gridControl1");
            this.gridControl1.MainView = this.gridView1;
            this.gridView1.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] { this.gcName });
            this.gridView1.GridControl = this.gridControl1;
            this.gridView1.OptionsBehavior.Editable = false;
            this.gridView1.OptionsSelection.CheckBoxSelectorField = "is_selected";
            this.gridView1.OptionsSelection.MultiSelect = true;
            this.gridView1.OptionsSelection.MultiSelectMode = DevExpress.XtraGrid.Views.Grid.GridMultiSelectMode.CheckBoxRowSelect;
            this.gridView1.OptionsView.ShowIndicator = false;
            this.gridView1.RowHeight = 25;
            resources.ApplyResources(this.gcName, "gcName");
            this.gcName.FieldName = "friendly_name";
            this.applyFlowView1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.applyFlowView1.Name = "applyFlowView1";
            this.applyFlowView1.CloseEvent += new GalvaTec.Core.Common.CommonHandlerData.ClickEventHandler(this.applyFlowView1_CloseEvent);
            this.Controls.Add(this.applyFlowView1);
            this.Name = "CDROMDriveAccessForm";
            resources.ApplyResources(this, "$this");
            this.Shown += new System.EventHandler(this.CDROMDriveAccessForm_Shown);
            ((System.ComponentModel.ISupportInitialize)this.gridControl1).EndInit();
            this.ResumeLayout(false);
        }

        private GalvaTec.View.Common.ApplyFlowView applyFlowView1;
        private DevExpress.XtraEditors.PanelControl pcDevices;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraGrid.GridControl gridControl1;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private DevExpress.XtraGrid.Columns.GridColumn gcName;
    }
}
