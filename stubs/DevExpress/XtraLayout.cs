// Stand-in for DevExpress (DevExpress.XtraLayout and DevExpress.XtraLayout.Utils), which no registry serves.
// LayoutControl is a Panel that places each item's control itself. Items with bounds (Location and Size inside their
// group's Padding, as the designers give them) keep their designed grid: each band between two item edges keeps its
// size, except that a band only hidden items cover closes, an item that needs more than its size (its Custom
// MinSize, or what its auto-sized control needs) widens its band, and the width and height the control has more (or
// less) go to one band that no item with a maximum size fixes; what does not fit scrolls. Items without bounds are
// stacked from the top, full width, with their caption on the left. Only what the built assemblies call.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Utils;

namespace DevExpress.XtraLayout.Utils
{
    public enum LayoutVisibility { Always, Never }

    public enum LayoutMode { Regular, Table }

    public struct Padding
    {
        public Padding(int left, int right, int top, int bottom)
        {
            Left = left;
            Right = right;
            Top = top;
            Bottom = bottom;
        }

        public int Left { get; set; }
        public int Right { get; set; }
        public int Top { get; set; }
        public int Bottom { get; set; }
    }
}

namespace DevExpress.XtraLayout
{
    using DevExpress.XtraLayout.Utils;

    public enum SizeConstraintsType { Default, Custom }

    /// <summary>Columns and rows of a table group; the designers also give each item its place.</summary>
    public class ColumnDefinition
    {
        public SizeType SizeType { get; set; }
        public double Width { get; set; }
    }

    public class RowDefinition
    {
        public SizeType SizeType { get; set; }
        public double Height { get; set; }
    }

    public class OptionsTableLayoutGroup
    {
        public List<ColumnDefinition> ColumnDefinitions { get; } = new List<ColumnDefinition>();
        public List<RowDefinition> RowDefinitions { get; } = new List<RowDefinition>();
    }

    public class OptionsTableLayoutItem
    {
        public int ColumnIndex { get; set; }
        public int RowIndex { get; set; }
    }

    public class OptionsCustomizationForm
    {
        public Rectangle DesignTimeCustomizationFormPositionAndSize { get; set; }
    }

    public class LayoutControlOptionsView
    {
        public bool ShareLookAndFeelWithChildren { get; set; }
    }

    public class LayoutControl : Panel, ISupportInitialize
    {
        private bool _initializing;
        private readonly Dictionary<LayoutControlItem, Label> _captions = new Dictionary<LayoutControlItem, Label>();
        /// <summary>The controls this layout hid, shown again when their item is.</summary>
        private readonly HashSet<Control> _hidden = new HashSet<Control>();

        public LayoutControl()
        {
            SetStyle(ControlStyles.ResizeRedraw, true);
            AutoScroll = true;
        }

        /// <summary>The stand-in has no customization form.</summary>
        public bool AllowCustomization { get; set; }
        public OptionsCustomizationForm OptionsCustomizationForm { get; } = new OptionsCustomizationForm();
        public LayoutControlOptionsView OptionsView { get; } = new LayoutControlOptionsView();
        public LayoutControlGroup Root { get; set; }

        public void BeginInit()
        {
            _initializing = true;
        }

        public void EndInit()
        {
            _initializing = false;
            PerformLayout();
        }

        private sealed class Cell
        {
            public BaseLayoutItem Item;
            public Rectangle Rect;
            public bool Hidden;
            /// <summary>Hidden and giving up its place: a hidden item of a table group keeps its row and column.</summary>
            public bool Collapses;
        }

        /// <summary>Every item under the group at its designed place, hidden when it or a group above it is.</summary>
        private static IEnumerable<Cell> Walk(LayoutControlGroup group, Point origin, bool hidden)
        {
            foreach (BaseLayoutItem item in group.Items)
            {
                var cell = new Cell { Item = item, Rect = new Rectangle(origin + (Size)item.Location, item.Size), Hidden = hidden || item.Visibility == LayoutVisibility.Never };
                cell.Collapses = cell.Hidden && group.LayoutMode != LayoutMode.Table;
                yield return cell;
                if (item is LayoutControlGroup inner)
                {
                    foreach (Cell sub in Walk(inner, new Point(cell.Rect.X + inner.Padding.Left, cell.Rect.Y + inner.Padding.Top), cell.Hidden))
                        yield return sub;
                }
            }
        }

        private Point Offset => new Point(AutoScrollPosition.X + Root.Padding.Left, AutoScrollPosition.Y + Root.Padding.Top);

        protected override void OnLayout(LayoutEventArgs levent)
        {
            if (!_initializing && Root != null)
                Arrange();
            base.OnLayout(levent);
        }

        private void Arrange()
        {
            List<Cell> cells = Walk(Root, Point.Empty, false).ToList();
            cells.ForEach(c => c.Item.Owner = this);
            List<Cell> placed = cells.Where(c => !(c.Item is LayoutControlGroup) && !c.Item.Size.IsEmpty).ToList();
            Utils.Padding pad = Root.Padding;
            Size designed = Root.Size.IsEmpty
                ? new Size(placed.Select(c => c.Rect.Right).DefaultIfEmpty(0).Max(), placed.Select(c => c.Rect.Bottom).DefaultIfEmpty(0).Max())
                : new Size(Root.Size.Width - pad.Left - pad.Right, Root.Size.Height - pad.Top - pad.Bottom);
            Func<int, int> y = Bands(placed, false, ClientSize.Height - pad.Top - pad.Bottom, designed.Height);
            // Where the client area takes in the scroll bars (Mono), the width leaves room for the vertical one.
            bool scrolls = y(designed.Height) + pad.Top + pad.Bottom > ClientSize.Height && ClientSize.Width == Width;
            int width = ClientSize.Width - pad.Left - pad.Right - (scrolls ? SystemInformation.VerticalScrollBarWidth : 0);
            Func<int, int> x = Bands(placed, true, width, designed.Width);
            foreach (Cell cell in placed)
                cell.Item.Placed = Rectangle.FromLTRB(x(cell.Rect.Left), y(cell.Rect.Top), x(cell.Rect.Right), y(cell.Rect.Bottom));
            int top = y(designed.Height);
            List<LayoutControlItem> stacked = cells.Select(c => c.Item).OfType<LayoutControlItem>()
                .Where(li => !(li is LayoutControlGroup) && li.Size.IsEmpty && li.Control != null).ToList();
            int captionWidth = stacked.Select(CaptionWidth).DefaultIfEmpty(0).Max();
            foreach (LayoutControlItem li in stacked)
            {
                li.Placed = new Rectangle(0, top, width, li.Control.Height + 8);
                top = li.Placed.Bottom;
            }
            Size content = new Size(x(designed.Width) + pad.Left + pad.Right, top + pad.Top + pad.Bottom);
            if (AutoScrollMinSize != content)
                AutoScrollMinSize = content;
            foreach (Cell cell in cells.Where(c => c.Item is LayoutControlItem li && !(li is LayoutControlGroup) && li.Control != null))
                Place((LayoutControlItem)cell.Item, cell.Hidden, cell.Item.Size.IsEmpty ? captionWidth : 0);
            Invalidate();
        }

        /// <summary>
        /// Maps each designed edge on one axis to its place: the bands between edges keep their size, except that a
        /// band only hidden items cover closes, an item needing more than its size widens its last band, and what the
        /// control has more (or less) goes to one band that no item with a maximum size fixes: the last one when
        /// growing, the widest one (not below what its items need) when shrinking.
        /// </summary>
        private static Func<int, int> Bands(List<Cell> cells, bool horizontal, int available, int designed)
        {
            int Start(Cell c) => horizontal ? c.Rect.Left : c.Rect.Top;
            int End(Cell c) => horizontal ? c.Rect.Right : c.Rect.Bottom;
            int Length(Size s) => horizontal ? s.Width : s.Height;
            List<int> edges = cells.SelectMany(c => new[] { Start(c), End(c) }).Concat(new[] { 0, designed }).Distinct().OrderBy(e => e).ToList();
            int n = edges.Count - 1;
            var size = new int[n];
            var fixedBand = new bool[n];
            var min = new int[n];
            for (int b = 0; b < n; b++)
            {
                List<Cell> cover = cells.Where(c => Start(c) <= edges[b] && End(c) >= edges[b + 1]).ToList();
                List<Cell> shown = cover.Where(c => !c.Collapses).ToList();
                size[b] = cover.Count > 0 && shown.Count == 0 ? 0 : edges[b + 1] - edges[b];
                fixedBand[b] = shown.Any(c => c.Item.SizeConstraintsType == SizeConstraintsType.Custom && Length(c.Item.MaxSize) > 0);
                min[b] = shown.Where(c => Start(c) == edges[b] && End(c) == edges[b + 1]).Select(c => MinLength(c.Item, horizontal)).DefaultIfEmpty(0).Max();
            }
            foreach (Cell c in cells.Where(c => !c.Collapses))
            {
                int grow = MinLength(c.Item, horizontal) - (End(c) - Start(c)), last = edges.IndexOf(End(c)) - 1;
                if (grow > 0 && last >= 0)
                    size[last] = Math.Max(size[last], edges[last + 1] - edges[last] + grow);
            }
            int extra = available - size.Sum();
            List<int> free = Enumerable.Range(0, n).Where(b => !fixedBand[b] && size[b] > 0).ToList();
            if (free.Count > 0 && extra != 0)
            {
                int band = extra > 0 ? free.Last() : free.OrderByDescending(b => size[b]).First();
                size[band] = Math.Max(size[band] + extra, min[band]);
            }
            var at = new Dictionary<int, int>();
            for (int b = 0, pos = 0; b <= n; pos += b < n ? size[b] : 0, b++)
                at[edges[b]] = pos;
            return e => at[e];
        }

        /// <summary>The least an item takes on an axis: its Custom MinSize, else what its auto-sized control needs.</summary>
        private static int MinLength(BaseLayoutItem item, bool horizontal)
        {
            Size min = item.SizeConstraintsType == SizeConstraintsType.Custom ? item.MinSize : Size.Empty;
            if ((horizontal ? min.Width : min.Height) > 0)
                return horizontal ? min.Width : min.Height;
            if (item is LayoutControlItem li && li.Control != null && li.Control.AutoSize)
                return horizontal ? li.Control.PreferredSize.Width + li.Padding.Left + li.Padding.Right : li.Control.PreferredSize.Height + li.Padding.Top + li.Padding.Bottom;
            return 0;
        }

        /// <summary>Puts the item's control (and caption) in its place less its Padding, or hides it.</summary>
        private void Place(LayoutControlItem item, bool hidden, int stackedCaption)
        {
            Control control = item.Control;
            _captions.TryGetValue(item, out Label caption);
            if (hidden || !item.ContentVisible)
            {
                if (_hidden.Add(control))
                    control.Visible = false;
                if (caption != null)
                    caption.Visible = false;
                return;
            }
            if (_hidden.Remove(control))
                control.Visible = true;
            Rectangle cell = item.Placed;
            cell.Offset(Offset);
            Rectangle inner = item.Size.IsEmpty
                ? Rectangle.Inflate(cell, -4, -4)
                : Rectangle.FromLTRB(cell.Left + item.Padding.Left, cell.Top + item.Padding.Top, cell.Right - item.Padding.Right, cell.Bottom - item.Padding.Bottom);
            int width = CaptionWidth(item);
            if (width > 0)
            {
                if (stackedCaption > 0)
                    width = stackedCaption;
                caption = Caption(item);
                caption.Visible = true;
                caption.Bounds = new Rectangle(inner.X, inner.Y, width, Math.Min(inner.Height, caption.PreferredHeight + 4));
                inner = new Rectangle(inner.X + width + 4, inner.Y, Math.Max(0, inner.Width - width - 4), inner.Height);
            }
            if (item.ContentVertAlignment == VertAlignment.Center)
            {
                int height = item.SizeConstraintsType == SizeConstraintsType.Custom && item.MaxSize.Height > 0
                    ? item.MaxSize.Height - item.Padding.Top - item.Padding.Bottom
                    : control.AutoSize ? control.PreferredSize.Height : inner.Height;
                height = Math.Min(height, inner.Height);
                inner = new Rectangle(inner.X, inner.Y + (inner.Height - height) / 2, inner.Width, height);
            }
            if (control.Parent != this)
                Controls.Add(control);
            control.Bounds = inner;
        }

        private int CaptionWidth(LayoutControlItem item)
        {
            if (!item.TextVisible || string.IsNullOrEmpty(item.Text))
                return 0;
            return item.TextSize.Width > 0 ? item.TextSize.Width : TextRenderer.MeasureText(item.Text, Font).Width + 4;
        }

        private Label Caption(LayoutControlItem item)
        {
            if (!_captions.TryGetValue(item, out Label label))
            {
                label = new Label { AutoSize = false, TextAlign = ContentAlignment.MiddleLeft };
                _captions[item] = label;
                Controls.Add(label);
            }
            label.Text = item.Text;
            return label;
        }

        /// <summary>Separators are drawn as a line across their place, empty space items in their set back colour.</summary>
        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            if (Root == null)
                return;
            foreach (Cell cell in Walk(Root, Point.Empty, false).Where(c => !c.Hidden && c.Item.Owner == this))
            {
                Rectangle r = cell.Item.Placed;
                r.Offset(Offset);
                if (cell.Item is SimpleSeparator)
                {
                    if (r.Width >= r.Height)
                        e.Graphics.DrawLine(Pens.LightGray, r.X, r.Y, r.Right, r.Y);
                    else
                        e.Graphics.DrawLine(Pens.LightGray, r.X, r.Y, r.X, r.Bottom);
                }
                else if (cell.Item is EmptySpaceItem && cell.Item.AppearanceItemCaption.Options.UseBackColor)
                {
                    using (var brush = new SolidBrush(cell.Item.AppearanceItemCaption.BackColor))
                        e.Graphics.FillRectangle(brush, r);
                }
            }
        }
    }

    /// <summary>A layout item: a component with bounds in its group, not a control.</summary>
    public class BaseLayoutItem : Component, ISupportInitialize
    {
        private LayoutVisibility _visibility;
        private Size _minSize, _maxSize;
        private SizeConstraintsType _sizeConstraintsType;

        public bool AllowHotTrack { get; set; }
        public string CustomizationFormText { get; set; }
        public bool Enabled { get; set; } = true;
        public string Name { get; set; }
        public string Text { get; set; }
        public bool TextVisible { get; set; } = true;
        public Size TextSize { get; set; }
        public Point Location { get; set; }
        public Size Size { get; set; }
        public Utils.Padding Padding { get; set; }
        public AppearanceObject AppearanceItemCaption { get; } = new AppearanceObject();
        public OptionsTableLayoutItem OptionsTableLayoutItem { get; } = new OptionsTableLayoutItem();
        public Size MinSize { get => _minSize; set { _minSize = value; Relayout(); } }
        public Size MaxSize { get => _maxSize; set { _maxSize = value; Relayout(); } }
        public SizeConstraintsType SizeConstraintsType { get => _sizeConstraintsType; set { _sizeConstraintsType = value; Relayout(); } }
        /// <summary>Never hides the item, and closes the rows or columns only it takes.</summary>
        public LayoutVisibility Visibility { get => _visibility; set { _visibility = value; Relayout(); } }

        /// <summary>The layout control that placed the item last, and where, in its content.</summary>
        internal LayoutControl Owner;
        internal Rectangle Placed;

        protected void Relayout() => Owner?.PerformLayout();

        public void BeginInit() { }

        public void EndInit() { }
    }

    public class LayoutControlItem : BaseLayoutItem
    {
        private bool _contentVisible = true;

        /// <summary>The stand-in's layout has no customization form.</summary>
        public bool ShowInCustomizationForm { get; set; }

        public Control Control { get; set; }
        public VertAlignment ContentVertAlignment { get; set; }
        /// <summary>The control fills the item's width whatever this says.</summary>
        public HorzAlignment ContentHorzAlignment { get; set; }
        public ImageOptions ImageOptions { get; } = new ImageOptions();
        /// <summary>False hides the control but keeps its place.</summary>
        public bool ContentVisible { get => _contentVisible; set { _contentVisible = value; Relayout(); } }
        /// <summary>Where the item was placed last (its designed bounds before that).</summary>
        public Rectangle Bounds => Owner != null ? Placed : new Rectangle(Location, Size);
    }

    public class EmptySpaceItem : BaseLayoutItem
    {
    }

    public class SimpleSeparator : BaseLayoutItem
    {
    }

    public class OptionsItemText
    {
        public int TextToControlDistance { get; set; }
    }

    public class LayoutGroupItemCollection : List<BaseLayoutItem>
    {
    }

    public class LayoutControlGroup : LayoutControlItem
    {
        public DefaultBoolean EnableIndentsWithoutBorders { get; set; }
        public bool GroupBordersVisible { get; set; } = true;
        public LayoutGroupItemCollection Items { get; } = new LayoutGroupItemCollection();
        public LayoutMode LayoutMode { get; set; }
        public OptionsTableLayoutGroup OptionsTableLayoutGroup { get; } = new OptionsTableLayoutGroup();
        public Utils.Padding Spacing { get; set; }
        public ImageOptions BackgroundImageOptions { get; } = new ImageOptions();
        public ImageOptions CaptionImageOptions { get; } = new ImageOptions();
        public ImageOptions ContentImageOptions { get; } = new ImageOptions();
    }
}
