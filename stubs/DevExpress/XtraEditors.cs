// Stand-in for DevExpress (DevExpress.XtraEditors and its Controls and Repository namespaces), which no registry
// serves. Each editor is the Windows Forms control closest to it; its Properties object keeps the editor settings and
// the control applies the appearance set there. Only what the built assemblies call.
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraEditors
{
    public enum FormBorderEffect { None, Shadow }

    public enum ImageAlignToText { None, LeftTop, LeftCenter, LeftBottom, RightTop, RightCenter, RightBottom, TopLeft, TopCenter, TopRight, BottomLeft, BottomCenter, BottomRight }

    public class FormIconOptions
    {
        private readonly Form _form;

        internal FormIconOptions(Form form)
        {
            _form = form;
        }

        public bool ShowIcon { get => _form.ShowIcon; set => _form.ShowIcon = value; }
        public Icon Icon { get => _form.Icon; set => _form.Icon = value; }
    }

    public class XtraForm : Form
    {
        public XtraForm()
        {
            IconOptions = new FormIconOptions(this);
            Appearance.Changed += () => Appearance.ApplyTo(this);
            if (AppearanceObject.DefaultFont != null)
                Font = AppearanceObject.DefaultFont;
        }

        /// <summary>A skin effect: the window manager draws the frame.</summary>
        public FormBorderEffect FormBorderEffect { get; set; }

        public FormIconOptions IconOptions { get; }
        public AppearanceObject Appearance { get; } = new AppearanceObject();
        public LookAndFeel.UserLookAndFeel LookAndFeel { get; } = new LookAndFeel.UserLookAndFeel();
    }

    public static class WindowsFormsSettings
    {
        /// <summary>Mono scales by the screen's DPI itself.</summary>
        public static void SetDPIAware() { }
    }

    /// <summary>A panel that scrolls what does not fit.</summary>
    public class XtraScrollableControl : Panel
    {
        public XtraScrollableControl()
        {
            AutoScroll = true;
        }
    }

    public class XtraUserControl : UserControl
    {
        public XtraUserControl()
        {
            SetStyle(ControlStyles.SupportsTransparentBackColor, true);
            Appearance.Changed += () => Appearance.ApplyTo(this);
        }

        public AppearanceObject Appearance { get; } = new AppearanceObject();
    }

    public static class XtraMessageBox
    {
        public static DialogResult Show(string text, string caption, MessageBoxButtons buttons, MessageBoxIcon icon) =>
            MessageBox.Show(text, caption, buttons, icon);
    }

    public enum NavigatorButtonsTextLocation { None, Begin, Center, End }

    public class SimpleButton : Button
    {
        public SimpleButton()
        {
            Appearance.Changed += () => Appearance.ApplyTo(this);
        }

        public ImageOptions ImageOptions { get; } = new ImageOptions();
        public AppearanceObject Appearance { get; } = new AppearanceObject();
        /// <summary>The stand-in's layout sets no styles.</summary>
        public object StyleController { get; set; }
        /// <summary>Whether a click gives the button the focus.</summary>
        public bool AllowFocus { get => GetStyle(ControlStyles.Selectable); set => SetStyle(ControlStyles.Selectable, value); }

        /// <summary>Drawing of the focus frame is left to Windows Forms.</summary>
        public DefaultBoolean ShowFocusRectangle { get; set; }
    }

    public enum DropDownArrowStyle { Default, SplitButton, Show, Hide }

    /// <summary>
    /// A button with a drop-down: a press on the arrow part (drawn at the right while DropDownControl is set and the
    /// arrow not hidden) opens DropDownControl below the button; a press anywhere else raises Click.
    /// </summary>
    public class DropDownButton : SimpleButton
    {
        private const int ArrowWidth = 18;
        private DropDownArrowStyle _arrowStyle;
        private XtraBars.PopupMenu _dropDown;
        private bool _onArrow;

        public DropDownArrowStyle DropDownArrowStyle { get => _arrowStyle; set { _arrowStyle = value; Arrange(); } }
        /// <summary>The stand-in's editors have no menus of their own.</summary>
        public object MenuManager { get; set; }
        public XtraBars.PopupMenu DropDownControl { get => _dropDown; set { _dropDown = value; Arrange(); } }

        private bool HasArrow => _dropDown != null && _arrowStyle != DropDownArrowStyle.Hide;

        private void Arrange()
        {
            Padding = new Padding(0, 0, HasArrow ? ArrowWidth : 0, 0);
            Invalidate();
        }

        protected override void OnMouseDown(MouseEventArgs e)
        {
            _onArrow = HasArrow && e.X >= Width - ArrowWidth;
            base.OnMouseDown(e);
        }

        protected override void OnClick(EventArgs e)
        {
            if (_onArrow)
                _dropDown.ShowPopup(PointToScreen(new Point(0, Height)));
            else
                base.OnClick(e);
            _onArrow = false;
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            if (!HasArrow)
                return;
            int x = Width - ArrowWidth, y = Height / 2;
            e.Graphics.DrawLine(SystemPens.ControlDark, x, 4, x, Height - 5);
            e.Graphics.FillPolygon(Enabled ? SystemBrushes.ControlText : SystemBrushes.GrayText,
                new[] { new Point(x + 5, y - 2), new Point(x + 13, y - 2), new Point(x + 9, y + 2) });
        }
    }

    /// <summary>A check box whose caption and automatic width come from its Properties.</summary>
    public class CheckEdit : CheckBox
    {
        public CheckEdit()
        {
            Properties.Changed += () =>
            {
                Text = Properties.Caption;
                AutoSize = Properties.AutoWidth;
            };
        }

        public RepositoryItemCheckEdit Properties { get; } = new RepositoryItemCheckEdit();
        /// <summary>The stand-in's layout sets no styles; the editors have no menus of their own.</summary>
        public object StyleController { get; set; }
        public object MenuManager { get; set; }

        /// <summary>ValueChecked while ticked, else ValueUnchecked.</summary>
        public object EditValue
        {
            get => Checked ? Properties.ValueChecked : Properties.ValueUnchecked;
            set => Checked = Equals(value, Properties.ValueChecked);
        }
    }

    public class LabelControl : Label
    {
        public LabelControl()
        {
            AutoSize = true;
            Appearance.Changed += () => Appearance.ApplyTo(this);
        }

        public AppearanceObject Appearance { get; } = new AppearanceObject();
        /// <summary>The stand-in's layout sets no styles.</summary>
        public object StyleController { get; set; }
        /// <summary>The label draws its text only; its image (an SVG placeholder in the stand-in) is kept.</summary>
        public ImageOptions ImageOptions { get; } = new ImageOptions();
        public ImageAlignToText ImageAlignToText { get; set; }

        /// <summary>Asked for a tip when the pointer rests on the label.</summary>
        public ToolTipController ToolTipController
        {
            get => _toolTipController;
            set { _toolTipController = value; value?.Attach(this); }
        }

        private ToolTipController _toolTipController;
    }

    /// <summary>A text box whose length limit and password masking come from its Properties.</summary>
    public class TextEdit : TextBox
    {
        public TextEdit() : this(new RepositoryItemTextEdit())
        {
        }

        protected TextEdit(RepositoryItemTextEdit properties)
        {
            Properties = properties;
            // The prompt is a grey label over the empty box; a click on it gives the box the focus.
            var prompt = new Label { Dock = DockStyle.Fill, ForeColor = SystemColors.GrayText, BackColor = SystemColors.Window, Visible = false, UseMnemonic = false };
            prompt.Click += (s, e) => Focus();
            Controls.Add(prompt);
            void Prompt()
            {
                prompt.Text = properties.NullValuePrompt;
                prompt.Visible = !Focused && TextLength == 0 && !string.IsNullOrEmpty(properties.NullValuePrompt);
            }
            TextChanged += (s, e) => { Prompt(); EditValueChanged?.Invoke(this, e); };
            GotFocus += (s, e) => Prompt();
            LostFocus += (s, e) => Prompt();
            properties.Changed += () =>
            {
                MaxLength = properties.MaxLength > 0 ? properties.MaxLength : 32767;
                UseSystemPasswordChar = properties.UseSystemPasswordChar;
                Prompt();
            };
        }

        public event EventHandler EditValueChanged;

        public RepositoryItemTextEdit Properties { get; }
        /// <summary>The stand-in's layout sets no styles.</summary>
        public object StyleController { get; set; }
    }

    /// <summary>A date and time picker in the display format of its Properties.</summary>
    public class DateEdit : DateTimePicker
    {
        public DateEdit()
        {
            Format = DateTimePickerFormat.Custom;
            Properties.Changed += () =>
            {
                CustomFormat = Properties.DisplayFormat.FormatString;
                MinDate = Properties.MinValue > DateTimePicker.MinimumDateTime ? Properties.MinValue : DateTimePicker.MinimumDateTime;
            };
            ValueChanged += (s, e) => DateTimeChanged?.Invoke(this, e);
        }

        public event EventHandler DateTimeChanged;

        public RepositoryItemDateEdit Properties { get; } = new RepositoryItemDateEdit();
        /// <summary>The stand-in's layout sets no styles; the editors have no menus of their own.</summary>
        public object StyleController { get; set; }
        public object MenuManager { get; set; }

        public DateTime DateTime { get => Value; set => Value = value; }
        /// <summary>The picker always holds a date.</summary>
        public object EditValue { get => Value; set => Value = (DateTime)value; }
    }

    /// <summary>A link text (its Properties' caption when set); a click raises OpenLink.</summary>
    public class HyperLinkEdit : LinkLabel
    {
        public HyperLinkEdit()
        {
            LinkClicked += (s, e) => OpenLink?.Invoke(this, new Controls.OpenLinkEventArgs(Text));
            Properties.Changed += () => Text = Properties.Caption ?? Text;
        }

        public RepositoryItemHyperLinkEdit Properties { get; } = new RepositoryItemHyperLinkEdit();
        /// <summary>The stand-in's layout sets no styles.</summary>
        public object StyleController { get; set; }

        public event Controls.OpenLinkEventHandler OpenLink;
    }

    /// <summary>A time of day (and date) picker with up-down buttons, in the display format of its Properties.</summary>
    public class TimeEdit : DateEdit
    {
        public TimeEdit()
        {
            ShowUpDown = true;
            ValueChanged += (s, e) => EditValueChanged?.Invoke(this, e);
        }

        public event EventHandler EditValueChanged;

        public DateTime Time { get => Value; set => Value = value; }

        /// <summary>The format (or else the mask) may be set after the editor is made; it counts from when the editor is shown.</summary>
        protected override void OnHandleCreated(EventArgs e)
        {
            CustomFormat = Properties.DisplayFormat.FormatString ?? Properties.MaskSettings.Get("mask") as string;
            base.OnHandleCreated(e);
        }
    }

    /// <summary>A number box within MinValue..MaxValue of its Properties, whole numbers unless IsFloatValue (and no mask "d").</summary>
    public class SpinEdit : NumericUpDown
    {
        public SpinEdit()
        {
            Properties.Changed += () =>
            {
                Minimum = Properties.MinValue;
                Maximum = Properties.MaxValue;
                DecimalPlaces = Properties.IsFloatValue && !"d".Equals(Properties.MaskSettings.Get("mask")) ? 2 : 0;
            };
        }

        /// <summary>Mono leaves its flag for a text set in code up when the text stays the same; the next typed text would count as set in code.</summary>
        protected override void UpdateEditText()
        {
            base.UpdateEditText();
            ChangingText = false;
        }

        /// <summary>Raised once for each new value, typed or stepped.</summary>
        public event EventHandler EditValueChanged;

        private decimal _editValue;

        private void OnEditValueChanged(EventArgs e)
        {
            if (Value != _editValue)
            {
                _editValue = Value;
                EditValueChanged?.Invoke(this, e);
            }
        }

        protected override void OnValueChanged(EventArgs e)
        {
            base.OnValueChanged(e);
            OnEditValueChanged(e);
        }

        protected override void OnTextChanged(EventArgs e)
        {
            base.OnTextChanged(e);
            OnEditValueChanged(e);
        }

        public RepositoryItemSpinEdit Properties { get; } = new RepositoryItemSpinEdit();
        /// <summary>The stand-in's layout sets no styles.</summary>
        public object StyleController { get; set; }
        /// <summary>The length of the selected part of the typed text.</summary>
        public int SelectionLength => Controls.OfType<TextBox>().FirstOrDefault()?.SelectionLength ?? 0;

        /// <summary>The number typed so far counts, as in the editor it stands for.</summary>
        public new decimal Value
        {
            get { return UserEdit && decimal.TryParse(Text, out decimal typed) ? Math.Min(Math.Max(typed, Minimum), Maximum) : base.Value; }
            set => base.Value = value;
        }
    }

    public class MemoEdit : TextEdit
    {
        public MemoEdit() : base(new RepositoryItemMemoEdit())
        {
            Multiline = true;
            AcceptsReturn = true;
            ScrollBars = ScrollBars.Vertical;
        }

        public new RepositoryItemMemoEdit Properties => (RepositoryItemMemoEdit)base.Properties;
    }

    public class PictureEdit : PictureBox
    {
        private Utils.Svg.SvgImage _svgImage;

        public PictureEdit()
        {
            Properties.Appearance.Changed += () => Properties.Appearance.ApplyTo(this);
            Properties.BorderStyleChanged += () =>
                BorderStyle = Properties.BorderStyle == XtraEditors.Controls.BorderStyles.NoBorder ? BorderStyle.None : BorderStyle.FixedSingle;
            Properties.Changed += Invalidate;
            Properties.Changed += () => SizeMode = Properties.SizeMode == XtraEditors.Controls.PictureSizeMode.Zoom ? PictureBoxSizeMode.Zoom : PictureBoxSizeMode.Normal;
        }

        public RepositoryItemPictureEdit Properties { get; } = new RepositoryItemPictureEdit();

        /// <summary>The image shown.</summary>
        public object EditValue { get => Image; set => Image = value as Image; }

        /// <summary>Shown as the SVG placeholder, filling the control.</summary>
        public Utils.Svg.SvgImage SvgImage
        {
            get => _svgImage;
            set { _svgImage = value; Image = value?.Render(Properties.SvgImageSize.IsEmpty ? new Size(Math.Min(Width, Height), Math.Min(Width, Height)) : Properties.SvgImageSize); }
        }

        /// <summary>Without an image, NullText is written in the middle.</summary>
        protected override void OnPaint(PaintEventArgs pe)
        {
            base.OnPaint(pe);
            if (Image == null && !string.IsNullOrEmpty(Properties.NullText))
                TextRenderer.DrawText(pe.Graphics, Properties.NullText, Font, ClientRectangle, ForeColor,
                    TextFormatFlags.HorizontalCenter | TextFormatFlags.VerticalCenter | TextFormatFlags.EndEllipsis | TextFormatFlags.NoPrefix);
        }
    }

    /// <summary>
    /// A value chosen from image items, drawn as the chosen item's image and description. Clicking opens the
    /// items as a menu, unless the editor is read-only or its drop-down is off.
    /// </summary>
    public class ImageComboBoxEdit : Control
    {
        private object _value;
        private int _selectedIndex = -1;

        public ImageComboBoxEdit()
        {
            SetStyle(ControlStyles.SupportsTransparentBackColor | ControlStyles.UserPaint | ControlStyles.AllPaintingInWmPaint |
                ControlStyles.OptimizedDoubleBuffer | ControlStyles.ResizeRedraw, true);
            Properties.Appearance.Changed += () => Properties.Appearance.ApplyTo(this);
            Properties.Changed += Invalidate;
            Properties.Items.Changed += () => Choose(_value);
        }

        public event EventHandler SelectedIndexChanged;
        public event EventHandler EditValueChanged;

        /// <summary>The stand-in's editors have no menus of their own.</summary>
        public object MenuManager { get; set; }

        public RepositoryItemImageComboBox Properties { get; } = new RepositoryItemImageComboBox();

        public int SelectedIndex
        {
            get => _selectedIndex;
            set
            {
                if (value < -1 || value >= Properties.Items.Count || value == _selectedIndex)
                    return;
                _selectedIndex = value;
                _value = SelectedItem?.Value;
                Invalidate();
                SelectedIndexChanged?.Invoke(this, EventArgs.Empty);
                EditValueChanged?.Invoke(this, EventArgs.Empty);
            }
        }

        public ImageComboBoxItem SelectedItem => _selectedIndex >= 0 ? Properties.Items[_selectedIndex] : null;

        /// <summary>The chosen item's value. A value set before its item exists is chosen once the item is added.</summary>
        public object EditValue
        {
            get => _value;
            set => Choose(value);
        }

        private void Choose(object value)
        {
            SelectedIndex = Properties.Items.ToList().FindIndex(x => Equals(x.Value, value));
            _value = value;
        }

        private bool CanDropDown => !Properties.ReadOnly && Properties.ShowDropDown != ShowDropDown.Never && Enabled;

        private Image ItemImage(ImageComboBoxItem item) => (Properties.LargeImages ?? Properties.SmallImages)?.GetImage(item.ImageIndex);

        protected override void OnClick(EventArgs e)
        {
            base.OnClick(e);
            if (!CanDropDown)
                return;
            var menu = new ContextMenuStrip();
            for (int i = 0; i < Properties.Items.Count; i++)
            {
                int index = i;
                menu.Items.Add(Properties.Items[i].Description?.Replace("&", "&&"), ItemImage(Properties.Items[i]), (s, a) => SelectedIndex = index);
            }
            menu.Closed += (s, a) => BeginInvoke(new Action(menu.Dispose));
            menu.Show(this, 0, Height);
        }

        public override Size GetPreferredSize(Size proposedSize)
        {
            Image image = SelectedItem == null ? null : ItemImage(SelectedItem);
            return new Size(Width, Math.Max(Font.Height + 6, (image?.Height ?? 0) + 2));
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            Rectangle area = ClientRectangle;
            if (Properties.BorderStyle != BorderStyles.NoBorder)
            {
                e.Graphics.FillRectangle(SystemBrushes.Window, area);
                ControlPaint.DrawBorder(e.Graphics, area, SystemColors.ControlDark, ButtonBorderStyle.Solid);
            }
            area.Inflate(-2, 0);
            if (CanDropDown)
            {
                var arrow = new Rectangle(area.Right - 12, area.Top, 12, area.Height);
                ControlPaint.DrawComboButton(e.Graphics, arrow, ButtonState.Flat);
                area.Width -= 14;
            }
            ImageComboBoxItem item = SelectedItem;
            if (item == null)
            {
                TextRenderer.DrawText(e.Graphics, Properties.NullValuePrompt, Font, area, SystemColors.GrayText,
                    TextFormatFlags.Left | TextFormatFlags.VerticalCenter | TextFormatFlags.EndEllipsis | TextFormatFlags.NoPrefix);
                return;
            }
            Image image = ItemImage(item);
            if (image != null)
            {
                // Centred with no text (an icon-only editor), else at the left of the description.
                int x = string.IsNullOrEmpty(item.Description) && Properties.GlyphAlignment != HorzAlignment.Near
                    ? area.Left + (area.Width - image.Width) / 2 : area.Left;
                e.Graphics.DrawImage(image, x, area.Top + (area.Height - image.Height) / 2, image.Width, image.Height);
                area = Rectangle.FromLTRB(x + image.Width + 4, area.Top, area.Right, area.Bottom);
            }
            TextRenderer.DrawText(e.Graphics, item.Description, Font, area, ForeColor,
                TextFormatFlags.Left | TextFormatFlags.VerticalCenter | TextFormatFlags.EndEllipsis | TextFormatFlags.NoPrefix);
        }
    }

    /// <summary>
    /// A text with a list of choices: a combo box whose TextEditStyle (in Properties) allows or locks typing.
    /// </summary>
    public class ComboBoxEdit : ComboBox
    {
        public ComboBoxEdit()
        {
            Properties = new RepositoryItemComboBox(this);
        }

        public RepositoryItemComboBox Properties { get; }
    }

    /// <summary>A horizontal line across the middle of the control.</summary>
    public class SeparatorControl : Control, ISupportInitialize
    {
        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            e.Graphics.DrawLine(SystemPens.ControlLight, Padding.Left, Height / 2, Width - Padding.Right, Height / 2);
        }

        public void BeginInit() { }

        public void EndInit() { }
    }

    /// <summary>A read-only row of five stars, Rating of them filled.</summary>
    public class RatingControl : Control
    {
        private decimal _rating;

        public RepositoryItem Properties { get; } = new RepositoryItem();
        public object StyleController { get; set; }
        public decimal Rating { get => _rating; set { _rating = value; Invalidate(); } }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            string stars = new string('\u2605', (int)Math.Min(5, _rating)) + new string('\u2606', 5 - (int)Math.Min(5, _rating));
            TextRenderer.DrawText(e.Graphics, stars, Font, ClientRectangle, Color.FromArgb(247, 180, 40), TextFormatFlags.Left | TextFormatFlags.VerticalCenter);
        }
    }

    public enum StepProgressBarItemState { Inactive, Active }

    public enum IndicatorDrawMode { Full, Outline }

    public class StepProgressBarContentBlock
    {
        public string Caption { get; set; }
        public AppearanceCaption Appearance { get; } = new AppearanceCaption();

        public class AppearanceCaption
        {
            public AppearanceObject Caption { get; } = new AppearanceObject();
        }
    }

    /// <summary>One step: its caption under the indicator, active or not, and how far the line to it is drawn (0-100).</summary>
    public class StepProgressBarItem : Component
    {
        public string Name { get; set; }
        public StepProgressBarItemState State { get; set; }
        public int Progress { get; set; }
        public StepProgressBarContentBlock ContentBlock2 { get; } = new StepProgressBarContentBlock();
    }

    public class StepProgressBarIndicatorOptions
    {
        public ImageOptions ActiveStateImageOptions { get; } = new ImageOptions();
        public IndicatorDrawMode InactiveStateDrawMode { get; set; }
        public int Width { get; set; } = 14;
    }

    public class StepProgressBarItemOptions
    {
        public StepProgressBarIndicatorOptions Indicator { get; } = new StepProgressBarIndicatorOptions();
    }

    /// <summary>
    /// Steps side by side: a circle each (filled when active), joined by a line coloured up to the next step's
    /// Progress, the caption under it.
    /// </summary>
    public class StepProgressBar : Control, ISupportInitialize
    {
        public StepProgressBar()
        {
            SetStyle(ControlStyles.ResizeRedraw | ControlStyles.OptimizedDoubleBuffer, true);
        }

        public ObservableCollection<StepProgressBarItem> Items { get; } = new ObservableCollection<StepProgressBarItem>();
        public StepProgressBarItemOptions ItemOptions { get; } = new StepProgressBarItemOptions();
        public ContentAlignment ContentAlignment { get; set; }
        public int DistanceBetweenContentBlockElements { get; set; }
        public int IndentBetweenItems { get; set; }
        public int SelectedItemIndex { get; set; }
        public object StyleController { get; set; }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            if (Items.Count == 0)
                return;
            Color active = Color.FromArgb(84, 133, 236);
            int step = Width / Items.Count, d = ItemOptions.Indicator.Width, y = Height / 3;
            e.Graphics.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.AntiAlias;
            for (int i = 0; i < Items.Count; i++)
            {
                int x = step * i + step / 2;
                bool on = Items[i].State == StepProgressBarItemState.Active;
                if (i > 0)
                {
                    int from = x - step + d / 2, to = x - d / 2, done = on ? to : from + (to - from) * Items[i].Progress / 100;
                    using (Pen grey = new Pen(SystemColors.ControlDark, 2), blue = new Pen(active, 2))
                    {
                        e.Graphics.DrawLine(grey, from, y, to, y);
                        if (done > from)
                            e.Graphics.DrawLine(blue, from, y, done, y);
                    }
                }
                Rectangle dot = new Rectangle(x - d / 2, y - d / 2, d, d);
                if (on)
                    using (Brush b = new SolidBrush(active)) e.Graphics.FillEllipse(b, dot);
                else
                    e.Graphics.DrawEllipse(SystemPens.ControlDark, dot);
                TextRenderer.DrawText(e.Graphics, Items[i].ContentBlock2.Caption, Items[i].ContentBlock2.Appearance.Caption.Font ?? Font,
                    new Rectangle(step * i, y + d / 2 + DistanceBetweenContentBlockElements, step, Height - y - d / 2), on ? ForeColor : SystemColors.GrayText,
                    TextFormatFlags.HorizontalCenter | TextFormatFlags.Top | TextFormatFlags.WordBreak | TextFormatFlags.NoPrefix);
            }
        }

        public void BeginInit() { }

        public void EndInit() { }
    }

    public class VScrollBar : System.Windows.Forms.VScrollBar
    {
    }

    public class PanelControl : Panel, ISupportInitialize
    {
        public PanelControl()
        {
            Appearance.Changed += () => Appearance.ApplyTo(this);
        }

        public AppearanceObject Appearance { get; } = new AppearanceObject();

        public new BorderStyles BorderStyle
        {
            get => base.BorderStyle == System.Windows.Forms.BorderStyle.None ? BorderStyles.NoBorder : BorderStyles.Simple;
            set => base.BorderStyle = value == BorderStyles.NoBorder ? System.Windows.Forms.BorderStyle.None : System.Windows.Forms.BorderStyle.FixedSingle;
        }

        public void BeginInit() { }

        public void EndInit() { }
    }
}

namespace DevExpress.XtraEditors.Mask
{
    /// <summary>Holds no called type; MainFrm (FileMaker) opens the namespace.</summary>
    internal static class Placeholder { }
}

namespace DevExpress.XtraEditors.Controls
{
    public enum BorderStyles { Default, NoBorder, Simple }

    public enum CameraMenuItemVisibility { Auto }
    public enum PictureSizeMode { Clip, Stretch, Zoom, StretchHorizontal, StretchVertical, Squeeze }

    public enum ButtonPredefines { Glyph, Close, Right, Left, Up, Down, OK, Plus, Minus, Redo, Undo, Combo, Ellipsis, Delete, Search, Clear }

    public enum ShowDropDown { SingleClick, DoubleClick, Never }

    public enum TextEditStyles { Standard, DisableTextEditor, HideTextEditor }

    /// <summary>A button of a button editor; the image editors draw their drop-down arrow themselves.</summary>
    public class EditorButtonImageOptions : ImageOptions
    {
    }

    public class EditorButton
    {
        public EditorButton(ButtonPredefines kind)
        {
            Kind = kind;
        }

        /// <summary>The designer's full form; the stand-in keeps the kind, caption, width, enabled and visible flags.</summary>
        public EditorButton(ButtonPredefines kind, string caption, int width, bool enabled, bool visible, bool isLeft,
            EditorButtonImageOptions imageOptions, KeyShortcut shortcut, SerializableAppearanceObject appearance,
            SerializableAppearanceObject appearanceHovered, SerializableAppearanceObject appearancePressed,
            SerializableAppearanceObject appearanceDisabled, string toolTip, object tag, SuperToolTip superTip,
            ToolTipAnchor toolTipAnchor) : this(kind)
        {
            Caption = caption;
            Width = width;
            Enabled = enabled;
            Visible = visible;
        }

        public string Caption { get; }
        public int Width { get; }
        public bool Enabled { get; } = true;
        public bool Visible { get; } = true;

        public ButtonPredefines Kind { get; }
    }

    public class EditorButtonCollection : List<EditorButton>
    {
    }

    /// <summary>An item of an image editor: shown as its description and the image at ImageIndex, stands for Value.</summary>
    public class ImageComboBoxItem
    {
        public ImageComboBoxItem()
        {
        }

        public ImageComboBoxItem(string description, object value, int imageIndex)
        {
            Description = description;
            Value = value;
            ImageIndex = imageIndex;
        }

        public string Description { get; set; }
        public object Value { get; set; }
        public int ImageIndex { get; set; }
    }

    public class ImageComboBoxItemCollection : Collection<ImageComboBoxItem>
    {
        internal event Action Changed;

        public void Add(string description, object value, int imageIndex) => Add(new ImageComboBoxItem(description, value, imageIndex));

        public void Add(string description, object value) => Add(description, value, -1);

        public void AddRange(ImageComboBoxItem[] items)
        {
            foreach (ImageComboBoxItem item in items)
                Add(item);
        }

        protected override void InsertItem(int index, ImageComboBoxItem item)
        {
            base.InsertItem(index, item);
            Changed?.Invoke();
        }

        protected override void RemoveItem(int index)
        {
            base.RemoveItem(index);
            Changed?.Invoke();
        }

        protected override void ClearItems()
        {
            base.ClearItems();
            Changed?.Invoke();
        }
    }

    public class OpenLinkEventArgs : EventArgs
    {
        public OpenLinkEventArgs(object editValue)
        {
            EditValue = editValue;
        }

        public object EditValue { get; set; }
    }

    public delegate void OpenLinkEventHandler(object sender, OpenLinkEventArgs e);

    public class CalendarControl : MonthCalendar
    {
        public CalendarControl()
        {
            // Mono's MonthCalendar leaves out the day numbers when its font is smaller than about 11 pt.
            Font = new System.Drawing.Font(Font.FontFamily, 11f);
        }
    }
}

namespace DevExpress.XtraEditors.Repository
{
    /// <summary>An editor's settings; the designers wrap their setting in BeginInit/EndInit.</summary>
    public class RepositoryItem : Component, ISupportInitialize
    {
        private Controls.BorderStyles _borderStyle;
        private bool _readOnly;
        private string _nullText;
        internal event Action BorderStyleChanged;
        /// <summary>Raised when a setting the editor draws changes.</summary>
        internal event Action Changed;

        public string Name { get; set; }
        public bool AllowFocused { get; set; } = true;
        /// <summary>Editors take the height their layout gives them.</summary>
        public bool AutoHeight { get; set; } = true;
        public bool ReadOnly { get => _readOnly; set { _readOnly = value; OnChanged(); } }
        public string NullText { get => _nullText; set { _nullText = value; OnChanged(); } }
        public AppearanceObject Appearance { get; } = new AppearanceObject();
        public AppearanceObject AppearanceReadOnly { get; } = new AppearanceObject();

        protected void OnChanged() => Changed?.Invoke();

        public Controls.BorderStyles BorderStyle
        {
            get => _borderStyle;
            set { _borderStyle = value; BorderStyleChanged?.Invoke(); OnChanged(); }
        }

        public void BeginInit() { }

        public void EndInit() { }
    }

    public class RepositoryItemTextEdit : RepositoryItem
    {
        private int _maxLength;
        private bool _useSystemPasswordChar;

        /// <summary>0: no limit.</summary>
        public int MaxLength { get => _maxLength; set { _maxLength = value; OnChanged(); } }
        public bool UseSystemPasswordChar { get => _useSystemPasswordChar; set { _useSystemPasswordChar = value; OnChanged(); } }
        private string _nullValuePrompt;

        /// <summary>Written in grey while nothing is chosen or typed and the editor has no focus.</summary>
        public string NullValuePrompt { get => _nullValuePrompt; set { _nullValuePrompt = value; OnChanged(); } }
    }

    /// <summary>The edit mask; the stand-in's editors keep it only as set ("mask" is the format of a date editor).</summary>
    public class MaskSettings
    {
        private readonly Dictionary<string, object> _values = new Dictionary<string, object>();

        public void Set(string name, object value) => _values[name] = value;

        public object Get(string name) => _values.TryGetValue(name, out object value) ? value : null;
    }

    public class RepositoryItemDateEdit : RepositoryItemButtonEdit
    {
        private DateTime _minValue;

        public Utils.DefaultBoolean AllowNullInput { get; set; }
        public DateTime MinValue { get => _minValue; set { _minValue = value; OnChanged(); } }
        public RepositoryItemButtonEdit CalendarTimeProperties { get; } = new RepositoryItemButtonEdit();
        public Utils.FormatInfo DisplayFormat { get; } = new Utils.FormatInfo();
        public Utils.FormatInfo EditFormat { get; } = new Utils.FormatInfo();
        public MaskSettings MaskSettings { get; } = new MaskSettings();
    }

    public class RepositoryItemSpinEdit : RepositoryItemButtonEdit
    {
        private decimal _minValue, _maxValue = 100;
        private bool _isFloatValue = true;

        public bool IsFloatValue { get => _isFloatValue; set { _isFloatValue = value; OnChanged(); } }
        public MaskSettings MaskSettings { get; } = new MaskSettings();
        public decimal MinValue { get => _minValue; set { _minValue = value; OnChanged(); } }
        public decimal MaxValue { get => _maxValue; set { _maxValue = value; OnChanged(); } }
    }

    public class RepositoryItemMemoEdit : RepositoryItemTextEdit
    {
    }

    public class RepositoryItemButtonEdit : RepositoryItemTextEdit
    {
        public Controls.EditorButtonCollection Buttons { get; } = new Controls.EditorButtonCollection();
    }

    /// <summary>The settings of a ComboBoxEdit: its items and whether its text may be typed (else only chosen).</summary>
    public class RepositoryItemComboBox : RepositoryItemButtonEdit
    {
        private readonly ComboBox _owner;

        public RepositoryItemComboBox(ComboBox owner)
        {
            _owner = owner;
        }

        public ComboBox.ObjectCollection Items => _owner.Items;

        public TextEditStyles TextEditStyle
        {
            get => _owner.DropDownStyle == ComboBoxStyle.DropDownList ? TextEditStyles.DisableTextEditor : TextEditStyles.Standard;
            set => _owner.DropDownStyle = value == TextEditStyles.Standard ? ComboBoxStyle.DropDown : ComboBoxStyle.DropDownList;
        }
    }

    public class RepositoryItemImageComboBox : RepositoryItemButtonEdit
    {
        private ShowDropDown _showDropDown;

        public ImageComboBoxItemCollection Items { get; } = new ImageComboBoxItemCollection();
        public SvgImageCollection SmallImages { get; set; }
        public SvgImageCollection LargeImages { get; set; }
        public HorzAlignment GlyphAlignment { get; set; }
        public SvgImageColorizationMode SvgImageColorizationMode { get; set; }
        public ShowDropDown ShowDropDown { get => _showDropDown; set { _showDropDown = value; OnChanged(); } }
    }

    public class RepositoryItemCheckEdit : RepositoryItem
    {
        private string _caption;
        private bool _autoWidth;

        public string Caption { get => _caption; set { _caption = value; OnChanged(); } }
        public bool AutoWidth { get => _autoWidth; set { _autoWidth = value; OnChanged(); } }
        /// <summary>The texts a grid cell shows for each value; an editor on a form shows its caption.</summary>
        public string DisplayValueChecked { get; set; }
        public string DisplayValueGrayed { get; set; }
        public string DisplayValueUnchecked { get; set; }
        /// <summary>The check box glyph stays centred beside the caption.</summary>
        public VertAlignment GlyphVerticalAlignment { get; set; }
        /// <summary>The editor's EditValue while ticked and while clear.</summary>
        public object ValueChecked { get; set; } = true;
        public object ValueUnchecked { get; set; } = false;
    }

    /// <summary>A cell shown as a link; a click raises OpenLink.</summary>
    public class RepositoryItemHyperLinkEdit : RepositoryItemButtonEdit
    {
        public event OpenLinkEventHandler OpenLink;

        public bool SingleClick { get; set; }
        private string _caption;

        public string Caption { get => _caption; set { _caption = value; OnChanged(); } }

        internal void RaiseOpenLink(object value) => OpenLink?.Invoke(this, new OpenLinkEventArgs(value));
    }

    public class RepositoryItemPictureEdit : RepositoryItem
    {
        /// <summary>The stand-in has no context menu on pictures.</summary>
        public bool ShowMenu { get; set; }
        /// <summary>The size an SVG image is drawn at; empty: the control's.</summary>
        public Size SvgImageSize { get; set; }

        public Controls.CameraMenuItemVisibility ShowCameraMenuItem { get; set; }

        private Controls.PictureSizeMode _sizeMode;

        public Controls.PictureSizeMode SizeMode { get => _sizeMode; set { _sizeMode = value; OnChanged(); } }

        /// <summary>Raised by an in-place editor, which the stand-in's read-only card view does not open.</summary>
        public event EventHandler Click;
    }
}

namespace DevExpress.XtraEditors.DXErrorProvider
{
    public enum ErrorType { None, Default, Information, Warning, Critical }

    /// <summary>Error icons beside controls, through the Windows Forms ErrorProvider.</summary>
    public class DXErrorProvider : Component, ISupportInitialize
    {
        private readonly ErrorProvider _provider = new ErrorProvider { BlinkStyle = ErrorBlinkStyle.NeverBlink };

        public DXErrorProvider(IContainer container)
        {
            container.Add(this);
        }

        public ContainerControl ContainerControl { get => _provider.ContainerControl; set => _provider.ContainerControl = value; }

        public void SetIconAlignment(Control control, ErrorIconAlignment alignment) => _provider.SetIconAlignment(control, alignment);

        public void SetError(Control control, string text, ErrorType type) => _provider.SetError(control, text);

        public void ClearErrors() => _provider.Clear();

        public void BeginInit() { }

        public void EndInit() { }
    }

    public enum ConditionOperator { None, Equals, IsBlank, IsNotBlank, Between }

    public abstract class ValidationRule
    {
        public string ErrorText { get; set; }
        public ErrorType ErrorType { get; set; }

        /// <summary>Whether the control's value passes.</summary>
        public abstract bool Validate(Control control, object value);
    }

    public class ConditionValidationRule : ValidationRule
    {
        public ConditionOperator ConditionOperator { get; set; }
        public object Value1 { get; set; }
        public object Value2 { get; set; }

        public override bool Validate(Control control, object value) =>
            ConditionOperator == ConditionOperator.IsNotBlank ? !string.IsNullOrWhiteSpace(value?.ToString())
                : ConditionOperator == ConditionOperator.IsBlank ? string.IsNullOrWhiteSpace(value?.ToString())
                : ConditionOperator == ConditionOperator.Between ? decimal.TryParse(value?.ToString(), out decimal d) && d >= Convert.ToDecimal(Value1) && d <= Convert.ToDecimal(Value2)
                : ConditionOperator != ConditionOperator.Equals || Equals(value, Value1);
    }

    public enum CompareControlOperator { Equals, Greater }

    /// <summary>Passes when the control's text equals another control's, or (Greater) its date is later.</summary>
    public class CompareAgainstControlValidationRule : ValidationRule
    {
        public Control Control { get; set; }
        public CompareControlOperator CompareControlOperator { get; set; }
        public bool CaseSensitive { get; set; }

        public override bool Validate(Control control, object value) =>
            CompareControlOperator == CompareControlOperator.Greater
                ? ((DateTimePicker)control).Value > ((DateTimePicker)Control).Value
                : string.Equals(value?.ToString(), Control.Text, CaseSensitive ? StringComparison.Ordinal : StringComparison.OrdinalIgnoreCase);
    }

    /// <summary>Checks a control's value against its rule and marks a failing control with an error icon.</summary>
    public class DXValidationProvider : Component, ISupportInitialize
    {
        private readonly ErrorProvider _errors = new ErrorProvider { BlinkStyle = ErrorBlinkStyle.NeverBlink };
        private readonly Dictionary<Control, ValidationRule> _rules = new Dictionary<Control, ValidationRule>();

        public DXValidationProvider(IContainer container)
        {
            container.Add(this);
        }

        public void SetValidationRule(Control control, ValidationRule rule) => _rules[control] = rule;

        public void SetIconAlignment(Control control, ErrorIconAlignment alignment) => _errors.SetIconAlignment(control, alignment);

        public bool Validate(Control control)
        {
            if (!_rules.TryGetValue(control, out ValidationRule rule))
                return true;
            object value = control is ImageComboBoxEdit edit ? edit.EditValue : control.Text;
            bool valid = rule.Validate(control, value);
            _errors.SetError(control, valid ? "" : rule.ErrorText);
            return valid;
        }

        public void RemoveControlError(Control control) => _errors.SetError(control, "");

        public void BeginInit() { }

        public void EndInit() { }
    }
}
