/*
 * Implements a caption tile whose layout control background shows one of three colours: normal,
 * hover or pressed. The caption label sits centred inside the layout control. Mouse moves over the
 * layout control or the label, and leaving the layout control, switch between hover and normal. A
 * click on either selects the tile, paints the pressed colour and raises ClickEvent. The _click
 * flag is the state shared by the mouse handlers and the ClickItem property.
 */
using DevExpress.XtraEditors;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace GalvaTec.Common.Control.CommonView.Common
{
    /// <summary>
    /// Selectable caption tile with three background states: white normal, light blue hover, darker
    /// blue selected.
    /// </summary>
    public class ElementItemView : XtraUserControl
    {
        /// <summary>
        /// While selected, hover and leave do not change the colour.
        /// </summary>
        private bool _click = false;

        /// <summary>
        /// Handlers get the tile as sender. Their EventArgs is null when selection comes from the
        /// ClickItem setter, so they must not rely on it.
        /// </summary>
        public event ClickEventHandler ClickEvent;
        public delegate void ClickEventHandler(object sender, EventArgs e);
        public ElementItemView()
        {
            InitializeComponent();
        }
        /// <summary>
        /// The three colour properties are read only when a colour method runs. Changing one does
        /// not repaint the current background until the next state change.
        /// </summary>
        public Color ItemHoverColor { get; set; } = Color.FromArgb(230, 242, 250);
        public Color ItemNormalColor { get; set; } = Color.White;
        public Color ItemPressColor { get; set; } = Color.FromArgb(205, 230, 247);
        /// <summary>
        /// Reads and writes the label text directly. The layout item centres the label, so the
        /// caption stays centred within the 141x55 tile.
        /// </summary>
        public string ItemCaption
        {
            get { return labelControl1.Text; }
            set { labelControl1.Text = value; }
        }
        /// <summary>
        /// 选中
        /// </summary>
        public bool ClickItem
        {
            get { return _click; }
            // Setting true raises ClickEvent with null args even when it was already true; setting
            // false only resets the colour and raises nothing.
            set
            {
                // The flag is stored before painting and before raising the event, so a handler
                // that reads ClickItem already sees the new value.
                _click = value;
                if (value)
                {
                    ClickColor();
                    if (ClickEvent != null)
                    {
                        ClickEvent(this, null);
                    }
                }
                else
                {
                    NormalColor();
                }
            }
        }
        /// <summary>
        /// The label forwards MouseMove here as well, so hover holds over the text.
        /// </summary>
        private void layoutControl1_MouseMove(object sender, MouseEventArgs e)
        {
            if (!_click)
            {
                HoverColor();
            }
        }
        /// <summary>
        /// Only the layout control's MouseLeave is wired; moving from the label back to the layout
        /// triggers no reset.
        /// </summary>
        private void layoutControl1_MouseLeave(object sender, EventArgs e)
        {
            if (!_click)
            {
                NormalColor();
            }
        }
        /// <summary>
        /// Shared by the label and layout Click. A second click on a selected item does nothing;
        /// deselecting happens only through ClickItem.
        /// </summary>
        private void layoutControl1_Click(object sender, EventArgs e)
        {
            if (!_click)
            {
                // The flag is set before the event is raised, so a handler that reads ClickItem
                // sees the tile as already selected.
                _click = true;
                ClickColor();
                if (ClickEvent != null)
                {
                    ClickEvent(this, e);
                }
            }
        }
        /// <summary>
        /// 选中颜色
        /// </summary>
        private void ClickColor()
        {
            // The colour is compared first so an unchanged background is not set again on every
            // mouse move.
            if (this.layoutControl1.BackColor != ItemPressColor)
            {
                this.layoutControl1.BackColor = ItemPressColor;
            }
        }
        /// <summary>
        /// 正常颜色
        /// </summary>
        private void NormalColor()
        {
            // This runs both on mouse leave and on deselect through ClickItem. If ClickItem is set
            // false while the pointer is over the tile, the tile shows white until the next mouse
            // move restores the hover colour.
            if (this.layoutControl1.BackColor != ItemNormalColor)
            {
                this.layoutControl1.BackColor = ItemNormalColor;
            }
        }
        /// <summary>
        /// 鼠标悬停颜色
        /// </summary>
        private void HoverColor()
        {
            if (this.layoutControl1.BackColor != ItemHoverColor)
            {
                this.layoutControl1.BackColor = ItemHoverColor;
            }
        }
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            this.Root = new DevExpress.XtraLayout.LayoutControlGroup();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
            this.layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Root)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
            this.SuspendLayout();
            // 
            // layoutControl1
            // 
            this.layoutControl1.AllowCustomization = false;
            this.layoutControl1.Controls.Add(this.labelControl1);
            this.layoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl1.Location = new System.Drawing.Point(0, 0);
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.OptionsView.ShareLookAndFeelWithChildren = false;
            this.layoutControl1.Root = this.Root;
            this.layoutControl1.Size = new System.Drawing.Size(141, 55);
            this.layoutControl1.TabIndex = 0;
            this.layoutControl1.Text = "layoutControl1";
            this.layoutControl1.Click += new System.EventHandler(this.layoutControl1_Click);
            this.layoutControl1.MouseLeave += new System.EventHandler(this.layoutControl1_MouseLeave);
            this.layoutControl1.MouseMove += new System.Windows.Forms.MouseEventHandler(this.layoutControl1_MouseMove);
            // 
            // Root
            // 
            this.Root.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.Root.GroupBordersVisible = false;
            this.Root.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem1});
            this.Root.Name = "Root";
            this.Root.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.Root.Size = new System.Drawing.Size(141, 55);
            this.Root.TextVisible = false;
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(35, 20);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(70, 14);
            this.labelControl1.TabIndex = 4;
            this.labelControl1.Text = "labelControl1";
            this.labelControl1.Click += new System.EventHandler(this.layoutControl1_Click);
            this.labelControl1.MouseMove += new System.Windows.Forms.MouseEventHandler(this.layoutControl1_MouseMove);
            // 
            // layoutControlItem1
            // 
            this.layoutControlItem1.Control = this.labelControl1;
            this.layoutControlItem1.ContentHorzAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.layoutControlItem1.ContentVertAlignment = DevExpress.Utils.VertAlignment.Center;
            this.layoutControlItem1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.layoutControlItem1.Size = new System.Drawing.Size(141, 55);
            this.layoutControlItem1.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem1.TextVisible = false;
            // 
            // ElementItemView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.Controls.Add(this.layoutControl1);
            this.Name = "ElementItemView";
            this.Size = new System.Drawing.Size(141, 55);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
            this.layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.Root)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private IContainer components;
        /// <summary>
        /// This is the only control whose BackColor the colour methods change. It is docked to fill
        /// the tile, so its colour is the tile's whole visible background.
        /// </summary>
        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraLayout.LayoutControlGroup Root;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
    }

}
