/*
 * Shows one approval step as a user control: on the left, a status icon with a vertical connector
 * line under it; on the right, a caption, a read-only type badge and a stack of person rows. The
 * caller assigns SetItemInfo before the control loads. The Load handler copies that info into the
 * editors and adds one DLPApprovalPersonItem per entry in Data. On disposal, the person rows are
 * removed and the info is dropped.
 */
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraLayout;
using DevExpress.XtraLayout.Utils;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using GalvaTec.Common.Control.CommonView;
using EvleBex.Talravel.UI.Approval.View.DLP;

namespace EvleBex.Talravel.UI.Approval.View.Common.FlowApprover
{
    public class DLPApprovalTaskView : BaseView
    {
        private System.ComponentModel.IContainer components;
        private LayoutControl layoutControl1;
        private LayoutControlGroup Root;
        private LayoutControlGroup layoutControlGroup3;
        private EmptySpaceItem lciSplitter;
        private LayoutControl layoutControl2;
        private LayoutControlGroup layoutControlGroup1;
        private LabelControl labelControl1;
        private LayoutControlItem layoutControlItem2;
        private EmptySpaceItem emptySpaceItem3;
        private PanelControl panelControl1;
        private LayoutControlItem layoutControlItem4;
        private ImageComboBoxEdit icbeType;
        private SvgImageCollection svgImageCollection1;
        private LayoutControlItem layoutControlItem5;
        private ImageComboBoxEdit icbePic;
        private SvgImageCollection svgImageCollection2;
        private LayoutControlItem layoutControlItem1;

        /// <summary>
        /// Starts as an empty instance, so Load still runs if the setter is never called. Assigning
        /// null makes Load skip all population.
        /// </summary>
        private DlpApprovalItemInfo _info = new DlpApprovalItemInfo();

        public DLPApprovalTaskView()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Read at Load, so it must be set before the view is shown.
        /// </summary>
        public DlpApprovalItemInfo SetItemInfo
        {
            get { return _info; }
            set { _info = value; }
        }

        private void DLPApprovalTaskView_Load(object sender, EventArgs e)
        {
            if (_info != null)
            {
                // Cast to int because the item values are ints. Image values 0 to 4 and type
                // values 1 and 2 each pick a matching item's icon.
                icbePic.EditValue = (int)_info.ImageIndex;
                labelControl1.Text = _info.Name;
                icbeType.EditValue = (int)_info.Type;
                // When hidden, no connector line is drawn below this step's icon.
                lciSplitter.Visibility = _info.VisibleSplitter ? LayoutVisibility.Always : LayoutVisibility.Never;
                // The color shows because UseBackColor is enabled on this item in
                // InitializeComponent. The line is the caption background of the 2-pixel table
                // column.
                lciSplitter.AppearanceItemCaption.BackColor = _info.SplitterColor;
                // Data must not be null here, since Count is read directly.
                if (_info.Data.Count > 0)
                {
                    // OrderBy is stable, so entries with equal Number keep their Data order.
                    // Example: Numbers 3, 1, 2 sort to 1, 2, 3, and the loop adds rows 3, 2, 1.
                    List<ApprovalItemInfo> list = _info.Data.OrderBy(x => x.Number).ToList();
                    // Added last to first because a control added later docks above earlier ones
                    // with DockStyle.Top, so the lowest Number ends up at the top.
                    for (int i = list.Count - 1; i >= 0; i--)
                    {
                        DLPApprovalPersonItem item = new DLPApprovalPersonItem();
                        item.Info = list[i];
                        item.Dock = System.Windows.Forms.DockStyle.Top;
                        // Only the height matters here. Docking stretches the width to the panel.
                        item.Size = new System.Drawing.Size(panelControl1.Size.Width, list[i].Height);
                        panelControl1.Controls.Add(item);
                    }
                }
            }
        }
        /// <summary>
        /// After this handler runs, _info is null, so a later Load adds nothing.
        /// </summary>
        private void DLPApprovalTaskView_Dispose(object sender, EventArgs e)
        {
            panelControl1.Controls.Clear();
            _info = null;
        }

        protected override void Dispose(bool disposing)
        {
            // components holds the two SVG image collections; child controls are disposed through
            // the Controls collection by base.Dispose.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Root is a table with a 30-pixel row for the icon and a row that takes the rest. That
        /// lower row holds a group with columns of 100%, 2 pixels and 100%, which keeps lciSplitter
        /// centred under the icon.
        /// </summary>
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DLPApprovalTaskView));
            ColumnDefinition columnDefinition1 = new ColumnDefinition();
            RowDefinition rowDefinition1 = new RowDefinition();
            RowDefinition rowDefinition2 = new RowDefinition();
            ColumnDefinition columnDefinition2 = new ColumnDefinition();
            ColumnDefinition columnDefinition3 = new ColumnDefinition();
            ColumnDefinition columnDefinition4 = new ColumnDefinition();
            RowDefinition rowDefinition3 = new RowDefinition();
            layoutControl1 = new LayoutControl();
            svgImageCollection2 = new SvgImageCollection(components);
            Root = new LayoutControlGroup();
            layoutControlGroup3 = new LayoutControlGroup();
            lciSplitter = new EmptySpaceItem();
            layoutControl2 = new LayoutControl();
            svgImageCollection1 = new SvgImageCollection(components);
            panelControl1 = new PanelControl();
            labelControl1 = new LabelControl();
            layoutControlGroup1 = new LayoutControlGroup();
            layoutControlItem2 = new LayoutControlItem();
            emptySpaceItem3 = new EmptySpaceItem();
            layoutControlItem4 = new LayoutControlItem();
            icbeType = new ImageComboBoxEdit();
            layoutControlItem5 = new LayoutControlItem();
            icbePic = new ImageComboBoxEdit();
            layoutControlItem1 = new LayoutControlItem();
            ((System.ComponentModel.ISupportInitialize)layoutControl1).BeginInit();
            layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)svgImageCollection2).BeginInit();
            ((System.ComponentModel.ISupportInitialize)Root).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlGroup3).BeginInit();
            ((System.ComponentModel.ISupportInitialize)lciSplitter).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControl2).BeginInit();
            layoutControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)svgImageCollection1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)panelControl1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlGroup1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem2).BeginInit();
            ((System.ComponentModel.ISupportInitialize)emptySpaceItem3).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem4).BeginInit();
            ((System.ComponentModel.ISupportInitialize)icbeType.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem5).BeginInit();
            ((System.ComponentModel.ISupportInitialize)icbePic.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem1).BeginInit();
            SuspendLayout();
            // 
            // layoutControl1
            // 
            layoutControl1.AllowCustomization = false;
            layoutControl1.Controls.Add(icbePic);
            layoutControl1.Dock = System.Windows.Forms.DockStyle.Left;
            layoutControl1.Location = new System.Drawing.Point(0, 0);
            layoutControl1.Name = "layoutControl1";
            layoutControl1.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(98, 364, 650, 400);
            layoutControl1.OptionsView.ShareLookAndFeelWithChildren = false;
            layoutControl1.Root = Root;
            layoutControl1.Size = new System.Drawing.Size(50, 210);
            layoutControl1.TabIndex = 2;
            layoutControl1.Text = "layoutControl1";
            // 
            // svgImageCollection2
            // 
            svgImageCollection2.ImageSize = new System.Drawing.Size(28, 28);
            svgImageCollection2.Add("prompt-fill_red", (DevExpress.Utils.Svg.SvgImage)resources.GetObject("svgImageCollection2.prompt-fill_red"));
            svgImageCollection2.Add("Rightbutton-fill", (DevExpress.Utils.Svg.SvgImage)resources.GetObject("svgImageCollection2.Rightbutton-fill"));
            svgImageCollection2.Add("Rightbutton-fill_blue", (DevExpress.Utils.Svg.SvgImage)resources.GetObject("svgImageCollection2.Rightbutton-fill_blue"));
            svgImageCollection2.Add("success-fill", (DevExpress.Utils.Svg.SvgImage)resources.GetObject("svgImageCollection2.success-fill"));
            svgImageCollection2.Add("success-fill_blue", (DevExpress.Utils.Svg.SvgImage)resources.GetObject("svgImageCollection2.success-fill_blue"));
            // 
            // Root
            // 
            Root.EnableIndentsWithoutBorders = DefaultBoolean.True;
            Root.GroupBordersVisible = false;
            Root.Items.AddRange(new BaseLayoutItem[] { layoutControlGroup3, layoutControlItem1 });
            Root.LayoutMode = LayoutMode.Table;
            Root.Name = "Root";
            columnDefinition1.SizeType = System.Windows.Forms.SizeType.Percent;
            columnDefinition1.Width = 100D;
            Root.OptionsTableLayoutGroup.ColumnDefinitions.AddRange(new ColumnDefinition[] { columnDefinition1 });
            rowDefinition1.Height = 30D;
            rowDefinition1.SizeType = System.Windows.Forms.SizeType.Absolute;
            rowDefinition2.Height = 100D;
            rowDefinition2.SizeType = System.Windows.Forms.SizeType.Percent;
            Root.OptionsTableLayoutGroup.RowDefinitions.AddRange(new RowDefinition[] { rowDefinition1, rowDefinition2 });
            Root.Padding = new DevExpress.XtraLayout.Utils.Padding(10, 10, 0, 0);
            Root.Size = new System.Drawing.Size(50, 210);
            Root.TextVisible = false;
            // 
            // layoutControlGroup3
            // 
            layoutControlGroup3.GroupBordersVisible = false;
            layoutControlGroup3.Items.AddRange(new BaseLayoutItem[] { lciSplitter });
            layoutControlGroup3.LayoutMode = LayoutMode.Table;
            layoutControlGroup3.Location = new System.Drawing.Point(0, 30);
            layoutControlGroup3.Name = "layoutControlGroup3";
            columnDefinition2.SizeType = System.Windows.Forms.SizeType.Percent;
            columnDefinition2.Width = 100D;
            columnDefinition3.SizeType = System.Windows.Forms.SizeType.Absolute;
            columnDefinition3.Width = 2D;
            columnDefinition4.SizeType = System.Windows.Forms.SizeType.Percent;
            columnDefinition4.Width = 100D;
            layoutControlGroup3.OptionsTableLayoutGroup.ColumnDefinitions.AddRange(new ColumnDefinition[] { columnDefinition2, columnDefinition3, columnDefinition4 });
            rowDefinition3.Height = 100D;
            rowDefinition3.SizeType = System.Windows.Forms.SizeType.Percent;
            layoutControlGroup3.OptionsTableLayoutGroup.RowDefinitions.AddRange(new RowDefinition[] { rowDefinition3 });
            layoutControlGroup3.OptionsTableLayoutItem.RowIndex = 1;
            layoutControlGroup3.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            layoutControlGroup3.Size = new System.Drawing.Size(30, 180);
            layoutControlGroup3.Spacing = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            layoutControlGroup3.TextVisible = false;
            // 
            // lciSplitter
            // 
            lciSplitter.AllowHotTrack = false;
            lciSplitter.AppearanceItemCaption.BackColor = System.Drawing.Color.FromArgb(170, 170, 170);
            lciSplitter.AppearanceItemCaption.Options.UseBackColor = true;
            lciSplitter.Location = new System.Drawing.Point(14, 0);
            lciSplitter.Name = "lciSplitter";
            lciSplitter.OptionsTableLayoutItem.ColumnIndex = 1;
            lciSplitter.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            lciSplitter.Size = new System.Drawing.Size(2, 180);
            lciSplitter.Text = " ";
            lciSplitter.TextSize = new System.Drawing.Size(0, 0);
            lciSplitter.TextVisible = true;
            // 
            // layoutControl2
            // 
            layoutControl2.AllowCustomization = false;
            layoutControl2.Controls.Add(icbeType);
            layoutControl2.Controls.Add(panelControl1);
            layoutControl2.Controls.Add(labelControl1);
            layoutControl2.Dock = System.Windows.Forms.DockStyle.Fill;
            layoutControl2.Location = new System.Drawing.Point(50, 0);
            layoutControl2.Name = "layoutControl2";
            layoutControl2.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(962, 117, 650, 283);
            layoutControl2.OptionsView.ShareLookAndFeelWithChildren = false;
            layoutControl2.Root = layoutControlGroup1;
            layoutControl2.Size = new System.Drawing.Size(859, 210);
            layoutControl2.TabIndex = 3;
            layoutControl2.Text = "layoutControl2";
            // 
            // svgImageCollection1
            // 
            svgImageCollection1.ImageSize = new System.Drawing.Size(34, 18);
            svgImageCollection1.Add("allUser", (DevExpress.Utils.Svg.SvgImage)resources.GetObject("svgImageCollection1.allUser"));
            svgImageCollection1.Add("only", (DevExpress.Utils.Svg.SvgImage)resources.GetObject("svgImageCollection1.only"));
            // 
            // panelControl1
            // 
            panelControl1.BorderStyle = BorderStyles.NoBorder;
            panelControl1.Location = new System.Drawing.Point(0, 30);
            panelControl1.Name = "panelControl1";
            panelControl1.Size = new System.Drawing.Size(859, 180);
            panelControl1.TabIndex = 6;
            // 
            // labelControl1
            // 
            labelControl1.Appearance.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            labelControl1.Appearance.Options.UseFont = true;
            labelControl1.Location = new System.Drawing.Point(0, 6);
            labelControl1.Name = "labelControl1";
            labelControl1.Size = new System.Drawing.Size(36, 17);
            labelControl1.TabIndex = 4;
            labelControl1.Text = "审批人";
            // 
            // layoutControlGroup1
            // 
            layoutControlGroup1.EnableIndentsWithoutBorders = DefaultBoolean.True;
            layoutControlGroup1.GroupBordersVisible = false;
            layoutControlGroup1.Items.AddRange(new BaseLayoutItem[] { layoutControlItem2, emptySpaceItem3, layoutControlItem4, layoutControlItem5 });
            layoutControlGroup1.Name = "Root";
            layoutControlGroup1.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            layoutControlGroup1.Size = new System.Drawing.Size(859, 210);
            layoutControlGroup1.TextVisible = false;
            // 
            // layoutControlItem2
            // 
            layoutControlItem2.ContentVertAlignment = VertAlignment.Center;
            layoutControlItem2.Control = labelControl1;
            layoutControlItem2.Location = new System.Drawing.Point(0, 0);
            layoutControlItem2.Name = "layoutControlItem2";
            layoutControlItem2.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 10, 0, 0);
            layoutControlItem2.Size = new System.Drawing.Size(46, 30);
            layoutControlItem2.TextSize = new System.Drawing.Size(0, 0);
            layoutControlItem2.TextVisible = false;
            // 
            // emptySpaceItem3
            // 
            emptySpaceItem3.AllowHotTrack = false;
            emptySpaceItem3.Location = new System.Drawing.Point(130, 0);
            emptySpaceItem3.MaxSize = new System.Drawing.Size(0, 30);
            emptySpaceItem3.MinSize = new System.Drawing.Size(10, 30);
            emptySpaceItem3.Name = "emptySpaceItem3";
            emptySpaceItem3.Size = new System.Drawing.Size(729, 30);
            emptySpaceItem3.SizeConstraintsType = SizeConstraintsType.Custom;
            emptySpaceItem3.TextSize = new System.Drawing.Size(0, 0);
            // 
            // layoutControlItem4
            // 
            layoutControlItem4.Control = panelControl1;
            layoutControlItem4.Location = new System.Drawing.Point(0, 30);
            layoutControlItem4.Name = "layoutControlItem4";
            layoutControlItem4.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            layoutControlItem4.Size = new System.Drawing.Size(859, 180);
            layoutControlItem4.TextSize = new System.Drawing.Size(0, 0);
            layoutControlItem4.TextVisible = false;
            // 
            // icbeType
            // 
            icbeType.EditValue = 1;
            icbeType.Location = new System.Drawing.Point(46, 6);
            icbeType.Name = "icbeType";
            icbeType.Properties.AllowFocused = false;
            icbeType.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            icbeType.Properties.Appearance.Options.UseBackColor = true;
            icbeType.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.Transparent;
            icbeType.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            icbeType.Properties.BorderStyle = BorderStyles.NoBorder;
            icbeType.Properties.Items.AddRange(new ImageComboBoxItem[] {
                new ImageComboBoxItem("", 1, 0),
                new ImageComboBoxItem("", 2, 1)});
            icbeType.Properties.ReadOnly = true;
            icbeType.Properties.SmallImages = svgImageCollection1;
            icbeType.Size = new System.Drawing.Size(84, 18);
            icbeType.TabIndex = 0;
            // 
            // layoutControlItem5
            // 
            layoutControlItem5.ContentVertAlignment = VertAlignment.Center;
            layoutControlItem5.Control = icbeType;
            layoutControlItem5.Location = new System.Drawing.Point(46, 0);
            layoutControlItem5.Name = "layoutControlItem5";
            layoutControlItem5.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            layoutControlItem5.Size = new System.Drawing.Size(84, 30);
            layoutControlItem5.TextSize = new System.Drawing.Size(0, 0);
            layoutControlItem5.TextVisible = false;
            // 
            // icbePic
            // 
            icbePic.EditValue = 0;
            icbePic.Location = new System.Drawing.Point(10, 0);
            icbePic.Name = "icbePic";
            icbePic.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            icbePic.Properties.Appearance.Options.UseBackColor = true;
            icbePic.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.Transparent;
            icbePic.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            icbePic.Properties.AutoHeight = false;
            icbePic.Properties.BorderStyle = BorderStyles.NoBorder;
            icbePic.Properties.Items.AddRange(new ImageComboBoxItem[] {
                new ImageComboBoxItem("", 0, 3),
                new ImageComboBoxItem("", 1, 4),
                new ImageComboBoxItem("", 2, 1),
                new ImageComboBoxItem("", 3, 2),
                new ImageComboBoxItem("", 4, 0)});
            icbePic.Properties.ReadOnly = true;
            icbePic.Properties.ShowDropDown = ShowDropDown.Never;
            icbePic.Properties.SmallImages = svgImageCollection2;
            icbePic.Properties.SvgImageColorizationMode = SvgImageColorizationMode.None;
            icbePic.Size = new System.Drawing.Size(30, 30);
            icbePic.TabIndex = 0;
            // 
            // layoutControlItem1
            // 
            layoutControlItem1.Control = icbePic;
            layoutControlItem1.Location = new System.Drawing.Point(0, 0);
            layoutControlItem1.MinSize = new System.Drawing.Size(30, 30);
            layoutControlItem1.Name = "layoutControlItem1";
            layoutControlItem1.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            layoutControlItem1.Size = new System.Drawing.Size(30, 30);
            layoutControlItem1.SizeConstraintsType = SizeConstraintsType.Custom;
            layoutControlItem1.TextSize = new System.Drawing.Size(0, 0);
            layoutControlItem1.TextVisible = false;
            // 
            // DLPApprovalTaskView
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            Controls.Add(layoutControl2);
            Controls.Add(layoutControl1);
            Name = "DLPApprovalTaskView";
            Size = new System.Drawing.Size(909, 210);
            Load += new EventHandler(DLPApprovalTaskView_Load);
            Disposed += new EventHandler(DLPApprovalTaskView_Dispose);
            ((System.ComponentModel.ISupportInitialize)layoutControl1).EndInit();
            layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)svgImageCollection2).EndInit();
            ((System.ComponentModel.ISupportInitialize)Root).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlGroup3).EndInit();
            ((System.ComponentModel.ISupportInitialize)lciSplitter).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControl2).EndInit();
            layoutControl2.ResumeLayout(false);
            layoutControl2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)svgImageCollection1).EndInit();
            ((System.ComponentModel.ISupportInitialize)panelControl1).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlGroup1).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem2).EndInit();
            ((System.ComponentModel.ISupportInitialize)emptySpaceItem3).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem4).EndInit();
            ((System.ComponentModel.ISupportInitialize)icbeType.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem5).EndInit();
            ((System.ComponentModel.ISupportInitialize)icbePic.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem1).EndInit();
            ResumeLayout(false);
        }
    }
}
