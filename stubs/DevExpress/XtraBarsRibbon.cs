// Stand-in for DevExpress (the gallery of DevExpress.XtraBars.Ribbon), which no registry serves. GalleryControl draws
// its items as tiles (image above, caption below) in rows of ColumnCount, scrolls what does not fit and raises the
// item click, double-click and right-click events. Only what the built assemblies call.
using System;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.Utils.Drawing;
using DevExpress.XtraBars.Ribbon.Gallery;
using DevExpress.XtraEditors.Controls;

namespace DevExpress.XtraBars.Ribbon
{
    public class GalleryItemClickEventArgs : EventArgs
    {
        public GalleryItemClickEventArgs(GalleryItem item)
        {
            Item = item;
        }

        public GalleryItem Item { get; }
    }

    public delegate void GalleryItemClickEventHandler(object sender, GalleryItemClickEventArgs e);

    /// <summary>A tile: its Image, or else the image at ImageIndex in the gallery's Images.</summary>
    public class GalleryItem
    {
        public string Caption { get; set; }
        public Image Image { get; set; }
        public int ImageIndex { get; set; } = -1;
        public object Tag { get; set; }
    }

    /// <summary>A list that tells its gallery when it changes.</summary>
    public class GalleryList<T> : System.Collections.ObjectModel.Collection<T>
    {
        internal event Action Changed;

        protected override void InsertItem(int index, T item) { base.InsertItem(index, item); Changed?.Invoke(); }
        protected override void RemoveItem(int index) { base.RemoveItem(index); Changed?.Invoke(); }
        protected override void SetItem(int index, T item) { base.SetItem(index, item); Changed?.Invoke(); }
        protected override void ClearItems() { base.ClearItems(); Changed?.Invoke(); }
    }

    public class GalleryItemGroup
    {
        public string Caption { get; set; }
        public GalleryList<GalleryItem> Items { get; } = new GalleryList<GalleryItem>();
    }

    /// <summary>The gallery settings and items of a GalleryControl.</summary>
    public class GalleryControlGallery
    {
        internal GalleryControlGallery(Action changed)
        {
            Groups.Changed += () =>
            {
                foreach (GalleryItemGroup group in Groups)
                {
                    group.Items.Changed -= changed;
                    group.Items.Changed += changed;
                }
                changed();
            };
        }

        public GalleryList<GalleryItemGroup> Groups { get; } = new GalleryList<GalleryItemGroup>();
        public SvgImageCollection Images { get; set; }
        public Size ImageSize { get; set; } = new Size(32, 32);
        public Size ItemSize { get; set; } = new Size(80, 80);
        /// <summary>Columns per row; with AutoFitColumns (or none set) as many as the width takes.</summary>
        public int ColumnCount { get; set; }
        public bool AutoFitColumns { get; set; } = true;
        public int DistanceBetweenItems { get; set; } = 2;
        public int DistanceItemImageToText { get; set; } = 2;
        public bool ShowItemText { get; set; }
        /// <summary>The stand-in has no filter, group captions or scroll-bar styles; tiles keep ItemSize.</summary>
        public bool AllowFilter { get; set; }
        public bool ShowGroupCaption { get; set; }
        public ShowScrollBar ShowScrollBar { get; set; }
        public bool UseOptimizedScrolling { get; set; }
        public GalleryItemAutoSizeMode ItemAutoSizeMode { get; set; }
        public ImageLayoutMode ItemImageLayout { get; set; }

        public event GalleryItemClickEventHandler ItemClick;
        public event GalleryItemClickEventHandler ItemDoubleClick;
        public event GalleryItemClickEventHandler ItemRightClick;

        public GalleryItem GetItemByCaption(string caption) => Groups.SelectMany(g => g.Items).FirstOrDefault(x => x.Caption == caption);

        internal void Raise(MouseButtons button, bool twice, GalleryItem item, object sender)
        {
            var e = new GalleryItemClickEventArgs(item);
            if (button == MouseButtons.Right)
                ItemRightClick?.Invoke(sender, e);
            else if (button == MouseButtons.Left)
                (twice ? ItemDoubleClick : ItemClick)?.Invoke(sender, e);
        }
    }

    public class GalleryControl : ScrollableControl, ISupportInitialize
    {
        private GalleryItem _hot;

        public GalleryControl()
        {
            Gallery = new GalleryControlGallery(Arrange);
            AutoScroll = true;
            DoubleBuffered = true;
            BackColor = SystemColors.Window;
        }

        public GalleryControlGallery Gallery { get; }
        /// <summary>The stand-in's layout sets no styles; the control draws no border.</summary>
        public object StyleController { get; set; }
        public BorderStyles BorderStyle { get; set; }

        private GalleryItem[] Items => Gallery.Groups.SelectMany(g => g.Items).ToArray();
        private Size Pitch => Gallery.ItemSize + new Size(Gallery.DistanceBetweenItems, Gallery.DistanceBetweenItems);

        private int Columns => Gallery.ColumnCount > 0 && !Gallery.AutoFitColumns
            ? Gallery.ColumnCount : Math.Max(1, (ClientSize.Width - Gallery.DistanceBetweenItems) / Pitch.Width);

        private Rectangle Bounds(int index) => new Rectangle(
            new Point(Gallery.DistanceBetweenItems + index % Columns * Pitch.Width, Gallery.DistanceBetweenItems + index / Columns * Pitch.Height)
            + (Size)AutoScrollPosition, Gallery.ItemSize);

        private void Arrange()
        {
            AutoScrollMinSize = new Size(0, Gallery.DistanceBetweenItems + (Items.Length + Columns - 1) / Columns * Pitch.Height);
            Invalidate();
        }

        protected override void OnResize(EventArgs e)
        {
            base.OnResize(e);
            Arrange();
        }

        private GalleryItem ItemAt(Point point)
        {
            GalleryItem[] items = Items;
            return items.Where((x, i) => Bounds(i).Contains(point)).FirstOrDefault();
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            GalleryItem[] items = Items;
            using (var format = new StringFormat { Alignment = StringAlignment.Center, Trimming = StringTrimming.EllipsisCharacter })
            {
                for (int i = 0; i < items.Length; i++)
                {
                    Rectangle r = Bounds(i);
                    if (items[i] == _hot)
                        e.Graphics.FillRectangle(Brushes.AliceBlue, r);
                    Image image = items[i].Image ?? (items[i].ImageIndex >= 0 && items[i].ImageIndex < (Gallery.Images?.Count ?? 0)
                        ? Gallery.Images[items[i].ImageIndex]?.Render(Gallery.ImageSize) : null);
                    var imageBounds = new Rectangle(r.X + (r.Width - Gallery.ImageSize.Width) / 2, r.Y + 6, Gallery.ImageSize.Width, Gallery.ImageSize.Height);
                    if (image != null)
                        e.Graphics.DrawImage(image, imageBounds);
                    if (Gallery.ShowItemText)
                        e.Graphics.DrawString(items[i].Caption, Font, SystemBrushes.ControlText, RectangleF.FromLTRB(r.X + 2,
                            imageBounds.Bottom + Gallery.DistanceItemImageToText, r.Right - 2, r.Bottom - 2), format);
                }
            }
        }

        protected override void OnMouseMove(MouseEventArgs e)
        {
            base.OnMouseMove(e);
            GalleryItem hot = ItemAt(e.Location);
            if (hot != _hot)
            {
                _hot = hot;
                Invalidate();
            }
        }

        protected override void OnMouseLeave(EventArgs e)
        {
            base.OnMouseLeave(e);
            _hot = null;
            Invalidate();
        }

        protected override void OnMouseClick(MouseEventArgs e)
        {
            base.OnMouseClick(e);
            GalleryItem item = ItemAt(e.Location);
            if (item != null)
                Gallery.Raise(e.Button, false, item, this);
        }

        protected override void OnMouseDoubleClick(MouseEventArgs e)
        {
            base.OnMouseDoubleClick(e);
            GalleryItem item = ItemAt(e.Location);
            if (item != null)
                Gallery.Raise(e.Button, true, item, this);
        }

        public void BeginInit() { }

        public void EndInit() { }
    }

    /// <summary>The part of a GalleryControl that holds the tiles; the stand-in's control draws them itself.</summary>
    public class GalleryControlClient : Control
    {
        public GalleryControl GalleryControl { get; set; }
    }
}

namespace DevExpress.XtraBars.Ribbon.Gallery
{
    public enum GalleryItemAutoSizeMode { Default, None, Vertical, Both }

    public enum ShowScrollBar { Auto, Show, Hide, Hover }
}
