namespace GalvaTec.View.Record {
    using DevExpress.XtraEditors;
    using EvleBex.Talravel.UI.Approval.Core.Common;
    using GalvaTec.Common.Control.CommonView;
    using GalvaTec.Common.Control.CommonView.Common;
    using GalvaTec.Common.Control.Core;
    using GalvaTec.Core.Common;
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Drawing;

    /// <summary>
    /// The approval entry (审批详情): the pending (待办) and the done (已办) lists, each an ApplyContentView on its own
    /// page of the frame, chosen by the two tiles above it. The date range, the type codes, the export and the refresh
    /// go to the list shown; the list shown is kept when the entry is shown again.
    /// </summary>
    public class ApplyRecordView : BaseView {
        private string _buttonId = ButtonId.DLP_CLIENT_APPROVAL_DOING;
        private SelectDateInfo _dateInfo;
        private List<string> _typeCode = new List<string>();
        private PanelControl panelControl1;
        private ElementItemView etDoing;
        private ElementItemView etFinish;
        private SelfFrame selfFrame1;

        public ApplyRecordView() {
            this.InitializeComponent();
            this.selfFrame1.BindView(ButtonId.DLP_CLIENT_APPROVAL_DOING, typeof(ApplyContentView));
            this.selfFrame1.BindView(ButtonId.DLP_CLIENT_APPROVAL_FINISH, typeof(ApplyContentView));
        }

        /// <summary>
        /// Shows the list of the clicked tile with the date range and type codes last given, and clears the other tile.
        /// </summary>
        private void ItemClick(object sender, EventArgs e) {
            ElementItemView item = (ElementItemView)sender;
            this._buttonId = item.Tag.ToString();
            (item == this.etDoing ? this.etFinish : this.etDoing).ClickItem = false;
            this.selfFrame1.ShowModule(this._buttonId, new LoadLayoutPara(this._buttonId, this._dateInfo, this._typeCode));
        }

        /// <summary>
        /// Takes the date range and the type codes of the entry; its button id names no list, the tile chosen does.
        /// </summary>
        public override void LoadLayout(object obj) {
            LoadLayoutPara para = obj as LoadLayoutPara;
            if (para != null) {
                this._dateInfo = para.DateInfo;
                this._typeCode = para.TypeCode;
            }
            (this._buttonId == ButtonId.DLP_CLIENT_APPROVAL_FINISH ? this.etFinish : this.etDoing).ClickItem = true;
        }

        public override void ModuleDate(SelectDateInfo dateInfo) {
            this._dateInfo = dateInfo;
            this.selfFrame1.ViewDate(this._buttonId, dateInfo);
        }

        public override void ModulePrint() {
            this.selfFrame1.ViewPrint(this._buttonId);
        }

        public override void ModuleRefresh() {
            this.selfFrame1.ViewRefresh(this._buttonId);
        }

        public override void ModuleRelease() {
            this.selfFrame1.ModuleRelease(this._buttonId);
        }

        private void InitTile(ComponentResourceManager resources, ElementItemView item, string name, string buttonId) {
            resources.ApplyResources(item, name);
            item.ClickItem = false;
            item.Name = name;
            item.Tag = buttonId;
            item.ClickEvent += new ElementItemView.ClickEventHandler(this.ItemClick);
        }

        private void InitializeComponent() {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(ApplyRecordView));
            this.panelControl1 = new PanelControl();
            this.etDoing = new ElementItemView();
            this.etFinish = new ElementItemView();
            this.selfFrame1 = new SelfFrame();
            base.SuspendLayout();
            resources.ApplyResources(this.panelControl1, "panelControl1");
            this.panelControl1.Appearance.BackColor = Color.White;
            this.panelControl1.Controls.Add(this.etDoing);
            this.panelControl1.Controls.Add(this.etFinish);
            this.panelControl1.Name = "panelControl1";
            this.InitTile(resources, this.etDoing, "etDoing", ButtonId.DLP_CLIENT_APPROVAL_DOING);
            this.InitTile(resources, this.etFinish, "etFinish", ButtonId.DLP_CLIENT_APPROVAL_FINISH);
            resources.ApplyResources(this.selfFrame1, "selfFrame1");
            this.selfFrame1.Name = "selfFrame1";
            resources.ApplyResources(this, "$this");
            base.Controls.Add(this.selfFrame1);
            base.Controls.Add(this.panelControl1);
            base.Name = "ApplyRecordView";
            base.ResumeLayout(false);
        }
    }
}
