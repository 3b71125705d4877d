// Stand-in for DevExpress (DevExpress.XtraGrid and its Columns, Views and ViewInfo namespaces), which no registry
// serves. GridControl hosts a DataGridView: its GridView lists the data source's rows in the visible columns (by
// VisibleIndex), an image-combo column shows the image of the item whose value the cell holds, a hyperlink column
// shows links; clicks, pointer moves and hit tests are passed on as the view's events. The embedded navigator moves
// between records. Only what the built assemblies call.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;

namespace DevExpress.Data
{
    public enum ColumnSortOrder { None, Ascending, Descending }
}

namespace DevExpress.XtraGrid
{
    public class NavigatorButton
    {
        public string Hint { get; set; }
        public bool Visible { get; set; } = true;
    }

    /// <summary>The editing buttons; the stand-in's navigator offers only moving between records.</summary>
    public class NavigatorButtons
    {
        public NavigatorButton Append { get; } = new NavigatorButton();
        public NavigatorButton CancelEdit { get; } = new NavigatorButton();
        public NavigatorButton Edit { get; } = new NavigatorButton();
        public NavigatorButton EndEdit { get; } = new NavigatorButton();
        public NavigatorButton Remove { get; } = new NavigatorButton();
    }

    /// <summary>First, previous, next and last record buttons and "Record i of n", under the rows.</summary>
    public class ControlNavigator : ToolStrip
    {
        private readonly DataGridView _grid;
        private readonly ToolStripLabel _position = new ToolStripLabel();

        internal ControlNavigator(DataGridView grid)
        {
            _grid = grid;
            GripStyle = ToolStripGripStyle.Hidden;
            Items.Add("|<", null, (s, e) => Go(0));
            Items.Add("<", null, (s, e) => Go(Current - 1));
            Items.Add(">", null, (s, e) => Go(Current + 1));
            Items.Add(">|", null, (s, e) => Go(_grid.RowCount - 1));
            Items.Add(_position);
            grid.CurrentCellChanged += (s, e) => Show();
            grid.DataBindingComplete += (s, e) => Show();
        }

        public DefaultBoolean AllowHtmlTextInToolTip { get; set; }
        public NavigatorButtons Buttons { get; } = new NavigatorButtons();
        public NavigatorButtonsTextLocation TextLocation { get; set; }
        public string ToolTip { get; set; }
        public ToolTipIconType ToolTipIconType { get; set; }
        public string ToolTipTitle { get; set; }

        private int Current => _grid.CurrentCell?.RowIndex ?? -1;

        private void Go(int row)
        {
            if (row >= 0 && row < _grid.RowCount)
                _grid.CurrentCell = _grid.Rows[row].Cells.Cast<DataGridViewCell>().FirstOrDefault(c => c.Visible);
        }

        private void Show() => _position.Text = $"Record {Current + 1} of {_grid.RowCount}";
    }

    public class GridControl : UserControl, ISupportInitialize
    {
        private object _dataSource;

        public GridControl()
        {
            Grid = new DataGridView
            {
                AutoGenerateColumns = false, AllowUserToResizeRows = false, BackgroundColor = SystemColors.Window, BorderStyle = BorderStyle.None,
                SelectionMode = DataGridViewSelectionMode.FullRowSelect, MultiSelect = false, ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize,
            };
            EmbeddedNavigator = new ControlNavigator(Grid) { Visible = false };
            Controls.Add(Grid);
            Controls.Add(EmbeddedNavigator);
            Grid.Click += (s, e) => OnClick(e);
            // With a transparent empty-area colour the control's background image shows in the middle of an empty list.
            Grid.Paint += (s, e) =>
            {
                if (Grid.RowCount == 0 && BackgroundImage != null && (MainView as GridView)?.Appearance.Empty.BackColor == Color.Transparent)
                    e.Graphics.DrawImage(BackgroundImage, (Grid.Width - BackgroundImage.Width) / 2, (Grid.Height - BackgroundImage.Height) / 2);
            };
        }

        internal DataGridView Grid { get; }
        public ControlNavigator EmbeddedNavigator { get; }
        public List<RepositoryItem> RepositoryItems { get; } = new List<RepositoryItem>();
        public List<BaseView> ViewCollection { get; } = new List<BaseView>();
        public BaseView MainView { get; set; }
        public bool UseEmbeddedNavigator { get => EmbeddedNavigator.Visible; set => EmbeddedNavigator.Visible = value; }

        /// <summary>The rows: a list of objects whose properties the columns' FieldName name.</summary>
        public object DataSource
        {
            get => _dataSource;
            set { _dataSource = value; MainView?.Bind(); }
        }

        protected override void OnCursorChanged(EventArgs e)
        {
            base.OnCursorChanged(e);
            Grid.Cursor = Cursor;
        }

        internal bool Initializing { get; private set; }

        public void BeginUpdate() => Grid.SuspendLayout();

        public void EndUpdate() => Grid.ResumeLayout();

        /// <summary>Reads the rows again from the data source.</summary>
        public void RefreshDataSource() => MainView?.Bind();

        /// <summary>Writes the shown columns' captions and the rows' shown cell texts to an .xlsx file (NPOI).</summary>
        public void ExportToXlsx(string filePath)
        {
            var book = new NPOI.XSSF.UserModel.XSSFWorkbook();
            NPOI.SS.UserModel.ISheet sheet = book.CreateSheet("Sheet1");
            List<DataGridViewColumn> columns = Grid.Columns.Cast<DataGridViewColumn>().Where(c => c.Visible).OrderBy(c => c.DisplayIndex).ToList();
            NPOI.SS.UserModel.IRow header = sheet.CreateRow(0);
            for (int i = 0; i < columns.Count; i++)
                header.CreateCell(i).SetCellValue(columns[i].HeaderText);
            for (int r = 0; r < Grid.RowCount; r++)
            {
                NPOI.SS.UserModel.IRow row = sheet.CreateRow(r + 1);
                for (int i = 0; i < columns.Count; i++)
                    row.CreateCell(i).SetCellValue(Grid[columns[i].Index, r].FormattedValue as string ?? "");
            }
            using (var file = new System.IO.FileStream(filePath, System.IO.FileMode.Create))
                book.Write(file);
        }

        public void BeginInit() => Initializing = true;

        /// <summary>The navigator docks under the rows (the designers' settings of it undock it).</summary>
        public void EndInit()
        {
            Initializing = false;
            Grid.Dock = DockStyle.Fill;
            EmbeddedNavigator.Dock = DockStyle.Bottom;
            MainView?.Bind();
        }
    }
}

namespace DevExpress.XtraGrid.Columns
{
    public class OptionsColumn
    {
        public bool AllowEdit { get; set; } = true;
        public bool AllowFocus { get; set; } = true;
        public bool AllowShowHide { get; set; } = true;
        /// <summary>The stand-in's views are not sorted by the user.</summary>
        public DefaultBoolean AllowSort { get; set; }
    }

    /// <summary>A column of a grid view: the FieldName property of each row, shown if Visible, in VisibleIndex order.</summary>
    public class GridColumn : Component
    {
        private bool _visible = true;
        private int _minWidth, _maxWidth, _visibleIndex;

        public string Name { get; set; }
        public string FieldName { get; set; }
        public string Caption { get; set; }
        /// <summary>Below 0 the column is hidden; 0 or more shows it there.</summary>
        public int VisibleIndex { get => _visibleIndex; set { _visibleIndex = value; Visible = value >= 0; } }
        public int Width { get; set; } = 75;
        public RepositoryItem ColumnEdit { get; set; }
        public AppearanceObject AppearanceCell { get; } = new AppearanceObject();
        public FormatInfo DisplayFormat { get; } = new FormatInfo();
        public ImageOptions ImageOptions { get; } = new ImageOptions();
        public OptionsColumn OptionsColumn { get; } = new OptionsColumn();
        public bool Visible { get => _visible; set { _visible = value; View?.Bind(); } }
        /// <summary>Equal minimum and maximum fix the width; otherwise the column shares the spare width.</summary>
        public int MinWidth { get => _minWidth; set { _minWidth = value; View?.Bind(); } }
        public int MaxWidth { get => _maxWidth; set { _maxWidth = value; View?.Bind(); } }

        internal GridView View;
    }

    /// <summary>The grid's rows are ordered by this column (its values' own order).</summary>
    public class GridColumnSortInfo
    {
        public GridColumnSortInfo(GridColumn column, DevExpress.Data.ColumnSortOrder sortOrder)
        {
            Column = column;
            SortOrder = sortOrder;
        }

        public GridColumn Column { get; }
        public DevExpress.Data.ColumnSortOrder SortOrder { get; }
    }

    public class GridColumnCollection : List<GridColumn>
    {
        private readonly GridView _view;

        internal GridColumnCollection(GridView view)
        {
            _view = view;
        }

        /// <summary>The column showing the field, or null.</summary>
        public GridColumn this[string fieldName] => this.FirstOrDefault(c => c.FieldName == fieldName);

        public new void AddRange(IEnumerable<GridColumn> columns)
        {
            foreach (GridColumn column in columns)
            {
                column.View = _view;
                Add(column);
            }
        }
    }
}

namespace DevExpress.XtraGrid.Views.Base
{
    public class BaseView : Component, ISupportInitialize
    {
        public string Name { get; set; }

        /// <summary>Shows the grid control's data source again.</summary>
        internal virtual void Bind() { }

        public void BeginInit() { }

        public void EndInit() { }
    }

    /// <summary>A cell about to be shown; the colours set on Appearance are the cell's.</summary>
    public class RowCellCustomDrawEventArgs : EventArgs
    {
        internal RowCellCustomDrawEventArgs(GridColumn column, int rowHandle)
        {
            Column = column;
            RowHandle = rowHandle;
        }

        public GridColumn Column { get; }
        public int RowHandle { get; }
        public AppearanceObject Appearance { get; } = new AppearanceObject();
    }

    public delegate void RowCellCustomDrawEventHandler(object sender, RowCellCustomDrawEventArgs e);
}

namespace DevExpress.XtraGrid.Views.Grid.ViewInfo
{
    public class GridHitInfo
    {
        public GridColumn Column { get; internal set; }
        public bool InRowCell { get; internal set; }
    }
}

namespace DevExpress.XtraGrid.Views.Grid
{
    public enum DrawFocusRectStyle { None, CellFocus, RowFocus, RowFullFocus }

    public class GridOptionsBehavior
    {
        public DefaultBoolean AllowAddRows { get; set; }
        public DefaultBoolean AllowDeleteRows { get; set; }
        public bool Editable { get; set; } = true;
    }

    public class GridOptionsCustomization
    {
        /// <summary>The stand-in's columns cannot be hidden by dragging.</summary>
        public bool AllowQuickHideColumns { get; set; }
        /// <summary>The stand-in's columns keep their order and width; it has no filter or grouping.</summary>
        public bool AllowColumnMoving { get; set; }
        public bool AllowColumnResizing { get; set; }
        public bool AllowFilter { get; set; }
        public bool AllowGroup { get; set; }
    }

    public class GridOptionsDetail
    {
        /// <summary>The stand-in shows no detail views.</summary>
        public bool EnableMasterViewMode { get; set; }
    }

    public class GridOptionsFind
    {
        /// <summary>The stand-in has no find panel.</summary>
        public bool AllowFindPanel { get; set; }
        public bool ShowClearButton { get; set; }
    }

    public class GridOptionsMenu
    {
        /// <summary>The stand-in has no column menus.</summary>
        public bool EnableColumnMenu { get; set; }
        public bool EnableGroupPanelMenu { get; set; }
    }

    public enum GridMultiSelectMode { RowSelect, CellSelect, CheckBoxRowSelect }

    /// <summary>With CheckBoxRowSelect, a first check-box column edits the bool field CheckBoxSelectorField of each row.</summary>
    public class GridOptionsSelection
    {
        public string CheckBoxSelectorField { get; set; }
        public bool MultiSelect { get; set; }
        public GridMultiSelectMode MultiSelectMode { get; set; }
    }

    public class GridOptionsView
    {
        public DefaultBoolean ShowPreviewRowLines { get; set; }
        public bool EnableAppearanceEvenRow { get; set; }
        /// <summary>The stand-in has no group panel.</summary>
        public bool ShowGroupPanel { get; set; }
        public DefaultBoolean ShowHorizontalLines { get; set; }
        public bool ShowIndicator { get; set; } = true;
        public bool ShowColumnHeaders { get; set; } = true;
        public DefaultBoolean ShowVerticalLines { get; set; }
    }

    public class RowClickEventArgs : MouseEventArgs
    {
        public RowClickEventArgs(MouseEventArgs e, int rowHandle, GridHitInfo hitInfo) : base(e.Button, e.Clicks, e.X, e.Y, e.Delta)
        {
            RowHandle = rowHandle;
            HitInfo = hitInfo;
        }

        public int RowHandle { get; }
        public GridHitInfo HitInfo { get; }
    }

    public delegate void RowClickEventHandler(object sender, RowClickEventArgs e);

    /// <summary>Colours of the view's parts: Row and EvenRow fill the rows, Empty the area under them.</summary>
    public class GridViewAppearances
    {
        public AppearanceObject Empty { get; } = new AppearanceObject();
        public AppearanceObject EvenRow { get; } = new AppearanceObject();
        public AppearanceObject HorzLine { get; } = new AppearanceObject();
        public AppearanceObject Row { get; } = new AppearanceObject();
    }

    /// <summary>The rows of the grid control's data source in the visible columns; row handles are row indexes.</summary>
    public class GridView : BaseView
    {
        private GridControl _gridControl;

        public GridView()
        {
            Columns = new GridColumnCollection(this);
        }

        public event RowClickEventHandler RowClick;
        public event MouseEventHandler MouseMove;
        public event EventHandler MouseLeave;
        public event RowCellCustomDrawEventHandler CustomDrawCell;
        /// <summary>A double click on a row.</summary>
        public event EventHandler DoubleClick;

        public GridColumnCollection Columns { get; }
        public DrawFocusRectStyle FocusRectStyle { get; set; }
        public int RowHeight { get; set; }
        public GridOptionsBehavior OptionsBehavior { get; } = new GridOptionsBehavior();
        public GridOptionsCustomization OptionsCustomization { get; } = new GridOptionsCustomization();
        public GridOptionsDetail OptionsDetail { get; } = new GridOptionsDetail();
        public GridOptionsFind OptionsFind { get; } = new GridOptionsFind();
        public GridOptionsMenu OptionsMenu { get; } = new GridOptionsMenu();
        public GridOptionsView OptionsView { get; } = new GridOptionsView();
        public GridOptionsSelection OptionsSelection { get; } = new GridOptionsSelection();
        public GridViewAppearances Appearance { get; } = new GridViewAppearances();
        public BorderStyles BorderStyle { get; set; }
        public List<GridColumnSortInfo> SortInfo { get; } = new List<GridColumnSortInfo>();
        public int RowCount => _gridControl.Grid.RowCount;

        /// <summary>The focused row's index, -1 without one; setting it focuses that row.</summary>
        public int FocusedRowHandle
        {
            get => _gridControl.Grid.CurrentRow?.Index ?? -1;
            set
            {
                DataGridView grid = _gridControl.Grid;
                if (value >= 0 && value < grid.RowCount)
                    grid.CurrentCell = grid.Rows[value].Cells.Cast<DataGridViewCell>().FirstOrDefault(c => c.Visible);
            }
        }

        /// <summary>The first row shown at the top.</summary>
        public int TopRowIndex
        {
            get => Math.Max(0, _gridControl.Grid.FirstDisplayedScrollingRowIndex);
            set
            {
                if (value >= 0 && value < _gridControl.Grid.RowCount)
                    _gridControl.Grid.FirstDisplayedScrollingRowIndex = value;
            }
        }

        public GridControl GridControl
        {
            get => _gridControl;
            set
            {
                _gridControl = value;
                DataGridView grid = value.Grid;
                grid.CellMouseClick += (s, e) =>
                {
                    if (e.RowIndex >= 0)
                        RowClick?.Invoke(this, new RowClickEventArgs(e, e.RowIndex, HitInfo(e.RowIndex, e.ColumnIndex)));
                };
                grid.CellContentClick += (s, e) =>
                {
                    if (e.RowIndex >= 0 && ((GridColumn)grid.Columns[e.ColumnIndex].Tag).ColumnEdit is RepositoryItemHyperLinkEdit link)
                        link.RaiseOpenLink(grid[e.ColumnIndex, e.RowIndex].Value);
                };
                grid.CellFormatting += Format;
                // Mono's cell takes '&' as a mnemonic prefix ("R&D" read "RD"); a text cell that holds one is drawn as it is.
                grid.CellPainting += (s, e) =>
                {
                    if (e.RowIndex < 0 || !(grid.Columns[e.ColumnIndex] is DataGridViewTextBoxColumn) || !(e.FormattedValue is string text) || !text.Contains("&"))
                        return;
                    e.Paint(e.CellBounds, e.PaintParts & ~DataGridViewPaintParts.ContentForeground);
                    TextRenderer.DrawText(e.Graphics, text, e.CellStyle.Font, e.CellBounds, (e.State & DataGridViewElementStates.Selected) != 0 ? e.CellStyle.SelectionForeColor : e.CellStyle.ForeColor,
                        TextFormatFlags.Left | TextFormatFlags.VerticalCenter | TextFormatFlags.EndEllipsis | TextFormatFlags.NoPrefix);
                    e.Handled = true;
                };
                Appearance.Empty.Changed += () => grid.Invalidate();
                // A ticked selector box is written to its row at once.
                grid.CurrentCellDirtyStateChanged += (s, e) =>
                {
                    if (grid.CurrentCell is DataGridViewCheckBoxCell)
                        grid.CommitEdit(DataGridViewDataErrorContexts.Commit);
                };
                grid.SizeChanged += (s, e) => FitColumns();
                grid.MouseMove += (s, e) => MouseMove?.Invoke(this, e);
                grid.MouseLeave += (s, e) => MouseLeave?.Invoke(this, e);
                // A right button focuses the row under it too, before the click is told.
                grid.CellMouseDown += (s, e) =>
                {
                    if (e.Button == MouseButtons.Right && e.RowIndex >= 0)
                        FocusedRowHandle = e.RowIndex;
                };
                grid.CellDoubleClick += (s, e) =>
                {
                    if (e.RowIndex >= 0)
                        DoubleClick?.Invoke(this, e);
                };
            }
        }

        private GridHitInfo HitInfo(int row, int column) => new GridHitInfo
        {
            InRowCell = row >= 0 && column >= 0,
            Column = column >= 0 ? (GridColumn)_gridControl.Grid.Columns[column].Tag : null,
        };

        public GridHitInfo CalcHitInfo(Point point)
        {
            DataGridView.HitTestInfo hit = _gridControl.Grid.HitTest(point.X, point.Y);
            return HitInfo(hit.Type == DataGridViewHitTestType.Cell ? hit.RowIndex : -1, hit.ColumnIndex);
        }

        public object GetRow(int rowHandle) => rowHandle >= 0 && rowHandle < _gridControl.Grid.RowCount ? _gridControl.Grid.Rows[rowHandle].DataBoundItem : null;

        public object GetFocusedRow() => _gridControl.Grid.CurrentRow?.DataBoundItem;

        /// <summary>The row's value of the column's field, shown or not.</summary>
        public object GetRowCellValue(int rowHandle, GridColumn column)
        {
            object row = GetRow(rowHandle);
            return row?.GetType().GetProperty(column.FieldName)?.GetValue(row);
        }

        public object GetFocusedRowCellValue(GridColumn column) => GetRowCellValue(FocusedRowHandle, column);

        /// <summary>Reads the rows again from the data source.</summary>
        public void RefreshData() => Bind();

        /// <summary>Builds the grid's columns from the visible ones and binds the data source.</summary>
        internal override void Bind()
        {
            if (_gridControl == null || _gridControl.Initializing)
                return;
            DataGridView grid = _gridControl.Grid;
            grid.DataSource = null;
            grid.Columns.Clear();
            bool selector = OptionsSelection.MultiSelectMode == GridMultiSelectMode.CheckBoxRowSelect && !string.IsNullOrEmpty(OptionsSelection.CheckBoxSelectorField);
            grid.ReadOnly = !OptionsBehavior.Editable && !selector;
            if (selector)
                grid.Columns.Add(new DataGridViewCheckBoxColumn { DataPropertyName = OptionsSelection.CheckBoxSelectorField, Width = 30, MinimumWidth = 30,
                    Tag = new GridColumn { FieldName = OptionsSelection.CheckBoxSelectorField, MinWidth = 30, MaxWidth = 30 } });
            grid.AllowUserToAddRows = OptionsBehavior.AllowAddRows == DefaultBoolean.True;
            grid.AllowUserToDeleteRows = OptionsBehavior.AllowDeleteRows == DefaultBoolean.True;
            grid.RowHeadersVisible = OptionsView.ShowIndicator;
            grid.ColumnHeadersVisible = OptionsView.ShowColumnHeaders;
            grid.CellBorderStyle = OptionsView.ShowHorizontalLines == DefaultBoolean.False
                ? (OptionsView.ShowVerticalLines == DefaultBoolean.False ? DataGridViewCellBorderStyle.None : DataGridViewCellBorderStyle.SingleVertical)
                : DataGridViewCellBorderStyle.Single;
            grid.AlternatingRowsDefaultCellStyle.BackColor = OptionsView.EnableAppearanceEvenRow ? Color.FromArgb(245, 247, 250) : Color.Empty;
            if (RowHeight > 0)
                grid.RowTemplate.Height = RowHeight;
            foreach (GridColumn column in Columns.Where(c => c.Visible).OrderBy(c => c.VisibleIndex))
            {
                DataGridViewColumn view = column.ColumnEdit is RepositoryItemImageComboBox { SmallImages: not null } ? new DataGridViewImageColumn { ImageLayout = DataGridViewImageCellLayout.Normal }
                    : column.ColumnEdit is RepositoryItemHyperLinkEdit ? new DataGridViewLinkColumn()
                    : (DataGridViewColumn)new DataGridViewTextBoxColumn();
                view.Tag = column;
                view.DataPropertyName = column.FieldName;
                view.HeaderText = column.Caption;
                view.DefaultCellStyle.Format = column.DisplayFormat.FormatString;
                if (column.AppearanceCell.Options.UseTextOptions && column.AppearanceCell.TextOptions.HAlignment == HorzAlignment.Near)
                    view.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
                view.MinimumWidth = Math.Max(2, column.MinWidth);
                view.ReadOnly = !OptionsBehavior.Editable;
                grid.Columns.Add(view);
            }
            grid.DefaultCellStyle.BackColor = Appearance.Row.BackColor.IsEmpty ? grid.DefaultCellStyle.BackColor : Appearance.Row.BackColor;
            if (!Appearance.EvenRow.BackColor.IsEmpty && OptionsView.EnableAppearanceEvenRow)
                grid.AlternatingRowsDefaultCellStyle.BackColor = Appearance.EvenRow.BackColor;
            grid.BackgroundColor = Appearance.Empty.BackColor.IsEmpty || Appearance.Empty.BackColor.A < 255 ? SystemColors.Window : Appearance.Empty.BackColor;
            grid.DataSource = Sorted(_gridControl.DataSource);
            FitColumns();
        }

        /// <summary>The rows in the SortInfo column's order, as an array of the rows' type (so that the grid still binds their properties).</summary>
        private object Sorted(object source)
        {
            if (SortInfo.Count == 0 || !(source is System.Collections.IList list) || list.Count == 0)
                return source;
            GridColumnSortInfo sort = SortInfo[0];
            Func<object, object> key = x => x.GetType().GetProperty(sort.Column.FieldName)?.GetValue(x);
            IEnumerable<object> rows = list.Cast<object>();
            rows = sort.SortOrder == DevExpress.Data.ColumnSortOrder.Descending ? rows.OrderByDescending(key) : rows.OrderBy(key);
            Array sorted = Array.CreateInstance(list[0].GetType(), list.Count);
            rows.ToArray().CopyTo(sorted, 0);
            return sorted;
        }

        /// <summary>Columns with equal minimum and maximum width keep it; the others share the rest of the width.</summary>
        internal void FitColumns()
        {
            DataGridView grid = _gridControl.Grid;
            List<DataGridViewColumn> columns = grid.Columns.Cast<DataGridViewColumn>().ToList();
            bool Fixed(DataGridViewColumn c) => ((GridColumn)c.Tag).MaxWidth > 0 && ((GridColumn)c.Tag).MaxWidth == ((GridColumn)c.Tag).MinWidth;
            int spare = grid.ClientSize.Width - (grid.RowHeadersVisible ? grid.RowHeadersWidth : 0) - 2
                - (grid.Controls.OfType<System.Windows.Forms.VScrollBar>().Any(b => b.Visible) ? SystemInformation.VerticalScrollBarWidth : 0)
                - columns.Where(Fixed).Sum(c => ((GridColumn)c.Tag).MaxWidth);
            int shared = columns.Count(c => !Fixed(c));
            foreach (DataGridViewColumn c in columns)
                c.Width = Fixed(c) ? ((GridColumn)c.Tag).MaxWidth : Math.Max(c.MinimumWidth, spare / shared);
        }

        /// <summary>An image-combo cell shows the image of the item holding the cell's value, or its text where the combo has no images.</summary>
        private void Format(object sender, DataGridViewCellFormattingEventArgs e)
        {
            var column = (GridColumn)_gridControl.Grid.Columns[e.ColumnIndex].Tag;
            if (CustomDrawCell != null && e.RowIndex >= 0)
            {
                var draw = new RowCellCustomDrawEventArgs(column, e.RowIndex);
                CustomDrawCell(this, draw);
                if (!draw.Appearance.ForeColor.IsEmpty)
                    e.CellStyle.ForeColor = e.CellStyle.SelectionForeColor = draw.Appearance.ForeColor;
            }
            if (column.ColumnEdit is RepositoryItemImageComboBox combo)
            {
                ImageComboBoxItem item = combo.Items.FirstOrDefault(x => Equals(x.Value, e.Value));
                e.Value = combo.SmallImages == null ? item?.Description ?? e.Value
                    : (item == null ? null : combo.SmallImages.GetImage(item.ImageIndex)) ?? new Bitmap(1, 1);
                e.FormattingApplied = true;
            }
        }
    }
}
