namespace GalvaTec.View.ChangeFile
{
    partial class NewModifySecurityForm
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

        #region 组件设计器生成的代码

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(NewModifySecurityForm));
            dragView1 = new GalvaTec.View.Common.DragView();
            newModifySecurityView1 = new NewModifySecurityView();
            SuspendLayout();
            // 
            // dragView1
            // 
            dragView1.AllowDrop = true;
            dragView1.Appearance.BackColor = System.Drawing.Color.Transparent;
            dragView1.Appearance.Options.UseBackColor = true;
            dragView1.Dock = System.Windows.Forms.DockStyle.Fill;
            dragView1.Location = new System.Drawing.Point(0, 0);
            dragView1.Name = "dragView1";
            dragView1.Size = new System.Drawing.Size(1095, 685);
            dragView1.TabIndex = 1;
            dragView1.Visible = false;
            dragView1.ClickEvent += dragView1_ClickEvent;
            dragView1.DragDrop += dragView1_DragDrop;
            dragView1.DragEnter += dragView1_DragEnter;
            dragView1.DragLeave += dragView1_DragLeave;
            // 
            // newModifySecurityView1
            // 
            newModifySecurityView1.AllowDrop = true;
            newModifySecurityView1.Dock = System.Windows.Forms.DockStyle.Fill;
            newModifySecurityView1.Location = new System.Drawing.Point(0, 0);
            newModifySecurityView1.Name = "newModifySecurityView1";
            newModifySecurityView1.Size = new System.Drawing.Size(1095, 685);
            newModifySecurityView1.TabIndex = 0;
            newModifySecurityView1.WaitEvent += newModifySecurityView1_WaitEvent;
            newModifySecurityView1.CloseEvent += newApprovalView1_CloseEvent;
            newModifySecurityView1.DragClick += newApprovalView1_DragClick;
            newModifySecurityView1.DragEnter += newApprovalView1_DragEnter;
            // 
            // NewModifySecurityForm
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            ClientSize = new System.Drawing.Size(1095, 685);
            Controls.Add(dragView1);
            Controls.Add(newModifySecurityView1);
            FormBorderEffect = DevExpress.XtraEditors.FormBorderEffect.Shadow;
            FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            IconOptions.Icon = (System.Drawing.Icon)resources.GetObject("NewModifySecurityForm.IconOptions.Icon");
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "NewModifySecurityForm";
            StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            Text = "新建审批-调整安全属性";
            Load += NewModifySecurityForm_Load;
            ResumeLayout(false);
        }

        #endregion

        private NewModifySecurityView newModifySecurityView1;
        private GalvaTec.View.Common.DragView dragView1;
    }
}
