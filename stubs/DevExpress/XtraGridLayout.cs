// Stand-in for DevExpress's card view (DevExpress.XtraGrid.Views.Layout and its Events and ViewInfo namespaces, and
// LayoutViewColumn), which no registry serves: a LayoutView shows one card per row of the grid control's data source,
// stacked in a scrolling panel that takes the place of the grid; each card draws the template card's fields at their
// designed places (text, pictures from bytes, SVG images), the focused card highlighted. A click focuses the card
// under it and raises CardClick; CalcHitInfo tells the column of the field under a point. Only what the built
// assemblies call.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Layout.Events;
using DevExpress.XtraGrid.Views.Layout.ViewInfo;
using DevExpress.XtraLayout;

namespace DevExpress.XtraGrid.Views.Base
{
    public enum ScrollVisibility { Never, Always, Auto }

    public enum ShowFilterPanelMode { Default, ShowAlways, Never }
}

namespace DevExpress.XtraGrid.Columns
{
    /// <summary>A card view's column: its value is drawn in its LayoutViewField's place on each card.</summary>
    public class LayoutViewColumn : GridColumn
    {
        public Views.Layout.LayoutViewField LayoutViewField { get; set; }
    }
}

namespace DevExpress.XtraGrid.Views.Layout.Events
{
    public class CardClickEventArgs : EventArgs
    {
        internal CardClickEventArgs(int x, int y)
        {
            X = x;
            Y = y;
        }

        public int X { get; }
        public int Y { get; }
    }

    public delegate void CardClickEventHandler(object sender, CardClickEventArgs e);
}

namespace DevExpress.XtraGrid.Views.Layout.ViewInfo
{
    public class LayoutViewHitInfo
    {
        /// <summary>The column whose field is under the point, or null.</summary>
        public GridColumn Column { get; internal set; }
    }
}

namespace DevExpress.XtraGrid.Views.Layout
{
    public enum LayoutCardArrangeRule { ShowWholeCards, AllowPartialCards }

    public enum FocusRectStyle { Default, None }

    /// <summary>The stand-in always stacks the cards in one column.</summary>
    public enum LayoutViewMode { SingleRecord, Row, Column, MultiRow, MultiColumn, Carousel }

    public class LayoutViewAppearances
    {
        public AppearanceObject CardCaption { get; } = new AppearanceObject();
        public AppearanceObject FocusedCardCaption { get; } = new AppearanceObject();
        public AppearanceObject HideSelectionCardCaption { get; } = new AppearanceObject();
    }

    /// <summary>The stand-in's cards are never edited in place.</summary>
    public class LayoutViewOptionsBehavior
    {
        public bool Editable { get; set; } = true;
        public bool ReadOnly { get; set; }
        public ScrollVisibility ScrollVisibility { get; set; }
    }

    /// <summary>The stand-in offers no sorting or filtering by the user.</summary>
    public class LayoutViewOptionsCustomization
    {
        public bool AllowFilter { get; set; }
        public bool AllowSort { get; set; }
    }

    public class LayoutViewOptionsFilter
    {
        public bool AllowFilterEditor { get; set; }
        public bool AllowMRUFilterList { get; set; }
    }

    /// <summary>Cards always take the view's width.</summary>
    public class LayoutViewOptionsMultiRecordMode
    {
        public bool StretchCardToViewWidth { get; set; }
    }

    /// <summary>The stand-in draws no card captions, borders, hints, header or filter panel.</summary>
    public class LayoutViewOptionsView
    {
        public bool AllowHotTrackFields { get; set; }
        public LayoutCardArrangeRule CardArrangeRule { get; set; }
        public FocusRectStyle FocusRectStyle { get; set; }
        public bool ShowCardBorderIfCaptionHidden { get; set; }
        public bool ShowCardCaption { get; set; }
        public bool ShowCardExpandButton { get; set; }
        public bool ShowCardLines { get; set; }
        public bool ShowFieldHints { get; set; }
        public ShowFilterPanelMode ShowFilterPanelMode { get; set; }
        public bool ShowHeaderPanel { get; set; }
        public LayoutViewMode ViewMode { get; set; }
    }

    /// <summary>A field of the template card: the place of a column's value.</summary>
    public class LayoutViewField : LayoutControlItem
    {
        public int EditorPreferredWidth { get; set; }
    }

    /// <summary>The template every card is drawn after: its Items at their Location and Size.</summary>
    public class LayoutViewCard : LayoutControlGroup
    {
        public GroupElementLocation HeaderButtonsLocation { get; set; }
        public OptionsItemText OptionsItemText { get; } = new OptionsItemText();
    }

    /// <summary>One card per row of the grid control's data source (a list); row handles are list indexes.</summary>
    public class LayoutView : BaseView
    {
        private readonly Panel _cards = new CardPanel { Dock = DockStyle.Fill, AutoScroll = true, BackColor = SystemColors.Window };
        private readonly Dictionary<byte[], Image> _pictures = new Dictionary<byte[], Image>();
        private GridControl _gridControl;
        private IList _rows = new object[0];
        private int _focused = -1;

        public LayoutView()
        {
            _cards.Paint += (s, e) => Draw(e.Graphics);
            _cards.MouseClick += (s, e) =>
            {
                int row = RowAt(e.Y);
                if (row < 0)
                    return;
                FocusedRowHandle = row;
                CardClick?.Invoke(this, new CardClickEventArgs(e.X, e.Y));
            };
        }

        public event CardClickEventHandler CardClick;

        public List<LayoutViewColumn> Columns { get; } = new List<LayoutViewColumn>();
        public List<BaseLayoutItem> HiddenItems { get; } = new List<BaseLayoutItem>();
        public LayoutViewCard TemplateCard { get; set; }
        public LayoutViewAppearances Appearance { get; } = new LayoutViewAppearances();
        public BorderStyles BorderStyle { get; set; }
        public string CardCaptionFormat { get; set; }
        public int CardHorzInterval { get; set; }
        public int CardVertInterval { get; set; }
        public Size CardMinSize { get; set; }
        public LayoutViewOptionsBehavior OptionsBehavior { get; } = new LayoutViewOptionsBehavior();
        public LayoutViewOptionsCustomization OptionsCustomization { get; } = new LayoutViewOptionsCustomization();
        public LayoutViewOptionsFilter OptionsFilter { get; } = new LayoutViewOptionsFilter();
        public OptionsItemText OptionsItemText { get; } = new OptionsItemText();
        public LayoutViewOptionsMultiRecordMode OptionsMultiRecordMode { get; } = new LayoutViewOptionsMultiRecordMode();
        public LayoutViewOptionsView OptionsView { get; } = new LayoutViewOptionsView();

        public GridControl GridControl
        {
            get => _gridControl;
            set
            {
                _gridControl = value;
                value.Grid.Visible = false;
                value.Controls.Add(_cards);
                _cards.BringToFront();
            }
        }

        public int RowCount => _rows.Count;
        public int DataRowCount => _rows.Count;

        /// <summary>The focused card's row, -1 without one; setting it focuses that card and scrolls it into view.</summary>
        public int FocusedRowHandle
        {
            get => _focused;
            set
            {
                if (value < 0 || value >= _rows.Count)
                    return;
                _focused = value;
                int top = value * CardHeight + _cards.AutoScrollPosition.Y;
                if (top < 0 || top + CardHeight > _cards.ClientSize.Height)
                    VisibleRecordIndex = value;
                Redraw();
            }
        }

        /// <summary>The row of the first card shown.</summary>
        public int VisibleRecordIndex
        {
            get => -_cards.AutoScrollPosition.Y / CardHeight;
            set => _cards.AutoScrollPosition = new Point(0, Math.Max(0, value) * CardHeight);
        }

        /// <summary>The selection is the focused card.</summary>
        public void SelectRow(int rowHandle) => FocusedRowHandle = rowHandle;

        public object GetRow(int rowHandle) => rowHandle >= 0 && rowHandle < _rows.Count ? _rows[rowHandle] : null;

        public object GetFocusedRow() => GetRow(_focused);

        public object GetRowCellValue(int rowHandle, GridColumn column)
        {
            object row = GetRow(rowHandle);
            return row?.GetType().GetProperty(column.FieldName)?.GetValue(row);
        }

        /// <summary>Writes the value to the row's field (where it can be written) and draws the cards again.</summary>
        public void SetRowCellValue(int rowHandle, GridColumn column, object value)
        {
            object row = GetRow(rowHandle);
            System.Reflection.PropertyInfo property = row?.GetType().GetProperty(column.FieldName);
            if (property != null && property.CanWrite)
                property.SetValue(row, value);
            Redraw();
        }

        public LayoutViewHitInfo CalcHitInfo(int x, int y)
        {
            int row = RowAt(y);
            if (row < 0)
                return new LayoutViewHitInfo();
            var point = new Point(x, y - _cards.AutoScrollPosition.Y - row * CardHeight);
            return new LayoutViewHitInfo { Column = Shown().FirstOrDefault(c => new Rectangle(c.LayoutViewField.Location, c.LayoutViewField.Size).Contains(point)) };
        }

        internal override void Bind()
        {
            if (_gridControl == null || _gridControl.Initializing)
                return;
            _rows = _gridControl.DataSource as IList ?? new object[0];
            _pictures.Clear();
            _focused = _rows.Count == 0 ? -1 : Math.Min(Math.Max(_focused, 0), _rows.Count - 1);
            _cards.AutoScrollMinSize = new Size(0, _rows.Count * CardHeight);
            Redraw();
        }

        /// <summary>The template's height: its lowest item's bottom, at least CardMinSize.</summary>
        private int CardHeight => Math.Max(Math.Max(1, CardMinSize.Height), TemplateCard?.Items.Where(i => !HiddenItems.Contains(i)).Select(i => i.Location.Y + i.Size.Height).DefaultIfEmpty(0).Max() ?? 0);

        private int RowAt(int y)
        {
            int row = (y - _cards.AutoScrollPosition.Y) / CardHeight;
            return row >= 0 && row < _rows.Count ? row : -1;
        }

        /// <summary>The columns whose fields the template card shows.</summary>
        private IEnumerable<LayoutViewColumn> Shown() => Columns.Where(c => c.LayoutViewField != null && !HiddenItems.Contains(c.LayoutViewField)
            && TemplateCard != null && TemplateCard.Items.Contains(c.LayoutViewField));

        /// <summary>Repaints on the panel's own thread (values may change on another); a panel not shown yet needs none.</summary>
        private void Redraw()
        {
            if (!_cards.IsHandleCreated)
                return;
            if (_cards.InvokeRequired)
                _cards.BeginInvoke(new Action(_cards.Invalidate));
            else
                _cards.Invalidate();
        }

        private void Draw(Graphics g)
        {
            int height = CardHeight;
            for (int row = Math.Max(0, VisibleRecordIndex); row < _rows.Count && row * height + _cards.AutoScrollPosition.Y < _cards.ClientSize.Height; row++)
            {
                var card = new Rectangle(0, row * height + _cards.AutoScrollPosition.Y, _cards.ClientSize.Width, height);
                if (row == _focused)
                    g.FillRectangle(Brushes.AliceBlue, card);
                foreach (SimpleSeparator line in TemplateCard.Items.OfType<SimpleSeparator>())
                    g.DrawLine(Pens.LightGray, card.X, card.Y + line.Location.Y, card.Right, card.Y + line.Location.Y);
                foreach (LayoutViewColumn column in Shown())
                {
                    LayoutViewField field = column.LayoutViewField;
                    var place = new Rectangle(card.X + field.Location.X, card.Y + field.Location.Y, field.Size.Width, field.Size.Height);
                    if (field.ContentVertAlignment == VertAlignment.Center && field.MaxSize.Height > 0 && field.MaxSize.Height < place.Height)
                        place = new Rectangle(place.X, place.Y + (place.Height - field.MaxSize.Height) / 2, place.Width, field.MaxSize.Height);
                    DrawValue(g, GetRowCellValue(row, column), place, column);
                }
            }
        }

        /// <summary>Bytes and images are drawn zoomed into the place, SVG images at its size, anything else as text.</summary>
        private void DrawValue(Graphics g, object value, Rectangle place, GridColumn column)
        {
            Image image = value as Image ?? (value is Utils.Svg.SvgImage svg ? svg.Render(place.Size) : value is byte[] bytes ? Picture(bytes) : null);
            if (image != null)
            {
                float scale = Math.Min((float)place.Width / image.Width, (float)place.Height / image.Height);
                var size = new Size((int)(image.Width * scale), (int)(image.Height * scale));
                g.DrawImage(image, new Rectangle(place.X + (place.Width - size.Width) / 2, place.Y + (place.Height - size.Height) / 2, size.Width, size.Height));
            }
            else if (!(value is byte[]))
                TextRenderer.DrawText(g, value?.ToString() ?? "", _cards.Font, place, column.AppearanceCell.Options.UseForeColor ? column.AppearanceCell.ForeColor : SystemColors.WindowText,
                    TextFormatFlags.Left | TextFormatFlags.VerticalCenter | TextFormatFlags.EndEllipsis | TextFormatFlags.NoPrefix);
        }

        private Image Picture(byte[] bytes)
        {
            if (!_pictures.TryGetValue(bytes, out Image image))
            {
                try { image = Image.FromStream(new MemoryStream(bytes)); }
                catch (ArgumentException) { image = null; }
                _pictures[bytes] = image;
            }
            return image;
        }

        private sealed class CardPanel : Panel
        {
            public CardPanel()
            {
                DoubleBuffered = true;
                ResizeRedraw = true;
            }
        }
    }
}
