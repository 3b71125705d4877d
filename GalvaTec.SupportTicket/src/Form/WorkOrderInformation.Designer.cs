namespace GalvaTec.SupportTicket.Form
{
    partial class WorkOrderInformation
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(WorkOrderInformation));
            this.butName0 = new DevExpress.XtraEditors.SimpleButton();
            this.lcmain = new DevExpress.XtraLayout.LayoutControl();
            this.lcDeadline = new DevExpress.XtraEditors.LabelControl();
            this.butLiuZhuan = new DevExpress.XtraEditors.SimpleButton();
            this.butName1 = new DevExpress.XtraEditors.SimpleButton();
            this.labText = new System.Windows.Forms.Label();
            this.labelControl12 = new DevExpress.XtraEditors.LabelControl();
            this.ratingSuDu = new DevExpress.XtraEditors.RatingControl();
            this.labelControl13 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl9 = new DevExpress.XtraEditors.LabelControl();
            this.gcNotes = new DevExpress.XtraGrid.GridControl();
            this.gvNotes = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gcDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcText = new DevExpress.XtraGrid.Columns.GridColumn();
            this.ratingYeWu = new DevExpress.XtraEditors.RatingControl();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl10 = new DevExpress.XtraEditors.LabelControl();
            this.labUserName = new DevExpress.XtraEditors.LabelControl();
            this.lcHandlerDes = new DevExpress.XtraEditors.LabelControl();
            this.labexpecteddateName = new DevExpress.XtraEditors.LabelControl();
            this.lcdeadlineTitle = new DevExpress.XtraEditors.LabelControl();
            this.labSeverity = new DevExpress.XtraEditors.LabelControl();
            this.labPriority = new DevExpress.XtraEditors.LabelControl();
            this.lcTerminal = new DevExpress.XtraEditors.LabelControl();
            this.labelControl11 = new DevExpress.XtraEditors.LabelControl();
            this.lcTerminalDes = new DevExpress.XtraEditors.LabelControl();
            this.labelControl8 = new DevExpress.XtraEditors.LabelControl();
            this.progressBar = new DevExpress.XtraEditors.StepProgressBar();
            this.stepItem1 = new DevExpress.XtraEditors.StepProgressBarItem();
            this.stepItem2 = new DevExpress.XtraEditors.StepProgressBarItem();
            this.stepItem3 = new DevExpress.XtraEditors.StepProgressBarItem();
            this.stepItem4 = new DevExpress.XtraEditors.StepProgressBarItem();
            this.stepItem5 = new DevExpress.XtraEditors.StepProgressBarItem();
            this.labtypeName = new DevExpress.XtraEditors.LabelControl();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.Root = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem2 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.lcilcTerminalDes = new DevExpress.XtraLayout.LayoutControlItem();
            this.lcilcTerminal = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem4 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControlItem7 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem8 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem5 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControlItem9 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem10 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem6 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.emptySpaceItem7 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControlItem11 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem12 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem8 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.emptySpaceItem9 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.lcilcdeadlineTitle = new DevExpress.XtraLayout.LayoutControlItem();
            this.lcilabexpecteddateName = new DevExpress.XtraLayout.LayoutControlItem();
            this.espDeadline = new DevExpress.XtraLayout.EmptySpaceItem();
            this.emptySpaceItem11 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.lcilcHandlerDes = new DevExpress.XtraLayout.LayoutControlItem();
            this.lcilabUserName = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem12 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControlItem17 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem18 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem13 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.groupAppraise = new DevExpress.XtraLayout.LayoutControlGroup();
            this.emptySpaceItem16 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.simpleSeparator1 = new DevExpress.XtraLayout.SimpleSeparator();
            this.layoutControlItem19 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem19 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.lci_business_capability = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem21 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem20 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.lci_response_speed = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem23 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem21 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.lci_evaluation_content = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem25 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem22 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.emptySpaceItem17 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.lcibutLiuZhuan = new DevExpress.XtraLayout.LayoutControlItem();
            this.esibutName0 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.lcibutName0 = new DevExpress.XtraLayout.LayoutControlItem();
            this.lcibutName1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem18 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.lcilcDeadline = new DevExpress.XtraLayout.LayoutControlItem();
            this.separatorControl2 = new DevExpress.XtraEditors.SeparatorControl();
            ((System.ComponentModel.ISupportInitialize)(this.lcmain)).BeginInit();
            this.lcmain.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ratingSuDu.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcNotes)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvNotes)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ratingYeWu.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.progressBar)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Root)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcilcTerminalDes)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcilcTerminal)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem9)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem10)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem11)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem12)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem9)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcilcdeadlineTitle)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcilabexpecteddateName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.espDeadline)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem11)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcilcHandlerDes)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcilabUserName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem12)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem17)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem18)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem13)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupAppraise)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem16)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.simpleSeparator1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem19)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem19)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lci_business_capability)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem21)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem20)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lci_response_speed)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem23)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem21)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lci_evaluation_content)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem25)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem22)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem17)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcibutLiuZhuan)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.esibutName0)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcibutName0)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcibutName1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem18)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcilcDeadline)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.separatorControl2)).BeginInit();
            this.SuspendLayout();
            // 
            // butName0
            // 
            resources.ApplyResources(this.butName0, "butName0");
            this.butName0.Name = "butName0";
            this.butName0.StyleController = this.lcmain;
            // 
            // lcmain
            // 
            this.lcmain.AllowCustomization = false;
            this.lcmain.Controls.Add(this.lcDeadline);
            this.lcmain.Controls.Add(this.butLiuZhuan);
            this.lcmain.Controls.Add(this.butName1);
            this.lcmain.Controls.Add(this.butName0);
            this.lcmain.Controls.Add(this.labText);
            this.lcmain.Controls.Add(this.labelControl12);
            this.lcmain.Controls.Add(this.ratingSuDu);
            this.lcmain.Controls.Add(this.labelControl13);
            this.lcmain.Controls.Add(this.labelControl9);
            this.lcmain.Controls.Add(this.gcNotes);
            this.lcmain.Controls.Add(this.ratingYeWu);
            this.lcmain.Controls.Add(this.labelControl3);
            this.lcmain.Controls.Add(this.labelControl10);
            this.lcmain.Controls.Add(this.labUserName);
            this.lcmain.Controls.Add(this.lcHandlerDes);
            this.lcmain.Controls.Add(this.labexpecteddateName);
            this.lcmain.Controls.Add(this.lcdeadlineTitle);
            this.lcmain.Controls.Add(this.labSeverity);
            this.lcmain.Controls.Add(this.labPriority);
            this.lcmain.Controls.Add(this.lcTerminal);
            this.lcmain.Controls.Add(this.labelControl11);
            this.lcmain.Controls.Add(this.lcTerminalDes);
            this.lcmain.Controls.Add(this.labelControl8);
            this.lcmain.Controls.Add(this.progressBar);
            this.lcmain.Controls.Add(this.labtypeName);
            this.lcmain.Controls.Add(this.labelControl4);
            this.lcmain.Controls.Add(this.labelControl1);
            resources.ApplyResources(this.lcmain, "lcmain");
            this.lcmain.Name = "lcmain";
            this.lcmain.Root = this.Root;
            // 
            // lcDeadline
            // 
            resources.ApplyResources(this.lcDeadline, "lcDeadline");
            this.lcDeadline.Name = "lcDeadline";
            this.lcDeadline.StyleController = this.lcmain;
            // 
            // butLiuZhuan
            // 
            resources.ApplyResources(this.butLiuZhuan, "butLiuZhuan");
            this.butLiuZhuan.Name = "butLiuZhuan";
            this.butLiuZhuan.StyleController = this.lcmain;
            this.butLiuZhuan.Click += new System.EventHandler(this.butLiuZhuan_Click);
            // 
            // butName1
            // 
            resources.ApplyResources(this.butName1, "butName1");
            this.butName1.Name = "butName1";
            this.butName1.StyleController = this.lcmain;
            // 
            // labText
            // 
            resources.ApplyResources(this.labText, "labText");
            this.labText.ForeColor = System.Drawing.Color.FromArgb(40, 40, 40);
            this.labText.Name = "labText";
            // 
            // labelControl12
            // 
            resources.ApplyResources(this.labelControl12, "labelControl12");
            this.labelControl12.Name = "labelControl12";
            this.labelControl12.StyleController = this.lcmain;
            // 
            // ratingSuDu
            // 
            resources.ApplyResources(this.ratingSuDu, "ratingSuDu");
            this.ratingSuDu.Name = "ratingSuDu";
            this.ratingSuDu.Rating = new decimal(new int[] { 0, 0, 0, 0 });
            this.ratingSuDu.StyleController = this.lcmain;
            // 
            // labelControl13
            // 
            resources.ApplyResources(this.labelControl13, "labelControl13");
            this.labelControl13.Name = "labelControl13";
            this.labelControl13.StyleController = this.lcmain;
            // 
            // labelControl9
            // 
            resources.ApplyResources(this.labelControl9, "labelControl9");
            this.labelControl9.Name = "labelControl9";
            this.labelControl9.StyleController = this.lcmain;
            // 
            // gcNotes
            // 
            resources.ApplyResources(this.gcNotes, "gcNotes");
            this.gcNotes.MainView = this.gvNotes;
            this.gcNotes.Name = "gcNotes";
            this.gcNotes.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvNotes});
            // 
            // gvNotes
            // 
            this.gvNotes.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gcDate,
            this.gcText});
            this.gvNotes.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.None;
            this.gvNotes.GridControl = this.gcNotes;
            this.gvNotes.Name = "gvNotes";
            this.gvNotes.OptionsBehavior.AllowAddRows = DevExpress.Utils.DefaultBoolean.False;
            this.gvNotes.OptionsBehavior.AllowDeleteRows = DevExpress.Utils.DefaultBoolean.False;
            this.gvNotes.OptionsBehavior.Editable = false;
            this.gvNotes.OptionsCustomization.AllowColumnMoving = false;
            this.gvNotes.OptionsCustomization.AllowColumnResizing = false;
            this.gvNotes.OptionsCustomization.AllowFilter = false;
            this.gvNotes.OptionsCustomization.AllowGroup = false;
            this.gvNotes.OptionsCustomization.AllowQuickHideColumns = false;
            this.gvNotes.OptionsView.ShowColumnHeaders = false;
            this.gvNotes.OptionsView.ShowGroupPanel = false;
            this.gvNotes.OptionsView.ShowHorizontalLines = DevExpress.Utils.DefaultBoolean.True;
            this.gvNotes.OptionsView.ShowIndicator = false;
            this.gvNotes.RowHeight = 25;
            // 
            // gcDate
            // 
            resources.ApplyResources(this.gcDate, "gcDate");
            this.gcDate.DisplayFormat.FormatString = "yyyy-MM-dd HH:mm:ss";
            this.gcDate.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.gcDate.FieldName = "date";
            this.gcDate.MaxWidth = 155;
            this.gcDate.MinWidth = 155;
            this.gcDate.Name = "gcDate";
            this.gcDate.OptionsColumn.AllowFocus = false;
            // 
            // gcText
            // 
            resources.ApplyResources(this.gcText, "gcText");
            this.gcText.FieldName = "text";
            this.gcText.Name = "gcText";
            this.gcText.OptionsColumn.AllowFocus = false;
            // 
            // ratingYeWu
            // 
            resources.ApplyResources(this.ratingYeWu, "ratingYeWu");
            this.ratingYeWu.Name = "ratingYeWu";
            this.ratingYeWu.Rating = new decimal(new int[] { 0, 0, 0, 0 });
            this.ratingYeWu.StyleController = this.lcmain;
            // 
            // labelControl3
            // 
            resources.ApplyResources(this.labelControl3, "labelControl3");
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.StyleController = this.lcmain;
            // 
            // labelControl10
            // 
            resources.ApplyResources(this.labelControl10, "labelControl10");
            this.labelControl10.Name = "labelControl10";
            this.labelControl10.StyleController = this.lcmain;
            // 
            // labUserName
            // 
            resources.ApplyResources(this.labUserName, "labUserName");
            this.labUserName.Name = "labUserName";
            this.labUserName.StyleController = this.lcmain;
            // 
            // lcHandlerDes
            // 
            resources.ApplyResources(this.lcHandlerDes, "lcHandlerDes");
            this.lcHandlerDes.Name = "lcHandlerDes";
            this.lcHandlerDes.StyleController = this.lcmain;
            // 
            // labexpecteddateName
            // 
            this.labexpecteddateName.Appearance.BackColor = System.Drawing.Color.FromArgb(216, 80, 63);
            this.labexpecteddateName.Appearance.ForeColor = System.Drawing.Color.White;
            this.labexpecteddateName.Appearance.Options.UseBackColor = true;
            this.labexpecteddateName.Appearance.Options.UseForeColor = true;
            this.labexpecteddateName.Appearance.Options.UseTextOptions = true;
            this.labexpecteddateName.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            resources.ApplyResources(this.labexpecteddateName, "labexpecteddateName");
            this.labexpecteddateName.Name = "labexpecteddateName";
            this.labexpecteddateName.StyleController = this.lcmain;
            // 
            // lcdeadlineTitle
            // 
            resources.ApplyResources(this.lcdeadlineTitle, "lcdeadlineTitle");
            this.lcdeadlineTitle.Name = "lcdeadlineTitle";
            this.lcdeadlineTitle.StyleController = this.lcmain;
            // 
            // labSeverity
            // 
            this.labSeverity.Appearance.BackColor = System.Drawing.Color.FromArgb(216, 80, 63);
            this.labSeverity.Appearance.ForeColor = System.Drawing.Color.White;
            this.labSeverity.Appearance.Options.UseBackColor = true;
            this.labSeverity.Appearance.Options.UseForeColor = true;
            this.labSeverity.Appearance.Options.UseTextOptions = true;
            this.labSeverity.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            resources.ApplyResources(this.labSeverity, "labSeverity");
            this.labSeverity.Name = "labSeverity";
            this.labSeverity.StyleController = this.lcmain;
            // 
            // labPriority
            // 
            this.labPriority.Appearance.BackColor = System.Drawing.Color.FromArgb(216, 80, 63);
            this.labPriority.Appearance.ForeColor = System.Drawing.Color.White;
            this.labPriority.Appearance.Options.UseBackColor = true;
            this.labPriority.Appearance.Options.UseForeColor = true;
            this.labPriority.Appearance.Options.UseTextOptions = true;
            this.labPriority.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            resources.ApplyResources(this.labPriority, "labPriority");
            this.labPriority.Name = "labPriority";
            this.labPriority.StyleController = this.lcmain;
            // 
            // lcTerminal
            // 
            resources.ApplyResources(this.lcTerminal, "lcTerminal");
            this.lcTerminal.Name = "lcTerminal";
            this.lcTerminal.StyleController = this.lcmain;
            // 
            // labelControl11
            // 
            resources.ApplyResources(this.labelControl11, "labelControl11");
            this.labelControl11.Name = "labelControl11";
            this.labelControl11.StyleController = this.lcmain;
            // 
            // lcTerminalDes
            // 
            resources.ApplyResources(this.lcTerminalDes, "lcTerminalDes");
            this.lcTerminalDes.Name = "lcTerminalDes";
            this.lcTerminalDes.StyleController = this.lcmain;
            // 
            // labelControl8
            // 
            resources.ApplyResources(this.labelControl8, "labelControl8");
            this.labelControl8.Name = "labelControl8";
            this.labelControl8.StyleController = this.lcmain;
            // 
            // progressBar
            // 
            this.progressBar.ContentAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.progressBar.DistanceBetweenContentBlockElements = 2;
            this.progressBar.IndentBetweenItems = 773;
            this.progressBar.ItemOptions.Indicator.ActiveStateImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("progressBar.ItemOptions.Indicator.ActiveStateImageOptions.SvgImage")));
            this.progressBar.ItemOptions.Indicator.ActiveStateImageOptions.SvgImageSize = new System.Drawing.Size(14, 14);
            this.progressBar.ItemOptions.Indicator.InactiveStateDrawMode = ((DevExpress.XtraEditors.IndicatorDrawMode)(resources.GetObject("progressBar.ItemOptions.Indicator.InactiveStateDrawMode")));
            this.progressBar.ItemOptions.Indicator.Width = ((int)(resources.GetObject("progressBar.ItemOptions.Indicator.Width")));
            this.progressBar.Items.Add(this.stepItem1);
            this.progressBar.Items.Add(this.stepItem2);
            this.progressBar.Items.Add(this.stepItem3);
            this.progressBar.Items.Add(this.stepItem4);
            this.progressBar.Items.Add(this.stepItem5);
            resources.ApplyResources(this.progressBar, "progressBar");
            this.progressBar.Name = "progressBar";
            this.progressBar.SelectedItemIndex = 0;
            this.progressBar.StyleController = this.lcmain;
            // 
            // stepItem1
            // 
            this.stepItem1.ContentBlock2.Appearance.Caption.Font = ((System.Drawing.Font)(resources.GetObject("stepItem1.ContentBlock2.Appearance.Caption.Font")));
            this.stepItem1.ContentBlock2.Appearance.Caption.Options.UseFont = true;
            this.stepItem1.ContentBlock2.Caption = resources.GetString("stepItem1.ContentBlock2.Caption");
            this.stepItem1.Name = "stepItem1";
            this.stepItem1.State = DevExpress.XtraEditors.StepProgressBarItemState.Active;
            // 
            // stepItem2
            // 
            this.stepItem2.ContentBlock2.Appearance.Caption.Font = ((System.Drawing.Font)(resources.GetObject("stepItem2.ContentBlock2.Appearance.Caption.Font")));
            this.stepItem2.ContentBlock2.Appearance.Caption.Options.UseFont = true;
            this.stepItem2.ContentBlock2.Caption = resources.GetString("stepItem2.ContentBlock2.Caption");
            this.stepItem2.Name = "stepItem2";
            // 
            // stepItem3
            // 
            this.stepItem3.ContentBlock2.Appearance.Caption.Font = ((System.Drawing.Font)(resources.GetObject("stepItem3.ContentBlock2.Appearance.Caption.Font")));
            this.stepItem3.ContentBlock2.Appearance.Caption.Options.UseFont = true;
            this.stepItem3.ContentBlock2.Caption = resources.GetString("stepItem3.ContentBlock2.Caption");
            this.stepItem3.Name = "stepItem3";
            // 
            // stepItem4
            // 
            this.stepItem4.ContentBlock2.Appearance.Caption.Font = ((System.Drawing.Font)(resources.GetObject("stepItem4.ContentBlock2.Appearance.Caption.Font")));
            this.stepItem4.ContentBlock2.Appearance.Caption.Options.UseFont = true;
            this.stepItem4.ContentBlock2.Caption = resources.GetString("stepItem4.ContentBlock2.Caption");
            this.stepItem4.Name = "stepItem4";
            // 
            // stepItem5
            // 
            this.stepItem5.ContentBlock2.Appearance.Caption.Font = ((System.Drawing.Font)(resources.GetObject("stepItem5.ContentBlock2.Appearance.Caption.Font")));
            this.stepItem5.ContentBlock2.Appearance.Caption.Options.UseFont = true;
            this.stepItem5.ContentBlock2.Caption = resources.GetString("stepItem5.ContentBlock2.Caption");
            this.stepItem5.Name = "stepItem5";
            // 
            // labtypeName
            // 
            resources.ApplyResources(this.labtypeName, "labtypeName");
            this.labtypeName.Name = "labtypeName";
            this.labtypeName.StyleController = this.lcmain;
            // 
            // labelControl4
            // 
            resources.ApplyResources(this.labelControl4, "labelControl4");
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.StyleController = this.lcmain;
            // 
            // labelControl1
            // 
            resources.ApplyResources(this.labelControl1, "labelControl1");
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.StyleController = this.lcmain;
            // 
            // Root
            // 
            this.Root.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.Root.GroupBordersVisible = false;
            this.Root.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem2,
            this.layoutControlItem1,
            this.emptySpaceItem2,
            this.lcilcTerminalDes,
            this.lcilcTerminal,
            this.emptySpaceItem4,
            this.layoutControlItem7,
            this.layoutControlItem8,
            this.emptySpaceItem5,
            this.layoutControlItem9,
            this.layoutControlItem10,
            this.emptySpaceItem6,
            this.emptySpaceItem7,
            this.layoutControlItem11,
            this.layoutControlItem12,
            this.emptySpaceItem8,
            this.emptySpaceItem9,
            this.lcilcdeadlineTitle,
            this.lcilabexpecteddateName,
            this.espDeadline,
            this.emptySpaceItem11,
            this.lcilcHandlerDes,
            this.lcilabUserName,
            this.emptySpaceItem12,
            this.layoutControlItem17,
            this.layoutControlItem18,
            this.emptySpaceItem13,
            this.groupAppraise,
            this.emptySpaceItem1,
            this.layoutControlGroup1,
            this.emptySpaceItem18,
            this.lcilcDeadline});
            this.Root.Name = "Root";
            this.Root.Padding = new DevExpress.XtraLayout.Utils.Padding(28, 28, 10, 10);
            this.Root.Size = new System.Drawing.Size(1093, 652);
            this.Root.TextVisible = false;
            // 
            // layoutControlItem2
            // 
            this.layoutControlItem2.Control = this.progressBar;
            this.layoutControlItem2.Location = new System.Drawing.Point(64, 0);
            this.layoutControlItem2.Name = "layoutControlItem2";
            this.layoutControlItem2.Size = new System.Drawing.Size(973, 62);
            this.layoutControlItem2.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem2.TextVisible = false;
            // 
            // layoutControlItem1
            // 
            this.layoutControlItem1.Control = this.labelControl1;
            this.layoutControlItem1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem1.MaxSize = new System.Drawing.Size(64, 21);
            this.layoutControlItem1.MinSize = new System.Drawing.Size(64, 21);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Size = new System.Drawing.Size(64, 62);
            this.layoutControlItem1.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem1.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem1.TextVisible = false;
            // 
            // emptySpaceItem2
            // 
            this.emptySpaceItem2.AllowHotTrack = false;
            this.emptySpaceItem2.Location = new System.Drawing.Point(0, 62);
            this.emptySpaceItem2.MaxSize = new System.Drawing.Size(0, 8);
            this.emptySpaceItem2.MinSize = new System.Drawing.Size(10, 8);
            this.emptySpaceItem2.Name = "emptySpaceItem2";
            this.emptySpaceItem2.Size = new System.Drawing.Size(1037, 8);
            this.emptySpaceItem2.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.emptySpaceItem2.TextSize = new System.Drawing.Size(0, 0);
            // 
            // lcilcTerminalDes
            // 
            this.lcilcTerminalDes.Control = this.lcTerminalDes;
            this.lcilcTerminalDes.Location = new System.Drawing.Point(0, 70);
            this.lcilcTerminalDes.MaxSize = new System.Drawing.Size(64, 21);
            this.lcilcTerminalDes.MinSize = new System.Drawing.Size(64, 21);
            this.lcilcTerminalDes.Name = "lcilcTerminalDes";
            this.lcilcTerminalDes.Size = new System.Drawing.Size(64, 21);
            this.lcilcTerminalDes.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.lcilcTerminalDes.TextSize = new System.Drawing.Size(0, 0);
            this.lcilcTerminalDes.TextVisible = false;
            // 
            // lcilcTerminal
            // 
            this.lcilcTerminal.Control = this.lcTerminal;
            this.lcilcTerminal.Location = new System.Drawing.Point(64, 70);
            this.lcilcTerminal.Name = "lcilcTerminal";
            this.lcilcTerminal.Size = new System.Drawing.Size(973, 21);
            this.lcilcTerminal.TextSize = new System.Drawing.Size(0, 0);
            this.lcilcTerminal.TextVisible = false;
            // 
            // emptySpaceItem4
            // 
            this.emptySpaceItem4.AllowHotTrack = false;
            this.emptySpaceItem4.Location = new System.Drawing.Point(0, 91);
            this.emptySpaceItem4.MaxSize = new System.Drawing.Size(0, 8);
            this.emptySpaceItem4.MinSize = new System.Drawing.Size(10, 8);
            this.emptySpaceItem4.Name = "emptySpaceItem4";
            this.emptySpaceItem4.Size = new System.Drawing.Size(1037, 8);
            this.emptySpaceItem4.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.emptySpaceItem4.TextSize = new System.Drawing.Size(0, 0);
            // 
            // layoutControlItem7
            // 
            this.layoutControlItem7.Control = this.labelControl4;
            this.layoutControlItem7.Location = new System.Drawing.Point(0, 99);
            this.layoutControlItem7.MaxSize = new System.Drawing.Size(64, 21);
            this.layoutControlItem7.MinSize = new System.Drawing.Size(64, 21);
            this.layoutControlItem7.Name = "layoutControlItem7";
            this.layoutControlItem7.Size = new System.Drawing.Size(64, 21);
            this.layoutControlItem7.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem7.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem7.TextVisible = false;
            // 
            // layoutControlItem8
            // 
            this.layoutControlItem8.Control = this.labtypeName;
            this.layoutControlItem8.Location = new System.Drawing.Point(64, 99);
            this.layoutControlItem8.Name = "layoutControlItem8";
            this.layoutControlItem8.Size = new System.Drawing.Size(973, 21);
            this.layoutControlItem8.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem8.TextVisible = false;
            // 
            // emptySpaceItem5
            // 
            this.emptySpaceItem5.AllowHotTrack = false;
            this.emptySpaceItem5.Location = new System.Drawing.Point(0, 120);
            this.emptySpaceItem5.MaxSize = new System.Drawing.Size(0, 8);
            this.emptySpaceItem5.MinSize = new System.Drawing.Size(10, 8);
            this.emptySpaceItem5.Name = "emptySpaceItem5";
            this.emptySpaceItem5.Size = new System.Drawing.Size(1037, 8);
            this.emptySpaceItem5.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.emptySpaceItem5.TextSize = new System.Drawing.Size(0, 0);
            // 
            // layoutControlItem9
            // 
            this.layoutControlItem9.Control = this.labelControl8;
            this.layoutControlItem9.Location = new System.Drawing.Point(0, 128);
            this.layoutControlItem9.MaxSize = new System.Drawing.Size(64, 21);
            this.layoutControlItem9.MinSize = new System.Drawing.Size(64, 21);
            this.layoutControlItem9.Name = "layoutControlItem9";
            this.layoutControlItem9.Size = new System.Drawing.Size(64, 24);
            this.layoutControlItem9.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem9.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem9.TextVisible = false;
            // 
            // layoutControlItem10
            // 
            this.layoutControlItem10.Control = this.labPriority;
            this.layoutControlItem10.Location = new System.Drawing.Point(64, 128);
            this.layoutControlItem10.MaxSize = new System.Drawing.Size(60, 24);
            this.layoutControlItem10.MinSize = new System.Drawing.Size(60, 24);
            this.layoutControlItem10.Name = "layoutControlItem10";
            this.layoutControlItem10.Size = new System.Drawing.Size(60, 24);
            this.layoutControlItem10.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem10.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem10.TextVisible = false;
            // 
            // emptySpaceItem6
            // 
            this.emptySpaceItem6.AllowHotTrack = false;
            this.emptySpaceItem6.Location = new System.Drawing.Point(124, 128);
            this.emptySpaceItem6.Name = "emptySpaceItem6";
            this.emptySpaceItem6.Size = new System.Drawing.Size(913, 24);
            this.emptySpaceItem6.TextSize = new System.Drawing.Size(0, 0);
            // 
            // emptySpaceItem7
            // 
            this.emptySpaceItem7.AllowHotTrack = false;
            this.emptySpaceItem7.Location = new System.Drawing.Point(0, 152);
            this.emptySpaceItem7.MaxSize = new System.Drawing.Size(0, 8);
            this.emptySpaceItem7.MinSize = new System.Drawing.Size(10, 8);
            this.emptySpaceItem7.Name = "emptySpaceItem7";
            this.emptySpaceItem7.Size = new System.Drawing.Size(1037, 8);
            this.emptySpaceItem7.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.emptySpaceItem7.TextSize = new System.Drawing.Size(0, 0);
            // 
            // layoutControlItem11
            // 
            this.layoutControlItem11.Control = this.labelControl11;
            this.layoutControlItem11.Location = new System.Drawing.Point(0, 160);
            this.layoutControlItem11.MaxSize = new System.Drawing.Size(64, 21);
            this.layoutControlItem11.MinSize = new System.Drawing.Size(64, 21);
            this.layoutControlItem11.Name = "layoutControlItem11";
            this.layoutControlItem11.Size = new System.Drawing.Size(64, 24);
            this.layoutControlItem11.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem11.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem11.TextVisible = false;
            // 
            // layoutControlItem12
            // 
            this.layoutControlItem12.Control = this.labSeverity;
            this.layoutControlItem12.Location = new System.Drawing.Point(64, 160);
            this.layoutControlItem12.MaxSize = new System.Drawing.Size(60, 24);
            this.layoutControlItem12.MinSize = new System.Drawing.Size(60, 24);
            this.layoutControlItem12.Name = "layoutControlItem12";
            this.layoutControlItem12.Size = new System.Drawing.Size(60, 24);
            this.layoutControlItem12.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem12.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem12.TextVisible = false;
            // 
            // emptySpaceItem8
            // 
            this.emptySpaceItem8.AllowHotTrack = false;
            this.emptySpaceItem8.Location = new System.Drawing.Point(124, 160);
            this.emptySpaceItem8.Name = "emptySpaceItem8";
            this.emptySpaceItem8.Size = new System.Drawing.Size(913, 24);
            this.emptySpaceItem8.TextSize = new System.Drawing.Size(0, 0);
            // 
            // emptySpaceItem9
            // 
            this.emptySpaceItem9.AllowHotTrack = false;
            this.emptySpaceItem9.Location = new System.Drawing.Point(0, 184);
            this.emptySpaceItem9.MaxSize = new System.Drawing.Size(0, 8);
            this.emptySpaceItem9.MinSize = new System.Drawing.Size(10, 8);
            this.emptySpaceItem9.Name = "emptySpaceItem9";
            this.emptySpaceItem9.Size = new System.Drawing.Size(1037, 8);
            this.emptySpaceItem9.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.emptySpaceItem9.TextSize = new System.Drawing.Size(0, 0);
            // 
            // lcilcdeadlineTitle
            // 
            this.lcilcdeadlineTitle.Control = this.lcdeadlineTitle;
            this.lcilcdeadlineTitle.Location = new System.Drawing.Point(0, 192);
            this.lcilcdeadlineTitle.MaxSize = new System.Drawing.Size(64, 21);
            this.lcilcdeadlineTitle.MinSize = new System.Drawing.Size(64, 21);
            this.lcilcdeadlineTitle.Name = "lcilcdeadlineTitle";
            this.lcilcdeadlineTitle.Size = new System.Drawing.Size(64, 24);
            this.lcilcdeadlineTitle.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.lcilcdeadlineTitle.TextSize = new System.Drawing.Size(0, 0);
            this.lcilcdeadlineTitle.TextVisible = false;
            // 
            // lcilabexpecteddateName
            // 
            this.lcilabexpecteddateName.Control = this.labexpecteddateName;
            this.lcilabexpecteddateName.Location = new System.Drawing.Point(64, 192);
            this.lcilabexpecteddateName.MaxSize = new System.Drawing.Size(60, 24);
            this.lcilabexpecteddateName.MinSize = new System.Drawing.Size(60, 24);
            this.lcilabexpecteddateName.Name = "lcilabexpecteddateName";
            this.lcilabexpecteddateName.Size = new System.Drawing.Size(60, 24);
            this.lcilabexpecteddateName.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.lcilabexpecteddateName.TextSize = new System.Drawing.Size(0, 0);
            this.lcilabexpecteddateName.TextVisible = false;
            // 
            // espDeadline
            // 
            this.espDeadline.AllowHotTrack = false;
            this.espDeadline.Location = new System.Drawing.Point(148, 192);
            this.espDeadline.Name = "espDeadline";
            this.espDeadline.Size = new System.Drawing.Size(889, 24);
            this.espDeadline.TextSize = new System.Drawing.Size(0, 0);
            // 
            // emptySpaceItem11
            // 
            this.emptySpaceItem11.AllowHotTrack = false;
            this.emptySpaceItem11.Location = new System.Drawing.Point(0, 216);
            this.emptySpaceItem11.MaxSize = new System.Drawing.Size(0, 8);
            this.emptySpaceItem11.MinSize = new System.Drawing.Size(10, 8);
            this.emptySpaceItem11.Name = "emptySpaceItem11";
            this.emptySpaceItem11.Size = new System.Drawing.Size(1037, 8);
            this.emptySpaceItem11.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.emptySpaceItem11.TextSize = new System.Drawing.Size(0, 0);
            // 
            // lcilcHandlerDes
            // 
            this.lcilcHandlerDes.Control = this.lcHandlerDes;
            this.lcilcHandlerDes.Location = new System.Drawing.Point(0, 224);
            this.lcilcHandlerDes.MaxSize = new System.Drawing.Size(64, 21);
            this.lcilcHandlerDes.MinSize = new System.Drawing.Size(64, 21);
            this.lcilcHandlerDes.Name = "lcilcHandlerDes";
            this.lcilcHandlerDes.Size = new System.Drawing.Size(64, 21);
            this.lcilcHandlerDes.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.lcilcHandlerDes.TextSize = new System.Drawing.Size(0, 0);
            this.lcilcHandlerDes.TextVisible = false;
            // 
            // lcilabUserName
            // 
            this.lcilabUserName.Control = this.labUserName;
            this.lcilabUserName.Location = new System.Drawing.Point(64, 224);
            this.lcilabUserName.Name = "lcilabUserName";
            this.lcilabUserName.Size = new System.Drawing.Size(973, 21);
            this.lcilabUserName.TextSize = new System.Drawing.Size(0, 0);
            this.lcilabUserName.TextVisible = false;
            // 
            // emptySpaceItem12
            // 
            this.emptySpaceItem12.AllowHotTrack = false;
            this.emptySpaceItem12.Location = new System.Drawing.Point(0, 245);
            this.emptySpaceItem12.MaxSize = new System.Drawing.Size(0, 8);
            this.emptySpaceItem12.MinSize = new System.Drawing.Size(10, 8);
            this.emptySpaceItem12.Name = "emptySpaceItem12";
            this.emptySpaceItem12.Size = new System.Drawing.Size(1037, 8);
            this.emptySpaceItem12.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.emptySpaceItem12.TextSize = new System.Drawing.Size(0, 0);
            // 
            // layoutControlItem17
            // 
            this.layoutControlItem17.Control = this.labelControl3;
            this.layoutControlItem17.Location = new System.Drawing.Point(0, 253);
            this.layoutControlItem17.MaxSize = new System.Drawing.Size(64, 21);
            this.layoutControlItem17.MinSize = new System.Drawing.Size(64, 21);
            this.layoutControlItem17.Name = "layoutControlItem17";
            this.layoutControlItem17.Size = new System.Drawing.Size(64, 21);
            this.layoutControlItem17.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem17.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem17.TextVisible = false;
            // 
            // layoutControlItem18
            // 
            this.layoutControlItem18.Control = this.gcNotes;
            this.layoutControlItem18.Location = new System.Drawing.Point(64, 253);
            this.layoutControlItem18.MinSize = new System.Drawing.Size(104, 79);
            this.layoutControlItem18.Name = "layoutControlItem18";
            this.layoutControlItem18.Size = new System.Drawing.Size(973, 130);
            this.layoutControlItem18.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem18.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem18.TextVisible = false;
            // 
            // emptySpaceItem13
            // 
            this.emptySpaceItem13.AllowHotTrack = false;
            this.emptySpaceItem13.Location = new System.Drawing.Point(0, 383);
            this.emptySpaceItem13.MaxSize = new System.Drawing.Size(0, 18);
            this.emptySpaceItem13.MinSize = new System.Drawing.Size(10, 18);
            this.emptySpaceItem13.Name = "emptySpaceItem13";
            this.emptySpaceItem13.Size = new System.Drawing.Size(1037, 18);
            this.emptySpaceItem13.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.emptySpaceItem13.TextSize = new System.Drawing.Size(0, 0);
            // 
            // groupAppraise
            // 
            this.groupAppraise.GroupBordersVisible = false;
            this.groupAppraise.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.emptySpaceItem16,
            this.simpleSeparator1,
            this.layoutControlItem19,
            this.emptySpaceItem19,
            this.lci_business_capability,
            this.layoutControlItem21,
            this.emptySpaceItem20,
            this.lci_response_speed,
            this.layoutControlItem23,
            this.emptySpaceItem21,
            this.lci_evaluation_content,
            this.layoutControlItem25,
            this.emptySpaceItem22});
            this.groupAppraise.Location = new System.Drawing.Point(0, 401);
            this.groupAppraise.Name = "groupAppraise";
            this.groupAppraise.Size = new System.Drawing.Size(1037, 179);
            // 
            // emptySpaceItem16
            // 
            this.emptySpaceItem16.AllowHotTrack = false;
            this.emptySpaceItem16.Location = new System.Drawing.Point(0, 1);
            this.emptySpaceItem16.MaxSize = new System.Drawing.Size(0, 10);
            this.emptySpaceItem16.MinSize = new System.Drawing.Size(10, 10);
            this.emptySpaceItem16.Name = "emptySpaceItem16";
            this.emptySpaceItem16.Size = new System.Drawing.Size(1037, 10);
            this.emptySpaceItem16.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.emptySpaceItem16.TextSize = new System.Drawing.Size(0, 0);
            // 
            // simpleSeparator1
            // 
            this.simpleSeparator1.AllowHotTrack = false;
            this.simpleSeparator1.Location = new System.Drawing.Point(0, 0);
            this.simpleSeparator1.Name = "simpleSeparator1";
            this.simpleSeparator1.Size = new System.Drawing.Size(1037, 1);
            // 
            // layoutControlItem19
            // 
            this.layoutControlItem19.Control = this.labelControl13;
            this.layoutControlItem19.Location = new System.Drawing.Point(0, 11);
            this.layoutControlItem19.Name = "layoutControlItem19";
            this.layoutControlItem19.Size = new System.Drawing.Size(1037, 21);
            this.layoutControlItem19.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem19.TextVisible = false;
            // 
            // emptySpaceItem19
            // 
            this.emptySpaceItem19.AllowHotTrack = false;
            this.emptySpaceItem19.Location = new System.Drawing.Point(0, 32);
            this.emptySpaceItem19.MaxSize = new System.Drawing.Size(0, 10);
            this.emptySpaceItem19.MinSize = new System.Drawing.Size(10, 10);
            this.emptySpaceItem19.Name = "emptySpaceItem19";
            this.emptySpaceItem19.Size = new System.Drawing.Size(1037, 10);
            this.emptySpaceItem19.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.emptySpaceItem19.TextSize = new System.Drawing.Size(0, 0);
            // 
            // lci_business_capability
            // 
            this.lci_business_capability.Control = this.labelControl10;
            this.lci_business_capability.Location = new System.Drawing.Point(0, 42);
            this.lci_business_capability.MaxSize = new System.Drawing.Size(64, 21);
            this.lci_business_capability.MinSize = new System.Drawing.Size(64, 21);
            this.lci_business_capability.Name = "lci_business_capability";
            this.lci_business_capability.Size = new System.Drawing.Size(64, 21);
            this.lci_business_capability.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.lci_business_capability.TextSize = new System.Drawing.Size(0, 0);
            this.lci_business_capability.TextVisible = false;
            // 
            // layoutControlItem21
            // 
            this.layoutControlItem21.Control = this.ratingYeWu;
            this.layoutControlItem21.Location = new System.Drawing.Point(64, 42);
            this.layoutControlItem21.Name = "layoutControlItem21";
            this.layoutControlItem21.Size = new System.Drawing.Size(973, 21);
            this.layoutControlItem21.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem21.TextVisible = false;
            // 
            // emptySpaceItem20
            // 
            this.emptySpaceItem20.AllowHotTrack = false;
            this.emptySpaceItem20.Location = new System.Drawing.Point(0, 63);
            this.emptySpaceItem20.MaxSize = new System.Drawing.Size(0, 8);
            this.emptySpaceItem20.MinSize = new System.Drawing.Size(10, 8);
            this.emptySpaceItem20.Name = "emptySpaceItem20";
            this.emptySpaceItem20.Size = new System.Drawing.Size(1037, 8);
            this.emptySpaceItem20.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.emptySpaceItem20.TextSize = new System.Drawing.Size(0, 0);
            // 
            // lci_response_speed
            // 
            this.lci_response_speed.Control = this.labelControl9;
            this.lci_response_speed.Location = new System.Drawing.Point(0, 71);
            this.lci_response_speed.MaxSize = new System.Drawing.Size(64, 21);
            this.lci_response_speed.MinSize = new System.Drawing.Size(64, 21);
            this.lci_response_speed.Name = "lci_response_speed";
            this.lci_response_speed.Size = new System.Drawing.Size(64, 21);
            this.lci_response_speed.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.lci_response_speed.TextSize = new System.Drawing.Size(0, 0);
            this.lci_response_speed.TextVisible = false;
            // 
            // layoutControlItem23
            // 
            this.layoutControlItem23.Control = this.ratingSuDu;
            this.layoutControlItem23.Location = new System.Drawing.Point(64, 71);
            this.layoutControlItem23.Name = "layoutControlItem23";
            this.layoutControlItem23.Size = new System.Drawing.Size(973, 21);
            this.layoutControlItem23.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem23.TextVisible = false;
            // 
            // emptySpaceItem21
            // 
            this.emptySpaceItem21.AllowHotTrack = false;
            this.emptySpaceItem21.Location = new System.Drawing.Point(0, 92);
            this.emptySpaceItem21.MaxSize = new System.Drawing.Size(0, 8);
            this.emptySpaceItem21.MinSize = new System.Drawing.Size(10, 8);
            this.emptySpaceItem21.Name = "emptySpaceItem21";
            this.emptySpaceItem21.Size = new System.Drawing.Size(1037, 8);
            this.emptySpaceItem21.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.emptySpaceItem21.TextSize = new System.Drawing.Size(0, 0);
            // 
            // lci_evaluation_content
            // 
            this.lci_evaluation_content.Control = this.labelControl12;
            this.lci_evaluation_content.Location = new System.Drawing.Point(0, 100);
            this.lci_evaluation_content.MaxSize = new System.Drawing.Size(64, 21);
            this.lci_evaluation_content.MinSize = new System.Drawing.Size(64, 21);
            this.lci_evaluation_content.Name = "lci_evaluation_content";
            this.lci_evaluation_content.Size = new System.Drawing.Size(64, 21);
            this.lci_evaluation_content.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.lci_evaluation_content.TextSize = new System.Drawing.Size(0, 0);
            this.lci_evaluation_content.TextVisible = false;
            // 
            // layoutControlItem25
            // 
            this.layoutControlItem25.Control = this.labText;
            this.layoutControlItem25.Location = new System.Drawing.Point(64, 100);
            this.layoutControlItem25.MinSize = new System.Drawing.Size(24, 56);
            this.layoutControlItem25.Name = "layoutControlItem25";
            this.layoutControlItem25.Size = new System.Drawing.Size(973, 79);
            this.layoutControlItem25.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem25.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem25.TextVisible = false;
            // 
            // emptySpaceItem22
            // 
            this.emptySpaceItem22.AllowHotTrack = false;
            this.emptySpaceItem22.Location = new System.Drawing.Point(0, 121);
            this.emptySpaceItem22.Name = "emptySpaceItem22";
            this.emptySpaceItem22.Size = new System.Drawing.Size(64, 58);
            this.emptySpaceItem22.TextSize = new System.Drawing.Size(0, 0);
            // 
            // emptySpaceItem1
            // 
            this.emptySpaceItem1.AllowHotTrack = false;
            this.emptySpaceItem1.Location = new System.Drawing.Point(0, 580);
            this.emptySpaceItem1.MaxSize = new System.Drawing.Size(0, 18);
            this.emptySpaceItem1.MinSize = new System.Drawing.Size(10, 18);
            this.emptySpaceItem1.Name = "emptySpaceItem1";
            this.emptySpaceItem1.Size = new System.Drawing.Size(1037, 18);
            this.emptySpaceItem1.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.emptySpaceItem1.TextSize = new System.Drawing.Size(0, 0);
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.GroupBordersVisible = false;
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.emptySpaceItem17,
            this.lcibutLiuZhuan,
            this.esibutName0,
            this.lcibutName0,
            this.lcibutName1});
            this.layoutControlGroup1.Location = new System.Drawing.Point(0, 598);
            this.layoutControlGroup1.Name = "layoutControlGroup1";
            this.layoutControlGroup1.Size = new System.Drawing.Size(1037, 34);
            // 
            // emptySpaceItem17
            // 
            this.emptySpaceItem17.AllowHotTrack = false;
            this.emptySpaceItem17.Location = new System.Drawing.Point(99, 0);
            this.emptySpaceItem17.Name = "emptySpaceItem17";
            this.emptySpaceItem17.Size = new System.Drawing.Size(705, 34);
            this.emptySpaceItem17.TextSize = new System.Drawing.Size(0, 0);
            // 
            // lcibutLiuZhuan
            // 
            this.lcibutLiuZhuan.Control = this.butLiuZhuan;
            this.lcibutLiuZhuan.Location = new System.Drawing.Point(0, 0);
            this.lcibutLiuZhuan.MaxSize = new System.Drawing.Size(99, 34);
            this.lcibutLiuZhuan.MinSize = new System.Drawing.Size(99, 34);
            this.lcibutLiuZhuan.Name = "lcibutLiuZhuan";
            this.lcibutLiuZhuan.Size = new System.Drawing.Size(99, 34);
            this.lcibutLiuZhuan.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.lcibutLiuZhuan.TextSize = new System.Drawing.Size(0, 0);
            this.lcibutLiuZhuan.TextVisible = false;
            // 
            // esibutName0
            // 
            this.esibutName0.AllowHotTrack = false;
            this.esibutName0.Location = new System.Drawing.Point(903, 0);
            this.esibutName0.MaxSize = new System.Drawing.Size(35, 0);
            this.esibutName0.MinSize = new System.Drawing.Size(35, 10);
            this.esibutName0.Name = "esibutName0";
            this.esibutName0.Size = new System.Drawing.Size(35, 34);
            this.esibutName0.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.esibutName0.TextSize = new System.Drawing.Size(0, 0);
            // 
            // lcibutName0
            // 
            this.lcibutName0.Control = this.butName0;
            this.lcibutName0.Location = new System.Drawing.Point(938, 0);
            this.lcibutName0.MaxSize = new System.Drawing.Size(99, 34);
            this.lcibutName0.MinSize = new System.Drawing.Size(99, 34);
            this.lcibutName0.Name = "lcibutName0";
            this.lcibutName0.Size = new System.Drawing.Size(99, 34);
            this.lcibutName0.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.lcibutName0.TextSize = new System.Drawing.Size(0, 0);
            this.lcibutName0.TextVisible = false;
            // 
            // lcibutName1
            // 
            this.lcibutName1.Control = this.butName1;
            this.lcibutName1.Location = new System.Drawing.Point(804, 0);
            this.lcibutName1.MaxSize = new System.Drawing.Size(99, 34);
            this.lcibutName1.MinSize = new System.Drawing.Size(99, 34);
            this.lcibutName1.Name = "lcibutName1";
            this.lcibutName1.Size = new System.Drawing.Size(99, 34);
            this.lcibutName1.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.lcibutName1.TextSize = new System.Drawing.Size(0, 0);
            this.lcibutName1.TextVisible = false;
            // 
            // emptySpaceItem18
            // 
            this.emptySpaceItem18.AllowHotTrack = false;
            this.emptySpaceItem18.Location = new System.Drawing.Point(0, 274);
            this.emptySpaceItem18.Name = "emptySpaceItem18";
            this.emptySpaceItem18.Size = new System.Drawing.Size(64, 109);
            this.emptySpaceItem18.TextSize = new System.Drawing.Size(0, 0);
            // 
            // lcilcDeadline
            // 
            this.lcilcDeadline.Control = this.lcDeadline;
            this.lcilcDeadline.Location = new System.Drawing.Point(124, 192);
            this.lcilcDeadline.Name = "lcilcDeadline";
            this.lcilcDeadline.Size = new System.Drawing.Size(24, 24);
            this.lcilcDeadline.TextSize = new System.Drawing.Size(0, 0);
            this.lcilcDeadline.TextVisible = false;
            // 
            // separatorControl2
            // 
            resources.ApplyResources(this.separatorControl2, "separatorControl2");
            this.separatorControl2.Name = "separatorControl2";
            // 
            // WorkOrderInformation
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.Controls.Add(this.lcmain);
            this.Controls.Add(this.separatorControl2);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Name = "WorkOrderInformation";
            this.ShowInTaskbar = false;
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.WorkOrderInformation_FormClosing);
            ((System.ComponentModel.ISupportInitialize)(this.lcmain)).EndInit();
            this.lcmain.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ratingSuDu.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcNotes)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvNotes)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ratingYeWu.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.progressBar)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Root)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcilcTerminalDes)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcilcTerminal)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem9)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem10)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem11)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem12)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem9)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcilcdeadlineTitle)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcilabexpecteddateName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.espDeadline)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem11)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcilcHandlerDes)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcilabUserName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem12)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem17)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem18)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem13)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupAppraise)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem16)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.simpleSeparator1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem19)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem19)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lci_business_capability)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem21)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem20)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lci_response_speed)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem23)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem21)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lci_evaluation_content)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem25)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem22)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem17)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcibutLiuZhuan)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.esibutName0)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcibutName0)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcibutName1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem18)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcilcDeadline)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.separatorControl2)).EndInit();
            this.ResumeLayout(false);
        }

        private DevExpress.XtraEditors.SimpleButton butName0;
        private DevExpress.XtraEditors.SimpleButton butName1;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.LabelControl labtypeName;
        private DevExpress.XtraEditors.LabelControl lcHandlerDes;
        private DevExpress.XtraEditors.LabelControl labelControl8;
        private DevExpress.XtraEditors.LabelControl labelControl11;
        private DevExpress.XtraEditors.LabelControl labUserName;
        private DevExpress.XtraEditors.LabelControl labPriority;
        private DevExpress.XtraEditors.LabelControl labSeverity;
        private DevExpress.XtraEditors.SeparatorControl separatorControl2;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.SimpleButton butLiuZhuan;
        private DevExpress.XtraEditors.LabelControl lcdeadlineTitle;
        private DevExpress.XtraEditors.LabelControl labexpecteddateName;
        private DevExpress.XtraEditors.RatingControl ratingSuDu;
        private DevExpress.XtraEditors.LabelControl labelControl9;
        private DevExpress.XtraEditors.RatingControl ratingYeWu;
        private DevExpress.XtraEditors.LabelControl labelControl10;
        private DevExpress.XtraEditors.LabelControl labelControl13;
        private DevExpress.XtraEditors.LabelControl labelControl12;
        private System.Windows.Forms.Label labText;
        private DevExpress.XtraLayout.LayoutControl lcmain;
        private DevExpress.XtraEditors.StepProgressBar progressBar;
        private DevExpress.XtraEditors.StepProgressBarItem stepItem1;
        private DevExpress.XtraEditors.StepProgressBarItem stepItem2;
        private DevExpress.XtraEditors.StepProgressBarItem stepItem3;
        private DevExpress.XtraEditors.StepProgressBarItem stepItem4;
        private DevExpress.XtraEditors.StepProgressBarItem stepItem5;
        private DevExpress.XtraLayout.LayoutControlGroup Root;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem2;
        private DevExpress.XtraEditors.LabelControl lcTerminalDes;
        private DevExpress.XtraLayout.LayoutControlItem lcilcTerminalDes;
        private DevExpress.XtraEditors.LabelControl lcTerminal;
        private DevExpress.XtraLayout.LayoutControlItem lcilcTerminal;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem4;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem7;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem8;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem5;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem9;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem10;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem6;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem7;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem11;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem12;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem8;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem9;
        private DevExpress.XtraGrid.GridControl gcNotes;
        private DevExpress.XtraGrid.Views.Grid.GridView gvNotes;
        private DevExpress.XtraGrid.Columns.GridColumn gcDate;
        private DevExpress.XtraGrid.Columns.GridColumn gcText;
        private DevExpress.XtraLayout.LayoutControlItem lcilcdeadlineTitle;
        private DevExpress.XtraLayout.LayoutControlItem lcilabexpecteddateName;
        private DevExpress.XtraLayout.EmptySpaceItem espDeadline;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem11;
        private DevExpress.XtraLayout.LayoutControlItem lcilcHandlerDes;
        private DevExpress.XtraLayout.LayoutControlItem lcilabUserName;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem12;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem17;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem18;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem13;
        private DevExpress.XtraLayout.LayoutControlGroup groupAppraise;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem16;
        private DevExpress.XtraLayout.SimpleSeparator simpleSeparator1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem19;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem19;
        private DevExpress.XtraLayout.LayoutControlItem lci_business_capability;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem21;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem20;
        private DevExpress.XtraLayout.LayoutControlItem lci_response_speed;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem23;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem21;
        private DevExpress.XtraLayout.LayoutControlItem lci_evaluation_content;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem25;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem17;
        private DevExpress.XtraLayout.LayoutControlItem lcibutLiuZhuan;
        private DevExpress.XtraLayout.EmptySpaceItem esibutName0;
        private DevExpress.XtraLayout.LayoutControlItem lcibutName0;
        private DevExpress.XtraLayout.LayoutControlItem lcibutName1;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem22;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem18;
        private DevExpress.XtraEditors.LabelControl lcDeadline;
        private DevExpress.XtraLayout.LayoutControlItem lcilcDeadline;
    }
}
