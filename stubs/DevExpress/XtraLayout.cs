// Stand-in for DevExpress (DevExpress.XtraLayout and DevExpress.XtraLayout.Utils), which no registry serves.
// LayoutControl is a Panel that places each item's control itself: at the item's bounds (Location and Size, less its
// Padding) where the code or .resx gives them, else stacked from the top in item order, full width, with the item's
// caption on the left. Only what the built assemblies call.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Utils;

namespace DevExpress.XtraLayout.Utils
{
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
    public enum SizeConstraintsType { Default, Custom }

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

        public LayoutControl()
        {
            SetStyle(ControlStyles.ResizeRedraw, true);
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

        /// <summary>Every item under the group with its offset in this control.</summary>
        private static IEnumerable<(BaseLayoutItem item, Point origin)> Walk(LayoutControlGroup group, Point origin)
        {
            foreach (BaseLayoutItem item in group.Items)
            {
                yield return (item, origin);
                if (item is LayoutControlGroup inner)
                {
                    foreach (var sub in Walk(inner, new Point(origin.X + inner.Location.X, origin.Y + inner.Location.Y)))
                        yield return sub;
                }
            }
        }

        protected override void OnLayout(LayoutEventArgs levent)
        {
            base.OnLayout(levent);
            if (_initializing || Root == null)
                return;
            var items = Walk(Root, Point.Empty).Where(x => x.item is LayoutControlItem li && !(li is LayoutControlGroup) && li.Control != null).ToList();
            int captionWidth = items.Select(x => CaptionWidth((LayoutControlItem)x.item)).DefaultIfEmpty(0).Max();
            int top = 0;
            foreach (var (item, origin) in items)
            {
                var li = (LayoutControlItem)item;
                Rectangle cell = li.Size.IsEmpty
                    ? new Rectangle(0, top, ClientSize.Width, li.Control.Height + 8)
                    : new Rectangle(origin.X + li.Location.X, origin.Y + li.Location.Y, li.Size.Width, li.Size.Height);
                top = Math.Max(top, cell.Bottom);
                Rectangle inner = li.Size.IsEmpty
                    ? Rectangle.Inflate(cell, -4, -4)
                    : new Rectangle(cell.X + li.Padding.Left, cell.Y + li.Padding.Top,
                        cell.Width - li.Padding.Left - li.Padding.Right, cell.Height - li.Padding.Top - li.Padding.Bottom);
                int width = CaptionWidth(li);
                if (width > 0)
                {
                    if (li.Size.IsEmpty)
                        width = captionWidth;
                    Label caption = Caption(li);
                    caption.Bounds = new Rectangle(inner.X, inner.Y, width, Math.Min(inner.Height, caption.PreferredHeight + 4));
                    inner = new Rectangle(inner.X + width + 4, inner.Y, Math.Max(0, inner.Width - width - 4), inner.Height);
                }
                if (li.Control.Parent != this)
                    Controls.Add(li.Control);
                li.Control.Bounds = inner;
            }
            Invalidate();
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

        /// <summary>Separators are drawn as a line across their bounds.</summary>
        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            if (Root == null)
                return;
            foreach (var (item, origin) in Walk(Root, Point.Empty))
            {
                if (item is SimpleSeparator)
                {
                    int x = origin.X + item.Location.X, y = origin.Y + item.Location.Y;
                    if (item.Size.Width >= item.Size.Height)
                        e.Graphics.DrawLine(Pens.LightGray, x, y, x + item.Size.Width, y);
                    else
                        e.Graphics.DrawLine(Pens.LightGray, x, y, x, y + item.Size.Height);
                }
            }
        }
    }

    /// <summary>A layout item: a component with bounds in its group, not a control.</summary>
    public class BaseLayoutItem : Component, ISupportInitialize
    {
        public bool AllowHotTrack { get; set; }
        public string Name { get; set; }
        public string Text { get; set; }
        public bool TextVisible { get; set; } = true;
        public Size TextSize { get; set; }
        public Point Location { get; set; }
        public Size Size { get; set; }
        public Size MinSize { get; set; }
        public Size MaxSize { get; set; }
        public SizeConstraintsType SizeConstraintsType { get; set; }
        public Utils.Padding Padding { get; set; }

        public void BeginInit() { }

        public void EndInit() { }
    }

    public class LayoutControlItem : BaseLayoutItem
    {
        public Control Control { get; set; }
    }

    public class EmptySpaceItem : BaseLayoutItem
    {
    }

    public class SimpleSeparator : BaseLayoutItem
    {
    }

    public class LayoutGroupItemCollection : List<BaseLayoutItem>
    {
    }

    public class LayoutControlGroup : LayoutControlItem
    {
        public DefaultBoolean EnableIndentsWithoutBorders { get; set; }
        public bool GroupBordersVisible { get; set; } = true;
        public LayoutGroupItemCollection Items { get; } = new LayoutGroupItemCollection();
    }
}
