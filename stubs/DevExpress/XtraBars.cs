// Stand-in for DevExpress (DevExpress.XtraBars, .Controls and .Navigation), which no registry serves. Bars and bar
// items are components; when the BarManager ends its initialization each bar becomes a ToolStrip in its dock control,
// button items become buttons or menu items that raise ItemClick, sub items drop-down menus, and a
// PopupControlContainer shows in a ToolStripDropDown. Only what the built assemblies call.
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.Utils.Animation;
using DevExpress.XtraBars.Controls;
using DevExpress.XtraEditors.Controls;

namespace DevExpress.XtraBars
{
    public enum BarDockStyle { None, Top, Bottom, Left, Right, Standalone }

    public enum BarItemPaintStyle { Standard, Caption, CaptionGlyph }

    public enum BarButtonStyle { Default, Check }

    public enum MenuDrawMode { Default, LargeImagesText }

    public enum BarItemVisibility { Always, Never, OnlyInCustomizing, OnlyInRuntime }

    public delegate void ItemClickEventHandler(object sender, ItemClickEventArgs e);

    public class ItemClickEventArgs : EventArgs
    {
        public ItemClickEventArgs(BarItem item, BarItemLink link)
        {
            Item = item;
            Link = link;
        }

        public BarItem Item { get; }
        public BarItemLink Link { get; }
    }

    public delegate void HighlightedLinkChangedEventHandler(object sender, HighlightedLinkChangedEventArgs e);

    public class HighlightedLinkChangedEventArgs : EventArgs
    {
        public HighlightedLinkChangedEventArgs(BarItemLink link)
        {
            Link = link;
        }

        /// <summary>The link under the mouse; null when it left.</summary>
        public BarItemLink Link { get; }
    }

    public class BarItemLink
    {
        internal BarItemLink(BarItem item, bool beginGroup)
        {
            Item = item;
            BeginGroup = beginGroup;
        }

        public BarItem Item { get; }
        internal bool BeginGroup { get; }
    }

    /// <summary>One link of a bar or menu to an item; beginGroup puts a separator before it.</summary>
    public class LinkPersistInfo
    {
        public LinkPersistInfo(BarItem item) : this(item, false) { }

        public LinkPersistInfo(BarItem item, bool beginGroup)
        {
            Link = new BarItemLink(item, beginGroup);
        }

        public BarItem Item => Link.Item;
        internal BarItemLink Link { get; }
    }

    public class LinksInfo : List<LinkPersistInfo>
    {
        /// <summary>The tool strip items of the links, a separator before each group.</summary>
        internal IEnumerable<ToolStripItem> CreateViews(bool inMenu)
        {
            foreach (LinkPersistInfo info in this)
            {
                if (info.Link.BeginGroup)
                    yield return new ToolStripSeparator();
                yield return info.Item.CreateView(info.Link, inMenu);
            }
        }
    }

    public class BarItem : Component
    {
        private string _caption;
        private bool _enabled = true;
        private BarItemVisibility _visibility;
        /// <summary>The tool strip items that show this item.</summary>
        protected readonly List<ToolStripItem> Views = new List<ToolStripItem>();

        public BarItem()
        {
            ItemAppearance.Normal.Changed += Refresh;
        }

        public event ItemClickEventHandler ItemClick;
        /// <summary>The manager whose Items hold this item (set when its bars are built).</summary>
        internal BarManager Manager { get; set; }

        public int Id { get; set; }
        public string Name { get; set; }
        public object Tag { get; set; }
        public BarItemPaintStyle PaintStyle { get; set; }
        public ImageOptions ImageOptions { get; } = new ImageOptions();
        public StateAppearances ItemAppearance { get; } = new StateAppearances();
        public string Caption { get => _caption; set { _caption = value; Refresh(); } }
        public bool Enabled { get => _enabled; set { _enabled = value; Refresh(); } }
        public BarItemVisibility Visibility { get => _visibility; set { _visibility = value; Refresh(); } }

        public void PerformClick() => OnClick(null);

        protected virtual void OnClick(BarItemLink link) => ItemClick?.Invoke(this, new ItemClickEventArgs(this, link));

        internal ToolStripItem CreateView(BarItemLink link, bool inMenu)
        {
            ToolStripItem view = NewView(link, inMenu);
            view.MouseEnter += (s, e) => Manager?.Highlight(link);
            view.MouseLeave += (s, e) => Manager?.Highlight(null);
            Views.Add(view);
            Refresh();
            return view;
        }

        protected virtual ToolStripItem NewView(BarItemLink link, bool inMenu)
        {
            ToolStripItem view = inMenu ? new ToolStripMenuItem() : (ToolStripItem)new ToolStripButton();
            view.Click += (s, e) => OnClick(link);
            return view;
        }

        /// <summary>Shows caption, state, glyph and colour on every view.</summary>
        protected virtual void Refresh()
        {
            foreach (ToolStripItem view in Views)
            {
                view.Text = Caption;
                view.Enabled = Enabled;
                view.Visible = Visibility != BarItemVisibility.Never && Visibility != BarItemVisibility.OnlyInCustomizing;
                view.DisplayStyle = PaintStyle == BarItemPaintStyle.Caption ? ToolStripItemDisplayStyle.Text : ToolStripItemDisplayStyle.ImageAndText;
                if (PaintStyle != BarItemPaintStyle.Caption && view.Image == null && ImageOptions.SvgImage != null)
                    view.Image = ImageOptions.SvgImage.Render(ImageOptions.SvgImageSize);
                ItemAppearance.Normal.ApplyTo(view);
            }
        }
    }

    public class BarButtonItem : BarItem
    {
        private bool _down;

        public BarButtonStyle ButtonStyle { get; set; }
        /// <summary>Whether a check-style button is pressed; a click toggles it.</summary>
        public bool Down { get => _down; set { _down = value; Refresh(); } }
        /// <summary>Check-style buttons of one group (not 0): a click presses this one and releases the others.</summary>
        public int GroupIndex { get; set; }

        protected override void OnClick(BarItemLink link)
        {
            if (ButtonStyle == BarButtonStyle.Check)
                Down = !Down || GroupIndex != 0;
            foreach (BarButtonItem other in (Manager?.Items ?? new List<BarItem>()).OfType<BarButtonItem>())
                if (GroupIndex != 0 && other != this && other.GroupIndex == GroupIndex)
                    other.Down = false;
            base.OnClick(link);
        }

        protected override void Refresh()
        {
            base.Refresh();
            foreach (ToolStripItem view in Views)
            {
                if (view is ToolStripMenuItem menu)
                    menu.Checked = Down;
                else if (view is ToolStripButton button)
                    button.Checked = Down;
            }
        }
    }

    public class BarCheckItem : BarItem
    {
    }

    public class BarLargeButtonItem : BarButtonItem
    {
        private Size _minSize;

        /// <summary>The least size of the item's buttons.</summary>
        public Size MinSize { get => _minSize; set { _minSize = value; Refresh(); } }

        protected override void Refresh()
        {
            base.Refresh();
            foreach (ToolStripItem view in Views)
                view.Size = new Size(Math.Max(view.Width, MinSize.Width), Math.Max(view.Height, MinSize.Height));
        }
    }

    public class OptionsMultiColumn
    {
        public int ColumnCount { get; set; }
        public Utils.Menu.MultiColumnItemDisplayMode ItemDisplayMode { get; set; }
        public int MaxItemWidth { get; set; }
        public DefaultBoolean LargeImages { get; set; }
        public DefaultBoolean ShowItemText { get; set; }
    }

    /// <summary>A drop-down menu of its links.</summary>
    public class BarSubItem : BarItem
    {
        private int _popupMinWidth;

        public event EventHandler Popup;
        public event EventHandler CloseUp;

        public DefaultBoolean AllowDrawArrow { get; set; }
        public LinksInfo LinksPersistInfo { get; } = new LinksInfo();
        public List<BarItemLink> ItemLinks => LinksPersistInfo.Select(x => x.Link).ToList();
        public MenuDrawMode MenuDrawMode { get; set; }
        public DefaultBoolean MultiColumn { get; set; }
        public OptionsMultiColumn OptionsMultiColumn { get; } = new OptionsMultiColumn();
        public int PopupMinWidth { get => _popupMinWidth; set { _popupMinWidth = value; Refresh(); } }

        protected override ToolStripItem NewView(BarItemLink link, bool inMenu)
        {
            ToolStripDropDownItem view = inMenu ? new ToolStripMenuItem() : (ToolStripDropDownItem)new ToolStripDropDownButton();
            if (view is ToolStripDropDownButton button)
                button.ShowDropDownArrow = AllowDrawArrow != DefaultBoolean.False;
            view.DropDownItems.AddRange(LinksPersistInfo.CreateViews(true).ToArray());
            view.DropDownOpened += (s, e) => Popup?.Invoke(this, EventArgs.Empty);
            view.DropDownClosed += (s, e) => CloseUp?.Invoke(this, EventArgs.Empty);
            return view;
        }

        protected override void Refresh()
        {
            base.Refresh();
            foreach (ToolStripDropDownItem view in Views)
                view.DropDown.MinimumSize = new Size(PopupMinWidth, 0);
        }
    }

    public class BarOptions
    {
        public bool AllowQuickCustomization { get; set; }
        public bool DrawBorder { get; set; }
        public bool DrawDragBorder { get; set; }
        public bool MultiLine { get; set; }
        public bool UseWholeRow { get; set; }
    }

    /// <summary>A tool bar: a ToolStrip of its links in its dock control.</summary>
    public class Bar : Component
    {
        private ToolStrip _strip;

        public Bar()
        {
            BarAppearance.Normal.Changed += Refresh;
        }

        public StateAppearances BarAppearance { get; } = new StateAppearances();
        /// <summary>Tool strips keep their own item spacing.</summary>
        public int BarItemHorzIndent { get; set; }
        public string BarName { get; set; }
        public string Text { get; set; }
        public int DockCol { get; set; }
        public int DockRow { get; set; }
        public BarDockStyle DockStyle { get; set; }
        public Point FloatLocation { get; set; }
        public LinksInfo LinksPersistInfo { get; } = new LinksInfo();
        public BarOptions OptionsBar { get; } = new BarOptions();
        public StandaloneBarDockControl StandaloneBarDockControl { get; set; }
        public Size Size => _strip?.Size ?? Size.Empty;

        internal ToolStrip CreateToolStrip()
        {
            _strip = new ToolStrip { GripStyle = ToolStripGripStyle.Hidden, Dock = System.Windows.Forms.DockStyle.Top, Text = Text, ShowItemToolTips = false };
            _strip.Items.AddRange(LinksPersistInfo.CreateViews(false).ToArray());
            Refresh();
            return _strip;
        }

        private void Refresh()
        {
            if (_strip != null)
                BarAppearance.Normal.ApplyTo(_strip);
        }
    }

    public class BarCollection : List<Bar>
    {
    }

    public class BarManager : Component, ISupportInitialize
    {
        public BarManager()
        {
        }

        public BarManager(IContainer container) : this()
        {
            container.Add(this);
        }

        /// <summary>Raised when the bars are built, at the end of initialization.</summary>
        public event EventHandler Load;
        /// <summary>Raised when the mouse enters or leaves an item's button or menu entry.</summary>
        public event HighlightedLinkChangedEventHandler HighlightedLinkChanged;

        public BarCollection Bars { get; } = new BarCollection();
        public List<BarDockControl> DockControls { get; } = new List<BarDockControl>();
        public List<BarItem> Items { get; } = new List<BarItem>();
        public Control Form { get; set; }
        public int MaxItemId { get; set; }
        /// <summary>The stand-in's bars cannot be customized, moved or merged; these settings change nothing.</summary>
        public bool AllowCustomization { get; set; }
        public bool AllowMoveBarOnToolbar { get; set; }
        public bool AllowQuickCustomization { get; set; }
        public bool AllowShowToolbarsPopup { get; set; }
        public bool HideBarsWhenMerging { get; set; }
        public bool UseAltKeyForMenu { get; set; }
        public bool UseF10KeyForMenu { get; set; }

        public void BeginInit() { }

        public void EndInit()
        {
            foreach (BarItem item in Items)
                item.Manager = this;
            foreach (Bar bar in Bars)
            {
                BarDockControl host = bar.DockStyle == BarDockStyle.Standalone
                    ? bar.StandaloneBarDockControl
                    : DockControls.FirstOrDefault(x => x.Dock.ToString() == bar.DockStyle.ToString());
                host?.Host(bar.CreateToolStrip());
            }
            Load?.Invoke(this, EventArgs.Empty);
        }

        internal void Highlight(BarItemLink link) => HighlightedLinkChanged?.Invoke(this, new HighlightedLinkChangedEventArgs(link));
    }

    /// <summary>A context menu of its links, shown where ShowPopup says.</summary>
    public class PopupMenu : Component, ISupportInitialize
    {
        private ContextMenuStrip _menu;

        public PopupMenu()
        {
        }

        public PopupMenu(IContainer container)
        {
            container.Add(this);
        }

        public LinksInfo LinksPersistInfo { get; } = new LinksInfo();
        public BarManager Manager { get; set; }
        public string Name { get; set; }
        public MenuDrawMode MenuDrawMode { get; set; }
        public DefaultBoolean MultiColumn { get; set; }
        public OptionsMultiColumn OptionsMultiColumn { get; } = new OptionsMultiColumn();

        public void ShowPopup(Point screenPoint)
        {
            if (_menu == null)
            {
                _menu = new ContextMenuStrip();
                _menu.Items.AddRange(LinksPersistInfo.CreateViews(true).ToArray());
            }
            _menu.Show(screenPoint);
        }

        public void BeginInit() { }

        public void EndInit() { }
    }

    /// <summary>The control a bar docks in.</summary>
    public class BarDockControl : Panel
    {
        public BarManager Manager { get; set; }

        internal void Host(ToolStrip strip)
        {
            Controls.Add(strip);
            if (Dock == DockStyle.Top || Dock == DockStyle.Bottom)
                Height = strip.Height;
        }
    }

    public class StandaloneBarDockControl : BarDockControl
    {
        public StandaloneBarDockControl()
        {
            Appearance.Changed += () => Appearance.ApplyTo(this);
        }

        public AppearanceObject Appearance { get; } = new AppearanceObject();
    }

    /// <summary>A panel shown as a drop-down by ShowPopup; hidden in its parent until then.</summary>
    public class PopupControlContainer : Panel, ISupportInitialize
    {
        private ToolStripDropDown _dropDown;
        private PopupContainerBarControl _bar;

        public PopupControlContainer()
        {
            Visible = false;
            Appearance.Changed += () => Appearance.ApplyTo(this);
        }

        public PopupControlContainer(IContainer container) : this()
        {
            container.Add(this);
        }

        public event EventHandler CloseUp;

        public AppearanceObject Appearance { get; } = new AppearanceObject();
        public new BorderStyles BorderStyle
        {
            get => base.BorderStyle == System.Windows.Forms.BorderStyle.None ? BorderStyles.NoBorder : BorderStyles.Simple;
            set => base.BorderStyle = value == BorderStyles.NoBorder ? System.Windows.Forms.BorderStyle.None : System.Windows.Forms.BorderStyle.FixedSingle;
        }
        public BarManager Manager { get; set; }

        public void ShowPopup(Point screenPoint)
        {
            if (_dropDown == null)
            {
                // The content keeps the font of the control it was placed on, and so the size it was given.
                _dropDown = new ToolStripDropDown { Padding = System.Windows.Forms.Padding.Empty, Font = Font };
                _bar = new PopupContainerBarControl(_dropDown);
                _dropDown.Items.Add(new ToolStripControlHost(_bar) { Margin = System.Windows.Forms.Padding.Empty, Padding = System.Windows.Forms.Padding.Empty });
                _dropDown.Closed += (s, e) => CloseUp?.Invoke(this, EventArgs.Empty);
            }
            _bar.Size = Size;
            Dock = DockStyle.Fill;
            _bar.Controls.Add(this);
            Visible = true;
            _dropDown.Show(screenPoint);
        }

        public void BeginInit() { }

        public void EndInit() { }
    }
}

namespace DevExpress.XtraBars.Controls
{
    /// <summary>The control that holds a PopupControlContainer while it is shown.</summary>
    public class PopupContainerBarControl : Control
    {
        private readonly ToolStripDropDown _dropDown;

        internal PopupContainerBarControl(ToolStripDropDown dropDown)
        {
            _dropDown = dropDown;
        }

        public void ClosePopup() => _dropDown.Close();
    }
}

namespace DevExpress.XtraBars.Navigation
{
    public class NavigationPage : Panel
    {
    }

    public enum HeaderElementType { Text, Image, HeaderControl, ContextButtons }

    public enum HeaderElementAlignment { Left }

    public class HeaderElementInfo
    {
        public HeaderElementInfo(HeaderElementType type) : this(type, HeaderElementAlignment.Left) { }

        public HeaderElementInfo(HeaderElementType type, HeaderElementAlignment alignment)
        {
            Type = type;
            Alignment = alignment;
        }

        public HeaderElementType Type { get; }
        public HeaderElementAlignment Alignment { get; }
    }

    public class HeaderElementInfoCollection : List<HeaderElementInfo>
    {
    }

    /// <summary>An accordion entry: its text and header parts are kept; nothing here shows it by itself.</summary>
    public class AccordionControlElement : Component
    {
        public string Name { get; set; }
        public string Text { get; set; }
        public bool Expanded { get; set; }
        public HeaderElementInfoCollection HeaderTemplate { get; } = new HeaderElementInfoCollection();
    }

    public class TransitionAnimationProperties
    {
        /// <summary>Pages switch without animation.</summary>
        public int FrameInterval { get; set; }
    }

    /// <summary>Pages as child panels; only the selected one is visible.</summary>
    public class NavigationFrame : Panel, ISupportInitialize
    {
        private int _selected = -1;

        public NavigationFrame()
        {
            Pages = new NavigationPageCollection(this);
        }

        public NavigationPageCollection Pages { get; }
        public DefaultBoolean AllowTransitionAnimation { get; set; }
        public LookAndFeel.UserLookAndFeel LookAndFeel { get; } = new LookAndFeel.UserLookAndFeel();
        public TransitionManager TransitionManager { get; } = new TransitionManager();
        public TransitionAnimationProperties TransitionAnimationProperties { get; } = new TransitionAnimationProperties();

        public int SelectedPageIndex
        {
            get => _selected;
            set
            {
                _selected = value;
                for (int i = 0; i < Pages.Count; i++)
                    Pages[i].Visible = i == value;
                TransitionManager.RaiseAfterTransitionEnds();
            }
        }

        public NavigationPage SelectedPage
        {
            get => _selected >= 0 && _selected < Pages.Count ? Pages[_selected] : null;
            set => SelectedPageIndex = value == null ? -1 : Pages.IndexOf(value);
        }

        internal void PageRemoved(int index)
        {
            if (index < _selected)
                _selected--;
            else if (index == _selected)
                _selected = -1;
        }

        public void BeginInit() { }

        public void EndInit() { }
    }

    public class NavigationPageCollection : Collection<NavigationPage>
    {
        private readonly NavigationFrame _frame;

        internal NavigationPageCollection(NavigationFrame frame)
        {
            _frame = frame;
        }

        protected override void InsertItem(int index, NavigationPage item)
        {
            base.InsertItem(index, item);
            item.Dock = DockStyle.Fill;
            item.Visible = index == _frame.SelectedPageIndex;
            _frame.Controls.Add(item);
        }

        /// <summary>The selected page stays selected: its index follows it; removing it leaves none selected.</summary>
        protected override void RemoveItem(int index)
        {
            _frame.Controls.Remove(this[index]);
            base.RemoveItem(index);
            _frame.PageRemoved(index);
        }
    }
}
