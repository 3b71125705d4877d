// Stand-in for DevExpress (DevExpress.Utils and its sub-namespaces), which no registry serves. Only what the built
// assemblies call, on plain Windows Forms: appearances are plain settings that the owning control applies,
// SVG images are kept as bytes and drawn as a plain placeholder.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Globalization;
using System.Linq;
using System.Windows.Forms;

namespace DevExpress.Utils
{
    public enum DefaultBoolean { Default, True, False }

    public enum SvgImageColorizationMode { None, Full, CommonPalette }

    public enum HorzAlignment { Default, Near, Center, Far }

    public enum VertAlignment { Default, Top, Center, Bottom }

    public enum Trimming { Default, None, Character, Word, EllipsisCharacter, EllipsisWord, EllipsisPath }

    public enum FormatType { None, Numeric, DateTime, Custom }

    public enum ToolTipIconType { None, Information, Warning, Error }

    public enum ToolTipAnchor { Default, Object, Cursor }
    public enum GroupElementLocation { Default, BeforeText, AfterText }

    /// <summary>A shortcut of an editor button; the stand-in's buttons take none.</summary>
    public class KeyShortcut
    {
        public KeyShortcut(System.Windows.Forms.Keys key)
        {
            Key = key;
        }

        public System.Windows.Forms.Keys Key { get; }
    }

    /// <summary>A rich tool tip; the stand-in shows the plain ones only.</summary>
    public class SuperToolTip
    {
    }

    public class AppearanceOptions
    {
        public bool UseBackColor { get; set; }
        public bool UseBorderColor { get; set; }
        public bool UseFont { get; set; }
        public bool UseForeColor { get; set; }
        public bool UseTextOptions { get; set; }
    }

    /// <summary>How a value is shown: a .NET format string for its kind.</summary>
    public class FormatInfo
    {
        public string FormatString { get; set; }
        public FormatType FormatType { get; set; }
    }

    public class TextOptions
    {
        public HorzAlignment HAlignment { get; set; }
        public Trimming Trimming { get; set; }

        /// <summary>The string format that draws text with these options.</summary>
        public StringFormat GetStringFormat()
        {
            var format = new StringFormat();
            format.Alignment = HAlignment == HorzAlignment.Center ? StringAlignment.Center : HAlignment == HorzAlignment.Far ? StringAlignment.Far : StringAlignment.Near;
            if (Trimming == Trimming.EllipsisCharacter)
                format.Trimming = StringTrimming.EllipsisCharacter;
            return format;
        }
    }

    /// <summary>Colours and font of a part; Changed lets the owning control apply them.</summary>
    public class SerializableAppearanceObject : AppearanceObject
    {
    }

    public class AppearanceObject
    {
        private Color _backColor, _foreColor, _borderColor;
        private Font _font;
        internal event Action Changed;

        public AppearanceOptions Options { get; } = new AppearanceOptions();
        public Color BackColor { get => _backColor; set { _backColor = value; Changed?.Invoke(); } }
        public Color ForeColor { get => _foreColor; set { _foreColor = value; Changed?.Invoke(); } }
        public Color BorderColor { get => _borderColor; set { _borderColor = value; Changed?.Invoke(); } }
        public Font Font { get => _font; set { _font = value; Changed?.Invoke(); } }
        /// <summary>The font of the program's forms (Application.Run's forms take it as their Font).</summary>
        public static Font DefaultFont { get; set; }
        public TextOptions TextOptions { get; } = new TextOptions();

        /// <summary>Puts the colours and font that are set on a control.</summary>
        internal void ApplyTo(Control control)
        {
            if (!_backColor.IsEmpty) control.BackColor = _backColor;
            if (!_foreColor.IsEmpty) control.ForeColor = _foreColor;
            if (_font != null) control.Font = _font;
        }

        internal void ApplyTo(ToolStripItem item)
        {
            if (!_backColor.IsEmpty) item.BackColor = _backColor;
            if (!_foreColor.IsEmpty) item.ForeColor = _foreColor;
            if (_font != null) item.Font = _font;
        }
    }

    /// <summary>Appearances of a bar or item by state.</summary>
    public class StateAppearances
    {
        public AppearanceObject Normal { get; } = new AppearanceObject();
        public AppearanceObject Hovered { get; } = new AppearanceObject();
        public AppearanceObject Pressed { get; } = new AppearanceObject();
        public AppearanceObject Disabled { get; } = new AppearanceObject();
    }

    public class ImageOptions
    {
        /// <summary>Keys into an image list; the stand-in's items carry SVG images instead.</summary>
        public string ImageKey { get; set; }
        public string LargeImageKey { get; set; }
        public int ImageIndex { get; set; } = -1;
        public int LargeImageIndex { get; set; } = -1;
        public Svg.SvgImage SvgImage { get; set; }
        public SvgImageColorizationMode SvgImageColorizationMode { get; set; }
        public Size SvgImageSize { get; set; }
        /// <summary>The stand-in draws no group background images.</summary>
        public bool Visible { get; set; }
    }

    /// <summary>Named SVG images, drawn at ImageSize; editors and grid cells take them by index.</summary>
    public class SvgImageCollection : Component, ISupportInitialize
    {
        private readonly List<KeyValuePair<string, Svg.SvgImage>> _images = new List<KeyValuePair<string, Svg.SvgImage>>();

        public SvgImageCollection(IContainer container)
        {
            container.Add(this);
        }

        public Size ImageSize { get; set; } = new Size(16, 16);
        public int Count => _images.Count;
        public Svg.SvgImage this[int index] => _images[index].Value;

        public void Add(string name, Svg.SvgImage image) => _images.Add(new KeyValuePair<string, Svg.SvgImage>(name, image));

        /// <summary>The image at index drawn at ImageSize, or null for an index outside the collection.</summary>
        internal Image GetImage(int index) => index >= 0 && index < Count && this[index] != null ? this[index].Render(ImageSize) : null;

        public void BeginInit() { }

        public void EndInit() { }
    }

    public class ToolTipControlInfo
    {
        public ToolTipControlInfo(object obj, string text)
        {
            Object = obj;
            Text = text;
        }

        public object Object { get; }
        public string Text { get; }
    }

    public class ToolTipControllerGetActiveObjectInfoEventArgs : EventArgs
    {
        internal ToolTipControllerGetActiveObjectInfoEventArgs(Control control)
        {
            SelectedControl = control;
        }

        public Control SelectedControl { get; }
        /// <summary>Set by the handler to the tip to show; left null, no tip shows.</summary>
        public ToolTipControlInfo Info { get; set; }
    }

    public delegate void ToolTipControllerGetActiveObjectInfoEventHandler(object sender, ToolTipControllerGetActiveObjectInfoEventArgs e);

    /// <summary>
    /// Tool tips on a Windows Forms ToolTip: fixed tips set per control, and for the controls that name this
    /// controller, the tip that GetActiveObjectInfo gives when the pointer rests on them.
    /// </summary>
    public class ToolTipController : Component
    {
        private readonly ToolTip _tip = new ToolTip();
        private readonly Dictionary<Control, string> _titles = new Dictionary<Control, string>();

        public ToolTipController()
        {
            _tip.Popup += (s, e) => _tip.ToolTipTitle = e.AssociatedControl != null && _titles.TryGetValue(e.AssociatedControl, out string title) ? title : "";
        }

        public ToolTipController(IContainer container) : this()
        {
            container.Add(this);
        }

        public event ToolTipControllerGetActiveObjectInfoEventHandler GetActiveObjectInfo;

        /// <summary>Tips are plain text here.</summary>
        public void SetAllowHtmlText(Control control, DefaultBoolean allow) { }

        public void SetTitle(Control control, string title) => _titles[control] = title;

        public void SetToolTip(Control control, string text) => _tip.SetToolTip(control, text);

        public void SetToolTipIconType(Control control, ToolTipIconType type) =>
            _tip.ToolTipIcon = type == ToolTipIconType.None ? ToolTipIcon.None : type == ToolTipIconType.Information ? ToolTipIcon.Info : (ToolTipIcon)Enum.Parse(typeof(ToolTipIcon), type.ToString());

        internal void Attach(Control control)
        {
            control.MouseHover += (s, e) =>
            {
                var args = new ToolTipControllerGetActiveObjectInfoEventArgs(control);
                GetActiveObjectInfo?.Invoke(this, args);
                if (args.Info != null)
                    _tip.Show(args.Info.Text, control, 0, control.Height + 2, 5000);
            };
            control.MouseLeave += (s, e) => _tip.Hide(control);
        }
    }
}

namespace DevExpress.Utils.Svg
{
    /// <summary>An SVG image kept as its bytes. Mono draws no SVG, so it shows as a plain placeholder.</summary>
    [TypeConverter(typeof(SvgImageConverter))]
    public class SvgImage
    {
        public SvgImage(byte[] data)
        {
            Data = data;
        }

        public byte[] Data { get; }

        public static implicit operator SvgImage(byte[] data) => data == null ? null : new SvgImage(data);

        /// <summary>The placeholder: a light square with a grey frame, and the SVG's first text element written in it on one
        /// line, smaller where it is wider than the square.</summary>
        internal Image Render(Size size)
        {
            if (size.IsEmpty) size = new Size(16, 16);
            var bitmap = new Bitmap(size.Width, size.Height);
            using (var g = Graphics.FromImage(bitmap))
            {
                g.FillRectangle(Brushes.WhiteSmoke, 1, 1, size.Width - 2, size.Height - 2);
                g.DrawRectangle(Pens.Gray, 1, 1, size.Width - 3, size.Height - 3);
                var text = System.Text.RegularExpressions.Regex.Match(System.Text.Encoding.UTF8.GetString(Data ?? new byte[0]), "<text[^>]*>([^<]*)</text>");
                if (text.Success)
                {
                    float wide = TextRenderer.MeasureText(text.Groups[1].Value, SystemFonts.DefaultFont).Width;
                    using (var font = new Font(SystemFonts.DefaultFont.FontFamily, SystemFonts.DefaultFont.Size * Math.Min(1f, (size.Width - 4) / wide)))
                        TextRenderer.DrawText(g, text.Groups[1].Value, font, new Rectangle(Point.Empty, size), Color.Black,
                            TextFormatFlags.HorizontalCenter | TextFormatFlags.VerticalCenter | TextFormatFlags.SingleLine | TextFormatFlags.NoPrefix);
                }
            }
            return bitmap;
        }
    }

    /// <summary>Lets a .resx entry of bytes become an SvgImage.</summary>
    public class SvgImageConverter : TypeConverter
    {
        public override bool CanConvertFrom(ITypeDescriptorContext context, Type sourceType) =>
            sourceType == typeof(byte[]) || base.CanConvertFrom(context, sourceType);

        public override object ConvertFrom(ITypeDescriptorContext context, CultureInfo culture, object value) =>
            value is byte[] data ? new SvgImage(data) : base.ConvertFrom(context, culture, value);
    }
}

namespace DevExpress.Utils.Menu
{
    public enum MultiColumnItemDisplayMode { Both }
}

namespace DevExpress.Utils.Controls
{
    public static class DXCursors
    {
        /// <summary>The cursor itself: Windows Forms cursors need no DPI variant.</summary>
        public static Cursor GetCursor(Cursor cursor, object owner, object dpi) => cursor;
        public static Cursor GetCursor(Cursor cursor) => cursor;
    }
}

namespace DevExpress.Utils.Animation
{
    public interface ITransition { }

    public delegate void AfterTransitionEndsEventHandler(ITransition transition, EventArgs e);

    /// <summary>Pages switch at once; AfterTransitionEnds is raised when a switch is done.</summary>
    public class TransitionManager : Component
    {
        public event AfterTransitionEndsEventHandler AfterTransitionEnds;

        internal void RaiseAfterTransitionEnds() => AfterTransitionEnds?.Invoke(null, EventArgs.Empty);
    }
}

namespace DevExpress.Utils.Layout
{
    public enum TablePanelEntityStyle { AutoSize, Absolute, Relative }

    public class TablePanelColumn : ColumnStyle
    {
        public TablePanelColumn(TablePanelEntityStyle style, float width) : base(TablePanel.SizeOf(style), width) { }
    }

    public class TablePanelRow : RowStyle
    {
        public TablePanelRow(TablePanelEntityStyle style, float height) : base(TablePanel.SizeOf(style), height) { }
    }

    /// <summary>Columns and rows of a TablePanel, added to the table's styles.</summary>
    public class TablePanelEntities<T>
    {
        private readonly Action<T> _add;

        internal TablePanelEntities(Action<T> add)
        {
            _add = add;
        }

        public void AddRange(T[] items)
        {
            foreach (T item in items)
                _add(item);
        }
    }

    /// <summary>A table of controls (TableLayoutPanel): absolute columns and rows keep their size, relative ones share the rest.</summary>
    public class TablePanel : TableLayoutPanel, ISupportInitialize
    {
        public TablePanel()
        {
            Columns = new TablePanelEntities<TablePanelColumn>(c => { ColumnStyles.Add(c); ColumnCount = ColumnStyles.Count; });
            Rows = new TablePanelEntities<TablePanelRow>(r => { RowStyles.Add(r); RowCount = RowStyles.Count; });
        }

        public TablePanelEntities<TablePanelColumn> Columns { get; }
        public TablePanelEntities<TablePanelRow> Rows { get; }

        internal static SizeType SizeOf(TablePanelEntityStyle style) =>
            style == TablePanelEntityStyle.Absolute ? SizeType.Absolute : style == TablePanelEntityStyle.Relative ? SizeType.Percent : SizeType.AutoSize;

        /// <summary>An ErrorProvider's mark goes into its field's parent, just after the field, and the table lays it out as
        /// a cell of its own; it is put back beside its field, which gives it room in its cell.</summary>
        protected override void OnLayout(LayoutEventArgs e)
        {
            base.OnLayout(e);
            int[] widths = GetColumnWidths();
            foreach (Control mark in Controls.Cast<Control>().Where(c => c.Visible && c.GetType().DeclaringType == typeof(ErrorProvider)).ToList())
            {
                Control field = Controls[Controls.GetChildIndex(mark) - 1];
                int right = widths.Take(GetPositionFromControl(field).Column + GetColumnSpan(field)).Sum() - field.Margin.Right;
                field.Width = Math.Min(field.Width, right - mark.Width - 4 - field.Left);
                mark.Location = new Point(field.Right + 2, field.Top + (field.Height - mark.Height) / 2);
            }
        }

        public void BeginInit() { }

        public void EndInit() { }
    }
}

namespace DevExpress.Utils.Drawing
{
    public enum ImageLayoutMode { Default, Stretch, ZoomInside, ZoomOutside, Squeeze }
}

namespace DevExpress.Utils.Win
{
    /// <summary>Holds no called type yet; ClientWait opens the namespace.</summary>
    internal static class Placeholder { }
}
