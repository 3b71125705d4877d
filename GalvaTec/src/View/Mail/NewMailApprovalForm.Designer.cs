using System;
using System.Windows.Forms;
using GalvaTec.Core.Common;

namespace GalvaTec.View.Mail
{
    partial class NewMailApprovalForm
    {
        /// <summary>
        ///  Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        ///  Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        ///  Required method for Designer support - do not modify
        ///  the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            dragView1 = new Common.DragView();
            newMailApprovalView1 = new NewMailApprovalView();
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
            dragView1.ClickEvent += new Common.DragView.ClickEventHandler(dragView1_ClickEvent);
            dragView1.DragDrop += new DragEventHandler(dragView1_DragDrop);
            dragView1.DragEnter += new DragEventHandler(dragView1_DragEnter);
            dragView1.DragLeave += new EventHandler(dragView1_DragLeave);
            // 
            // newMailApprovalView1
            // 
            newMailApprovalView1.AllowDrop = true;
            newMailApprovalView1.Dock = System.Windows.Forms.DockStyle.Fill;
            newMailApprovalView1.Location = new System.Drawing.Point(0, 0);
            newMailApprovalView1.Name = "newMailApprovalView1";
            newMailApprovalView1.Size = new System.Drawing.Size(1095, 685);
            newMailApprovalView1.TabIndex = 0;
            newMailApprovalView1.CloseEvent += new CommonHandlerData.ClickEventHandler(newApprovalView1_CloseEvent);
            newMailApprovalView1.DragClick += new CommonHandlerData.DragClickEventHandler(newApprovalView1_DragClick);
            newMailApprovalView1.WaitEvent += new CommonHandlerData.WaitEventHandler(newMailApprovalView1_WaitEvent);
            newMailApprovalView1.DragDrop += new DragEventHandler(newApprovalView1_DragDrop);
            newMailApprovalView1.DragEnter += new DragEventHandler(newApprovalView1_DragEnter);
            // 
            // NewMailApprovalForm
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            ClientSize = new System.Drawing.Size(1095, 685);
            Controls.Add(dragView1);
            Controls.Add(newMailApprovalView1);
            FormBorderEffect = DevExpress.XtraEditors.FormBorderEffect.Shadow;
            FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "NewMailApprovalForm";
            StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            Text = "新建审批-邮件解密";
            Load += NewMailApprovalForm_Load;
            Shown += NewMailApprovalForm_Shown;
            ResumeLayout(false);
        }

        #endregion

        private NewMailApprovalView newMailApprovalView1;
        private Common.DragView dragView1;
    }
}
