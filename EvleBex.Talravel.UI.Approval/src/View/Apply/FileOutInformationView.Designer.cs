using System.Drawing;
using System.Windows.Forms;

namespace EvleBex.Talravel.UI.Approval.View.Apply
{
    partial class FileOutInformationView
    {
        /// <summary> 
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        #region 组件设计器生成的代码

        /// <summary> 
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FileOutInformationView));
            layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            lcPermission = new DevExpress.XtraEditors.LabelControl();
            labelControl16 = new DevExpress.XtraEditors.LabelControl();
            gridControl3 = new DevExpress.XtraGrid.GridControl();
            gridView3 = new DevExpress.XtraGrid.Views.Grid.GridView();
            gcName = new DevExpress.XtraGrid.Columns.GridColumn();
            gcSize = new DevExpress.XtraGrid.Columns.GridColumn();
            gcSuffix = new DevExpress.XtraGrid.Columns.GridColumn();
            gcModifyTime = new DevExpress.XtraGrid.Columns.GridColumn();
            gcInspect_count = new DevExpress.XtraGrid.Columns.GridColumn();
            repositoryItemHyperLinkEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemHyperLinkEdit();
            gcOperation = new DevExpress.XtraGrid.Columns.GridColumn();
            repositoryItemImageComboBox1 = new DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox();
            svgImageCollection1 = new DevExpress.Utils.SvgImageCollection(components);
            labelControl14 = new DevExpress.XtraEditors.LabelControl();
            labelControl13 = new DevExpress.XtraEditors.LabelControl();
            labelControl12 = new DevExpress.XtraEditors.LabelControl();
            labelControl10 = new DevExpress.XtraEditors.LabelControl();
            lcPassword = new DevExpress.XtraEditors.LabelControl();
            lcTime = new DevExpress.XtraEditors.LabelControl();
            labelControl5 = new DevExpress.XtraEditors.LabelControl();
            informationHeaderView1 = new InformationHeaderView();
            lcView = new DevExpress.XtraEditors.LabelControl();
            labelControl21 = new DevExpress.XtraEditors.LabelControl();
            lcClipBoard = new DevExpress.XtraEditors.LabelControl();
            lcScreen = new DevExpress.XtraEditors.LabelControl();
            labelControl19 = new DevExpress.XtraEditors.LabelControl();
            labelControl18 = new DevExpress.XtraEditors.LabelControl();
            lcPrint = new DevExpress.XtraEditors.LabelControl();
            labelControl15 = new DevExpress.XtraEditors.LabelControl();
            lcOpenNum = new DevExpress.XtraEditors.LabelControl();
            labelControl17 = new DevExpress.XtraEditors.LabelControl();
            lcOpenTime = new DevExpress.XtraEditors.LabelControl();
            labelControl11 = new DevExpress.XtraEditors.LabelControl();
            labelControl7 = new DevExpress.XtraEditors.LabelControl();
            flowApproverView1 = new EvleBex.Talravel.UI.Approval.View.Common.FlowApprover.FlowApproverView();
            labelControl9 = new DevExpress.XtraEditors.LabelControl();
            sbDown = new DevExpress.XtraEditors.SimpleButton();
            labelControl8 = new DevExpress.XtraEditors.LabelControl();
            lcDescription = new DevExpress.XtraEditors.LabelControl();
            labelControl6 = new DevExpress.XtraEditors.LabelControl();
            lcTitle = new DevExpress.XtraEditors.LabelControl();
            labelControl4 = new DevExpress.XtraEditors.LabelControl();
            lcName = new DevExpress.XtraEditors.LabelControl();
            labelControl2 = new DevExpress.XtraEditors.LabelControl();
            labelControl1 = new DevExpress.XtraEditors.LabelControl();
            labelControl3 = new DevExpress.XtraEditors.LabelControl();
            Root = new DevExpress.XtraLayout.LayoutControlGroup();
            emptySpaceItem7 = new DevExpress.XtraLayout.EmptySpaceItem();
            layoutControlItem4 = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlItem5 = new DevExpress.XtraLayout.LayoutControlItem();
            emptySpaceItem8 = new DevExpress.XtraLayout.EmptySpaceItem();
            emptySpaceItem12 = new DevExpress.XtraLayout.EmptySpaceItem();
            layoutControlItem6 = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlItem7 = new DevExpress.XtraLayout.LayoutControlItem();
            emptySpaceItem9 = new DevExpress.XtraLayout.EmptySpaceItem();
            emptySpaceItem13 = new DevExpress.XtraLayout.EmptySpaceItem();
            emptySpaceItem5 = new DevExpress.XtraLayout.EmptySpaceItem();
            layoutControlItem12 = new DevExpress.XtraLayout.LayoutControlItem();
            emptySpaceItem10 = new DevExpress.XtraLayout.EmptySpaceItem();
            simpleSeparator1 = new DevExpress.XtraLayout.SimpleSeparator();
            layoutControlItem8 = new DevExpress.XtraLayout.LayoutControlItem();
            lgcDownLoad = new DevExpress.XtraLayout.LayoutControlGroup();
            layoutControlItem9 = new DevExpress.XtraLayout.LayoutControlItem();
            lciPassDes = new DevExpress.XtraLayout.LayoutControlItem();
            emptySpaceItem6 = new DevExpress.XtraLayout.EmptySpaceItem();
            lciFlow = new DevExpress.XtraLayout.LayoutControlItem();
            emptySpaceItem20 = new DevExpress.XtraLayout.EmptySpaceItem();
            lgcPassword = new DevExpress.XtraLayout.LayoutControlGroup();
            emptySpaceItem15 = new DevExpress.XtraLayout.EmptySpaceItem();
            layoutControlItem16 = new DevExpress.XtraLayout.LayoutControlItem();
            emptySpaceItem17 = new DevExpress.XtraLayout.EmptySpaceItem();
            layoutControlItem10 = new DevExpress.XtraLayout.LayoutControlItem();
            lgcOpenTime = new DevExpress.XtraLayout.LayoutControlGroup();
            layoutControlItem19 = new DevExpress.XtraLayout.LayoutControlItem();
            emptySpaceItem21 = new DevExpress.XtraLayout.EmptySpaceItem();
            layoutControlItem20 = new DevExpress.XtraLayout.LayoutControlItem();
            emptySpaceItem18 = new DevExpress.XtraLayout.EmptySpaceItem();
            lgcNumber = new DevExpress.XtraLayout.LayoutControlGroup();
            layoutControlItem21 = new DevExpress.XtraLayout.LayoutControlItem();
            emptySpaceItem22 = new DevExpress.XtraLayout.EmptySpaceItem();
            layoutControlItem22 = new DevExpress.XtraLayout.LayoutControlItem();
            emptySpaceItem19 = new DevExpress.XtraLayout.EmptySpaceItem();
            lgcPrint = new DevExpress.XtraLayout.LayoutControlGroup();
            layoutControlItem23 = new DevExpress.XtraLayout.LayoutControlItem();
            emptySpaceItem23 = new DevExpress.XtraLayout.EmptySpaceItem();
            layoutControlItem24 = new DevExpress.XtraLayout.LayoutControlItem();
            emptySpaceItem27 = new DevExpress.XtraLayout.EmptySpaceItem();
            lgcScreen = new DevExpress.XtraLayout.LayoutControlGroup();
            layoutControlItem25 = new DevExpress.XtraLayout.LayoutControlItem();
            emptySpaceItem24 = new DevExpress.XtraLayout.EmptySpaceItem();
            layoutControlItem26 = new DevExpress.XtraLayout.LayoutControlItem();
            emptySpaceItem28 = new DevExpress.XtraLayout.EmptySpaceItem();
            lgcClipBoard = new DevExpress.XtraLayout.LayoutControlGroup();
            layoutControlItem27 = new DevExpress.XtraLayout.LayoutControlItem();
            emptySpaceItem25 = new DevExpress.XtraLayout.EmptySpaceItem();
            layoutControlItem28 = new DevExpress.XtraLayout.LayoutControlItem();
            emptySpaceItem29 = new DevExpress.XtraLayout.EmptySpaceItem();
            lgcWater = new DevExpress.XtraLayout.LayoutControlGroup();
            layoutControlItem29 = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlItem17 = new DevExpress.XtraLayout.LayoutControlItem();
            emptySpaceItem30 = new DevExpress.XtraLayout.EmptySpaceItem();
            emptySpaceItem4 = new DevExpress.XtraLayout.EmptySpaceItem();
            lciHeader = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlItem11 = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlItem14 = new DevExpress.XtraLayout.LayoutControlItem();
            lgcName = new DevExpress.XtraLayout.LayoutControlGroup();
            emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
            layoutControlItem3 = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            emptySpaceItem3 = new DevExpress.XtraLayout.EmptySpaceItem();
            emptySpaceItem16 = new DevExpress.XtraLayout.EmptySpaceItem();
            lgcNet = new DevExpress.XtraLayout.LayoutControlGroup();
            emptySpaceItem31 = new DevExpress.XtraLayout.EmptySpaceItem();
            layoutControlItem15 = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlItem18 = new DevExpress.XtraLayout.LayoutControlItem();
            emptySpaceItem35 = new DevExpress.XtraLayout.EmptySpaceItem();
            lgcBind = new DevExpress.XtraLayout.LayoutControlGroup();
            emptySpaceItem32 = new DevExpress.XtraLayout.EmptySpaceItem();
            layoutControlItem30 = new DevExpress.XtraLayout.LayoutControlItem();
            emptySpaceItem26 = new DevExpress.XtraLayout.EmptySpaceItem();
            layoutControlItem31 = new DevExpress.XtraLayout.LayoutControlItem();
            lgcHeaderDes = new DevExpress.XtraLayout.LayoutControlGroup();
            emptySpaceItem14 = new DevExpress.XtraLayout.EmptySpaceItem();
            emptySpaceItem2 = new DevExpress.XtraLayout.EmptySpaceItem();
            layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            emptySpaceItem11 = new DevExpress.XtraLayout.EmptySpaceItem();
            layoutControlItem32 = new DevExpress.XtraLayout.LayoutControlItem();
            lgcPermisson = new DevExpress.XtraLayout.LayoutControlGroup();
            emptySpaceItem33 = new DevExpress.XtraLayout.EmptySpaceItem();
            layoutControlItem13 = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlItem33 = new DevExpress.XtraLayout.LayoutControlItem();
            barManager1 = new DevExpress.XtraBars.BarManager(components);
            barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            bbiUnderypt = new DevExpress.XtraBars.BarLargeButtonItem();
            bbiPre = new DevExpress.XtraBars.BarLargeButtonItem();
            bbiDown = new DevExpress.XtraBars.BarLargeButtonItem();
            bbiDecrypt = new DevExpress.XtraBars.BarLargeButtonItem();
            bbiClientDown = new DevExpress.XtraBars.BarLargeButtonItem();
            bbiDownload = new DevExpress.XtraBars.BarButtonItem();
            bbiDecryptAll = new DevExpress.XtraBars.BarButtonItem();
            bar1 = new DevExpress.XtraBars.Bar();
            popPre = new DevExpress.XtraBars.PopupMenu(components);
            ((System.ComponentModel.ISupportInitialize)layoutControl1).BeginInit();
            layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)gridControl3).BeginInit();
            ((System.ComponentModel.ISupportInitialize)gridView3).BeginInit();
            ((System.ComponentModel.ISupportInitialize)repositoryItemHyperLinkEdit1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)repositoryItemImageComboBox1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)svgImageCollection1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)Root).BeginInit();
            ((System.ComponentModel.ISupportInitialize)emptySpaceItem7).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem4).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem5).BeginInit();
            ((System.ComponentModel.ISupportInitialize)emptySpaceItem8).BeginInit();
            ((System.ComponentModel.ISupportInitialize)emptySpaceItem12).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem6).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem7).BeginInit();
            ((System.ComponentModel.ISupportInitialize)emptySpaceItem9).BeginInit();
            ((System.ComponentModel.ISupportInitialize)emptySpaceItem13).BeginInit();
            ((System.ComponentModel.ISupportInitialize)emptySpaceItem5).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem12).BeginInit();
            ((System.ComponentModel.ISupportInitialize)emptySpaceItem10).BeginInit();
            ((System.ComponentModel.ISupportInitialize)simpleSeparator1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem8).BeginInit();
            ((System.ComponentModel.ISupportInitialize)lgcDownLoad).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem9).BeginInit();
            ((System.ComponentModel.ISupportInitialize)lciPassDes).BeginInit();
            ((System.ComponentModel.ISupportInitialize)emptySpaceItem6).BeginInit();
            ((System.ComponentModel.ISupportInitialize)lciFlow).BeginInit();
            ((System.ComponentModel.ISupportInitialize)emptySpaceItem20).BeginInit();
            ((System.ComponentModel.ISupportInitialize)lgcPassword).BeginInit();
            ((System.ComponentModel.ISupportInitialize)emptySpaceItem15).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem16).BeginInit();
            ((System.ComponentModel.ISupportInitialize)emptySpaceItem17).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem10).BeginInit();
            ((System.ComponentModel.ISupportInitialize)lgcOpenTime).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem19).BeginInit();
            ((System.ComponentModel.ISupportInitialize)emptySpaceItem21).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem20).BeginInit();
            ((System.ComponentModel.ISupportInitialize)emptySpaceItem18).BeginInit();
            ((System.ComponentModel.ISupportInitialize)lgcNumber).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem21).BeginInit();
            ((System.ComponentModel.ISupportInitialize)emptySpaceItem22).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem22).BeginInit();
            ((System.ComponentModel.ISupportInitialize)emptySpaceItem19).BeginInit();
            ((System.ComponentModel.ISupportInitialize)lgcPrint).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem23).BeginInit();
            ((System.ComponentModel.ISupportInitialize)emptySpaceItem23).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem24).BeginInit();
            ((System.ComponentModel.ISupportInitialize)emptySpaceItem27).BeginInit();
            ((System.ComponentModel.ISupportInitialize)lgcScreen).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem25).BeginInit();
            ((System.ComponentModel.ISupportInitialize)emptySpaceItem24).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem26).BeginInit();
            ((System.ComponentModel.ISupportInitialize)emptySpaceItem28).BeginInit();
            ((System.ComponentModel.ISupportInitialize)lgcClipBoard).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem27).BeginInit();
            ((System.ComponentModel.ISupportInitialize)emptySpaceItem25).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem28).BeginInit();
            ((System.ComponentModel.ISupportInitialize)emptySpaceItem29).BeginInit();
            ((System.ComponentModel.ISupportInitialize)lgcWater).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem29).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem17).BeginInit();
            ((System.ComponentModel.ISupportInitialize)emptySpaceItem30).BeginInit();
            ((System.ComponentModel.ISupportInitialize)emptySpaceItem4).BeginInit();
            ((System.ComponentModel.ISupportInitialize)lciHeader).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem11).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem14).BeginInit();
            ((System.ComponentModel.ISupportInitialize)lgcName).BeginInit();
            ((System.ComponentModel.ISupportInitialize)emptySpaceItem1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem3).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem2).BeginInit();
            ((System.ComponentModel.ISupportInitialize)emptySpaceItem3).BeginInit();
            ((System.ComponentModel.ISupportInitialize)emptySpaceItem16).BeginInit();
            ((System.ComponentModel.ISupportInitialize)lgcNet).BeginInit();
            ((System.ComponentModel.ISupportInitialize)emptySpaceItem31).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem15).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem18).BeginInit();
            ((System.ComponentModel.ISupportInitialize)emptySpaceItem35).BeginInit();
            ((System.ComponentModel.ISupportInitialize)lgcBind).BeginInit();
            ((System.ComponentModel.ISupportInitialize)emptySpaceItem32).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem30).BeginInit();
            ((System.ComponentModel.ISupportInitialize)emptySpaceItem26).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem31).BeginInit();
            ((System.ComponentModel.ISupportInitialize)lgcHeaderDes).BeginInit();
            ((System.ComponentModel.ISupportInitialize)emptySpaceItem14).BeginInit();
            ((System.ComponentModel.ISupportInitialize)emptySpaceItem2).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)emptySpaceItem11).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem32).BeginInit();
            ((System.ComponentModel.ISupportInitialize)lgcPermisson).BeginInit();
            ((System.ComponentModel.ISupportInitialize)emptySpaceItem33).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem13).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem33).BeginInit();
            ((System.ComponentModel.ISupportInitialize)barManager1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)popPre).BeginInit();
            SuspendLayout();
            // 
            // layoutControl1
            // 
            resources.ApplyResources(layoutControl1, "layoutControl1");
            layoutControl1.AllowCustomization = false;
            layoutControl1.Controls.Add(lcPermission);
            layoutControl1.Controls.Add(labelControl16);
            layoutControl1.Controls.Add(gridControl3);
            layoutControl1.Controls.Add(labelControl14);
            layoutControl1.Controls.Add(labelControl13);
            layoutControl1.Controls.Add(labelControl12);
            layoutControl1.Controls.Add(labelControl10);
            layoutControl1.Controls.Add(lcPassword);
            layoutControl1.Controls.Add(lcTime);
            layoutControl1.Controls.Add(labelControl5);
            layoutControl1.Controls.Add(informationHeaderView1);
            layoutControl1.Controls.Add(lcView);
            layoutControl1.Controls.Add(labelControl21);
            layoutControl1.Controls.Add(lcClipBoard);
            layoutControl1.Controls.Add(lcScreen);
            layoutControl1.Controls.Add(labelControl19);
            layoutControl1.Controls.Add(labelControl18);
            layoutControl1.Controls.Add(lcPrint);
            layoutControl1.Controls.Add(labelControl15);
            layoutControl1.Controls.Add(lcOpenNum);
            layoutControl1.Controls.Add(labelControl17);
            layoutControl1.Controls.Add(lcOpenTime);
            layoutControl1.Controls.Add(labelControl11);
            layoutControl1.Controls.Add(labelControl7);
            layoutControl1.Controls.Add(flowApproverView1);
            layoutControl1.Controls.Add(labelControl9);
            layoutControl1.Controls.Add(sbDown);
            layoutControl1.Controls.Add(labelControl8);
            layoutControl1.Controls.Add(lcDescription);
            layoutControl1.Controls.Add(labelControl6);
            layoutControl1.Controls.Add(lcTitle);
            layoutControl1.Controls.Add(labelControl4);
            layoutControl1.Controls.Add(lcName);
            layoutControl1.Controls.Add(labelControl2);
            layoutControl1.Controls.Add(labelControl1);
            layoutControl1.Controls.Add(labelControl3);
            layoutControl1.Name = "layoutControl1";
            layoutControl1.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(1146, 392, 650, 400);
            layoutControl1.OptionsView.ShareLookAndFeelWithChildren = false;
            layoutControl1.Root = Root;
            // 
            // lcPermission
            // 
            resources.ApplyResources(lcPermission, "lcPermission");
            lcPermission.Name = "lcPermission";
            // 
            // labelControl16
            // 
            resources.ApplyResources(labelControl16, "labelControl16");
            labelControl16.Name = "labelControl16";
            // 
            // gridControl3
            // 
            resources.ApplyResources(gridControl3, "gridControl3");
            gridControl3.EmbeddedNavigator.AccessibleDescription = resources.GetString("gridControl3.EmbeddedNavigator.AccessibleDescription");
            gridControl3.EmbeddedNavigator.AccessibleName = resources.GetString("gridControl3.EmbeddedNavigator.AccessibleName");
            gridControl3.EmbeddedNavigator.AllowHtmlTextInToolTip = (DevExpress.Utils.DefaultBoolean)(resources.GetObject("gridControl3.EmbeddedNavigator.AllowHtmlTextInToolTip"));
            gridControl3.EmbeddedNavigator.Anchor = (System.Windows.Forms.AnchorStyles)(resources.GetObject("gridControl3.EmbeddedNavigator.Anchor"));
            gridControl3.EmbeddedNavigator.AutoSize = (bool)(resources.GetObject("gridControl3.EmbeddedNavigator.AutoSize"));
            gridControl3.EmbeddedNavigator.BackgroundImage = (System.Drawing.Image)(resources.GetObject("gridControl3.EmbeddedNavigator.BackgroundImage"));
            gridControl3.EmbeddedNavigator.BackgroundImageLayout = (System.Windows.Forms.ImageLayout)(resources.GetObject("gridControl3.EmbeddedNavigator.BackgroundImageLayout"));
            gridControl3.EmbeddedNavigator.Buttons.Append.Hint = resources.GetString("gridControl3.EmbeddedNavigator.Buttons.Append.Hint");
            gridControl3.EmbeddedNavigator.Buttons.Append.Visible = false;
            gridControl3.EmbeddedNavigator.Buttons.CancelEdit.Hint = resources.GetString("gridControl3.EmbeddedNavigator.Buttons.CancelEdit.Hint");
            gridControl3.EmbeddedNavigator.Buttons.CancelEdit.Visible = false;
            gridControl3.EmbeddedNavigator.Buttons.Edit.Hint = resources.GetString("gridControl3.EmbeddedNavigator.Buttons.Edit.Hint");
            gridControl3.EmbeddedNavigator.Buttons.Edit.Visible = false;
            gridControl3.EmbeddedNavigator.Buttons.EndEdit.Hint = resources.GetString("gridControl3.EmbeddedNavigator.Buttons.EndEdit.Hint");
            gridControl3.EmbeddedNavigator.Buttons.EndEdit.Visible = false;
            gridControl3.EmbeddedNavigator.Buttons.Remove.Hint = resources.GetString("gridControl3.EmbeddedNavigator.Buttons.Remove.Hint");
            gridControl3.EmbeddedNavigator.Buttons.Remove.Visible = false;
            gridControl3.EmbeddedNavigator.ImeMode = (System.Windows.Forms.ImeMode)(resources.GetObject("gridControl3.EmbeddedNavigator.ImeMode"));
            gridControl3.EmbeddedNavigator.MaximumSize = (System.Drawing.Size)(resources.GetObject("gridControl3.EmbeddedNavigator.MaximumSize"));
            gridControl3.EmbeddedNavigator.TextLocation = (DevExpress.XtraEditors.NavigatorButtonsTextLocation)(resources.GetObject("gridControl3.EmbeddedNavigator.TextLocation"));
            gridControl3.EmbeddedNavigator.ToolTip = resources.GetString("gridControl3.EmbeddedNavigator.ToolTip");
            gridControl3.EmbeddedNavigator.ToolTipIconType = (DevExpress.Utils.ToolTipIconType)(resources.GetObject("gridControl3.EmbeddedNavigator.ToolTipIconType"));
            gridControl3.EmbeddedNavigator.ToolTipTitle = resources.GetString("gridControl3.EmbeddedNavigator.ToolTipTitle");
            gridControl3.MainView = gridView3;
            gridControl3.Name = "gridControl3";
            gridControl3.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] { repositoryItemImageComboBox1, repositoryItemHyperLinkEdit1 });
            gridControl3.UseEmbeddedNavigator = true;
            gridControl3.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { gridView3 });
            gridControl3.Click += gridControl3_Click;
            // 
            // gridView3
            // 
            resources.ApplyResources(gridView3, "gridView3");
            gridView3.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] { gcName, gcSize, gcSuffix, gcModifyTime, gcInspect_count, gcOperation });
            gridView3.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.None;
            gridView3.GridControl = gridControl3;
            gridView3.Name = "gridView3";
            gridView3.OptionsBehavior.AllowAddRows = DevExpress.Utils.DefaultBoolean.False;
            gridView3.OptionsBehavior.AllowDeleteRows = DevExpress.Utils.DefaultBoolean.False;
            gridView3.OptionsBehavior.Editable = false;
            gridView3.OptionsCustomization.AllowQuickHideColumns = false;
            gridView3.OptionsDetail.EnableMasterViewMode = false;
            gridView3.OptionsFind.AllowFindPanel = false;
            gridView3.OptionsFind.ShowClearButton = false;
            gridView3.OptionsMenu.EnableColumnMenu = false;
            gridView3.OptionsMenu.EnableGroupPanelMenu = false;
            gridView3.OptionsView.EnableAppearanceEvenRow = true;
            gridView3.OptionsView.ShowGroupPanel = false;
            gridView3.OptionsView.ShowHorizontalLines = DevExpress.Utils.DefaultBoolean.False;
            gridView3.OptionsView.ShowIndicator = false;
            gridView3.OptionsView.ShowVerticalLines = DevExpress.Utils.DefaultBoolean.False;
            gridView3.RowHeight = 25;
            gridView3.RowClick += gridView3_RowClick;
            gridView3.MouseMove += gridView3_MouseMove;
            gridView3.MouseLeave += gridView3_MouseLeave;
            // 
            // gcName
            // 
            resources.ApplyResources(gcName, "gcName");
            gcName.FieldName = "filename";
            gcName.ImageOptions.ImageKey = resources.GetString("gcName.ImageOptions.ImageKey");
            gcName.Name = "gcName";
            gcName.OptionsColumn.AllowEdit = false;
            gcName.OptionsColumn.AllowFocus = false;
            // 
            // gcSize
            // 
            resources.ApplyResources(gcSize, "gcSize");
            gcSize.FieldName = "SizeDes";
            gcSize.ImageOptions.ImageKey = resources.GetString("gcSize.ImageOptions.ImageKey");
            gcSize.Name = "gcSize";
            gcSize.OptionsColumn.AllowEdit = false;
            gcSize.OptionsColumn.AllowFocus = false;
            // 
            // gcSuffix
            // 
            resources.ApplyResources(gcSuffix, "gcSuffix");
            gcSuffix.FieldName = "Suffix";
            gcSuffix.ImageOptions.ImageKey = resources.GetString("gcSuffix.ImageOptions.ImageKey");
            gcSuffix.Name = "gcSuffix";
            gcSuffix.OptionsColumn.AllowEdit = false;
            gcSuffix.OptionsColumn.AllowFocus = false;
            // 
            // gcModifyTime
            // 
            resources.ApplyResources(gcModifyTime, "gcModifyTime");
            gcModifyTime.DisplayFormat.FormatString = "yyyy-MM-dd HH:mm:ss";
            gcModifyTime.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            gcModifyTime.FieldName = "ModifyTime";
            gcModifyTime.ImageOptions.ImageKey = resources.GetString("gcModifyTime.ImageOptions.ImageKey");
            gcModifyTime.MaxWidth = 130;
            gcModifyTime.MinWidth = 130;
            gcModifyTime.Name = "gcModifyTime";
            gcModifyTime.OptionsColumn.AllowEdit = false;
            gcModifyTime.OptionsColumn.AllowFocus = false;
            // 
            // gcInspect_count
            // 
            resources.ApplyResources(gcInspect_count, "gcInspect_count");
            gcInspect_count.AppearanceCell.Options.UseTextOptions = true;
            gcInspect_count.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            gcInspect_count.ColumnEdit = repositoryItemHyperLinkEdit1;
            gcInspect_count.FieldName = "inspect_count";
            gcInspect_count.ImageOptions.ImageKey = resources.GetString("gcInspect_count.ImageOptions.ImageKey");
            gcInspect_count.MaxWidth = 90;
            gcInspect_count.MinWidth = 90;
            gcInspect_count.Name = "gcInspect_count";
            gcInspect_count.OptionsColumn.AllowFocus = false;
            gcInspect_count.OptionsColumn.AllowShowHide = false;
            // 
            // repositoryItemHyperLinkEdit1
            // 
            resources.ApplyResources(repositoryItemHyperLinkEdit1, "repositoryItemHyperLinkEdit1");
            repositoryItemHyperLinkEdit1.Name = "repositoryItemHyperLinkEdit1";
            repositoryItemHyperLinkEdit1.SingleClick = true;
            repositoryItemHyperLinkEdit1.OpenLink += repositoryItemHyperLinkEdit1_OpenLink;
            // 
            // gcOperation
            // 
            resources.ApplyResources(gcOperation, "gcOperation");
            gcOperation.ColumnEdit = repositoryItemImageComboBox1;
            gcOperation.FieldName = "Opereation";
            gcOperation.ImageOptions.ImageKey = resources.GetString("gcOperation.ImageOptions.ImageKey");
            gcOperation.MaxWidth = 30;
            gcOperation.MinWidth = 30;
            gcOperation.Name = "gcOperation";
            gcOperation.OptionsColumn.AllowEdit = false;
            gcOperation.OptionsColumn.AllowFocus = false;
            // 
            // repositoryItemImageComboBox1
            // 
            resources.ApplyResources(repositoryItemImageComboBox1, "repositoryItemImageComboBox1");
            repositoryItemImageComboBox1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("repositoryItemImageComboBox1.Buttons"))) });
            repositoryItemImageComboBox1.Items.AddRange(new DevExpress.XtraEditors.Controls.ImageComboBoxItem[] { new DevExpress.XtraEditors.Controls.ImageComboBoxItem(resources.GetString("repositoryItemImageComboBox1.Items"), resources.GetObject("repositoryItemImageComboBox1.Items1"), (int)(resources.GetObject("repositoryItemImageComboBox1.Items2"))), new DevExpress.XtraEditors.Controls.ImageComboBoxItem(resources.GetString("repositoryItemImageComboBox1.Items3"), resources.GetObject("repositoryItemImageComboBox1.Items4"), (int)(resources.GetObject("repositoryItemImageComboBox1.Items5"))), new DevExpress.XtraEditors.Controls.ImageComboBoxItem(resources.GetString("repositoryItemImageComboBox1.Items6"), resources.GetObject("repositoryItemImageComboBox1.Items7"), (int)(resources.GetObject("repositoryItemImageComboBox1.Items8"))), new DevExpress.XtraEditors.Controls.ImageComboBoxItem(resources.GetString("repositoryItemImageComboBox1.Items9"), resources.GetObject("repositoryItemImageComboBox1.Items10"), (int)(resources.GetObject("repositoryItemImageComboBox1.Items11"))), new DevExpress.XtraEditors.Controls.ImageComboBoxItem(resources.GetString("repositoryItemImageComboBox1.Items12"), resources.GetObject("repositoryItemImageComboBox1.Items13"), (int)(resources.GetObject("repositoryItemImageComboBox1.Items14"))), new DevExpress.XtraEditors.Controls.ImageComboBoxItem(resources.GetString("repositoryItemImageComboBox1.Items15"), resources.GetObject("repositoryItemImageComboBox1.Items16"), (int)(resources.GetObject("repositoryItemImageComboBox1.Items17"))) });
            repositoryItemImageComboBox1.Name = "repositoryItemImageComboBox1";
            repositoryItemImageComboBox1.SmallImages = svgImageCollection1;
            // 
            // svgImageCollection1
            // 
            svgImageCollection1.Add("download", (DevExpress.Utils.Svg.SvgImage)(resources.GetObject("svgImageCollection1.download")));
            svgImageCollection1.Add("padlock-open", (DevExpress.Utils.Svg.SvgImage)(resources.GetObject("svgImageCollection1.padlock-open")));
            svgImageCollection1.Add("padlock-open_green", (DevExpress.Utils.Svg.SvgImage)(resources.GetObject("svgImageCollection1.padlock-open_green")));
            svgImageCollection1.Add("xiala", (DevExpress.Utils.Svg.SvgImage)(resources.GetObject("svgImageCollection1.xiala")));
            svgImageCollection1.Add("zoom_1", (DevExpress.Utils.Svg.SvgImage)(resources.GetObject("svgImageCollection1.zoom_1")));
            svgImageCollection1.Add("padlock_green", (DevExpress.Utils.Svg.SvgImage)(resources.GetObject("svgImageCollection1.padlock_green")));
            // 
            // labelControl14
            // 
            resources.ApplyResources(labelControl14, "labelControl14");
            labelControl14.Appearance.ForeColor = Color.FromArgb(16, 110, 190);
            labelControl14.Appearance.Options.UseForeColor = true;
            labelControl14.Cursor = Cursors.Hand;
            labelControl14.Name = "labelControl14";
            labelControl14.Click += labelControl14_Click;
            // 
            // labelControl13
            // 
            resources.ApplyResources(labelControl13, "labelControl13");
            labelControl13.Name = "labelControl13";
            // 
            // labelControl12
            // 
            resources.ApplyResources(labelControl12, "labelControl12");
            labelControl12.Name = "labelControl12";
            // 
            // labelControl10
            // 
            resources.ApplyResources(labelControl10, "labelControl10");
            labelControl10.Name = "labelControl10";
            // 
            // lcPassword
            // 
            resources.ApplyResources(lcPassword, "lcPassword");
            lcPassword.Name = "lcPassword";
            // 
            // lcTime
            // 
            resources.ApplyResources(lcTime, "lcTime");
            lcTime.Name = "lcTime";
            // 
            // labelControl5
            // 
            resources.ApplyResources(labelControl5, "labelControl5");
            labelControl5.Name = "labelControl5";
            // 
            // informationHeaderView1
            // 
            resources.ApplyResources(informationHeaderView1, "informationHeaderView1");
            informationHeaderView1.Name = "informationHeaderView1";
            // 
            // lcView
            // 
            resources.ApplyResources(lcView, "lcView");
            lcView.Appearance.ForeColor = Color.FromArgb(16, 110, 190);
            lcView.Appearance.Options.UseForeColor = true;
            lcView.Cursor = Cursors.Hand;
            lcView.Name = "lcView";
            lcView.Click += lcView_Click;
            // 
            // labelControl21
            // 
            resources.ApplyResources(labelControl21, "labelControl21");
            labelControl21.Name = "labelControl21";
            // 
            // lcClipBoard
            // 
            resources.ApplyResources(lcClipBoard, "lcClipBoard");
            lcClipBoard.Name = "lcClipBoard";
            // 
            // lcScreen
            // 
            resources.ApplyResources(lcScreen, "lcScreen");
            lcScreen.Name = "lcScreen";
            // 
            // labelControl19
            // 
            resources.ApplyResources(labelControl19, "labelControl19");
            labelControl19.Name = "labelControl19";
            // 
            // labelControl18
            // 
            resources.ApplyResources(labelControl18, "labelControl18");
            labelControl18.Name = "labelControl18";
            // 
            // lcPrint
            // 
            resources.ApplyResources(lcPrint, "lcPrint");
            lcPrint.Name = "lcPrint";
            // 
            // labelControl15
            // 
            resources.ApplyResources(labelControl15, "labelControl15");
            labelControl15.Name = "labelControl15";
            // 
            // lcOpenNum
            // 
            resources.ApplyResources(lcOpenNum, "lcOpenNum");
            lcOpenNum.Name = "lcOpenNum";
            // 
            // labelControl17
            // 
            resources.ApplyResources(labelControl17, "labelControl17");
            labelControl17.Name = "labelControl17";
            // 
            // lcOpenTime
            // 
            resources.ApplyResources(lcOpenTime, "lcOpenTime");
            lcOpenTime.Name = "lcOpenTime";
            // 
            // labelControl11
            // 
            resources.ApplyResources(labelControl11, "labelControl11");
            labelControl11.Name = "labelControl11";
            // 
            // labelControl7
            // 
            resources.ApplyResources(labelControl7, "labelControl7");
            labelControl7.Name = "labelControl7";
            // 
            // flowApproverView1
            // 
            resources.ApplyResources(flowApproverView1, "flowApproverView1");
            flowApproverView1.Name = "flowApproverView1";
            flowApproverView1.HeightChanged += flowApproverView1_HeightChanged;
            // 
            // labelControl9
            // 
            resources.ApplyResources(labelControl9, "labelControl9");
            labelControl9.Appearance.ForeColor = Color.FromArgb(126, 126, 126);
            labelControl9.Appearance.Options.UseForeColor = true;
            labelControl9.Name = "labelControl9";
            // 
            // sbDown
            // 
            resources.ApplyResources(sbDown, "sbDown");
            sbDown.ImageOptions.ImageKey = resources.GetString("sbDown.ImageOptions.ImageKey");
            sbDown.Name = "sbDown";
            sbDown.Click += sbDown_Click;
            // 
            // labelControl8
            // 
            resources.ApplyResources(labelControl8, "labelControl8");
            labelControl8.Name = "labelControl8";
            // 
            // lcDescription
            // 
            resources.ApplyResources(lcDescription, "lcDescription");
            lcDescription.Name = "lcDescription";
            // 
            // labelControl6
            // 
            resources.ApplyResources(labelControl6, "labelControl6");
            labelControl6.Name = "labelControl6";
            // 
            // lcTitle
            // 
            resources.ApplyResources(lcTitle, "lcTitle");
            lcTitle.Name = "lcTitle";
            // 
            // labelControl4
            // 
            resources.ApplyResources(labelControl4, "labelControl4");
            labelControl4.Name = "labelControl4";
            // 
            // lcName
            // 
            resources.ApplyResources(lcName, "lcName");
            lcName.Name = "lcName";
            // 
            // labelControl2
            // 
            resources.ApplyResources(labelControl2, "labelControl2");
            labelControl2.Name = "labelControl2";
            // 
            // labelControl1
            // 
            resources.ApplyResources(labelControl1, "labelControl1");
            labelControl1.Appearance.Font = (Font)resources.GetObject("labelControl1.Appearance.Font");
            labelControl1.Appearance.ForeColor = Color.FromArgb(126, 126, 126);
            labelControl1.Appearance.Options.UseFont = true;
            labelControl1.Appearance.Options.UseForeColor = true;
            labelControl1.Name = "labelControl1";
            // 
            // labelControl3
            // 
            resources.ApplyResources(labelControl3, "labelControl3");
            labelControl3.Appearance.ForeColor = Color.FromArgb(16, 110, 190);
            labelControl3.Appearance.Options.UseForeColor = true;
            labelControl3.Name = "labelControl3";
            // 
            // Root
            // 
            resources.ApplyResources(Root, "Root");
            Root.BackgroundImageOptions.ImageKey = resources.GetString("Root.BackgroundImageOptions.ImageKey");
            Root.CaptionImageOptions.ImageKey = resources.GetString("Root.CaptionImageOptions.ImageKey");
            Root.ContentImageOptions.ImageKey = resources.GetString("Root.ContentImageOptions.ImageKey");
            Root.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            Root.GroupBordersVisible = false;
            Root.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] { emptySpaceItem7, layoutControlItem4, layoutControlItem5, emptySpaceItem8, emptySpaceItem12, layoutControlItem6, layoutControlItem7, emptySpaceItem9, emptySpaceItem13, emptySpaceItem5, layoutControlItem12, emptySpaceItem10, simpleSeparator1, layoutControlItem8, lgcDownLoad, lciFlow, emptySpaceItem20, lgcPassword, lgcOpenTime, lgcNumber, lgcPrint, lgcScreen, lgcClipBoard, lgcWater, lciHeader, layoutControlItem11, layoutControlItem14, lgcName, emptySpaceItem16, lgcNet, lgcBind, lgcHeaderDes, layoutControlItem32, lgcPermisson });
            Root.Name = "Root";
            Root.Padding = new DevExpress.XtraLayout.Utils.Padding(30, 30, 15, 30);
            Root.Size = new Size(805, 941);
            Root.TextVisible = false;
            // 
            // emptySpaceItem7
            // 
            resources.ApplyResources(emptySpaceItem7, "emptySpaceItem7");
            emptySpaceItem7.AllowHotTrack = false;
            emptySpaceItem7.Location = new Point(0, 186);
            emptySpaceItem7.MaxSize = new Size(0, 10);
            emptySpaceItem7.MinSize = new Size(10, 10);
            emptySpaceItem7.Name = "emptySpaceItem7";
            emptySpaceItem7.Size = new Size(745, 10);
            emptySpaceItem7.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            emptySpaceItem7.TextSize = new Size(0, 0);
            // 
            // layoutControlItem4
            // 
            resources.ApplyResources(layoutControlItem4, "layoutControlItem4");
            layoutControlItem4.Control = labelControl4;
            layoutControlItem4.ImageOptions.ImageKey = resources.GetString("layoutControlItem4.ImageOptions.ImageKey");
            layoutControlItem4.Location = new Point(0, 196);
            layoutControlItem4.MaxSize = new Size(168, 23);
            layoutControlItem4.MinSize = new Size(168, 21);
            layoutControlItem4.Name = "layoutControlItem4";
            layoutControlItem4.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 15, 2, 2);
            layoutControlItem4.Size = new Size(168, 21);
            layoutControlItem4.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            layoutControlItem4.TextSize = new Size(0, 0);
            layoutControlItem4.TextVisible = false;
            // 
            // layoutControlItem5
            // 
            resources.ApplyResources(layoutControlItem5, "layoutControlItem5");
            layoutControlItem5.Control = lcTitle;
            layoutControlItem5.ImageOptions.ImageKey = resources.GetString("layoutControlItem5.ImageOptions.ImageKey");
            layoutControlItem5.Location = new Point(168, 196);
            layoutControlItem5.Name = "layoutControlItem5";
            layoutControlItem5.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            layoutControlItem5.Size = new Size(567, 21);
            layoutControlItem5.TextSize = new Size(0, 0);
            layoutControlItem5.TextVisible = false;
            // 
            // emptySpaceItem8
            // 
            resources.ApplyResources(emptySpaceItem8, "emptySpaceItem8");
            emptySpaceItem8.AllowHotTrack = false;
            emptySpaceItem8.Location = new Point(0, 217);
            emptySpaceItem8.MaxSize = new Size(0, 10);
            emptySpaceItem8.MinSize = new Size(10, 10);
            emptySpaceItem8.Name = "emptySpaceItem8";
            emptySpaceItem8.Size = new Size(745, 10);
            emptySpaceItem8.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            emptySpaceItem8.TextSize = new Size(0, 0);
            // 
            // emptySpaceItem12
            // 
            resources.ApplyResources(emptySpaceItem12, "emptySpaceItem12");
            emptySpaceItem12.AllowHotTrack = false;
            emptySpaceItem12.Location = new Point(735, 196);
            emptySpaceItem12.MaxSize = new Size(10, 0);
            emptySpaceItem12.MinSize = new Size(10, 10);
            emptySpaceItem12.Name = "emptySpaceItem12";
            emptySpaceItem12.Size = new Size(10, 21);
            emptySpaceItem12.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            emptySpaceItem12.TextSize = new Size(0, 0);
            // 
            // layoutControlItem6
            // 
            resources.ApplyResources(layoutControlItem6, "layoutControlItem6");
            layoutControlItem6.Control = labelControl6;
            layoutControlItem6.ImageOptions.ImageKey = resources.GetString("layoutControlItem6.ImageOptions.ImageKey");
            layoutControlItem6.Location = new Point(0, 227);
            layoutControlItem6.MaxSize = new Size(168, 23);
            layoutControlItem6.MinSize = new Size(168, 21);
            layoutControlItem6.Name = "layoutControlItem6";
            layoutControlItem6.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 15, 2, 2);
            layoutControlItem6.Size = new Size(168, 21);
            layoutControlItem6.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            layoutControlItem6.TextSize = new Size(0, 0);
            layoutControlItem6.TextVisible = false;
            // 
            // layoutControlItem7
            // 
            resources.ApplyResources(layoutControlItem7, "layoutControlItem7");
            layoutControlItem7.Control = lcDescription;
            layoutControlItem7.ImageOptions.ImageKey = resources.GetString("layoutControlItem7.ImageOptions.ImageKey");
            layoutControlItem7.Location = new Point(168, 227);
            layoutControlItem7.Name = "layoutControlItem7";
            layoutControlItem7.Size = new Size(567, 21);
            layoutControlItem7.TextSize = new Size(0, 0);
            layoutControlItem7.TextVisible = false;
            // 
            // emptySpaceItem9
            // 
            resources.ApplyResources(emptySpaceItem9, "emptySpaceItem9");
            emptySpaceItem9.AllowHotTrack = false;
            emptySpaceItem9.Location = new Point(0, 248);
            emptySpaceItem9.MaxSize = new Size(0, 10);
            emptySpaceItem9.MinSize = new Size(10, 10);
            emptySpaceItem9.Name = "emptySpaceItem9";
            emptySpaceItem9.Size = new Size(745, 10);
            emptySpaceItem9.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            emptySpaceItem9.TextSize = new Size(0, 0);
            // 
            // emptySpaceItem13
            // 
            resources.ApplyResources(emptySpaceItem13, "emptySpaceItem13");
            emptySpaceItem13.AllowHotTrack = false;
            emptySpaceItem13.Location = new Point(735, 227);
            emptySpaceItem13.MaxSize = new Size(10, 0);
            emptySpaceItem13.MinSize = new Size(10, 10);
            emptySpaceItem13.Name = "emptySpaceItem13";
            emptySpaceItem13.Size = new Size(10, 21);
            emptySpaceItem13.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            emptySpaceItem13.TextSize = new Size(0, 0);
            // 
            // emptySpaceItem5
            // 
            resources.ApplyResources(emptySpaceItem5, "emptySpaceItem5");
            emptySpaceItem5.AllowHotTrack = false;
            emptySpaceItem5.Location = new Point(0, 808);
            emptySpaceItem5.MaxSize = new Size(0, 20);
            emptySpaceItem5.MinSize = new Size(10, 20);
            emptySpaceItem5.Name = "emptySpaceItem5";
            emptySpaceItem5.Size = new Size(745, 20);
            emptySpaceItem5.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            emptySpaceItem5.TextSize = new Size(0, 0);
            // 
            // layoutControlItem12
            // 
            resources.ApplyResources(layoutControlItem12, "layoutControlItem12");
            layoutControlItem12.Control = labelControl9;
            layoutControlItem12.ImageOptions.ImageKey = resources.GetString("layoutControlItem12.ImageOptions.ImageKey");
            layoutControlItem12.Location = new Point(0, 829);
            layoutControlItem12.Name = "layoutControlItem12";
            layoutControlItem12.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 20, 10);
            layoutControlItem12.Size = new Size(745, 47);
            layoutControlItem12.TextSize = new Size(0, 0);
            layoutControlItem12.TextVisible = false;
            // 
            // emptySpaceItem10
            // 
            resources.ApplyResources(emptySpaceItem10, "emptySpaceItem10");
            emptySpaceItem10.AllowHotTrack = false;
            emptySpaceItem10.Location = new Point(168, 288);
            emptySpaceItem10.MaxSize = new Size(0, 10);
            emptySpaceItem10.MinSize = new Size(10, 10);
            emptySpaceItem10.Name = "emptySpaceItem10";
            emptySpaceItem10.Size = new Size(577, 10);
            emptySpaceItem10.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            emptySpaceItem10.TextSize = new Size(0, 0);
            // 
            // simpleSeparator1
            // 
            resources.ApplyResources(simpleSeparator1, "simpleSeparator1");
            simpleSeparator1.AllowHotTrack = false;
            simpleSeparator1.Enabled = false;
            simpleSeparator1.Location = new Point(0, 828);
            simpleSeparator1.Name = "simpleSeparator1";
            simpleSeparator1.Size = new Size(745, 1);
            // 
            // layoutControlItem8
            // 
            resources.ApplyResources(layoutControlItem8, "layoutControlItem8");
            layoutControlItem8.ContentVertAlignment = DevExpress.Utils.VertAlignment.Top;
            layoutControlItem8.Control = labelControl8;
            layoutControlItem8.ImageOptions.ImageKey = resources.GetString("layoutControlItem8.ImageOptions.ImageKey");
            layoutControlItem8.Location = new Point(0, 258);
            layoutControlItem8.MaxSize = new Size(168, 26);
            layoutControlItem8.MinSize = new Size(168, 21);
            layoutControlItem8.Name = "layoutControlItem8";
            layoutControlItem8.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 15, 5, 3);
            layoutControlItem8.Size = new Size(168, 240);
            layoutControlItem8.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            layoutControlItem8.TextSize = new Size(0, 0);
            layoutControlItem8.TextVisible = false;
            // 
            // lgcDownLoad
            // 
            resources.ApplyResources(lgcDownLoad, "lgcDownLoad");
            lgcDownLoad.BackgroundImageOptions.ImageKey = resources.GetString("lgcDownLoad.BackgroundImageOptions.ImageKey");
            lgcDownLoad.CaptionImageOptions.ImageKey = resources.GetString("lgcDownLoad.CaptionImageOptions.ImageKey");
            lgcDownLoad.ContentImageOptions.ImageKey = resources.GetString("lgcDownLoad.ContentImageOptions.ImageKey");
            lgcDownLoad.GroupBordersVisible = false;
            lgcDownLoad.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] { layoutControlItem9, lciPassDes, emptySpaceItem6 });
            lgcDownLoad.Location = new Point(168, 258);
            lgcDownLoad.Name = "lgcDownLoad";
            lgcDownLoad.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            lgcDownLoad.Size = new Size(577, 30);
            lgcDownLoad.Spacing = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            // 
            // layoutControlItem9
            // 
            resources.ApplyResources(layoutControlItem9, "layoutControlItem9");
            layoutControlItem9.Control = sbDown;
            layoutControlItem9.ImageOptions.ImageKey = resources.GetString("layoutControlItem9.ImageOptions.ImageKey");
            layoutControlItem9.Location = new Point(0, 0);
            layoutControlItem9.MaxSize = new Size(95, 30);
            layoutControlItem9.MinSize = new Size(95, 30);
            layoutControlItem9.Name = "layoutControlItem9";
            layoutControlItem9.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            layoutControlItem9.Size = new Size(95, 30);
            layoutControlItem9.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            layoutControlItem9.TextSize = new Size(0, 0);
            layoutControlItem9.TextVisible = false;
            // 
            // lciPassDes
            // 
            resources.ApplyResources(lciPassDes, "lciPassDes");
            lciPassDes.ContentVertAlignment = DevExpress.Utils.VertAlignment.Center;
            lciPassDes.Control = labelControl3;
            lciPassDes.ImageOptions.ImageKey = resources.GetString("lciPassDes.ImageOptions.ImageKey");
            lciPassDes.Location = new Point(95, 0);
            lciPassDes.Name = "lciPassDes";
            lciPassDes.Padding = new DevExpress.XtraLayout.Utils.Padding(10, 2, 2, 2);
            lciPassDes.Size = new Size(228, 30);
            lciPassDes.TextSize = new Size(0, 0);
            lciPassDes.TextVisible = false;
            // 
            // emptySpaceItem6
            // 
            resources.ApplyResources(emptySpaceItem6, "emptySpaceItem6");
            emptySpaceItem6.AllowHotTrack = false;
            emptySpaceItem6.Location = new Point(323, 0);
            emptySpaceItem6.Name = "emptySpaceItem6";
            emptySpaceItem6.Size = new Size(254, 30);
            emptySpaceItem6.TextSize = new Size(0, 0);
            // 
            // lciFlow
            // 
            resources.ApplyResources(lciFlow, "lciFlow");
            lciFlow.Control = flowApproverView1;
            lciFlow.ImageOptions.ImageKey = resources.GetString("lciFlow.ImageOptions.ImageKey");
            lciFlow.Location = new Point(0, 876);
            lciFlow.MinSize = new Size(1, 20);
            lciFlow.Name = "lciFlow";
            lciFlow.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            lciFlow.Size = new Size(745, 20);
            lciFlow.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            lciFlow.TextSize = new Size(0, 0);
            lciFlow.TextVisible = false;
            // 
            // emptySpaceItem20
            // 
            resources.ApplyResources(emptySpaceItem20, "emptySpaceItem20");
            emptySpaceItem20.AllowHotTrack = false;
            emptySpaceItem20.Location = new Point(0, 498);
            emptySpaceItem20.MaxSize = new Size(0, 10);
            emptySpaceItem20.MinSize = new Size(10, 10);
            emptySpaceItem20.Name = "emptySpaceItem20";
            emptySpaceItem20.Size = new Size(745, 10);
            emptySpaceItem20.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            emptySpaceItem20.TextSize = new Size(0, 0);
            // 
            // lgcPassword
            // 
            resources.ApplyResources(lgcPassword, "lgcPassword");
            lgcPassword.BackgroundImageOptions.ImageKey = resources.GetString("lgcPassword.BackgroundImageOptions.ImageKey");
            lgcPassword.CaptionImageOptions.ImageKey = resources.GetString("lgcPassword.CaptionImageOptions.ImageKey");
            lgcPassword.ContentImageOptions.ImageKey = resources.GetString("lgcPassword.ContentImageOptions.ImageKey");
            lgcPassword.GroupBordersVisible = false;
            lgcPassword.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] { emptySpaceItem15, layoutControlItem16, emptySpaceItem17, layoutControlItem10 });
            lgcPassword.Location = new Point(0, 508);
            lgcPassword.Name = "lgcPassword";
            lgcPassword.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            lgcPassword.Size = new Size(745, 31);
            lgcPassword.TextVisible = false;
            lgcPassword.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            // 
            // emptySpaceItem15
            // 
            resources.ApplyResources(emptySpaceItem15, "emptySpaceItem15");
            emptySpaceItem15.AllowHotTrack = false;
            emptySpaceItem15.Location = new Point(0, 21);
            emptySpaceItem15.MaxSize = new Size(0, 10);
            emptySpaceItem15.MinSize = new Size(10, 10);
            emptySpaceItem15.Name = "emptySpaceItem15";
            emptySpaceItem15.Size = new Size(745, 10);
            emptySpaceItem15.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            emptySpaceItem15.TextSize = new Size(0, 0);
            // 
            // layoutControlItem16
            // 
            resources.ApplyResources(layoutControlItem16, "layoutControlItem16");
            layoutControlItem16.Control = labelControl7;
            layoutControlItem16.ImageOptions.ImageKey = resources.GetString("layoutControlItem16.ImageOptions.ImageKey");
            layoutControlItem16.Location = new Point(0, 0);
            layoutControlItem16.MaxSize = new Size(168, 21);
            layoutControlItem16.MinSize = new Size(168, 21);
            layoutControlItem16.Name = "layoutControlItem16";
            layoutControlItem16.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 4, 2, 2);
            layoutControlItem16.Size = new Size(168, 21);
            layoutControlItem16.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            layoutControlItem16.TextSize = new Size(0, 0);
            layoutControlItem16.TextVisible = false;
            // 
            // emptySpaceItem17
            // 
            resources.ApplyResources(emptySpaceItem17, "emptySpaceItem17");
            emptySpaceItem17.AllowHotTrack = false;
            emptySpaceItem17.Location = new Point(177, 0);
            emptySpaceItem17.Name = "emptySpaceItem17";
            emptySpaceItem17.Size = new Size(568, 21);
            emptySpaceItem17.TextSize = new Size(0, 0);
            // 
            // layoutControlItem10
            // 
            resources.ApplyResources(layoutControlItem10, "layoutControlItem10");
            layoutControlItem10.Control = lcPassword;
            layoutControlItem10.ImageOptions.ImageKey = resources.GetString("layoutControlItem10.ImageOptions.ImageKey");
            layoutControlItem10.Location = new Point(168, 0);
            layoutControlItem10.Name = "layoutControlItem10";
            layoutControlItem10.Size = new Size(9, 21);
            layoutControlItem10.TextSize = new Size(0, 0);
            layoutControlItem10.TextVisible = false;
            // 
            // lgcOpenTime
            // 
            resources.ApplyResources(lgcOpenTime, "lgcOpenTime");
            lgcOpenTime.BackgroundImageOptions.ImageKey = resources.GetString("lgcOpenTime.BackgroundImageOptions.ImageKey");
            lgcOpenTime.CaptionImageOptions.ImageKey = resources.GetString("lgcOpenTime.CaptionImageOptions.ImageKey");
            lgcOpenTime.ContentImageOptions.ImageKey = resources.GetString("lgcOpenTime.ContentImageOptions.ImageKey");
            lgcOpenTime.GroupBordersVisible = false;
            lgcOpenTime.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] { layoutControlItem19, emptySpaceItem21, layoutControlItem20, emptySpaceItem18 });
            lgcOpenTime.Location = new Point(0, 632);
            lgcOpenTime.Name = "lgcOpenTime";
            lgcOpenTime.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            lgcOpenTime.Size = new Size(745, 31);
            lgcOpenTime.Spacing = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            lgcOpenTime.TextVisible = false;
            lgcOpenTime.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            // 
            // layoutControlItem19
            // 
            resources.ApplyResources(layoutControlItem19, "layoutControlItem19");
            layoutControlItem19.Control = labelControl11;
            layoutControlItem19.ImageOptions.ImageKey = resources.GetString("layoutControlItem19.ImageOptions.ImageKey");
            layoutControlItem19.Location = new Point(0, 0);
            layoutControlItem19.MaxSize = new Size(168, 21);
            layoutControlItem19.MinSize = new Size(168, 21);
            layoutControlItem19.Name = "layoutControlItem19";
            layoutControlItem19.Size = new Size(168, 21);
            layoutControlItem19.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            layoutControlItem19.TextSize = new Size(0, 0);
            layoutControlItem19.TextVisible = false;
            // 
            // emptySpaceItem21
            // 
            resources.ApplyResources(emptySpaceItem21, "emptySpaceItem21");
            emptySpaceItem21.AllowHotTrack = false;
            emptySpaceItem21.Location = new Point(0, 21);
            emptySpaceItem21.MaxSize = new Size(0, 10);
            emptySpaceItem21.MinSize = new Size(104, 10);
            emptySpaceItem21.Name = "emptySpaceItem21";
            emptySpaceItem21.Size = new Size(745, 10);
            emptySpaceItem21.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            emptySpaceItem21.TextSize = new Size(0, 0);
            // 
            // layoutControlItem20
            // 
            resources.ApplyResources(layoutControlItem20, "layoutControlItem20");
            layoutControlItem20.Control = lcOpenTime;
            layoutControlItem20.ImageOptions.ImageKey = resources.GetString("layoutControlItem20.ImageOptions.ImageKey");
            layoutControlItem20.Location = new Point(168, 0);
            layoutControlItem20.Name = "layoutControlItem20";
            layoutControlItem20.Size = new Size(9, 21);
            layoutControlItem20.TextSize = new Size(0, 0);
            layoutControlItem20.TextVisible = false;
            // 
            // emptySpaceItem18
            // 
            resources.ApplyResources(emptySpaceItem18, "emptySpaceItem18");
            emptySpaceItem18.AllowHotTrack = false;
            emptySpaceItem18.Location = new Point(177, 0);
            emptySpaceItem18.Name = "emptySpaceItem18";
            emptySpaceItem18.Size = new Size(568, 21);
            emptySpaceItem18.TextSize = new Size(0, 0);
            // 
            // lgcNumber
            // 
            resources.ApplyResources(lgcNumber, "lgcNumber");
            lgcNumber.BackgroundImageOptions.ImageKey = resources.GetString("lgcNumber.BackgroundImageOptions.ImageKey");
            lgcNumber.CaptionImageOptions.ImageKey = resources.GetString("lgcNumber.CaptionImageOptions.ImageKey");
            lgcNumber.ContentImageOptions.ImageKey = resources.GetString("lgcNumber.ContentImageOptions.ImageKey");
            lgcNumber.GroupBordersVisible = false;
            lgcNumber.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] { layoutControlItem21, emptySpaceItem22, layoutControlItem22, emptySpaceItem19 });
            lgcNumber.Location = new Point(0, 663);
            lgcNumber.Name = "lgcNumber";
            lgcNumber.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            lgcNumber.Size = new Size(745, 31);
            lgcNumber.Spacing = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            lgcNumber.TextVisible = false;
            lgcNumber.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            // 
            // layoutControlItem21
            // 
            resources.ApplyResources(layoutControlItem21, "layoutControlItem21");
            layoutControlItem21.Control = labelControl17;
            layoutControlItem21.ImageOptions.ImageKey = resources.GetString("layoutControlItem21.ImageOptions.ImageKey");
            layoutControlItem21.Location = new Point(0, 0);
            layoutControlItem21.MaxSize = new Size(168, 21);
            layoutControlItem21.MinSize = new Size(168, 21);
            layoutControlItem21.Name = "layoutControlItem21";
            layoutControlItem21.Size = new Size(168, 21);
            layoutControlItem21.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            layoutControlItem21.TextSize = new Size(0, 0);
            layoutControlItem21.TextVisible = false;
            // 
            // emptySpaceItem22
            // 
            resources.ApplyResources(emptySpaceItem22, "emptySpaceItem22");
            emptySpaceItem22.AllowHotTrack = false;
            emptySpaceItem22.Location = new Point(0, 21);
            emptySpaceItem22.MaxSize = new Size(0, 10);
            emptySpaceItem22.MinSize = new Size(10, 10);
            emptySpaceItem22.Name = "emptySpaceItem22";
            emptySpaceItem22.Size = new Size(745, 10);
            emptySpaceItem22.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            emptySpaceItem22.TextSize = new Size(0, 0);
            // 
            // layoutControlItem22
            // 
            resources.ApplyResources(layoutControlItem22, "layoutControlItem22");
            layoutControlItem22.Control = lcOpenNum;
            layoutControlItem22.ImageOptions.ImageKey = resources.GetString("layoutControlItem22.ImageOptions.ImageKey");
            layoutControlItem22.Location = new Point(168, 0);
            layoutControlItem22.Name = "layoutControlItem22";
            layoutControlItem22.Size = new Size(9, 21);
            layoutControlItem22.TextSize = new Size(0, 0);
            layoutControlItem22.TextVisible = false;
            // 
            // emptySpaceItem19
            // 
            resources.ApplyResources(emptySpaceItem19, "emptySpaceItem19");
            emptySpaceItem19.AllowHotTrack = false;
            emptySpaceItem19.Location = new Point(177, 0);
            emptySpaceItem19.Name = "emptySpaceItem19";
            emptySpaceItem19.Size = new Size(568, 21);
            emptySpaceItem19.TextSize = new Size(0, 0);
            // 
            // lgcPrint
            // 
            resources.ApplyResources(lgcPrint, "lgcPrint");
            lgcPrint.BackgroundImageOptions.ImageKey = resources.GetString("lgcPrint.BackgroundImageOptions.ImageKey");
            lgcPrint.CaptionImageOptions.ImageKey = resources.GetString("lgcPrint.CaptionImageOptions.ImageKey");
            lgcPrint.ContentImageOptions.ImageKey = resources.GetString("lgcPrint.ContentImageOptions.ImageKey");
            lgcPrint.GroupBordersVisible = false;
            lgcPrint.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] { layoutControlItem23, emptySpaceItem23, layoutControlItem24, emptySpaceItem27 });
            lgcPrint.Location = new Point(0, 694);
            lgcPrint.Name = "lgcPrint";
            lgcPrint.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            lgcPrint.Size = new Size(745, 31);
            lgcPrint.Spacing = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            lgcPrint.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            // 
            // layoutControlItem23
            // 
            resources.ApplyResources(layoutControlItem23, "layoutControlItem23");
            layoutControlItem23.Control = labelControl15;
            layoutControlItem23.ImageOptions.ImageKey = resources.GetString("layoutControlItem23.ImageOptions.ImageKey");
            layoutControlItem23.Location = new Point(0, 0);
            layoutControlItem23.MaxSize = new Size(168, 21);
            layoutControlItem23.MinSize = new Size(168, 21);
            layoutControlItem23.Name = "layoutControlItem23";
            layoutControlItem23.Size = new Size(168, 21);
            layoutControlItem23.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            layoutControlItem23.TextSize = new Size(0, 0);
            layoutControlItem23.TextVisible = false;
            // 
            // emptySpaceItem23
            // 
            resources.ApplyResources(emptySpaceItem23, "emptySpaceItem23");
            emptySpaceItem23.AllowHotTrack = false;
            emptySpaceItem23.Location = new Point(0, 21);
            emptySpaceItem23.MaxSize = new Size(0, 10);
            emptySpaceItem23.MinSize = new Size(10, 10);
            emptySpaceItem23.Name = "emptySpaceItem23";
            emptySpaceItem23.Size = new Size(745, 10);
            emptySpaceItem23.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            emptySpaceItem23.TextSize = new Size(0, 0);
            // 
            // layoutControlItem24
            // 
            resources.ApplyResources(layoutControlItem24, "layoutControlItem24");
            layoutControlItem24.Control = lcPrint;
            layoutControlItem24.ImageOptions.ImageKey = resources.GetString("layoutControlItem24.ImageOptions.ImageKey");
            layoutControlItem24.Location = new Point(168, 0);
            layoutControlItem24.Name = "layoutControlItem24";
            layoutControlItem24.Size = new Size(47, 21);
            layoutControlItem24.TextSize = new Size(0, 0);
            layoutControlItem24.TextVisible = false;
            // 
            // emptySpaceItem27
            // 
            resources.ApplyResources(emptySpaceItem27, "emptySpaceItem27");
            emptySpaceItem27.AllowHotTrack = false;
            emptySpaceItem27.Location = new Point(215, 0);
            emptySpaceItem27.Name = "emptySpaceItem27";
            emptySpaceItem27.Size = new Size(530, 21);
            emptySpaceItem27.TextSize = new Size(0, 0);
            // 
            // lgcScreen
            // 
            resources.ApplyResources(lgcScreen, "lgcScreen");
            lgcScreen.BackgroundImageOptions.ImageKey = resources.GetString("lgcScreen.BackgroundImageOptions.ImageKey");
            lgcScreen.CaptionImageOptions.ImageKey = resources.GetString("lgcScreen.CaptionImageOptions.ImageKey");
            lgcScreen.ContentImageOptions.ImageKey = resources.GetString("lgcScreen.ContentImageOptions.ImageKey");
            lgcScreen.GroupBordersVisible = false;
            lgcScreen.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] { layoutControlItem25, emptySpaceItem24, layoutControlItem26, emptySpaceItem28 });
            lgcScreen.Location = new Point(0, 725);
            lgcScreen.Name = "lgcScreen";
            lgcScreen.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            lgcScreen.Size = new Size(745, 31);
            lgcScreen.Spacing = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            lgcScreen.TextVisible = false;
            lgcScreen.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            // 
            // layoutControlItem25
            // 
            resources.ApplyResources(layoutControlItem25, "layoutControlItem25");
            layoutControlItem25.Control = labelControl19;
            layoutControlItem25.ImageOptions.ImageKey = resources.GetString("layoutControlItem25.ImageOptions.ImageKey");
            layoutControlItem25.Location = new Point(0, 0);
            layoutControlItem25.MaxSize = new Size(168, 21);
            layoutControlItem25.MinSize = new Size(168, 21);
            layoutControlItem25.Name = "layoutControlItem25";
            layoutControlItem25.Size = new Size(168, 21);
            layoutControlItem25.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            layoutControlItem25.TextSize = new Size(0, 0);
            layoutControlItem25.TextVisible = false;
            // 
            // emptySpaceItem24
            // 
            resources.ApplyResources(emptySpaceItem24, "emptySpaceItem24");
            emptySpaceItem24.AllowHotTrack = false;
            emptySpaceItem24.Location = new Point(0, 21);
            emptySpaceItem24.MaxSize = new Size(0, 10);
            emptySpaceItem24.MinSize = new Size(10, 10);
            emptySpaceItem24.Name = "emptySpaceItem24";
            emptySpaceItem24.Size = new Size(745, 10);
            emptySpaceItem24.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            emptySpaceItem24.TextSize = new Size(0, 0);
            // 
            // layoutControlItem26
            // 
            resources.ApplyResources(layoutControlItem26, "layoutControlItem26");
            layoutControlItem26.Control = lcScreen;
            layoutControlItem26.ImageOptions.ImageKey = resources.GetString("layoutControlItem26.ImageOptions.ImageKey");
            layoutControlItem26.Location = new Point(168, 0);
            layoutControlItem26.Name = "layoutControlItem26";
            layoutControlItem26.Size = new Size(47, 21);
            layoutControlItem26.TextSize = new Size(0, 0);
            layoutControlItem26.TextVisible = false;
            // 
            // emptySpaceItem28
            // 
            resources.ApplyResources(emptySpaceItem28, "emptySpaceItem28");
            emptySpaceItem28.AllowHotTrack = false;
            emptySpaceItem28.Location = new Point(215, 0);
            emptySpaceItem28.Name = "emptySpaceItem28";
            emptySpaceItem28.Size = new Size(530, 21);
            emptySpaceItem28.TextSize = new Size(0, 0);
            // 
            // lgcClipBoard
            // 
            resources.ApplyResources(lgcClipBoard, "lgcClipBoard");
            lgcClipBoard.BackgroundImageOptions.ImageKey = resources.GetString("lgcClipBoard.BackgroundImageOptions.ImageKey");
            lgcClipBoard.CaptionImageOptions.ImageKey = resources.GetString("lgcClipBoard.CaptionImageOptions.ImageKey");
            lgcClipBoard.ContentImageOptions.ImageKey = resources.GetString("lgcClipBoard.ContentImageOptions.ImageKey");
            lgcClipBoard.GroupBordersVisible = false;
            lgcClipBoard.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] { layoutControlItem27, emptySpaceItem25, layoutControlItem28, emptySpaceItem29 });
            lgcClipBoard.Location = new Point(0, 756);
            lgcClipBoard.Name = "lgcClipBoard";
            lgcClipBoard.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            lgcClipBoard.Size = new Size(745, 31);
            lgcClipBoard.Spacing = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            lgcClipBoard.TextVisible = false;
            lgcClipBoard.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            // 
            // layoutControlItem27
            // 
            resources.ApplyResources(layoutControlItem27, "layoutControlItem27");
            layoutControlItem27.Control = labelControl18;
            layoutControlItem27.ImageOptions.ImageKey = resources.GetString("layoutControlItem27.ImageOptions.ImageKey");
            layoutControlItem27.Location = new Point(0, 0);
            layoutControlItem27.MaxSize = new Size(168, 21);
            layoutControlItem27.MinSize = new Size(168, 21);
            layoutControlItem27.Name = "layoutControlItem27";
            layoutControlItem27.Size = new Size(168, 21);
            layoutControlItem27.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            layoutControlItem27.TextSize = new Size(0, 0);
            layoutControlItem27.TextVisible = false;
            // 
            // emptySpaceItem25
            // 
            resources.ApplyResources(emptySpaceItem25, "emptySpaceItem25");
            emptySpaceItem25.AllowHotTrack = false;
            emptySpaceItem25.Location = new Point(0, 21);
            emptySpaceItem25.MaxSize = new Size(0, 10);
            emptySpaceItem25.MinSize = new Size(10, 10);
            emptySpaceItem25.Name = "emptySpaceItem25";
            emptySpaceItem25.Size = new Size(745, 10);
            emptySpaceItem25.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            emptySpaceItem25.TextSize = new Size(0, 0);
            // 
            // layoutControlItem28
            // 
            resources.ApplyResources(layoutControlItem28, "layoutControlItem28");
            layoutControlItem28.Control = lcClipBoard;
            layoutControlItem28.ImageOptions.ImageKey = resources.GetString("layoutControlItem28.ImageOptions.ImageKey");
            layoutControlItem28.Location = new Point(168, 0);
            layoutControlItem28.Name = "layoutControlItem28";
            layoutControlItem28.Size = new Size(47, 21);
            layoutControlItem28.TextSize = new Size(0, 0);
            layoutControlItem28.TextVisible = false;
            // 
            // emptySpaceItem29
            // 
            resources.ApplyResources(emptySpaceItem29, "emptySpaceItem29");
            emptySpaceItem29.AllowHotTrack = false;
            emptySpaceItem29.Location = new Point(215, 0);
            emptySpaceItem29.Name = "emptySpaceItem29";
            emptySpaceItem29.Size = new Size(530, 21);
            emptySpaceItem29.TextSize = new Size(0, 0);
            // 
            // lgcWater
            // 
            resources.ApplyResources(lgcWater, "lgcWater");
            lgcWater.BackgroundImageOptions.ImageKey = resources.GetString("lgcWater.BackgroundImageOptions.ImageKey");
            lgcWater.CaptionImageOptions.ImageKey = resources.GetString("lgcWater.CaptionImageOptions.ImageKey");
            lgcWater.ContentImageOptions.ImageKey = resources.GetString("lgcWater.ContentImageOptions.ImageKey");
            lgcWater.GroupBordersVisible = false;
            lgcWater.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] { layoutControlItem29, layoutControlItem17, emptySpaceItem30, emptySpaceItem4 });
            lgcWater.Location = new Point(0, 787);
            lgcWater.Name = "lgcWater";
            lgcWater.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            lgcWater.Size = new Size(745, 21);
            lgcWater.Spacing = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            lgcWater.TextVisible = false;
            lgcWater.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            // 
            // layoutControlItem29
            // 
            resources.ApplyResources(layoutControlItem29, "layoutControlItem29");
            layoutControlItem29.Control = labelControl21;
            layoutControlItem29.ImageOptions.ImageKey = resources.GetString("layoutControlItem29.ImageOptions.ImageKey");
            layoutControlItem29.Location = new Point(0, 0);
            layoutControlItem29.MaxSize = new Size(168, 21);
            layoutControlItem29.MinSize = new Size(168, 21);
            layoutControlItem29.Name = "layoutControlItem29";
            layoutControlItem29.Size = new Size(168, 21);
            layoutControlItem29.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            layoutControlItem29.TextSize = new Size(0, 0);
            layoutControlItem29.TextVisible = false;
            // 
            // layoutControlItem17
            // 
            resources.ApplyResources(layoutControlItem17, "layoutControlItem17");
            layoutControlItem17.Control = lcView;
            layoutControlItem17.ImageOptions.ImageKey = resources.GetString("layoutControlItem17.ImageOptions.ImageKey");
            layoutControlItem17.Location = new Point(168, 0);
            layoutControlItem17.Name = "layoutControlItem17";
            layoutControlItem17.Size = new Size(43, 21);
            layoutControlItem17.TextSize = new Size(0, 0);
            layoutControlItem17.TextVisible = false;
            // 
            // emptySpaceItem30
            // 
            resources.ApplyResources(emptySpaceItem30, "emptySpaceItem30");
            emptySpaceItem30.AllowHotTrack = false;
            emptySpaceItem30.Location = new Point(226, 0);
            emptySpaceItem30.Name = "emptySpaceItem30";
            emptySpaceItem30.Size = new Size(519, 21);
            emptySpaceItem30.TextSize = new Size(0, 0);
            // 
            // emptySpaceItem4
            // 
            resources.ApplyResources(emptySpaceItem4, "emptySpaceItem4");
            emptySpaceItem4.AllowHotTrack = false;
            emptySpaceItem4.Location = new Point(211, 0);
            emptySpaceItem4.MaxSize = new Size(15, 0);
            emptySpaceItem4.MinSize = new Size(15, 10);
            emptySpaceItem4.Name = "emptySpaceItem4";
            emptySpaceItem4.Size = new Size(15, 21);
            emptySpaceItem4.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            emptySpaceItem4.TextSize = new Size(0, 0);
            // 
            // lciHeader
            // 
            resources.ApplyResources(lciHeader, "lciHeader");
            lciHeader.Control = informationHeaderView1;
            lciHeader.ImageOptions.ImageKey = resources.GetString("lciHeader.ImageOptions.ImageKey");
            lciHeader.Location = new Point(0, 0);
            lciHeader.MaxSize = new Size(0, 86);
            lciHeader.MinSize = new Size(1, 86);
            lciHeader.Name = "lciHeader";
            lciHeader.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 23);
            lciHeader.Size = new Size(745, 86);
            lciHeader.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            lciHeader.TextSize = new Size(0, 0);
            lciHeader.TextVisible = false;
            // 
            // layoutControlItem11
            // 
            resources.ApplyResources(layoutControlItem11, "layoutControlItem11");
            layoutControlItem11.Control = labelControl5;
            layoutControlItem11.ImageOptions.ImageKey = resources.GetString("layoutControlItem11.ImageOptions.ImageKey");
            layoutControlItem11.Location = new Point(0, 163);
            layoutControlItem11.MaxSize = new Size(168, 23);
            layoutControlItem11.MinSize = new Size(168, 23);
            layoutControlItem11.Name = "layoutControlItem11";
            layoutControlItem11.Size = new Size(168, 23);
            layoutControlItem11.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            layoutControlItem11.TextSize = new Size(0, 0);
            layoutControlItem11.TextVisible = false;
            // 
            // layoutControlItem14
            // 
            resources.ApplyResources(layoutControlItem14, "layoutControlItem14");
            layoutControlItem14.Control = lcTime;
            layoutControlItem14.ImageOptions.ImageKey = resources.GetString("layoutControlItem14.ImageOptions.ImageKey");
            layoutControlItem14.Location = new Point(168, 163);
            layoutControlItem14.Name = "layoutControlItem14";
            layoutControlItem14.Size = new Size(567, 23);
            layoutControlItem14.TextSize = new Size(0, 0);
            layoutControlItem14.TextVisible = false;
            // 
            // lgcName
            // 
            resources.ApplyResources(lgcName, "lgcName");
            lgcName.BackgroundImageOptions.ImageKey = resources.GetString("lgcName.BackgroundImageOptions.ImageKey");
            lgcName.CaptionImageOptions.ImageKey = resources.GetString("lgcName.CaptionImageOptions.ImageKey");
            lgcName.ContentImageOptions.ImageKey = resources.GetString("lgcName.ContentImageOptions.ImageKey");
            lgcName.GroupBordersVisible = false;
            lgcName.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] { emptySpaceItem1, layoutControlItem3, layoutControlItem2, emptySpaceItem3 });
            lgcName.Location = new Point(0, 130);
            lgcName.Name = "lgcName";
            lgcName.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            lgcName.Size = new Size(745, 33);
            lgcName.Spacing = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            lgcName.TextVisible = false;
            // 
            // emptySpaceItem1
            // 
            resources.ApplyResources(emptySpaceItem1, "emptySpaceItem1");
            emptySpaceItem1.AllowHotTrack = false;
            emptySpaceItem1.Location = new Point(0, 23);
            emptySpaceItem1.MaxSize = new Size(0, 10);
            emptySpaceItem1.MinSize = new Size(10, 10);
            emptySpaceItem1.Name = "emptySpaceItem1";
            emptySpaceItem1.Size = new Size(745, 10);
            emptySpaceItem1.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            emptySpaceItem1.TextSize = new Size(0, 0);
            // 
            // layoutControlItem3
            // 
            resources.ApplyResources(layoutControlItem3, "layoutControlItem3");
            layoutControlItem3.Control = lcName;
            layoutControlItem3.ImageOptions.ImageKey = resources.GetString("layoutControlItem3.ImageOptions.ImageKey");
            layoutControlItem3.Location = new Point(168, 0);
            layoutControlItem3.Name = "layoutControlItem3";
            layoutControlItem3.Size = new Size(567, 23);
            layoutControlItem3.TextSize = new Size(0, 0);
            layoutControlItem3.TextVisible = false;
            // 
            // layoutControlItem2
            // 
            resources.ApplyResources(layoutControlItem2, "layoutControlItem2");
            layoutControlItem2.Control = labelControl2;
            layoutControlItem2.ImageOptions.ImageKey = resources.GetString("layoutControlItem2.ImageOptions.ImageKey");
            layoutControlItem2.Location = new Point(0, 0);
            layoutControlItem2.MaxSize = new Size(168, 23);
            layoutControlItem2.MinSize = new Size(168, 23);
            layoutControlItem2.Name = "layoutControlItem2";
            layoutControlItem2.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 15, 2, 2);
            layoutControlItem2.Size = new Size(168, 23);
            layoutControlItem2.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            layoutControlItem2.TextSize = new Size(0, 0);
            layoutControlItem2.TextVisible = false;
            // 
            // emptySpaceItem3
            // 
            resources.ApplyResources(emptySpaceItem3, "emptySpaceItem3");
            emptySpaceItem3.AllowHotTrack = false;
            emptySpaceItem3.Location = new Point(735, 0);
            emptySpaceItem3.MaxSize = new Size(10, 0);
            emptySpaceItem3.MinSize = new Size(10, 10);
            emptySpaceItem3.Name = "emptySpaceItem3";
            emptySpaceItem3.Size = new Size(10, 23);
            emptySpaceItem3.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            emptySpaceItem3.TextSize = new Size(0, 0);
            // 
            // emptySpaceItem16
            // 
            resources.ApplyResources(emptySpaceItem16, "emptySpaceItem16");
            emptySpaceItem16.AllowHotTrack = false;
            emptySpaceItem16.Location = new Point(735, 163);
            emptySpaceItem16.MaxSize = new Size(10, 0);
            emptySpaceItem16.MinSize = new Size(10, 10);
            emptySpaceItem16.Name = "emptySpaceItem16";
            emptySpaceItem16.Size = new Size(10, 23);
            emptySpaceItem16.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            emptySpaceItem16.TextSize = new Size(0, 0);
            // 
            // lgcNet
            // 
            resources.ApplyResources(lgcNet, "lgcNet");
            lgcNet.BackgroundImageOptions.ImageKey = resources.GetString("lgcNet.BackgroundImageOptions.ImageKey");
            lgcNet.CaptionImageOptions.ImageKey = resources.GetString("lgcNet.CaptionImageOptions.ImageKey");
            lgcNet.ContentImageOptions.ImageKey = resources.GetString("lgcNet.ContentImageOptions.ImageKey");
            lgcNet.GroupBordersVisible = false;
            lgcNet.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] { emptySpaceItem31, layoutControlItem15, layoutControlItem18, emptySpaceItem35 });
            lgcNet.Location = new Point(0, 570);
            lgcNet.Name = "lgcNet";
            lgcNet.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            lgcNet.Size = new Size(745, 31);
            lgcNet.Spacing = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            lgcNet.TextVisible = false;
            // 
            // emptySpaceItem31
            // 
            resources.ApplyResources(emptySpaceItem31, "emptySpaceItem31");
            emptySpaceItem31.AllowHotTrack = false;
            emptySpaceItem31.Location = new Point(211, 0);
            emptySpaceItem31.Name = "emptySpaceItem31";
            emptySpaceItem31.Size = new Size(534, 21);
            emptySpaceItem31.TextSize = new Size(0, 0);
            // 
            // layoutControlItem15
            // 
            resources.ApplyResources(layoutControlItem15, "layoutControlItem15");
            layoutControlItem15.Control = labelControl10;
            layoutControlItem15.ImageOptions.ImageKey = resources.GetString("layoutControlItem15.ImageOptions.ImageKey");
            layoutControlItem15.Location = new Point(0, 0);
            layoutControlItem15.MaxSize = new Size(168, 21);
            layoutControlItem15.MinSize = new Size(168, 21);
            layoutControlItem15.Name = "layoutControlItem15";
            layoutControlItem15.Size = new Size(168, 21);
            layoutControlItem15.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            layoutControlItem15.TextSize = new Size(0, 0);
            layoutControlItem15.TextVisible = false;
            // 
            // layoutControlItem18
            // 
            resources.ApplyResources(layoutControlItem18, "layoutControlItem18");
            layoutControlItem18.Control = labelControl12;
            layoutControlItem18.ImageOptions.ImageKey = resources.GetString("layoutControlItem18.ImageOptions.ImageKey");
            layoutControlItem18.Location = new Point(168, 0);
            layoutControlItem18.Name = "layoutControlItem18";
            layoutControlItem18.Size = new Size(43, 21);
            layoutControlItem18.TextSize = new Size(0, 0);
            layoutControlItem18.TextVisible = false;
            // 
            // emptySpaceItem35
            // 
            resources.ApplyResources(emptySpaceItem35, "emptySpaceItem35");
            emptySpaceItem35.AllowHotTrack = false;
            emptySpaceItem35.Location = new Point(0, 21);
            emptySpaceItem35.MaxSize = new Size(0, 10);
            emptySpaceItem35.MinSize = new Size(10, 10);
            emptySpaceItem35.Name = "emptySpaceItem35";
            emptySpaceItem35.Size = new Size(745, 10);
            emptySpaceItem35.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            emptySpaceItem35.TextSize = new Size(0, 0);
            // 
            // lgcBind
            // 
            resources.ApplyResources(lgcBind, "lgcBind");
            lgcBind.BackgroundImageOptions.ImageKey = resources.GetString("lgcBind.BackgroundImageOptions.ImageKey");
            lgcBind.CaptionImageOptions.ImageKey = resources.GetString("lgcBind.CaptionImageOptions.ImageKey");
            lgcBind.ContentImageOptions.ImageKey = resources.GetString("lgcBind.ContentImageOptions.ImageKey");
            lgcBind.GroupBordersVisible = false;
            lgcBind.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] { emptySpaceItem32, layoutControlItem30, emptySpaceItem26, layoutControlItem31 });
            lgcBind.Location = new Point(0, 601);
            lgcBind.Name = "lgcBind";
            lgcBind.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            lgcBind.Size = new Size(745, 31);
            lgcBind.Spacing = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            lgcBind.TextVisible = false;
            // 
            // emptySpaceItem32
            // 
            resources.ApplyResources(emptySpaceItem32, "emptySpaceItem32");
            emptySpaceItem32.AllowHotTrack = false;
            emptySpaceItem32.Location = new Point(0, 21);
            emptySpaceItem32.MaxSize = new Size(0, 10);
            emptySpaceItem32.MinSize = new Size(10, 10);
            emptySpaceItem32.Name = "emptySpaceItem32";
            emptySpaceItem32.Size = new Size(745, 10);
            emptySpaceItem32.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            emptySpaceItem32.TextSize = new Size(0, 0);
            // 
            // layoutControlItem30
            // 
            resources.ApplyResources(layoutControlItem30, "layoutControlItem30");
            layoutControlItem30.Control = labelControl13;
            layoutControlItem30.ImageOptions.ImageKey = resources.GetString("layoutControlItem30.ImageOptions.ImageKey");
            layoutControlItem30.Location = new Point(0, 0);
            layoutControlItem30.MaxSize = new Size(168, 21);
            layoutControlItem30.MinSize = new Size(168, 21);
            layoutControlItem30.Name = "layoutControlItem30";
            layoutControlItem30.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 5, 2, 2);
            layoutControlItem30.Size = new Size(168, 21);
            layoutControlItem30.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            layoutControlItem30.TextSize = new Size(0, 0);
            layoutControlItem30.TextVisible = false;
            // 
            // emptySpaceItem26
            // 
            resources.ApplyResources(emptySpaceItem26, "emptySpaceItem26");
            emptySpaceItem26.AllowHotTrack = false;
            emptySpaceItem26.Location = new Point(211, 0);
            emptySpaceItem26.Name = "emptySpaceItem26";
            emptySpaceItem26.Size = new Size(534, 21);
            emptySpaceItem26.TextSize = new Size(0, 0);
            // 
            // layoutControlItem31
            // 
            resources.ApplyResources(layoutControlItem31, "layoutControlItem31");
            layoutControlItem31.Control = labelControl14;
            layoutControlItem31.ImageOptions.ImageKey = resources.GetString("layoutControlItem31.ImageOptions.ImageKey");
            layoutControlItem31.Location = new Point(168, 0);
            layoutControlItem31.Name = "layoutControlItem31";
            layoutControlItem31.Size = new Size(43, 21);
            layoutControlItem31.TextSize = new Size(0, 0);
            layoutControlItem31.TextVisible = false;
            // 
            // lgcHeaderDes
            // 
            resources.ApplyResources(lgcHeaderDes, "lgcHeaderDes");
            lgcHeaderDes.BackgroundImageOptions.ImageKey = resources.GetString("lgcHeaderDes.BackgroundImageOptions.ImageKey");
            lgcHeaderDes.CaptionImageOptions.ImageKey = resources.GetString("lgcHeaderDes.CaptionImageOptions.ImageKey");
            lgcHeaderDes.ContentImageOptions.ImageKey = resources.GetString("lgcHeaderDes.ContentImageOptions.ImageKey");
            lgcHeaderDes.GroupBordersVisible = false;
            lgcHeaderDes.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] { emptySpaceItem14, emptySpaceItem2, layoutControlItem1, emptySpaceItem11 });
            lgcHeaderDes.Location = new Point(0, 86);
            lgcHeaderDes.Name = "lgcHeaderDes";
            lgcHeaderDes.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            lgcHeaderDes.Size = new Size(745, 44);
            lgcHeaderDes.TextVisible = false;
            // 
            // emptySpaceItem14
            // 
            resources.ApplyResources(emptySpaceItem14, "emptySpaceItem14");
            emptySpaceItem14.AllowHotTrack = false;
            emptySpaceItem14.Location = new Point(122, 0);
            emptySpaceItem14.Name = "emptySpaceItem14";
            emptySpaceItem14.Size = new Size(623, 44);
            emptySpaceItem14.TextSize = new Size(0, 0);
            // 
            // emptySpaceItem2
            // 
            resources.ApplyResources(emptySpaceItem2, "emptySpaceItem2");
            emptySpaceItem2.AllowHotTrack = false;
            emptySpaceItem2.Location = new Point(0, 21);
            emptySpaceItem2.MaxSize = new Size(0, 13);
            emptySpaceItem2.MinSize = new Size(10, 13);
            emptySpaceItem2.Name = "emptySpaceItem2";
            emptySpaceItem2.Size = new Size(122, 13);
            emptySpaceItem2.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            emptySpaceItem2.TextSize = new Size(0, 0);
            // 
            // layoutControlItem1
            // 
            resources.ApplyResources(layoutControlItem1, "layoutControlItem1");
            layoutControlItem1.Control = labelControl1;
            layoutControlItem1.ImageOptions.ImageKey = resources.GetString("layoutControlItem1.ImageOptions.ImageKey");
            layoutControlItem1.Location = new Point(0, 0);
            layoutControlItem1.Name = "layoutControlItem1";
            layoutControlItem1.Size = new Size(122, 21);
            layoutControlItem1.TextSize = new Size(0, 0);
            layoutControlItem1.TextVisible = false;
            // 
            // emptySpaceItem11
            // 
            resources.ApplyResources(emptySpaceItem11, "emptySpaceItem11");
            emptySpaceItem11.AllowHotTrack = false;
            emptySpaceItem11.Location = new Point(0, 34);
            emptySpaceItem11.MaxSize = new Size(10, 10);
            emptySpaceItem11.MinSize = new Size(10, 10);
            emptySpaceItem11.Name = "emptySpaceItem11";
            emptySpaceItem11.Size = new Size(122, 10);
            emptySpaceItem11.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            emptySpaceItem11.TextSize = new Size(0, 0);
            // 
            // layoutControlItem32
            // 
            resources.ApplyResources(layoutControlItem32, "layoutControlItem32");
            layoutControlItem32.Control = gridControl3;
            layoutControlItem32.ImageOptions.ImageKey = resources.GetString("layoutControlItem32.ImageOptions.ImageKey");
            layoutControlItem32.Location = new Point(168, 298);
            layoutControlItem32.MaxSize = new Size(0, 200);
            layoutControlItem32.MinSize = new Size(104, 200);
            layoutControlItem32.Name = "layoutControlItem32";
            layoutControlItem32.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            layoutControlItem32.Size = new Size(577, 200);
            layoutControlItem32.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            layoutControlItem32.TextSize = new Size(0, 0);
            layoutControlItem32.TextVisible = false;
            // 
            // lgcPermisson
            // 
            resources.ApplyResources(lgcPermisson, "lgcPermisson");
            lgcPermisson.BackgroundImageOptions.ImageKey = resources.GetString("lgcPermisson.BackgroundImageOptions.ImageKey");
            lgcPermisson.CaptionImageOptions.ImageKey = resources.GetString("lgcPermisson.CaptionImageOptions.ImageKey");
            lgcPermisson.ContentImageOptions.ImageKey = resources.GetString("lgcPermisson.ContentImageOptions.ImageKey");
            lgcPermisson.GroupBordersVisible = false;
            lgcPermisson.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] { emptySpaceItem33, layoutControlItem13, layoutControlItem33 });
            lgcPermisson.Location = new Point(0, 539);
            lgcPermisson.Name = "lgcPermisson";
            lgcPermisson.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            lgcPermisson.Size = new Size(745, 31);
            lgcPermisson.TextVisible = false;
            // 
            // emptySpaceItem33
            // 
            resources.ApplyResources(emptySpaceItem33, "emptySpaceItem33");
            emptySpaceItem33.AllowHotTrack = false;
            emptySpaceItem33.Location = new Point(0, 21);
            emptySpaceItem33.MaxSize = new Size(0, 10);
            emptySpaceItem33.MinSize = new Size(10, 10);
            emptySpaceItem33.Name = "emptySpaceItem33";
            emptySpaceItem33.Size = new Size(745, 10);
            emptySpaceItem33.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            emptySpaceItem33.TextSize = new Size(0, 0);
            // 
            // layoutControlItem13
            // 
            resources.ApplyResources(layoutControlItem13, "layoutControlItem13");
            layoutControlItem13.Control = labelControl16;
            layoutControlItem13.ImageOptions.ImageKey = resources.GetString("layoutControlItem13.ImageOptions.ImageKey");
            layoutControlItem13.Location = new Point(0, 0);
            layoutControlItem13.MaxSize = new Size(168, 21);
            layoutControlItem13.MinSize = new Size(168, 21);
            layoutControlItem13.Name = "layoutControlItem13";
            layoutControlItem13.Size = new Size(168, 21);
            layoutControlItem13.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            layoutControlItem13.TextSize = new Size(0, 0);
            layoutControlItem13.TextVisible = false;
            // 
            // layoutControlItem33
            // 
            resources.ApplyResources(layoutControlItem33, "layoutControlItem33");
            layoutControlItem33.Control = lcPermission;
            layoutControlItem33.ImageOptions.ImageKey = resources.GetString("layoutControlItem33.ImageOptions.ImageKey");
            layoutControlItem33.Location = new Point(168, 0);
            layoutControlItem33.Name = "layoutControlItem33";
            layoutControlItem33.Size = new Size(577, 21);
            layoutControlItem33.TextSize = new Size(0, 0);
            layoutControlItem33.TextVisible = false;
            // 
            // barManager1
            // 
            barManager1.DockControls.Add(barDockControlTop);
            barManager1.DockControls.Add(barDockControlBottom);
            barManager1.DockControls.Add(barDockControlLeft);
            barManager1.DockControls.Add(barDockControlRight);
            barManager1.Form = this;
            barManager1.Items.AddRange(new DevExpress.XtraBars.BarItem[] { bbiUnderypt, bbiPre, bbiDown, bbiDecrypt, bbiClientDown, bbiDownload, bbiDecryptAll });
            barManager1.MaxItemId = 7;
            // 
            // barDockControlTop
            // 
            resources.ApplyResources(barDockControlTop, "barDockControlTop");
            barDockControlTop.CausesValidation = false;
            barDockControlTop.Manager = barManager1;
            // 
            // barDockControlBottom
            // 
            resources.ApplyResources(barDockControlBottom, "barDockControlBottom");
            barDockControlBottom.CausesValidation = false;
            barDockControlBottom.Manager = barManager1;
            // 
            // barDockControlLeft
            // 
            resources.ApplyResources(barDockControlLeft, "barDockControlLeft");
            barDockControlLeft.CausesValidation = false;
            barDockControlLeft.Manager = barManager1;
            // 
            // barDockControlRight
            // 
            resources.ApplyResources(barDockControlRight, "barDockControlRight");
            barDockControlRight.CausesValidation = false;
            barDockControlRight.Manager = barManager1;
            // 
            // bbiUnderypt
            // 
            resources.ApplyResources(bbiUnderypt, "bbiUnderypt");
            bbiUnderypt.Id = 0;
            bbiUnderypt.ImageOptions.ImageIndex = (int)(resources.GetObject("bbiUnderypt.ImageOptions.ImageIndex"));
            bbiUnderypt.ImageOptions.ImageKey = resources.GetString("bbiUnderypt.ImageOptions.ImageKey");
            bbiUnderypt.ImageOptions.LargeImageIndex = (int)(resources.GetObject("bbiUnderypt.ImageOptions.LargeImageIndex"));
            bbiUnderypt.ImageOptions.LargeImageKey = resources.GetString("bbiUnderypt.ImageOptions.LargeImageKey");
            bbiUnderypt.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)(resources.GetObject("bbiUnderypt.ImageOptions.SvgImage"));
            bbiUnderypt.MinSize = new Size(0, 30);
            bbiUnderypt.Name = "bbiUnderypt";
            // 
            // bbiPre
            // 
            resources.ApplyResources(bbiPre, "bbiPre");
            bbiPre.Id = 1;
            bbiPre.ImageOptions.ImageIndex = (int)(resources.GetObject("bbiPre.ImageOptions.ImageIndex"));
            bbiPre.ImageOptions.ImageKey = resources.GetString("bbiPre.ImageOptions.ImageKey");
            bbiPre.ImageOptions.LargeImageIndex = (int)(resources.GetObject("bbiPre.ImageOptions.LargeImageIndex"));
            bbiPre.ImageOptions.LargeImageKey = resources.GetString("bbiPre.ImageOptions.LargeImageKey");
            bbiPre.ImageOptions.SvgImage = Properties.Resources.zoom_11;
            bbiPre.MinSize = new Size(0, 30);
            bbiPre.Name = "bbiPre";
            bbiPre.ItemClick += bbiPre_ItemClick;
            // 
            // bbiDown
            // 
            resources.ApplyResources(bbiDown, "bbiDown");
            bbiDown.Id = 2;
            bbiDown.ImageOptions.ImageIndex = (int)(resources.GetObject("bbiDown.ImageOptions.ImageIndex"));
            bbiDown.ImageOptions.ImageKey = resources.GetString("bbiDown.ImageOptions.ImageKey");
            bbiDown.ImageOptions.LargeImageIndex = (int)(resources.GetObject("bbiDown.ImageOptions.LargeImageIndex"));
            bbiDown.ImageOptions.LargeImageKey = resources.GetString("bbiDown.ImageOptions.LargeImageKey");
            bbiDown.ImageOptions.SvgImage = Properties.Resources.download1;
            bbiDown.MinSize = new Size(0, 30);
            bbiDown.Name = "bbiDown";
            bbiDown.ItemClick += bbiDown_ItemClick;
            // 
            // bbiDecrypt
            // 
            resources.ApplyResources(bbiDecrypt, "bbiDecrypt");
            bbiDecrypt.Id = 3;
            bbiDecrypt.ImageOptions.ImageIndex = (int)(resources.GetObject("bbiDecrypt.ImageOptions.ImageIndex"));
            bbiDecrypt.ImageOptions.ImageKey = resources.GetString("bbiDecrypt.ImageOptions.ImageKey");
            bbiDecrypt.ImageOptions.LargeImageIndex = (int)(resources.GetObject("bbiDecrypt.ImageOptions.LargeImageIndex"));
            bbiDecrypt.ImageOptions.LargeImageKey = resources.GetString("bbiDecrypt.ImageOptions.LargeImageKey");
            bbiDecrypt.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)(resources.GetObject("bbiDecrypt.ImageOptions.SvgImage"));
            bbiDecrypt.MinSize = new Size(0, 30);
            bbiDecrypt.Name = "bbiDecrypt";
            // 
            // bbiClientDown
            // 
            resources.ApplyResources(bbiClientDown, "bbiClientDown");
            bbiClientDown.Id = 4;
            bbiClientDown.ImageOptions.ImageIndex = (int)(resources.GetObject("bbiClientDown.ImageOptions.ImageIndex"));
            bbiClientDown.ImageOptions.ImageKey = resources.GetString("bbiClientDown.ImageOptions.ImageKey");
            bbiClientDown.ImageOptions.LargeImageIndex = (int)(resources.GetObject("bbiClientDown.ImageOptions.LargeImageIndex"));
            bbiClientDown.ImageOptions.LargeImageKey = resources.GetString("bbiClientDown.ImageOptions.LargeImageKey");
            bbiClientDown.ImageOptions.SvgImage = Properties.Resources.download1;
            bbiClientDown.MinSize = new Size(0, 30);
            bbiClientDown.Name = "bbiClientDown";
            // 
            // bbiDownload
            // 
            resources.ApplyResources(bbiDownload, "bbiDownload");
            bbiDownload.Id = 5;
            bbiDownload.ImageOptions.ImageIndex = (int)(resources.GetObject("bbiDownload.ImageOptions.ImageIndex"));
            bbiDownload.ImageOptions.ImageKey = resources.GetString("bbiDownload.ImageOptions.ImageKey");
            bbiDownload.ImageOptions.LargeImageIndex = (int)(resources.GetObject("bbiDownload.ImageOptions.LargeImageIndex"));
            bbiDownload.ImageOptions.LargeImageKey = resources.GetString("bbiDownload.ImageOptions.LargeImageKey");
            bbiDownload.ImageOptions.SvgImage = Properties.Resources.download1;
            bbiDownload.Name = "bbiDownload";
            bbiDownload.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
            // 
            // bbiDecryptAll
            // 
            resources.ApplyResources(bbiDecryptAll, "bbiDecryptAll");
            bbiDecryptAll.Id = 6;
            bbiDecryptAll.ImageOptions.ImageIndex = (int)(resources.GetObject("bbiDecryptAll.ImageOptions.ImageIndex"));
            bbiDecryptAll.ImageOptions.ImageKey = resources.GetString("bbiDecryptAll.ImageOptions.ImageKey");
            bbiDecryptAll.ImageOptions.LargeImageIndex = (int)(resources.GetObject("bbiDecryptAll.ImageOptions.LargeImageIndex"));
            bbiDecryptAll.ImageOptions.LargeImageKey = resources.GetString("bbiDecryptAll.ImageOptions.LargeImageKey");
            bbiDecryptAll.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)(resources.GetObject("bbiDecryptAll.ImageOptions.SvgImage"));
            bbiDecryptAll.Name = "bbiDecryptAll";
            bbiDecryptAll.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
            // 
            // bar1
            // 
            resources.ApplyResources(bar1, "bar1");
            bar1.BarItemHorzIndent = 10;
            bar1.BarName = "Custom 2";
            bar1.DockCol = 0;
            bar1.DockRow = 0;
            bar1.DockStyle = DevExpress.XtraBars.BarDockStyle.Standalone;
            bar1.FloatLocation = new Point(237, 274);
            bar1.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] { new DevExpress.XtraBars.LinkPersistInfo(bbiDownload), new DevExpress.XtraBars.LinkPersistInfo(bbiDecryptAll, true) });
            bar1.OptionsBar.AllowQuickCustomization = false;
            bar1.OptionsBar.DrawBorder = false;
            bar1.OptionsBar.DrawDragBorder = false;
            // 
            // popPre
            // 
            popPre.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] { new DevExpress.XtraBars.LinkPersistInfo(bbiPre), new DevExpress.XtraBars.LinkPersistInfo(bbiDown) });
            popPre.Manager = barManager1;
            popPre.Name = "popPre";
            // 
            // FileOutInformationView
            // 
            resources.ApplyResources(this, "$this");
            AutoScaleMode = AutoScaleMode.Dpi;
            Controls.Add(layoutControl1);
            Controls.Add(barDockControlLeft);
            Controls.Add(barDockControlRight);
            Controls.Add(barDockControlBottom);
            Controls.Add(barDockControlTop);
            Name = "FileOutInformationView";
            ((System.ComponentModel.ISupportInitialize)layoutControl1).EndInit();
            layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)gridControl3).EndInit();
            ((System.ComponentModel.ISupportInitialize)gridView3).EndInit();
            ((System.ComponentModel.ISupportInitialize)repositoryItemHyperLinkEdit1).EndInit();
            ((System.ComponentModel.ISupportInitialize)repositoryItemImageComboBox1).EndInit();
            ((System.ComponentModel.ISupportInitialize)svgImageCollection1).EndInit();
            ((System.ComponentModel.ISupportInitialize)Root).EndInit();
            ((System.ComponentModel.ISupportInitialize)emptySpaceItem7).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem4).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem5).EndInit();
            ((System.ComponentModel.ISupportInitialize)emptySpaceItem8).EndInit();
            ((System.ComponentModel.ISupportInitialize)emptySpaceItem12).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem6).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem7).EndInit();
            ((System.ComponentModel.ISupportInitialize)emptySpaceItem9).EndInit();
            ((System.ComponentModel.ISupportInitialize)emptySpaceItem13).EndInit();
            ((System.ComponentModel.ISupportInitialize)emptySpaceItem5).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem12).EndInit();
            ((System.ComponentModel.ISupportInitialize)emptySpaceItem10).EndInit();
            ((System.ComponentModel.ISupportInitialize)simpleSeparator1).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem8).EndInit();
            ((System.ComponentModel.ISupportInitialize)lgcDownLoad).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem9).EndInit();
            ((System.ComponentModel.ISupportInitialize)lciPassDes).EndInit();
            ((System.ComponentModel.ISupportInitialize)emptySpaceItem6).EndInit();
            ((System.ComponentModel.ISupportInitialize)lciFlow).EndInit();
            ((System.ComponentModel.ISupportInitialize)emptySpaceItem20).EndInit();
            ((System.ComponentModel.ISupportInitialize)lgcPassword).EndInit();
            ((System.ComponentModel.ISupportInitialize)emptySpaceItem15).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem16).EndInit();
            ((System.ComponentModel.ISupportInitialize)emptySpaceItem17).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem10).EndInit();
            ((System.ComponentModel.ISupportInitialize)lgcOpenTime).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem19).EndInit();
            ((System.ComponentModel.ISupportInitialize)emptySpaceItem21).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem20).EndInit();
            ((System.ComponentModel.ISupportInitialize)emptySpaceItem18).EndInit();
            ((System.ComponentModel.ISupportInitialize)lgcNumber).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem21).EndInit();
            ((System.ComponentModel.ISupportInitialize)emptySpaceItem22).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem22).EndInit();
            ((System.ComponentModel.ISupportInitialize)emptySpaceItem19).EndInit();
            ((System.ComponentModel.ISupportInitialize)lgcPrint).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem23).EndInit();
            ((System.ComponentModel.ISupportInitialize)emptySpaceItem23).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem24).EndInit();
            ((System.ComponentModel.ISupportInitialize)emptySpaceItem27).EndInit();
            ((System.ComponentModel.ISupportInitialize)lgcScreen).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem25).EndInit();
            ((System.ComponentModel.ISupportInitialize)emptySpaceItem24).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem26).EndInit();
            ((System.ComponentModel.ISupportInitialize)emptySpaceItem28).EndInit();
            ((System.ComponentModel.ISupportInitialize)lgcClipBoard).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem27).EndInit();
            ((System.ComponentModel.ISupportInitialize)emptySpaceItem25).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem28).EndInit();
            ((System.ComponentModel.ISupportInitialize)emptySpaceItem29).EndInit();
            ((System.ComponentModel.ISupportInitialize)lgcWater).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem29).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem17).EndInit();
            ((System.ComponentModel.ISupportInitialize)emptySpaceItem30).EndInit();
            ((System.ComponentModel.ISupportInitialize)emptySpaceItem4).EndInit();
            ((System.ComponentModel.ISupportInitialize)lciHeader).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem11).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem14).EndInit();
            ((System.ComponentModel.ISupportInitialize)lgcName).EndInit();
            ((System.ComponentModel.ISupportInitialize)emptySpaceItem1).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem3).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem2).EndInit();
            ((System.ComponentModel.ISupportInitialize)emptySpaceItem3).EndInit();
            ((System.ComponentModel.ISupportInitialize)emptySpaceItem16).EndInit();
            ((System.ComponentModel.ISupportInitialize)lgcNet).EndInit();
            ((System.ComponentModel.ISupportInitialize)emptySpaceItem31).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem15).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem18).EndInit();
            ((System.ComponentModel.ISupportInitialize)emptySpaceItem35).EndInit();
            ((System.ComponentModel.ISupportInitialize)lgcBind).EndInit();
            ((System.ComponentModel.ISupportInitialize)emptySpaceItem32).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem30).EndInit();
            ((System.ComponentModel.ISupportInitialize)emptySpaceItem26).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem31).EndInit();
            ((System.ComponentModel.ISupportInitialize)lgcHeaderDes).EndInit();
            ((System.ComponentModel.ISupportInitialize)emptySpaceItem14).EndInit();
            ((System.ComponentModel.ISupportInitialize)emptySpaceItem2).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem1).EndInit();
            ((System.ComponentModel.ISupportInitialize)emptySpaceItem11).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem32).EndInit();
            ((System.ComponentModel.ISupportInitialize)lgcPermisson).EndInit();
            ((System.ComponentModel.ISupportInitialize)emptySpaceItem33).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem13).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem33).EndInit();
            ((System.ComponentModel.ISupportInitialize)barManager1).EndInit();
            ((System.ComponentModel.ISupportInitialize)popPre).EndInit();
            ResumeLayout(false);
            PerformLayout();
        }

        #endregion
    }
}
