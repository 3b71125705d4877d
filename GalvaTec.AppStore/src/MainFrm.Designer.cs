namespace GalvaTec.AppStore
{
    partial class MainFrm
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
            this.panelTop = new System.Windows.Forms.Panel();
            this.teSearch = new DevExpress.XtraEditors.TextEdit();
            this.lbMenu = new System.Windows.Forms.ListBox();
            this.appList = new GalvaTec.AppStore.AppListUserControl();
            this.panelDetail = new System.Windows.Forms.Panel();
            this.lblName = new DevExpress.XtraEditors.LabelControl();
            this.lblInfo = new DevExpress.XtraEditors.LabelControl();
            this.lblRemark = new DevExpress.XtraEditors.LabelControl();
            this.btnInstall = new DevExpress.XtraEditors.SimpleButton();
            this.btnBack = new DevExpress.XtraEditors.SimpleButton();
            this.panelTop.SuspendLayout();
            this.panelDetail.SuspendLayout();
            this.SuspendLayout();
            // 
            // panelTop
            // 
            this.panelTop.Controls.Add(this.teSearch);
            this.panelTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelTop.Name = "panelTop";
            this.panelTop.Size = new System.Drawing.Size(1084, 44);
            // 
            // teSearch
            // 
            this.teSearch.Location = new System.Drawing.Point(172, 10);
            this.teSearch.Name = "teSearch";
            this.teSearch.Properties.NullValuePrompt = Telletra.UI.Client.Resource.TextResources.SearchApps;
            this.teSearch.Size = new System.Drawing.Size(300, 24);
            this.teSearch.TabIndex = 0;
            this.teSearch.EditValueChanged += new System.EventHandler(this.teSearch_EditValueChanged);
            // 
            // lbMenu
            // 
            this.lbMenu.Dock = System.Windows.Forms.DockStyle.Left;
            this.lbMenu.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.lbMenu.IntegralHeight = false;
            this.lbMenu.ItemHeight = 28;
            this.lbMenu.DrawMode = System.Windows.Forms.DrawMode.Normal;
            this.lbMenu.Name = "lbMenu";
            this.lbMenu.Size = new System.Drawing.Size(160, 560);
            this.lbMenu.TabIndex = 1;
            this.lbMenu.SelectedIndexChanged += new System.EventHandler(this.lbMenu_SelectedIndexChanged);
            // 
            // appList
            // 
            this.appList.Dock = System.Windows.Forms.DockStyle.Fill;
            this.appList.Name = "appList";
            this.appList.TabIndex = 2;
            // 
            // panelDetail
            // 
            this.panelDetail.Controls.Add(this.btnBack);
            this.panelDetail.Controls.Add(this.btnInstall);
            this.panelDetail.Controls.Add(this.lblRemark);
            this.panelDetail.Controls.Add(this.lblInfo);
            this.panelDetail.Controls.Add(this.lblName);
            this.panelDetail.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelDetail.Name = "panelDetail";
            this.panelDetail.Visible = false;
            // 
            // lblName
            // 
            this.lblName.Font = new System.Drawing.Font("Segoe UI", 14F);
            this.lblName.Location = new System.Drawing.Point(24, 60);
            this.lblName.Name = "lblName";
            this.lblName.Size = new System.Drawing.Size(600, 32);
            // 
            // lblInfo
            // 
            this.lblInfo.Location = new System.Drawing.Point(24, 100);
            this.lblInfo.Name = "lblInfo";
            this.lblInfo.Size = new System.Drawing.Size(600, 24);
            // 
            // lblRemark
            // 
            this.lblRemark.Location = new System.Drawing.Point(24, 132);
            this.lblRemark.Name = "lblRemark";
            this.lblRemark.Size = new System.Drawing.Size(600, 80);
            // 
            // btnInstall
            // 
            this.btnInstall.Location = new System.Drawing.Point(24, 224);
            this.btnInstall.Name = "btnInstall";
            this.btnInstall.Size = new System.Drawing.Size(110, 30);
            this.btnInstall.TabIndex = 3;
            this.btnInstall.Click += new System.EventHandler(this.btnInstall_Click);
            // 
            // btnBack
            // 
            this.btnBack.Location = new System.Drawing.Point(24, 12);
            this.btnBack.Name = "btnBack";
            this.btnBack.Size = new System.Drawing.Size(80, 30);
            this.btnBack.TabIndex = 4;
            this.btnBack.Text = Telletra.UI.Client.Resource.TextResources.Back;
            this.btnBack.Click += new System.EventHandler(this.btnBack_Click);
            // 
            // MainFrm
            // 
            this.ClientSize = new System.Drawing.Size(1084, 604);
            this.Controls.Add(this.panelDetail);
            this.Controls.Add(this.appList);
            this.Controls.Add(this.lbMenu);
            this.Controls.Add(this.panelTop);
            this.Name = "MainFrm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = Telletra.UI.Client.Resource.TextResources.AppStoreTitle;
            this.Shown += new System.EventHandler(this.MainFrm_Shown);
            this.panelTop.ResumeLayout(false);
            this.panelDetail.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Panel panelTop;
        private DevExpress.XtraEditors.TextEdit teSearch;
        private System.Windows.Forms.ListBox lbMenu;
        private AppListUserControl appList;
        private System.Windows.Forms.Panel panelDetail;
        private DevExpress.XtraEditors.LabelControl lblName;
        private DevExpress.XtraEditors.LabelControl lblInfo;
        private DevExpress.XtraEditors.LabelControl lblRemark;
        private DevExpress.XtraEditors.SimpleButton btnInstall;
        private DevExpress.XtraEditors.SimpleButton btnBack;
    }
}
