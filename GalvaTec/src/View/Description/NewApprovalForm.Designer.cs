namespace GalvaTec.View.Description
{
    partial class NewApprovalForm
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

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(NewApprovalForm));
            this.dragView1 = new GalvaTec.View.Common.DragView();
            this.newApprovalView1 = new GalvaTec.View.Description.NewApprovalView();
            this.SuspendLayout();
            // 
            // dragView1
            // 
            this.dragView1.AllowDrop = true;
            this.dragView1.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.dragView1.Appearance.Options.UseBackColor = true;
            this.dragView1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dragView1.Location = new System.Drawing.Point(0, 0);
            this.dragView1.Name = "dragView1";
            this.dragView1.Size = new System.Drawing.Size(1095, 685);
            this.dragView1.TabIndex = 1;
            this.dragView1.Visible = false;
            this.dragView1.ClickEvent += new GalvaTec.View.Common.DragView.ClickEventHandler(this.dragView1_ClickEvent);
            this.dragView1.DragDrop += new System.Windows.Forms.DragEventHandler(this.dragView1_DragDrop);
            this.dragView1.DragEnter += new System.Windows.Forms.DragEventHandler(this.dragView1_DragEnter);
            this.dragView1.DragLeave += new System.EventHandler(this.dragView1_DragLeave);
            // 
            // newApprovalView1
            // 
            this.newApprovalView1.AllowDrop = true;
            this.newApprovalView1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.newApprovalView1.Location = new System.Drawing.Point(0, 0);
            this.newApprovalView1.Name = "newApprovalView1";
            this.newApprovalView1.Size = new System.Drawing.Size(1095, 685);
            this.newApprovalView1.TabIndex = 0;
            this.newApprovalView1.WaitEvent += new GalvaTec.Core.Common.CommonHandlerData.WaitEventHandler(this.newApprovalView1_WaitEvent);
            this.newApprovalView1.CloseEvent += new GalvaTec.Core.Common.CommonHandlerData.ClickEventHandler(this.newApprovalView1_CloseEvent);
            this.newApprovalView1.DragClick += new GalvaTec.Core.Common.CommonHandlerData.DragClickEventHandler(this.newApprovalView1_DragClick);
            this.newApprovalView1.DragEnter += new System.Windows.Forms.DragEventHandler(this.newApprovalView1_DragEnter);
            // 
            // NewApprovalForm
            // 
            this.AllowDrop = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.ClientSize = new System.Drawing.Size(1095, 685);
            this.Controls.Add(this.dragView1);
            this.Controls.Add(this.newApprovalView1);
            this.FormBorderEffect = DevExpress.XtraEditors.FormBorderEffect.Shadow;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.IconOptions.Icon = ((System.Drawing.Icon)(resources.GetObject("NewApprovalForm.IconOptions.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "NewApprovalForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "新建审批-文件解密";
            this.Load += new System.EventHandler(this.NewApprovalForm_Load);
            this.Shown += new System.EventHandler(this.NewApprovalForm_Shown);
            this.ResumeLayout(false);

        }

        #endregion

        private NewApprovalView newApprovalView1;
        private GalvaTec.View.Common.DragView dragView1;
    }
}
