// Stand-in for DevExpress (DevExpress.Utils and its sub-namespaces), which no registry serves. Only what the built
// assemblies call, on plain Windows Forms: appearances are plain settings that the owning control applies,
// SVG images are kept as bytes and drawn as a plain placeholder.
using System;
using System.ComponentModel;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;

namespace DevExpress.Utils
{
    public enum DefaultBoolean { Default, True, False }

    public enum SvgImageColorizationMode { None, Full, CommonPalette }

    public class AppearanceOptions
    {
        public bool UseBackColor { get; set; }
        public bool UseBorderColor { get; set; }
        public bool UseFont { get; set; }
        public bool UseForeColor { get; set; }
    }

    /// <summary>Colours and font of a part; Changed lets the owning control apply them.</summary>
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
        public int ImageIndex { get; set; } = -1;
        public int LargeImageIndex { get; set; } = -1;
        public Svg.SvgImage SvgImage { get; set; }
        public SvgImageColorizationMode SvgImageColorizationMode { get; set; }
        public Size SvgImageSize { get; set; }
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

        /// <summary>The placeholder: a light square with a grey frame.</summary>
        internal Image Render(Size size)
        {
            if (size.IsEmpty) size = new Size(16, 16);
            var bitmap = new Bitmap(size.Width, size.Height);
            using (var g = Graphics.FromImage(bitmap))
            {
                g.FillRectangle(Brushes.WhiteSmoke, 1, 1, size.Width - 2, size.Height - 2);
                g.DrawRectangle(Pens.Gray, 1, 1, size.Width - 3, size.Height - 3);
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

namespace DevExpress.Utils.Win
{
    /// <summary>Holds no called type yet; ClientWait opens the namespace.</summary>
    internal static class Placeholder { }
}
