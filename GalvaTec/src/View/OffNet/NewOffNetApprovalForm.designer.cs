namespace GalvaTec.View.OffNet;

using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.DXErrorProvider;
using DevExpress.XtraLayout;
using DevExpress.XtraLayout.Utils;
using EvleBex.Talravel.UI.Approval.View.Common.FlowApprover;
using Telletra.UI.Client.Resource;
using Padding = DevExpress.XtraLayout.Utils.Padding;

partial class NewOffNetApprovalForm
{
    private IContainer components = null;

    protected override void Dispose(bool disposing)
    {
        if (disposing && (this.components != null))
        {
            this.components.Dispose();
        }

        base.Dispose(disposing);
    }

    private void InitializeComponent()
    {
        this.components = new Container();
        ComponentResourceManager resources = new ComponentResourceManager(typeof(NewOffNetApprovalForm));
        ColumnDefinition columnDefinition1 = new ColumnDefinition();
        ColumnDefinition columnDefinition2 = new ColumnDefinition();
        ColumnDefinition columnDefinition3 = new ColumnDefinition();
        RowDefinition rowDefinition1 = new RowDefinition();
        ColumnDefinition columnDefinition4 = new ColumnDefinition();
        ColumnDefinition columnDefinition5 = new ColumnDefinition();
        ColumnDefinition columnDefinition6 = new ColumnDefinition();
        RowDefinition rowDefinition2 = new RowDefinition();
        this.layoutControl2 = new LayoutControl();
        this.pictureEdit1 = new PictureEdit();
        this.labelControl7 = new LabelControl();
        this.sbOk = new SimpleButton();
        this.layoutControlGroup2 = new LayoutControlGroup();
        this.simpleSeparator2 = new SimpleSeparator();
        this.emptySpaceItem1 = new EmptySpaceItem();
        this.emptySpaceItem2 = new EmptySpaceItem();
        this.emptySpaceItem3 = new EmptySpaceItem();
        this.emptySpaceItem5 = new EmptySpaceItem();
        this.layoutControlItem5 = new LayoutControlItem();
        this.lciOff = new LayoutControlGroup();
        this.layoutControlItem7 = new LayoutControlItem();
        this.layoutControlItem8 = new LayoutControlItem();
        this.xtraScrollableControl1 = new XtraScrollableControl();
        this.panelControl14 = new PanelControl();
        this.panelControl4 = new PanelControl();
        this.splitter1 = new Splitter();
        this.panelControl2 = new PanelControl();
        this.panelControl3 = new PanelControl();
        this.layoutControl3 = new LayoutControl();
        this.seTime = new SpinEdit();
        this.labelControl6 = new LabelControl();
        this.layoutControlGroup1 = new LayoutControlGroup();
        this.layoutControlItem6 = new LayoutControlItem();
        this.layoutControlItem3 = new LayoutControlItem();
        this.panelControl12 = new PanelControl();
        this.labelControl2 = new LabelControl();
        this.panelControl10 = new PanelControl();
        this.layoutControl1 = new LayoutControl();
        this.deEnd = new DateEdit();
        this.labelControl5 = new LabelControl();
        this.deStart = new DateEdit();
        this.Root = new LayoutControlGroup();
        this.layoutControlItem1 = new LayoutControlItem();
        this.layoutControlItem2 = new LayoutControlItem();
        this.layoutControlItem4 = new LayoutControlItem();
        this.panelControl11 = new PanelControl();
        this.labelControl3 = new LabelControl();
        this.panelControl7 = new PanelControl();
        this.panelControl9 = new PanelControl();
        this.meDes = new MemoEdit();
        this.panelControl8 = new PanelControl();
        this.labelControl4 = new LabelControl();
        this.panelControl1 = new PanelControl();
        this.panelControl6 = new PanelControl();
        this.teTitle = new TextEdit();
        this.panelControl5 = new PanelControl();
        this.labelControl1 = new LabelControl();
        this.dxvpEmpty = new DXValidationProvider(this.components);
        this.flowApproverView1 = new FlowApproverView();
        ((ISupportInitialize)this.layoutControl2).BeginInit();
        this.layoutControl2.SuspendLayout();
        ((ISupportInitialize)this.pictureEdit1.Properties).BeginInit();
        ((ISupportInitialize)this.layoutControlGroup2).BeginInit();
        ((ISupportInitialize)this.simpleSeparator2).BeginInit();
        ((ISupportInitialize)this.emptySpaceItem1).BeginInit();
        ((ISupportInitialize)this.emptySpaceItem2).BeginInit();
        ((ISupportInitialize)this.emptySpaceItem3).BeginInit();
        ((ISupportInitialize)this.emptySpaceItem5).BeginInit();
        ((ISupportInitialize)this.layoutControlItem5).BeginInit();
        ((ISupportInitialize)this.lciOff).BeginInit();
        ((ISupportInitialize)this.layoutControlItem7).BeginInit();
        ((ISupportInitialize)this.layoutControlItem8).BeginInit();
        this.xtraScrollableControl1.SuspendLayout();
        ((ISupportInitialize)this.panelControl14).BeginInit();
        ((ISupportInitialize)this.panelControl4).BeginInit();
        this.panelControl4.SuspendLayout();
        ((ISupportInitialize)this.panelControl2).BeginInit();
        this.panelControl2.SuspendLayout();
        ((ISupportInitialize)this.panelControl3).BeginInit();
        this.panelControl3.SuspendLayout();
        ((ISupportInitialize)this.layoutControl3).BeginInit();
        this.layoutControl3.SuspendLayout();
        ((ISupportInitialize)this.seTime.Properties).BeginInit();
        ((ISupportInitialize)this.layoutControlGroup1).BeginInit();
        ((ISupportInitialize)this.layoutControlItem6).BeginInit();
        ((ISupportInitialize)this.layoutControlItem3).BeginInit();
        ((ISupportInitialize)this.panelControl12).BeginInit();
        this.panelControl12.SuspendLayout();
        ((ISupportInitialize)this.panelControl10).BeginInit();
        this.panelControl10.SuspendLayout();
        ((ISupportInitialize)this.layoutControl1).BeginInit();
        this.layoutControl1.SuspendLayout();
        ((ISupportInitialize)this.deEnd.Properties).BeginInit();
        ((ISupportInitialize)this.deEnd.Properties.CalendarTimeProperties).BeginInit();
        ((ISupportInitialize)this.deStart.Properties).BeginInit();
        ((ISupportInitialize)this.deStart.Properties.CalendarTimeProperties).BeginInit();
        ((ISupportInitialize)this.Root).BeginInit();
        ((ISupportInitialize)this.layoutControlItem1).BeginInit();
        ((ISupportInitialize)this.layoutControlItem2).BeginInit();
        ((ISupportInitialize)this.layoutControlItem4).BeginInit();
        ((ISupportInitialize)this.panelControl11).BeginInit();
        this.panelControl11.SuspendLayout();
        ((ISupportInitialize)this.panelControl7).BeginInit();
        this.panelControl7.SuspendLayout();
        ((ISupportInitialize)this.panelControl9).BeginInit();
        this.panelControl9.SuspendLayout();
        ((ISupportInitialize)this.meDes.Properties).BeginInit();
        ((ISupportInitialize)this.panelControl8).BeginInit();
        this.panelControl8.SuspendLayout();
        ((ISupportInitialize)this.panelControl1).BeginInit();
        this.panelControl1.SuspendLayout();
        ((ISupportInitialize)this.panelControl6).BeginInit();
        this.panelControl6.SuspendLayout();
        ((ISupportInitialize)this.teTitle.Properties).BeginInit();
        ((ISupportInitialize)this.panelControl5).BeginInit();
        this.panelControl5.SuspendLayout();
        ((ISupportInitialize)this.dxvpEmpty).BeginInit();
        this.SuspendLayout();
        // 
        // layoutControl2
        // 
        this.layoutControl2.AllowCustomization = false;
        this.layoutControl2.Controls.Add(this.pictureEdit1);
        this.layoutControl2.Controls.Add(this.labelControl7);
        this.layoutControl2.Controls.Add(this.sbOk);
        resources.ApplyResources(this.layoutControl2, "layoutControl2");
        this.layoutControl2.Name = "layoutControl2";
        this.layoutControl2.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new Rectangle(-1351, 135, 650, 400);
        this.layoutControl2.OptionsView.ShareLookAndFeelWithChildren = false;
        this.layoutControl2.Root = this.layoutControlGroup2;
        // 
        // pictureEdit1
        // 
        resources.ApplyResources(this.pictureEdit1, "pictureEdit1");
        this.pictureEdit1.Name = "pictureEdit1";
        this.pictureEdit1.Properties.AllowFocused = false;
        this.pictureEdit1.Properties.BorderStyle = BorderStyles.NoBorder;
        this.pictureEdit1.Properties.ShowCameraMenuItem = CameraMenuItemVisibility.Auto;
        this.pictureEdit1.Properties.ShowMenu = false;
        this.pictureEdit1.Properties.SvgImageSize = new Size(18, 18);
        // 
        // labelControl7
        // 
        this.labelControl7.Appearance.ForeColor = Color.FromArgb(127, 127, 127);
        this.labelControl7.Appearance.Options.UseForeColor = true;
        resources.ApplyResources(this.labelControl7, "labelControl7");
        this.labelControl7.Name = "labelControl7";
        // 
        // sbOk
        // 
        resources.ApplyResources(this.sbOk, "sbOk");
        this.sbOk.DialogResult = DialogResult.OK;
        this.sbOk.Name = "sbOk";
        this.sbOk.ShowFocusRectangle = DefaultBoolean.False;
        this.sbOk.Click += this.sbOk_Click;
        // 
        // layoutControlGroup2
        // 
        this.layoutControlGroup2.EnableIndentsWithoutBorders = DefaultBoolean.True;
        this.layoutControlGroup2.GroupBordersVisible = false;
        this.layoutControlGroup2.Items.AddRange(new BaseLayoutItem[] { this.simpleSeparator2, this.emptySpaceItem1, this.emptySpaceItem2, this.emptySpaceItem3, this.emptySpaceItem5, this.layoutControlItem5, this.lciOff });
        this.layoutControlGroup2.Name = "Root";
        this.layoutControlGroup2.Padding = new Padding(0, 0, 0, 0);
        this.layoutControlGroup2.Size = new Size(1095, 51);
        this.layoutControlGroup2.TextVisible = false;
        // 
        // simpleSeparator2
        // 
        this.simpleSeparator2.AllowHotTrack = false;
        this.simpleSeparator2.Location = new Point(0, 0);
        this.simpleSeparator2.Name = "simpleSeparator1";
        this.simpleSeparator2.Size = new Size(1095, 1);
        // 
        // emptySpaceItem1
        // 
        this.emptySpaceItem1.AllowHotTrack = false;
        this.emptySpaceItem1.Location = new Point(991, 1);
        this.emptySpaceItem1.MaxSize = new Size(0, 10);
        this.emptySpaceItem1.MinSize = new Size(1, 10);
        this.emptySpaceItem1.Name = "emptySpaceItem1";
        this.emptySpaceItem1.Size = new Size(95, 10);
        this.emptySpaceItem1.SizeConstraintsType = SizeConstraintsType.Custom;
        this.emptySpaceItem1.TextSize = new Size(0, 0);
        // 
        // emptySpaceItem2
        // 
        this.emptySpaceItem2.AllowHotTrack = false;
        this.emptySpaceItem2.Location = new Point(1086, 1);
        this.emptySpaceItem2.MaxSize = new Size(9, 49);
        this.emptySpaceItem2.MinSize = new Size(9, 49);
        this.emptySpaceItem2.Name = "emptySpaceItem2";
        this.emptySpaceItem2.Padding = new Padding(0, 0, 0, 0);
        this.emptySpaceItem2.Size = new Size(9, 50);
        this.emptySpaceItem2.SizeConstraintsType = SizeConstraintsType.Custom;
        this.emptySpaceItem2.TextSize = new Size(0, 0);
        // 
        // emptySpaceItem3
        // 
        this.emptySpaceItem3.AllowHotTrack = false;
        this.emptySpaceItem3.Location = new Point(374, 1);
        this.emptySpaceItem3.Name = "emptySpaceItem3";
        this.emptySpaceItem3.Size = new Size(617, 50);
        this.emptySpaceItem3.TextSize = new Size(0, 0);
        // 
        // emptySpaceItem5
        // 
        this.emptySpaceItem5.AllowHotTrack = false;
        this.emptySpaceItem5.Location = new Point(991, 41);
        this.emptySpaceItem5.MaxSize = new Size(0, 9);
        this.emptySpaceItem5.MinSize = new Size(1, 9);
        this.emptySpaceItem5.Name = "emptySpaceItem5";
        this.emptySpaceItem5.Size = new Size(95, 10);
        this.emptySpaceItem5.SizeConstraintsType = SizeConstraintsType.Custom;
        this.emptySpaceItem5.TextSize = new Size(0, 0);
        // 
        // layoutControlItem5
        // 
        this.layoutControlItem5.Control = this.sbOk;
        this.layoutControlItem5.Location = new Point(991, 11);
        this.layoutControlItem5.MaxSize = new Size(95, 30);
        this.layoutControlItem5.MinSize = new Size(95, 30);
        this.layoutControlItem5.Name = "layoutControlItem5";
        this.layoutControlItem5.Padding = new Padding(0, 0, 0, 0);
        this.layoutControlItem5.Size = new Size(95, 30);
        this.layoutControlItem5.SizeConstraintsType = SizeConstraintsType.Custom;
        this.layoutControlItem5.TextSize = new Size(0, 0);
        this.layoutControlItem5.TextVisible = false;
        // 
        // lciOff
        // 
        this.lciOff.GroupBordersVisible = false;
        this.lciOff.Items.AddRange(new BaseLayoutItem[] { this.layoutControlItem7, this.layoutControlItem8 });
        this.lciOff.Location = new Point(0, 1);
        this.lciOff.Name = "lciOff";
        this.lciOff.Padding = new Padding(0, 0, 0, 0);
        this.lciOff.Size = new Size(374, 50);
        this.lciOff.Visibility = LayoutVisibility.Never;
        // 
        // layoutControlItem7
        // 
        this.layoutControlItem7.ContentVertAlignment = DevExpress.Utils.VertAlignment.Center;
        this.layoutControlItem7.Control = this.labelControl7;
        this.layoutControlItem7.Location = new Point(50, 0);
        this.layoutControlItem7.Name = "layoutControlItem7";
        this.layoutControlItem7.Padding = new Padding(0, 0, 1, 0);
        this.layoutControlItem7.Size = new Size(324, 50);
        this.layoutControlItem7.TextSize = new Size(0, 0);
        this.layoutControlItem7.TextVisible = false;
        // 
        // layoutControlItem8
        // 
        this.layoutControlItem8.Control = this.pictureEdit1;
        this.layoutControlItem8.Location = new Point(0, 0);
        this.layoutControlItem8.MaxSize = new Size(50, 50);
        this.layoutControlItem8.MinSize = new Size(50, 50);
        this.layoutControlItem8.Name = "layoutControlItem8";
        this.layoutControlItem8.Padding = new Padding(10, 10, 10, 10);
        this.layoutControlItem8.ShowInCustomizationForm = false;
        this.layoutControlItem8.Size = new Size(50, 50);
        this.layoutControlItem8.SizeConstraintsType = SizeConstraintsType.Custom;
        this.layoutControlItem8.TextSize = new Size(0, 0);
        this.layoutControlItem8.TextVisible = false;
        // 
        // xtraScrollableControl1
        // 
        this.xtraScrollableControl1.Controls.Add(this.panelControl14);
        this.xtraScrollableControl1.Controls.Add(this.flowApproverView1);
        this.xtraScrollableControl1.Controls.Add(this.panelControl4);
        this.xtraScrollableControl1.Controls.Add(this.panelControl2);
        this.xtraScrollableControl1.Controls.Add(this.panelControl10);
        this.xtraScrollableControl1.Controls.Add(this.panelControl7);
        this.xtraScrollableControl1.Controls.Add(this.panelControl1);
        resources.ApplyResources(this.xtraScrollableControl1, "xtraScrollableControl1");
        this.xtraScrollableControl1.Name = "xtraScrollableControl1";
        // 
        // panelControl14
        // 
        this.panelControl14.BorderStyle = BorderStyles.NoBorder;
        resources.ApplyResources(this.panelControl14, "panelControl14");
        this.panelControl14.Name = "panelControl14";
        // 
        // flowApproverView1
        // 
        resources.ApplyResources(this.flowApproverView1, "flowApproverView1");
        this.flowApproverView1.Name = "flowApproverView1";
        this.flowApproverView1.HeightChanged += this.flowApproverView1_HeightChanged;
        // 
        // panelControl4
        // 
        this.panelControl4.BorderStyle = BorderStyles.NoBorder;
        this.panelControl4.Controls.Add(this.splitter1);
        resources.ApplyResources(this.panelControl4, "panelControl4");
        this.panelControl4.Name = "panelControl4";
        // 
        // splitter1
        // 
        this.splitter1.BackColor = Color.FromArgb(225, 225, 225);
        resources.ApplyResources(this.splitter1, "splitter1");
        this.splitter1.Name = "splitter1";
        this.splitter1.TabStop = false;
        // 
        // panelControl2
        // 
        this.panelControl2.BorderStyle = BorderStyles.NoBorder;
        this.panelControl2.Controls.Add(this.panelControl3);
        this.panelControl2.Controls.Add(this.panelControl12);
        resources.ApplyResources(this.panelControl2, "panelControl2");
        this.panelControl2.Name = "panelControl2";
        // 
        // panelControl3
        // 
        this.panelControl3.BorderStyle = BorderStyles.NoBorder;
        this.panelControl3.Controls.Add(this.layoutControl3);
        resources.ApplyResources(this.panelControl3, "panelControl3");
        this.panelControl3.Name = "panelControl3";
        // 
        // layoutControl3
        // 
        this.layoutControl3.AllowCustomization = false;
        this.layoutControl3.Controls.Add(this.seTime);
        this.layoutControl3.Controls.Add(this.labelControl6);
        resources.ApplyResources(this.layoutControl3, "layoutControl3");
        this.layoutControl3.Name = "layoutControl3";
        this.layoutControl3.OptionsView.ShareLookAndFeelWithChildren = false;
        this.layoutControl3.Root = this.layoutControlGroup1;
        // 
        // seTime
        // 
        resources.ApplyResources(this.seTime, "seTime");
        this.seTime.Name = "seTime";
        this.seTime.Properties.AutoHeight = (bool)resources.GetObject("seTime.Properties.AutoHeight");
        this.seTime.Properties.Buttons.AddRange(new EditorButton[] { new EditorButton((ButtonPredefines)resources.GetObject("seTime.Properties.Buttons"))
                                                                   });
        this.seTime.Properties.IsFloatValue = false;
        this.seTime.Properties.MaskSettings.Set("mask", "N00");
        this.seTime.Properties.MaxValue = new decimal(new int[] { 999999, 0, 0, 0 });
        this.seTime.Properties.MinValue = new decimal(new int[] { 1, 0, 0, 0 });
        // 
        // labelControl6
        // 
        resources.ApplyResources(this.labelControl6, "labelControl6");
        this.labelControl6.Name = "labelControl6";
        // 
        // layoutControlGroup1
        // 
        this.layoutControlGroup1.EnableIndentsWithoutBorders = DefaultBoolean.True;
        this.layoutControlGroup1.GroupBordersVisible = false;
        this.layoutControlGroup1.Items.AddRange(new BaseLayoutItem[] { this.layoutControlItem6, this.layoutControlItem3 });
        this.layoutControlGroup1.LayoutMode = LayoutMode.Table;
        this.layoutControlGroup1.Name = "Root";
        columnDefinition1.SizeType = SizeType.Percent;
        columnDefinition1.Width = 100d;
        columnDefinition2.SizeType = SizeType.Absolute;
        columnDefinition2.Width = 50d;
        columnDefinition3.SizeType = SizeType.Percent;
        columnDefinition3.Width = 100d;
        this.layoutControlGroup1.OptionsTableLayoutGroup.ColumnDefinitions.AddRange(new ColumnDefinition[] { columnDefinition1, columnDefinition2, columnDefinition3 });
        rowDefinition1.Height = 100d;
        rowDefinition1.SizeType = SizeType.Percent;
        this.layoutControlGroup1.OptionsTableLayoutGroup.RowDefinitions.AddRange(new RowDefinition[] { rowDefinition1 });
        this.layoutControlGroup1.Padding = new Padding(0, 0, 0, 0);
        this.layoutControlGroup1.Size = new Size(945, 28);
        this.layoutControlGroup1.TextVisible = false;
        // 
        // layoutControlItem6
        // 
        this.layoutControlItem6.ContentHorzAlignment = DevExpress.Utils.HorzAlignment.Center;
        this.layoutControlItem6.ContentVertAlignment = DevExpress.Utils.VertAlignment.Center;
        this.layoutControlItem6.Control = this.labelControl6;
        this.layoutControlItem6.Location = new Point(447, 0);
        this.layoutControlItem6.Name = "layoutControlItem6";
        this.layoutControlItem6.OptionsTableLayoutItem.ColumnIndex = 1;
        this.layoutControlItem6.Padding = new Padding(0, 0, 0, 0);
        this.layoutControlItem6.Size = new Size(50, 28);
        this.layoutControlItem6.TextSize = new Size(0, 0);
        this.layoutControlItem6.TextVisible = false;
        // 
        // layoutControlItem3
        // 
        this.layoutControlItem3.Control = this.seTime;
        this.layoutControlItem3.Location = new Point(0, 0);
        this.layoutControlItem3.Name = "layoutControlItem3";
        this.layoutControlItem3.Padding = new Padding(0, 0, 0, 0);
        this.layoutControlItem3.Size = new Size(447, 28);
        this.layoutControlItem3.TextSize = new Size(0, 0);
        this.layoutControlItem3.TextVisible = false;
        // 
        // panelControl12
        // 
        this.panelControl12.BorderStyle = BorderStyles.NoBorder;
        this.panelControl12.Controls.Add(this.labelControl2);
        resources.ApplyResources(this.panelControl12, "panelControl12");
        this.panelControl12.Name = "panelControl12";
        // 
        // labelControl2
        // 
        resources.ApplyResources(this.labelControl2, "labelControl2");
        this.labelControl2.Name = "labelControl2";
        this.labelControl2.StyleController = this.layoutControl2;
        // 
        // panelControl10
        // 
        this.panelControl10.AllowDrop = true;
        this.panelControl10.BorderStyle = BorderStyles.NoBorder;
        this.panelControl10.Controls.Add(this.layoutControl1);
        this.panelControl10.Controls.Add(this.panelControl11);
        resources.ApplyResources(this.panelControl10, "panelControl10");
        this.panelControl10.Name = "panelControl10";
        // 
        // layoutControl1
        // 
        this.layoutControl1.AllowCustomization = false;
        this.layoutControl1.Controls.Add(this.deEnd);
        this.layoutControl1.Controls.Add(this.labelControl5);
        this.layoutControl1.Controls.Add(this.deStart);
        resources.ApplyResources(this.layoutControl1, "layoutControl1");
        this.layoutControl1.Name = "layoutControl1";
        this.layoutControl1.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new Rectangle(938, 389, 650, 400);
        this.layoutControl1.OptionsView.ShareLookAndFeelWithChildren = false;
        this.layoutControl1.Root = this.Root;
        // 
        // deEnd
        // 
        resources.ApplyResources(this.deEnd, "deEnd");
        this.dxvpEmpty.SetIconAlignment(this.deEnd, System.Windows.Forms.ErrorIconAlignment.MiddleRight);
        this.deEnd.Name = "deEnd";
        this.deEnd.Properties.AllowNullInput = DefaultBoolean.False;
        this.deEnd.Properties.AutoHeight = (bool)resources.GetObject("deEnd.Properties.AutoHeight");
        this.deEnd.Properties.Buttons.AddRange(new EditorButton[] { new EditorButton((ButtonPredefines)resources.GetObject("deEnd.Properties.Buttons"))
                                                                  });
        this.deEnd.Properties.CalendarTimeProperties.Buttons.AddRange(new EditorButton[] { new EditorButton((ButtonPredefines)resources.GetObject("deEnd.Properties.CalendarTimeProperties.Buttons"))
                                                                                               });
        this.deEnd.Properties.DisplayFormat.FormatString = "yyyy-MM-dd";
        this.deEnd.Properties.DisplayFormat.FormatType = FormatType.DateTime;
        this.deEnd.Properties.EditFormat.FormatString = "yyyy-MM-dd";
        this.deEnd.Properties.EditFormat.FormatType = FormatType.DateTime;
        this.deEnd.Properties.NullValuePrompt = resources.GetString("deEnd.Properties.NullValuePrompt");
        this.deEnd.DateTimeChanged += this.DateEdit_DateTimeChanged;
        // 
        // labelControl5
        // 
        resources.ApplyResources(this.labelControl5, "labelControl5");
        this.labelControl5.Name = "labelControl5";
        // 
        // deStart
        // 
        resources.ApplyResources(this.deStart, "deStart");
        this.dxvpEmpty.SetIconAlignment(this.deStart, System.Windows.Forms.ErrorIconAlignment.MiddleRight);
        this.deStart.Name = "deStart";
        this.deStart.Properties.AllowNullInput = DefaultBoolean.False;
        this.deStart.Properties.AutoHeight = (bool)resources.GetObject("deStart.Properties.AutoHeight");
        this.deStart.Properties.Buttons.AddRange(new EditorButton[] { new EditorButton((ButtonPredefines)resources.GetObject("deStart.Properties.Buttons"))
                                                                    });
        this.deStart.Properties.CalendarTimeProperties.Buttons.AddRange(new EditorButton[] { new EditorButton((ButtonPredefines)resources.GetObject("deStart.Properties.CalendarTimeProperties.Buttons"))
                                                                                                 });
        this.deStart.Properties.DisplayFormat.FormatString = "yyyy-MM-dd";
        this.deStart.Properties.DisplayFormat.FormatType = FormatType.DateTime;
        this.deStart.Properties.EditFormat.FormatString = "yyyy-MM-dd";
        this.deStart.Properties.EditFormat.FormatType = FormatType.DateTime;
        this.deStart.Properties.MaskSettings.Set("mask", "yyyy-MM-dd");
        this.deStart.Properties.NullValuePrompt = resources.GetString("deStart.Properties.NullValuePrompt");
        this.deStart.DateTimeChanged += this.DateEdit_DateTimeChanged;
        // 
        // Root
        // 
        this.Root.EnableIndentsWithoutBorders = DefaultBoolean.True;
        this.Root.GroupBordersVisible = false;
        this.Root.Items.AddRange(new BaseLayoutItem[] { this.layoutControlItem1, this.layoutControlItem2, this.layoutControlItem4 });
        this.Root.LayoutMode = LayoutMode.Table;
        this.Root.Name = "Root";
        columnDefinition4.SizeType = SizeType.Percent;
        columnDefinition4.Width = 100d;
        columnDefinition5.SizeType = SizeType.Absolute;
        columnDefinition5.Width = 50d;
        columnDefinition6.SizeType = SizeType.Percent;
        columnDefinition6.Width = 100d;
        this.Root.OptionsTableLayoutGroup.ColumnDefinitions.AddRange(new ColumnDefinition[] { columnDefinition4, columnDefinition5, columnDefinition6 });
        rowDefinition2.Height = 100d;
        rowDefinition2.SizeType = SizeType.Percent;
        this.Root.OptionsTableLayoutGroup.RowDefinitions.AddRange(new RowDefinition[] { rowDefinition2 });
        this.Root.Padding = new Padding(0, 0, 0, 0);
        this.Root.Size = new Size(945, 28);
        this.Root.TextVisible = false;
        // 
        // layoutControlItem1
        // 
        this.layoutControlItem1.Control = this.deStart;
        this.layoutControlItem1.Location = new Point(0, 0);
        this.layoutControlItem1.Name = "layoutControlItem1";
        this.layoutControlItem1.Padding = new Padding(0, 0, 0, 0);
        this.layoutControlItem1.Size = new Size(447, 28);
        this.layoutControlItem1.TextSize = new Size(0, 0);
        this.layoutControlItem1.TextVisible = false;
        // 
        // layoutControlItem2
        // 
        this.layoutControlItem2.Control = this.deEnd;
        this.layoutControlItem2.Location = new Point(497, 0);
        this.layoutControlItem2.Name = "layoutControlItem2";
        this.layoutControlItem2.OptionsTableLayoutItem.ColumnIndex = 2;
        this.layoutControlItem2.Padding = new Padding(0, 0, 0, 0);
        this.layoutControlItem2.Size = new Size(448, 28);
        this.layoutControlItem2.TextSize = new Size(0, 0);
        this.layoutControlItem2.TextVisible = false;
        // 
        // layoutControlItem4
        // 
        this.layoutControlItem4.ContentHorzAlignment = DevExpress.Utils.HorzAlignment.Center;
        this.layoutControlItem4.ContentVertAlignment = DevExpress.Utils.VertAlignment.Center;
        this.layoutControlItem4.Control = this.labelControl5;
        this.layoutControlItem4.Location = new Point(447, 0);
        this.layoutControlItem4.Name = "layoutControlItem4";
        this.layoutControlItem4.OptionsTableLayoutItem.ColumnIndex = 1;
        this.layoutControlItem4.Size = new Size(50, 28);
        this.layoutControlItem4.TextSize = new Size(0, 0);
        this.layoutControlItem4.TextVisible = false;
        // 
        // panelControl11
        // 
        this.panelControl11.BorderStyle = BorderStyles.NoBorder;
        this.panelControl11.Controls.Add(this.labelControl3);
        resources.ApplyResources(this.panelControl11, "panelControl11");
        this.panelControl11.Name = "panelControl11";
        // 
        // labelControl3
        // 
        resources.ApplyResources(this.labelControl3, "labelControl3");
        this.labelControl3.ImageAlignToText = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
        this.labelControl3.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("labelControl3.ImageOptions.SvgImage");
        this.labelControl3.ImageOptions.SvgImageSize = new Size(14, 14);
        this.labelControl3.Name = "labelControl3";
        this.labelControl3.StyleController = this.layoutControl2;
        // 
        // panelControl7
        // 
        this.panelControl7.BorderStyle = BorderStyles.NoBorder;
        this.panelControl7.Controls.Add(this.panelControl9);
        this.panelControl7.Controls.Add(this.panelControl8);
        resources.ApplyResources(this.panelControl7, "panelControl7");
        this.panelControl7.Name = "panelControl7";
        // 
        // panelControl9
        // 
        this.panelControl9.BorderStyle = BorderStyles.NoBorder;
        this.panelControl9.Controls.Add(this.meDes);
        resources.ApplyResources(this.panelControl9, "panelControl9");
        this.panelControl9.Name = "panelControl9";
        // 
        // meDes
        // 
        resources.ApplyResources(this.meDes, "meDes");
        this.meDes.Name = "meDes";
        this.meDes.Properties.AllowFocused = false;
        this.meDes.Properties.MaxLength = 200;
        this.meDes.Properties.NullValuePrompt = resources.GetString("meDes.Properties.NullValuePrompt");
        this.meDes.StyleController = this.layoutControl2;
        // 
        // panelControl8
        // 
        this.panelControl8.BorderStyle = BorderStyles.NoBorder;
        this.panelControl8.Controls.Add(this.labelControl4);
        resources.ApplyResources(this.panelControl8, "panelControl8");
        this.panelControl8.Name = "panelControl8";
        // 
        // labelControl4
        // 
        resources.ApplyResources(this.labelControl4, "labelControl4");
        this.labelControl4.Name = "labelControl4";
        this.labelControl4.StyleController = this.layoutControl2;
        // 
        // panelControl1
        // 
        this.panelControl1.BorderStyle = BorderStyles.NoBorder;
        this.panelControl1.Controls.Add(this.panelControl6);
        this.panelControl1.Controls.Add(this.panelControl5);
        resources.ApplyResources(this.panelControl1, "panelControl1");
        this.panelControl1.Name = "panelControl1";
        // 
        // panelControl6
        // 
        this.panelControl6.BorderStyle = BorderStyles.NoBorder;
        this.panelControl6.Controls.Add(this.teTitle);
        resources.ApplyResources(this.panelControl6, "panelControl6");
        this.panelControl6.Name = "panelControl6";
        // 
        // teTitle
        // 
        resources.ApplyResources(this.teTitle, "teTitle");
        this.dxvpEmpty.SetIconAlignment(this.teTitle, System.Windows.Forms.ErrorIconAlignment.MiddleRight);
        this.teTitle.Name = "teTitle";
        this.teTitle.Properties.AutoHeight = (bool)resources.GetObject("teTitle.Properties.AutoHeight");
        this.teTitle.Properties.MaxLength = 100;
        this.teTitle.Properties.NullValuePrompt = resources.GetString("teTitle.Properties.NullValuePrompt");
        // 
        // panelControl5
        // 
        this.panelControl5.BorderStyle = BorderStyles.NoBorder;
        this.panelControl5.Controls.Add(this.labelControl1);
        resources.ApplyResources(this.panelControl5, "panelControl5");
        this.panelControl5.Name = "panelControl5";
        // 
        // labelControl1
        // 
        resources.ApplyResources(this.labelControl1, "labelControl1");
        this.labelControl1.Name = "labelControl1";
        this.labelControl1.StyleController = this.layoutControl2;
        // 
        // NewOffNetApprovalForm
        // 
        this.AcceptButton = this.sbOk;
        resources.ApplyResources(this, "$this");
        this.AutoScaleMode = AutoScaleMode.Dpi;
        this.Controls.Add(this.xtraScrollableControl1);
        this.Controls.Add(this.layoutControl2);
        this.FormBorderEffect = DevExpress.XtraEditors.FormBorderEffect.Shadow;
        this.FormBorderStyle = FormBorderStyle.FixedSingle;
        this.IconOptions.ShowIcon = false;
        this.MaximizeBox = false;
        this.MinimizeBox = false;
        this.Name = "NewOffNetApprovalForm";
        ((ISupportInitialize)this.layoutControl2).EndInit();
        this.layoutControl2.ResumeLayout(false);
        this.layoutControl2.PerformLayout();
        ((ISupportInitialize)this.pictureEdit1.Properties).EndInit();
        ((ISupportInitialize)this.layoutControlGroup2).EndInit();
        ((ISupportInitialize)this.simpleSeparator2).EndInit();
        ((ISupportInitialize)this.emptySpaceItem1).EndInit();
        ((ISupportInitialize)this.emptySpaceItem2).EndInit();
        ((ISupportInitialize)this.emptySpaceItem3).EndInit();
        ((ISupportInitialize)this.emptySpaceItem5).EndInit();
        ((ISupportInitialize)this.layoutControlItem5).EndInit();
        ((ISupportInitialize)this.lciOff).EndInit();
        ((ISupportInitialize)this.layoutControlItem7).EndInit();
        ((ISupportInitialize)this.layoutControlItem8).EndInit();
        this.xtraScrollableControl1.ResumeLayout(false);
        ((ISupportInitialize)this.panelControl14).EndInit();
        ((ISupportInitialize)this.panelControl4).EndInit();
        this.panelControl4.ResumeLayout(false);
        ((ISupportInitialize)this.panelControl2).EndInit();
        this.panelControl2.ResumeLayout(false);
        ((ISupportInitialize)this.panelControl3).EndInit();
        this.panelControl3.ResumeLayout(false);
        ((ISupportInitialize)this.layoutControl3).EndInit();
        this.layoutControl3.ResumeLayout(false);
        this.layoutControl3.PerformLayout();
        ((ISupportInitialize)this.seTime.Properties).EndInit();
        ((ISupportInitialize)this.layoutControlGroup1).EndInit();
        ((ISupportInitialize)this.layoutControlItem6).EndInit();
        ((ISupportInitialize)this.layoutControlItem3).EndInit();
        ((ISupportInitialize)this.panelControl12).EndInit();
        this.panelControl12.ResumeLayout(false);
        this.panelControl12.PerformLayout();
        ((ISupportInitialize)this.panelControl10).EndInit();
        this.panelControl10.ResumeLayout(false);
        ((ISupportInitialize)this.layoutControl1).EndInit();
        this.layoutControl1.ResumeLayout(false);
        this.layoutControl1.PerformLayout();
        ((ISupportInitialize)this.deEnd.Properties.CalendarTimeProperties).EndInit();
        ((ISupportInitialize)this.deEnd.Properties).EndInit();
        ((ISupportInitialize)this.deStart.Properties.CalendarTimeProperties).EndInit();
        ((ISupportInitialize)this.deStart.Properties).EndInit();
        ((ISupportInitialize)this.Root).EndInit();
        ((ISupportInitialize)this.layoutControlItem1).EndInit();
        ((ISupportInitialize)this.layoutControlItem2).EndInit();
        ((ISupportInitialize)this.layoutControlItem4).EndInit();
        ((ISupportInitialize)this.panelControl11).EndInit();
        this.panelControl11.ResumeLayout(false);
        this.panelControl11.PerformLayout();
        ((ISupportInitialize)this.panelControl7).EndInit();
        this.panelControl7.ResumeLayout(false);
        ((ISupportInitialize)this.panelControl9).EndInit();
        this.panelControl9.ResumeLayout(false);
        ((ISupportInitialize)this.meDes.Properties).EndInit();
        ((ISupportInitialize)this.panelControl8).EndInit();
        this.panelControl8.ResumeLayout(false);
        this.panelControl8.PerformLayout();
        ((ISupportInitialize)this.panelControl1).EndInit();
        this.panelControl1.ResumeLayout(false);
        ((ISupportInitialize)this.panelControl6).EndInit();
        this.panelControl6.ResumeLayout(false);
        ((ISupportInitialize)this.teTitle.Properties).EndInit();
        ((ISupportInitialize)this.panelControl5).EndInit();
        this.panelControl5.ResumeLayout(false);
        this.panelControl5.PerformLayout();
        ((ISupportInitialize)this.dxvpEmpty).EndInit();
        this.ResumeLayout(false);
    }

    private LayoutControl layoutControl2;
    private PictureEdit pictureEdit1;
    private LabelControl labelControl7;
    private SimpleButton sbOk;
    private LayoutControlGroup layoutControlGroup2;
    private SimpleSeparator simpleSeparator2;
    private EmptySpaceItem emptySpaceItem1;
    private EmptySpaceItem emptySpaceItem2;
    private EmptySpaceItem emptySpaceItem3;
    private EmptySpaceItem emptySpaceItem5;
    private LayoutControlItem layoutControlItem5;
    private LayoutControlGroup lciOff;
    private LayoutControlItem layoutControlItem7;
    private LayoutControlItem layoutControlItem8;
    private XtraScrollableControl xtraScrollableControl1;
    private PanelControl panelControl14;
    private FlowApproverView flowApproverView1;
    private PanelControl panelControl4;
    private Splitter splitter1;
    private PanelControl panelControl2;
    private PanelControl panelControl3;
    private LayoutControl layoutControl3;
    private SpinEdit seTime;
    private LabelControl labelControl6;
    private LayoutControlGroup layoutControlGroup1;
    private LayoutControlItem layoutControlItem6;
    private LayoutControlItem layoutControlItem3;
    private PanelControl panelControl12;
    private LabelControl labelControl2;
    private PanelControl panelControl10;
    private LayoutControl layoutControl1;
    private DateEdit deEnd;
    private LabelControl labelControl5;
    private DateEdit deStart;
    private LayoutControlGroup Root;
    private LayoutControlItem layoutControlItem1;
    private LayoutControlItem layoutControlItem2;
    private LayoutControlItem layoutControlItem4;
    private PanelControl panelControl11;
    private LabelControl labelControl3;
    private PanelControl panelControl7;
    private PanelControl panelControl9;
    private MemoEdit meDes;
    private PanelControl panelControl8;
    private LabelControl labelControl4;
    private PanelControl panelControl1;
    private PanelControl panelControl6;
    private TextEdit teTitle;
    private PanelControl panelControl5;
    private LabelControl labelControl1;
    private DXValidationProvider dxvpEmpty;
}
