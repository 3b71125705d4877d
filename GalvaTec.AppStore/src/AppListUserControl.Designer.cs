namespace GalvaTec.AppStore
{
    partial class AppListUserControl
    {
        /// <summary>
        /// 必要なデザイナー変数です。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 使用中のリソースをすべてクリーンアップします。
        /// </summary>
        /// <param name="disposing">マネージド リソースを破棄する場合は true を指定し、その他の場合は false を指定します。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region コンポーネント デザイナーで生成されたコード

        /// <summary>
        /// デザイナー サポートに必要なメソッドです。このメソッドの内容を
        /// コード エディターで変更しないでください。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(AppListUserControl));
            this.svgs = new DevExpress.Utils.SvgImageCollection(this.components);
            this.pictureEdit1 = new DevExpress.XtraEditors.PictureEdit();
            this.gcDetails = new DevExpress.XtraGrid.GridControl();
            this.lvDetails = new DevExpress.XtraGrid.Views.Layout.LayoutView();
            this.lvcIcon = new DevExpress.XtraGrid.Columns.LayoutViewColumn();
            this.repositoryItemPictureEdit2 = new DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit();
            this.layoutViewField_layoutViewColumn1_2 = new DevExpress.XtraGrid.Views.Layout.LayoutViewField();
            this.lvcname = new DevExpress.XtraGrid.Columns.LayoutViewColumn();
            this.layoutViewField_layoutViewColumn1_3 = new DevExpress.XtraGrid.Views.Layout.LayoutViewField();
            this.lvcremark = new DevExpress.XtraGrid.Columns.LayoutViewColumn();
            this.layoutViewField_layoutViewColumn1_4 = new DevExpress.XtraGrid.Views.Layout.LayoutViewField();
            this.lvcsize_formart = new DevExpress.XtraGrid.Columns.LayoutViewColumn();
            this.layoutViewField_layoutViewColumn1_5 = new DevExpress.XtraGrid.Views.Layout.LayoutViewField();
            this.lvcapp_state = new DevExpress.XtraGrid.Columns.LayoutViewColumn();
            this.btn_download = new DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit();
            this.layoutViewField_layoutViewColumn1_6 = new DevExpress.XtraGrid.Views.Layout.LayoutViewField();
            this.lvcprogress = new DevExpress.XtraGrid.Columns.LayoutViewColumn();
            this.layoutViewField_layoutViewColumn1_7 = new DevExpress.XtraGrid.Views.Layout.LayoutViewField();
            this.lvcid = new DevExpress.XtraGrid.Columns.LayoutViewColumn();
            this.layoutViewField_layoutViewColumn1_8 = new DevExpress.XtraGrid.Views.Layout.LayoutViewField();
            this.lvctypename = new DevExpress.XtraGrid.Columns.LayoutViewColumn();
            this.layoutViewField_layoutViewColumn1 = new DevExpress.XtraGrid.Views.Layout.LayoutViewField();
            this.lvcapp_i_state = new DevExpress.XtraGrid.Columns.LayoutViewColumn();
            this.layoutViewField_layoutViewColumn1_1 = new DevExpress.XtraGrid.Views.Layout.LayoutViewField();
            this.layoutViewCard1 = new DevExpress.XtraGrid.Views.Layout.LayoutViewCard();
            this.emptySpaceItem4 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.emptySpaceItem5 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.Item4 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.Item5 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.Item6 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.emptySpaceItem7 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.emptySpaceItem8 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.simpleSeparator1 = new DevExpress.XtraLayout.SimpleSeparator();
            this.item1 = new DevExpress.XtraLayout.EmptySpaceItem();
            ((System.ComponentModel.ISupportInitialize)(this.svgs)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcDetails)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lvDetails)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemPictureEdit2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutViewField_layoutViewColumn1_2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutViewField_layoutViewColumn1_3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutViewField_layoutViewColumn1_4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutViewField_layoutViewColumn1_5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btn_download)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutViewField_layoutViewColumn1_6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutViewField_layoutViewColumn1_7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutViewField_layoutViewColumn1_8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutViewField_layoutViewColumn1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutViewField_layoutViewColumn1_1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutViewCard1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Item4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Item5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Item6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.simpleSeparator1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.item1)).BeginInit();
            this.SuspendLayout();
            // 
            // svgs
            // 
            this.svgs.ImageSize = new System.Drawing.Size(43, 18);
            this.svgs.Add("0", ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("svgs.0"))));
            this.svgs.Add("1", ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("svgs.1"))));
            this.svgs.Add("2", ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("svgs.2"))));
            this.svgs.Add("3", ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("svgs.3"))));
            this.svgs.Add("4", ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("svgs.4"))));
            this.svgs.Add("5", ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("svgs.5"))));
            this.svgs.Add("0_1", ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("svgs.0_1"))));
            this.svgs.Add("1_1", ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("svgs.1_1"))));
            this.svgs.Add("2_1", ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("svgs.2_1"))));
            this.svgs.Add("download-ja", ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("svgs.download-ja"))));
            this.svgs.Add("doanload2-ja", ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("svgs.doanload2-ja"))));
            this.svgs.Add("install-ja", ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("svgs.install-ja"))));
            // 
            // pictureEdit1
            // 
            this.pictureEdit1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pictureEdit1.Location = new System.Drawing.Point(0, 0);
            this.pictureEdit1.Name = "pictureEdit1";
            this.pictureEdit1.Properties.AllowFocused = false;
            this.pictureEdit1.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pictureEdit1.Properties.ShowCameraMenuItem = DevExpress.XtraEditors.Controls.CameraMenuItemVisibility.Auto;
            this.pictureEdit1.Properties.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Zoom;
            this.pictureEdit1.Size = new System.Drawing.Size(916, 539);
            this.pictureEdit1.TabIndex = 2;
            // 
            // gcDetails
            // 
            this.gcDetails.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gcDetails.Location = new System.Drawing.Point(0, 0);
            this.gcDetails.MainView = this.lvDetails;
            this.gcDetails.Name = "gcDetails";
            this.gcDetails.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemPictureEdit2,
            this.btn_download});
            this.gcDetails.Size = new System.Drawing.Size(916, 539);
            this.gcDetails.TabIndex = 3;
            this.gcDetails.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.lvDetails});
            // 
            // lvDetails
            // 
            this.lvDetails.Appearance.CardCaption.Font = new System.Drawing.Font("Segoe UI Light", 11.25F);
            this.lvDetails.Appearance.CardCaption.Options.UseFont = true;
            this.lvDetails.Appearance.FocusedCardCaption.Font = new System.Drawing.Font("Segoe UI Light", 11.25F);
            this.lvDetails.Appearance.FocusedCardCaption.Options.UseFont = true;
            this.lvDetails.Appearance.HideSelectionCardCaption.Font = new System.Drawing.Font("Segoe UI Light", 11.25F);
            this.lvDetails.Appearance.HideSelectionCardCaption.Options.UseFont = true;
            this.lvDetails.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.lvDetails.CardCaptionFormat = "{19}";
            this.lvDetails.CardHorzInterval = 0;
            this.lvDetails.CardMinSize = new System.Drawing.Size(670, 80);
            this.lvDetails.CardVertInterval = 0;
            this.lvDetails.Columns.AddRange(new DevExpress.XtraGrid.Columns.LayoutViewColumn[] {
            this.lvcIcon,
            this.lvcname,
            this.lvcremark,
            this.lvcsize_formart,
            this.lvcapp_state,
            this.lvcprogress,
            this.lvcid,
            this.lvctypename,
            this.lvcapp_i_state});
            this.lvDetails.GridControl = this.gcDetails;
            this.lvDetails.HiddenItems.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutViewField_layoutViewColumn1_8,
            this.layoutViewField_layoutViewColumn1_1});
            this.lvDetails.Name = "lvDetails";
            this.lvDetails.OptionsBehavior.Editable = false;
            this.lvDetails.OptionsBehavior.ReadOnly = true;
            this.lvDetails.OptionsBehavior.ScrollVisibility = DevExpress.XtraGrid.Views.Base.ScrollVisibility.Auto;
            this.lvDetails.OptionsCustomization.AllowFilter = false;
            this.lvDetails.OptionsCustomization.AllowSort = false;
            this.lvDetails.OptionsFilter.AllowFilterEditor = false;
            this.lvDetails.OptionsFilter.AllowMRUFilterList = false;
            this.lvDetails.OptionsItemText.TextToControlDistance = 0;
            this.lvDetails.OptionsMultiRecordMode.StretchCardToViewWidth = true;
            this.lvDetails.OptionsView.AllowHotTrackFields = false;
            this.lvDetails.OptionsView.CardArrangeRule = DevExpress.XtraGrid.Views.Layout.LayoutCardArrangeRule.AllowPartialCards;
            this.lvDetails.OptionsView.FocusRectStyle = DevExpress.XtraGrid.Views.Layout.FocusRectStyle.None;
            this.lvDetails.OptionsView.ShowCardBorderIfCaptionHidden = false;
            this.lvDetails.OptionsView.ShowCardCaption = false;
            this.lvDetails.OptionsView.ShowCardExpandButton = false;
            this.lvDetails.OptionsView.ShowCardLines = false;
            this.lvDetails.OptionsView.ShowFieldHints = false;
            this.lvDetails.OptionsView.ShowFilterPanelMode = DevExpress.XtraGrid.Views.Base.ShowFilterPanelMode.Never;
            this.lvDetails.OptionsView.ShowHeaderPanel = false;
            this.lvDetails.OptionsView.ViewMode = DevExpress.XtraGrid.Views.Layout.LayoutViewMode.MultiColumn;
            this.lvDetails.TemplateCard = this.layoutViewCard1;
            this.lvDetails.CardClick += new DevExpress.XtraGrid.Views.Layout.Events.CardClickEventHandler(this.lvDetails_CardClick);
            // 
            // lvcIcon
            // 
            this.lvcIcon.Caption = "lvcIcon";
            this.lvcIcon.ColumnEdit = this.repositoryItemPictureEdit2;
            this.lvcIcon.FieldName = "Icon";
            this.lvcIcon.LayoutViewField = this.layoutViewField_layoutViewColumn1_2;
            this.lvcIcon.Name = "lvcIcon";
            // 
            // repositoryItemPictureEdit2
            // 
            this.repositoryItemPictureEdit2.Name = "repositoryItemPictureEdit2";
            this.repositoryItemPictureEdit2.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Zoom;
            // 
            // layoutViewField_layoutViewColumn1_2
            // 
            this.layoutViewField_layoutViewColumn1_2.ContentVertAlignment = DevExpress.Utils.VertAlignment.Center;
            this.layoutViewField_layoutViewColumn1_2.EditorPreferredWidth = 80;
            this.layoutViewField_layoutViewColumn1_2.Location = new System.Drawing.Point(0, 1);
            this.layoutViewField_layoutViewColumn1_2.MaxSize = new System.Drawing.Size(80, 40);
            this.layoutViewField_layoutViewColumn1_2.MinSize = new System.Drawing.Size(80, 40);
            this.layoutViewField_layoutViewColumn1_2.Name = "layoutViewField_layoutViewColumn1_2";
            this.layoutViewField_layoutViewColumn1_2.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.layoutViewField_layoutViewColumn1_2.Size = new System.Drawing.Size(80, 70);
            this.layoutViewField_layoutViewColumn1_2.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutViewField_layoutViewColumn1_2.TextSize = new System.Drawing.Size(0, 0);
            this.layoutViewField_layoutViewColumn1_2.TextVisible = false;
            // 
            // lvcname
            // 
            this.lvcname.Caption = "lvcname";
            this.lvcname.FieldName = "name";
            this.lvcname.LayoutViewField = this.layoutViewField_layoutViewColumn1_3;
            this.lvcname.Name = "lvcname";
            // 
            // layoutViewField_layoutViewColumn1_3
            // 
            this.layoutViewField_layoutViewColumn1_3.EditorPreferredWidth = 312;
            this.layoutViewField_layoutViewColumn1_3.Location = new System.Drawing.Point(80, 11);
            this.layoutViewField_layoutViewColumn1_3.Name = "layoutViewField_layoutViewColumn1_3";
            this.layoutViewField_layoutViewColumn1_3.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.layoutViewField_layoutViewColumn1_3.Size = new System.Drawing.Size(312, 20);
            this.layoutViewField_layoutViewColumn1_3.TextSize = new System.Drawing.Size(0, 0);
            this.layoutViewField_layoutViewColumn1_3.TextVisible = false;
            // 
            // lvcremark
            // 
            this.lvcremark.AppearanceCell.ForeColor = System.Drawing.Color.FromArgb(127, 127, 127);
            this.lvcremark.AppearanceCell.Options.UseForeColor = true;
            this.lvcremark.Caption = "lvcremark";
            this.lvcremark.FieldName = "remark";
            this.lvcremark.LayoutViewField = this.layoutViewField_layoutViewColumn1_4;
            this.lvcremark.Name = "lvcremark";
            // 
            // layoutViewField_layoutViewColumn1_4
            // 
            this.layoutViewField_layoutViewColumn1_4.EditorPreferredWidth = 312;
            this.layoutViewField_layoutViewColumn1_4.Location = new System.Drawing.Point(80, 41);
            this.layoutViewField_layoutViewColumn1_4.Name = "layoutViewField_layoutViewColumn1_4";
            this.layoutViewField_layoutViewColumn1_4.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.layoutViewField_layoutViewColumn1_4.Size = new System.Drawing.Size(312, 20);
            this.layoutViewField_layoutViewColumn1_4.TextSize = new System.Drawing.Size(0, 0);
            this.layoutViewField_layoutViewColumn1_4.TextVisible = false;
            // 
            // lvcsize_formart
            // 
            this.lvcsize_formart.AppearanceCell.ForeColor = System.Drawing.Color.FromArgb(127, 127, 127);
            this.lvcsize_formart.AppearanceCell.Options.UseForeColor = true;
            this.lvcsize_formart.Caption = "lvcsize_formart";
            this.lvcsize_formart.FieldName = "size_formart";
            this.lvcsize_formart.LayoutViewField = this.layoutViewField_layoutViewColumn1_5;
            this.lvcsize_formart.Name = "lvcsize_formart";
            this.lvcsize_formart.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            // 
            // layoutViewField_layoutViewColumn1_5
            // 
            this.layoutViewField_layoutViewColumn1_5.ContentVertAlignment = DevExpress.Utils.VertAlignment.Center;
            this.layoutViewField_layoutViewColumn1_5.EditorPreferredWidth = 84;
            this.layoutViewField_layoutViewColumn1_5.Location = new System.Drawing.Point(489, 1);
            this.layoutViewField_layoutViewColumn1_5.MaxSize = new System.Drawing.Size(84, 20);
            this.layoutViewField_layoutViewColumn1_5.MinSize = new System.Drawing.Size(84, 20);
            this.layoutViewField_layoutViewColumn1_5.Name = "layoutViewField_layoutViewColumn1_5";
            this.layoutViewField_layoutViewColumn1_5.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.layoutViewField_layoutViewColumn1_5.Size = new System.Drawing.Size(84, 70);
            this.layoutViewField_layoutViewColumn1_5.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutViewField_layoutViewColumn1_5.TextSize = new System.Drawing.Size(0, 0);
            this.layoutViewField_layoutViewColumn1_5.TextVisible = false;
            // 
            // lvcapp_state
            // 
            this.lvcapp_state.Caption = "lvcapp_state";
            this.lvcapp_state.ColumnEdit = this.btn_download;
            this.lvcapp_state.FieldName = "app_state";
            this.lvcapp_state.LayoutViewField = this.layoutViewField_layoutViewColumn1_6;
            this.lvcapp_state.Name = "lvcapp_state";
            // 
            // btn_download
            // 
            this.btn_download.Name = "btn_download";
            this.btn_download.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Zoom;
            this.btn_download.Click += new System.EventHandler(this.btn_download_Click);
            // 
            // layoutViewField_layoutViewColumn1_6
            // 
            this.layoutViewField_layoutViewColumn1_6.ContentVertAlignment = DevExpress.Utils.VertAlignment.Center;
            this.layoutViewField_layoutViewColumn1_6.EditorPreferredWidth = 70;
            this.layoutViewField_layoutViewColumn1_6.Location = new System.Drawing.Point(657, 1);
            this.layoutViewField_layoutViewColumn1_6.MaxSize = new System.Drawing.Size(70, 23);
            this.layoutViewField_layoutViewColumn1_6.MinSize = new System.Drawing.Size(70, 23);
            this.layoutViewField_layoutViewColumn1_6.Name = "layoutViewField_layoutViewColumn1_6";
            this.layoutViewField_layoutViewColumn1_6.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.layoutViewField_layoutViewColumn1_6.Size = new System.Drawing.Size(70, 70);
            this.layoutViewField_layoutViewColumn1_6.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutViewField_layoutViewColumn1_6.TextSize = new System.Drawing.Size(0, 0);
            this.layoutViewField_layoutViewColumn1_6.TextVisible = false;
            // 
            // lvcprogress
            // 
            this.lvcprogress.Caption = "lvcprogress";
            this.lvcprogress.FieldName = "progress";
            this.lvcprogress.LayoutViewField = this.layoutViewField_layoutViewColumn1_7;
            this.lvcprogress.Name = "lvcprogress";
            // 
            // layoutViewField_layoutViewColumn1_7
            // 
            this.layoutViewField_layoutViewColumn1_7.ContentVertAlignment = DevExpress.Utils.VertAlignment.Center;
            this.layoutViewField_layoutViewColumn1_7.EditorPreferredWidth = 64;
            this.layoutViewField_layoutViewColumn1_7.Location = new System.Drawing.Point(593, 1);
            this.layoutViewField_layoutViewColumn1_7.MaxSize = new System.Drawing.Size(64, 24);
            this.layoutViewField_layoutViewColumn1_7.MinSize = new System.Drawing.Size(64, 24);
            this.layoutViewField_layoutViewColumn1_7.Name = "layoutViewField_layoutViewColumn1_7";
            this.layoutViewField_layoutViewColumn1_7.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.layoutViewField_layoutViewColumn1_7.Size = new System.Drawing.Size(64, 70);
            this.layoutViewField_layoutViewColumn1_7.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutViewField_layoutViewColumn1_7.TextSize = new System.Drawing.Size(0, 0);
            this.layoutViewField_layoutViewColumn1_7.TextVisible = false;
            // 
            // lvcid
            // 
            this.lvcid.Caption = "lvcid";
            this.lvcid.FieldName = "id";
            this.lvcid.LayoutViewField = this.layoutViewField_layoutViewColumn1_8;
            this.lvcid.Name = "lvcid";
            // 
            // layoutViewField_layoutViewColumn1_8
            // 
            this.layoutViewField_layoutViewColumn1_8.EditorPreferredWidth = 10;
            this.layoutViewField_layoutViewColumn1_8.Location = new System.Drawing.Point(0, 0);
            this.layoutViewField_layoutViewColumn1_8.Name = "layoutViewField_layoutViewColumn1_8";
            this.layoutViewField_layoutViewColumn1_8.Size = new System.Drawing.Size(747, 97);
            this.layoutViewField_layoutViewColumn1_8.TextSize = new System.Drawing.Size(84, 20);
            // 
            // lvctypename
            // 
            this.lvctypename.AppearanceCell.ForeColor = System.Drawing.Color.FromArgb(60, 132, 247);
            this.lvctypename.AppearanceCell.Options.UseForeColor = true;
            this.lvctypename.Caption = "lvctypename";
            this.lvctypename.FieldName = "type_name_des";
            this.lvctypename.LayoutViewField = this.layoutViewField_layoutViewColumn1;
            this.lvctypename.Name = "lvctypename";
            // 
            // layoutViewField_layoutViewColumn1
            // 
            this.layoutViewField_layoutViewColumn1.ContentVertAlignment = DevExpress.Utils.VertAlignment.Center;
            this.layoutViewField_layoutViewColumn1.EditorPreferredWidth = 87;
            this.layoutViewField_layoutViewColumn1.Location = new System.Drawing.Point(392, 1);
            this.layoutViewField_layoutViewColumn1.Name = "layoutViewField_layoutViewColumn1";
            this.layoutViewField_layoutViewColumn1.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.layoutViewField_layoutViewColumn1.Size = new System.Drawing.Size(87, 70);
            this.layoutViewField_layoutViewColumn1.TextSize = new System.Drawing.Size(0, 0);
            this.layoutViewField_layoutViewColumn1.TextVisible = false;
            // 
            // lvcapp_i_state
            // 
            this.lvcapp_i_state.Caption = "layoutViewColumn1";
            this.lvcapp_i_state.FieldName = "app_i_state";
            this.lvcapp_i_state.LayoutViewField = this.layoutViewField_layoutViewColumn1_1;
            this.lvcapp_i_state.Name = "lvcapp_i_state";
            // 
            // layoutViewField_layoutViewColumn1_1
            // 
            this.layoutViewField_layoutViewColumn1_1.EditorPreferredWidth = 10;
            this.layoutViewField_layoutViewColumn1_1.Location = new System.Drawing.Point(0, 73);
            this.layoutViewField_layoutViewColumn1_1.Name = "layoutViewField_layoutViewColumn1_1";
            this.layoutViewField_layoutViewColumn1_1.Size = new System.Drawing.Size(747, 20);
            this.layoutViewField_layoutViewColumn1_1.TextSize = new System.Drawing.Size(84, 20);
            // 
            // layoutViewCard1
            // 
            this.layoutViewCard1.BackgroundImageOptions.Visible = true;
            this.layoutViewCard1.CustomizationFormText = "TemplateCard";
            this.layoutViewCard1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.False;
            this.layoutViewCard1.GroupBordersVisible = false;
            this.layoutViewCard1.HeaderButtonsLocation = DevExpress.Utils.GroupElementLocation.AfterText;
            this.layoutViewCard1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutViewField_layoutViewColumn1_2,
            this.layoutViewField_layoutViewColumn1_3,
            this.emptySpaceItem4,
            this.emptySpaceItem5,
            this.Item4,
            this.Item5,
            this.Item6,
            this.layoutViewField_layoutViewColumn1_4,
            this.layoutViewField_layoutViewColumn1_6,
            this.layoutViewField_layoutViewColumn1_7,
            this.emptySpaceItem7,
            this.layoutViewField_layoutViewColumn1_5,
            this.emptySpaceItem8,
            this.simpleSeparator1,
            this.item1,
            this.layoutViewField_layoutViewColumn1});
            this.layoutViewCard1.Name = "layoutViewCard1";
            this.layoutViewCard1.OptionsItemText.TextToControlDistance = 0;
            this.layoutViewCard1.Padding = new DevExpress.XtraLayout.Utils.Padding(1, 1, 1, 1);
            this.layoutViewCard1.Text = "TemplateCard";
            // 
            // emptySpaceItem4
            // 
            this.emptySpaceItem4.AllowHotTrack = false;
            this.emptySpaceItem4.CustomizationFormText = "Item1";
            this.emptySpaceItem4.Location = new System.Drawing.Point(727, 1);
            this.emptySpaceItem4.MaxSize = new System.Drawing.Size(20, 0);
            this.emptySpaceItem4.MinSize = new System.Drawing.Size(20, 10);
            this.emptySpaceItem4.Name = "emptySpaceItem4";
            this.emptySpaceItem4.Size = new System.Drawing.Size(20, 70);
            this.emptySpaceItem4.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.emptySpaceItem4.TextSize = new System.Drawing.Size(0, 0);
            // 
            // emptySpaceItem5
            // 
            this.emptySpaceItem5.AllowHotTrack = false;
            this.emptySpaceItem5.CustomizationFormText = "Empty Space Item";
            this.emptySpaceItem5.Location = new System.Drawing.Point(479, 1);
            this.emptySpaceItem5.Name = "emptySpaceItem5";
            this.emptySpaceItem5.Size = new System.Drawing.Size(10, 70);
            this.emptySpaceItem5.TextSize = new System.Drawing.Size(0, 0);
            // 
            // Item4
            // 
            this.Item4.AllowHotTrack = false;
            this.Item4.CustomizationFormText = "Item4";
            this.Item4.Location = new System.Drawing.Point(80, 31);
            this.Item4.Name = "Item4";
            this.Item4.Size = new System.Drawing.Size(312, 10);
            this.Item4.TextSize = new System.Drawing.Size(0, 0);
            // 
            // Item5
            // 
            this.Item5.AllowHotTrack = false;
            this.Item5.CustomizationFormText = "Item5";
            this.Item5.Location = new System.Drawing.Point(80, 1);
            this.Item5.Name = "Item5";
            this.Item5.Size = new System.Drawing.Size(312, 10);
            this.Item5.TextSize = new System.Drawing.Size(0, 0);
            // 
            // Item6
            // 
            this.Item6.AllowHotTrack = false;
            this.Item6.CustomizationFormText = "Item6";
            this.Item6.Location = new System.Drawing.Point(80, 61);
            this.Item6.Name = "Item6";
            this.Item6.Size = new System.Drawing.Size(312, 10);
            this.Item6.TextSize = new System.Drawing.Size(0, 0);
            // 
            // emptySpaceItem7
            // 
            this.emptySpaceItem7.AllowHotTrack = false;
            this.emptySpaceItem7.CustomizationFormText = "Item1";
            this.emptySpaceItem7.Location = new System.Drawing.Point(573, 1);
            this.emptySpaceItem7.MaxSize = new System.Drawing.Size(20, 0);
            this.emptySpaceItem7.MinSize = new System.Drawing.Size(20, 10);
            this.emptySpaceItem7.Name = "emptySpaceItem7";
            this.emptySpaceItem7.Size = new System.Drawing.Size(20, 70);
            this.emptySpaceItem7.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.emptySpaceItem7.TextSize = new System.Drawing.Size(0, 0);
            // 
            // emptySpaceItem8
            // 
            this.emptySpaceItem8.AllowHotTrack = false;
            this.emptySpaceItem8.CustomizationFormText = "Item1";
            this.emptySpaceItem8.Location = new System.Drawing.Point(0, 71);
            this.emptySpaceItem8.MinSize = new System.Drawing.Size(10, 1);
            this.emptySpaceItem8.Name = "emptySpaceItem8";
            this.emptySpaceItem8.Size = new System.Drawing.Size(747, 1);
            this.emptySpaceItem8.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.emptySpaceItem8.TextSize = new System.Drawing.Size(0, 0);
            // 
            // simpleSeparator1
            // 
            this.simpleSeparator1.AllowHotTrack = false;
            this.simpleSeparator1.CustomizationFormText = "Item1";
            this.simpleSeparator1.Location = new System.Drawing.Point(0, 72);
            this.simpleSeparator1.Name = "simpleSeparator1";
            this.simpleSeparator1.Size = new System.Drawing.Size(747, 21);
            // 
            // item1
            // 
            this.item1.AllowHotTrack = false;
            this.item1.CustomizationFormText = "item1";
            this.item1.Location = new System.Drawing.Point(0, 0);
            this.item1.MinSize = new System.Drawing.Size(10, 1);
            this.item1.Name = "item1";
            this.item1.Size = new System.Drawing.Size(747, 1);
            this.item1.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.item1.TextSize = new System.Drawing.Size(0, 0);
            // 
            // AppListUserControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.Controls.Add(this.gcDetails);
            this.Controls.Add(this.pictureEdit1);
            this.Name = "AppListUserControl";
            this.Size = new System.Drawing.Size(916, 539);
            ((System.ComponentModel.ISupportInitialize)(this.svgs)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcDetails)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lvDetails)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemPictureEdit2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutViewField_layoutViewColumn1_2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutViewField_layoutViewColumn1_3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutViewField_layoutViewColumn1_4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutViewField_layoutViewColumn1_5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btn_download)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutViewField_layoutViewColumn1_6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutViewField_layoutViewColumn1_7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutViewField_layoutViewColumn1_8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutViewField_layoutViewColumn1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutViewField_layoutViewColumn1_1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutViewCard1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Item4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Item5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Item6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.simpleSeparator1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.item1)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraEditors.PictureEdit pictureEdit1;
        private DevExpress.Utils.SvgImageCollection svgs;
        private DevExpress.XtraGrid.GridControl gcDetails;
        private DevExpress.XtraGrid.Views.Layout.LayoutView lvDetails;
        private DevExpress.XtraGrid.Columns.LayoutViewColumn lvcIcon;
        private DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit repositoryItemPictureEdit2;
        private DevExpress.XtraGrid.Columns.LayoutViewColumn lvcname;
        private DevExpress.XtraGrid.Columns.LayoutViewColumn lvcremark;
        private DevExpress.XtraGrid.Columns.LayoutViewColumn lvcsize_formart;
        private DevExpress.XtraGrid.Columns.LayoutViewColumn lvcapp_state;
        private DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit btn_download;
        private DevExpress.XtraGrid.Columns.LayoutViewColumn lvcprogress;
        private DevExpress.XtraGrid.Columns.LayoutViewColumn lvcid;
        private DevExpress.XtraGrid.Views.Layout.LayoutViewField layoutViewField_layoutViewColumn1_2;
        private DevExpress.XtraGrid.Views.Layout.LayoutViewField layoutViewField_layoutViewColumn1_3;
        private DevExpress.XtraGrid.Views.Layout.LayoutViewField layoutViewField_layoutViewColumn1_4;
        private DevExpress.XtraGrid.Views.Layout.LayoutViewField layoutViewField_layoutViewColumn1_5;
        private DevExpress.XtraGrid.Views.Layout.LayoutViewField layoutViewField_layoutViewColumn1_6;
        private DevExpress.XtraGrid.Views.Layout.LayoutViewField layoutViewField_layoutViewColumn1_7;
        private DevExpress.XtraGrid.Views.Layout.LayoutViewField layoutViewField_layoutViewColumn1_8;
        private DevExpress.XtraGrid.Columns.LayoutViewColumn lvctypename;
        private DevExpress.XtraGrid.Views.Layout.LayoutViewField layoutViewField_layoutViewColumn1;
        private DevExpress.XtraGrid.Views.Layout.LayoutViewCard layoutViewCard1;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem4;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem5;
        private DevExpress.XtraLayout.EmptySpaceItem Item4;
        private DevExpress.XtraLayout.EmptySpaceItem Item5;
        private DevExpress.XtraLayout.EmptySpaceItem Item6;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem7;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem8;
        private DevExpress.XtraLayout.SimpleSeparator simpleSeparator1;
        private DevExpress.XtraLayout.EmptySpaceItem item1;
        private DevExpress.XtraGrid.Columns.LayoutViewColumn lvcapp_i_state;
        private DevExpress.XtraGrid.Views.Layout.LayoutViewField layoutViewField_layoutViewColumn1_1;
    }
}
