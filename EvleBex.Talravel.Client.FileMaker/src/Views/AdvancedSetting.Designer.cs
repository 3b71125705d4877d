using DevExpress.XtraEditors;
using System.Drawing;
using System.Windows.Forms;

namespace EvleBex.Talravel.Client.FileMaker.Views
{
    partial class AdvancedSetting
    {
        internal delegate void CheckEventHandler(System.Object sender, int checkState);

        internal event CheckEventHandler CheckEvent;

        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        private DevExpress.XtraEditors.CheckEdit cePrint;
        private DevExpress.XtraEditors.CheckEdit ceShot;
        private DevExpress.XtraEditors.CheckEdit ceWatermark;
        private DevExpress.XtraEditors.CheckEdit ceClipboard;
        private void Check_CheckedChanged(object sender, System.EventArgs e)
        {
            if (!(sender is CheckEdit CE))
            {
                return;
            }

            if (this.CheckEvent != null)
            {
                int Checked = CE.Checked ? 1 : 0;
                this.CheckEvent(sender, Checked);
            }
        }

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }

            base.Dispose(disposing);
        }

        /// <summary>
        /// 设计器支持所需的方法 - 不要修改
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            cePrint = new DevExpress.XtraEditors.CheckEdit();
            ceShot = new DevExpress.XtraEditors.CheckEdit();
            ceWatermark = new DevExpress.XtraEditors.CheckEdit();
            ceClipboard = new DevExpress.XtraEditors.CheckEdit();
            ((System.ComponentModel.ISupportInitialize)cePrint.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)ceShot.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)ceWatermark.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)ceClipboard.Properties).BeginInit();
            SuspendLayout();
            // 
            // cePrint
            // 
            this.cePrint.Location = new System.Drawing.Point(26, 29);
            this.cePrint.Name = "cePrint";
            this.cePrint.Properties.Appearance.Font = new Font("微软雅黑", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.cePrint.Properties.Appearance.Options.UseFont = true;
            this.cePrint.Properties.Caption = "允许打印";
            this.cePrint.Size = new System.Drawing.Size(75, 21);
            this.cePrint.TabIndex = 0;
            this.cePrint.CheckedChanged += Check_CheckedChanged;
            // 
            // ceShot
            // 
            this.ceShot.Location = new System.Drawing.Point(139, 29);
            this.ceShot.Name = "ceShot";
            this.ceShot.Properties.Appearance.Font = new Font("微软雅黑", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.ceShot.Properties.Appearance.Options.UseFont = true;
            this.ceShot.Properties.Caption = "允许截图";
            this.ceShot.Size = new System.Drawing.Size(75, 21);
            this.ceShot.TabIndex = 1;
            this.ceShot.CheckedChanged += Check_CheckedChanged;
            // 
            // ceWatermark
            // 
            this.ceWatermark.Location = new System.Drawing.Point(139, 65);
            this.ceWatermark.Name = "ceWatermark";
            this.ceWatermark.Properties.Appearance.Font = new Font("微软雅黑", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.ceWatermark.Properties.Appearance.Options.UseFont = true;
            this.ceWatermark.Properties.Caption = "添加水印";
            this.ceWatermark.Size = new System.Drawing.Size(75, 21);
            this.ceWatermark.TabIndex = 2;
            this.ceWatermark.Visible = false;
            this.ceWatermark.CheckedChanged += Check_CheckedChanged;
            // 
            // ceClipboard
            // 
            this.ceClipboard.Location = new System.Drawing.Point(26, 65);
            this.ceClipboard.Name = "ceClipboard";
            this.ceClipboard.Properties.Appearance.Font = new Font("微软雅黑", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.ceClipboard.Properties.Appearance.Options.UseFont = true;
            this.ceClipboard.Properties.Caption = "允许复制";
            this.ceClipboard.Size = new System.Drawing.Size(75, 21);
            this.ceClipboard.TabIndex = 3;
            this.ceClipboard.CheckedChanged += Check_CheckedChanged;
            // 
            // AdvancedSetting
            // 
            this.AutoScaleDimensions = new SizeF(96.0F, 96.0F);
            this.AutoScaleMode = AutoScaleMode.Dpi;
            Controls.Add(this.ceClipboard);
            Controls.Add(this.ceWatermark);
            Controls.Add(this.ceShot);
            Controls.Add(this.cePrint);
            Name = "AdvancedSetting";
            Size = new System.Drawing.Size(270, 119);
            ((System.ComponentModel.ISupportInitialize)cePrint.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)ceShot.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)ceWatermark.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)ceClipboard.Properties).EndInit();
            ResumeLayout(false);
        }

    }
}
