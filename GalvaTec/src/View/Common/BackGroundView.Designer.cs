namespace GalvaTec.View.Common
{
    partial class BackGroundView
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
            this.peBack = new DevExpress.XtraEditors.PictureEdit();
            ((System.ComponentModel.ISupportInitialize)(this.peBack.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // peBack
            // 
            this.peBack.Dock = System.Windows.Forms.DockStyle.Fill;
            this.peBack.Location = new System.Drawing.Point(0, 0);
            this.peBack.Name = "peBack";
            this.peBack.Properties.AllowFocused = false;
            this.peBack.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.peBack.Properties.Appearance.Options.UseBackColor = true;
            this.peBack.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.peBack.Properties.NullText = " ";
            this.peBack.Properties.ReadOnly = true;
            this.peBack.Properties.ShowCameraMenuItem = DevExpress.XtraEditors.Controls.CameraMenuItemVisibility.Auto;
            this.peBack.Properties.ShowMenu = false;
            this.peBack.Size = new System.Drawing.Size(909, 472);
            this.peBack.TabIndex = 0;
            // 
            // BackGroundView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.Controls.Add(this.peBack);
            this.Name = "BackGroundView";
            this.Size = new System.Drawing.Size(909, 472);
            this.Load += new System.EventHandler(this.BackGroundView_Load);
            ((System.ComponentModel.ISupportInitialize)(this.peBack.Properties)).EndInit();
            this.ResumeLayout(false);

        }

        private DevExpress.XtraEditors.PictureEdit peBack;
    }
}
