/*
 * A toolbar dropdown lets the user pick a preset date range or a custom one, and reports the
 * choice through the SelectDate event as a CNaviDate. Preset buttons all go to
 * BarButtonItem_ItemClick, which checks the button, clears any custom bounds and raises SelectDate
 * with only the type. The custom button opens a popup below the bar that hosts SelectDateView;
 * when the view reports a start and end, the popup closes and InitCustomDate turns them into
 * whole-day bounds before raising the event. SetSelectDate takes the same path by simulating a
 * click while _set is true.
 */
using DevExpress.Utils;
using DevExpress.XtraBars;
using DevExpress.XtraBars.Controls;
using DevExpress.XtraEditors;
using EvleBex.Talravel.UI.Approval.Core.Common;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace GalvaTec.CommonView.Common
{
    public partial class SelfSelectDateEdit : XtraUserControl
    {
        /// <summary>
        /// The date picker shown in the popup; it is added to the container and its event is
        /// subscribed in Load.
        /// </summary>
        SelectDateView _DateView = new SelectDateView();
        /// <summary>
        /// Custom range bounds, either strings from MinDate and MaxDate or objects from the view;
        /// InitCustomDate acts only when both are non-null, and any preset click resets them to
        /// null.
        /// </summary>
        object _start = null, _end = null;
        bool _dateEnable = true;
        /// <summary>
        /// True only while the SetSelectDate setter runs, so a custom click applies the stored
        /// bounds instead of opening the popup.
        /// </summary>
        bool _set = false;

        /// <summary>
        /// The control's Location in its parent's coordinates, kept current by LocationChanged and
        /// used to place the popup.
        /// </summary>
        Point _point = new Point(0, 0);

        /// <summary>
        /// Matches the DefaultValue on SetSelectDate and the button checked in Load.
        /// </summary>
        SelectItemType _type = SelectItemType.三天;

        /// <summary>
        /// _press is used while the dropdown or popup is open, and _normal otherwise.
        /// </summary>
        Color _press, _normal;
        public SelfSelectDateEdit()
        {
            InitializeComponent();
            // Scaled by the DPI rate, so a rate of 1.5 gives 270; SetCustomCaption later switches
            // it between 180 and 320 scaled.
            bsiDate.PopupMinWidth = (int)(180 * ScreenDPI.GetInstance().DPIRate);
            popupControlContainer1.Size = _DateView.GetSIze;
            this._press = Color.FromArgb(205, 230, 247);
            this._normal = Color.White;
            this.bar1.BarAppearance.Pressed.BackColor = this._press;
            this.bar1.BarAppearance.Pressed.ForeColor = Color.FromArgb(72, 70, 68);
            // The chained assignment gives the item and the bar the same hover color.
            this.bsiDate.ItemAppearance.Hovered.BackColor = this.bar1.BarAppearance.Hovered.BackColor = Color.FromArgb(230, 242, 250);
            this.bsiDate.ItemAppearance.Normal.BackColor = this.standaloneBarDockControl1.Appearance.BackColor = this._normal;
        }
        private void SelfSelectDateEdit_Load(object sender, EventArgs e)
        {
            if (!this._set)
            {
                // Shows the default _type as checked.
                this.bbiThree.Down = true;
            }
            this._DateView.GetSelectDate += new SelectDateView.CustomDate(this._DateView_GetSelectDate);
            this._DateView.Dock = DockStyle.Fill;
            this.popupControlContainer1.Controls.Add(_DateView);
        }
        /// <summary>
        /// Stored as-is and later parsed with Convert.ToDateTime, so it must be a parseable date;
        /// set it before SetSelectDate for a custom range to take effect.
        /// </summary>
        public string MinDate
        {
            set { this._start = value; }
        }
        public string MaxDate
        {
            set { this._end = value; }
        }
        [DefaultValue(true), Browsable(false)]
        public bool DateEnable
        {
            set
            {
                // Enables or disables the whole dropdown.
                this._dateEnable = value;
                this.bsiDate.Enabled = this._dateEnable;
            }
        }
        [DefaultValue(SelectItemType.三天), Browsable(false)]
        public SelectItemType SetSelectDate
        {
            get
            {
                return this._type;
            }
            set
            {
                // Raised around PerformClick so the shared click handler knows the click is
                // programmatic.
                this._set = true;
                this._type = value;
                switch (value)
                {
                    case SelectItemType.今天:
                        this.bbiToday.PerformClick();
                        break;
                    case SelectItemType.三天:
                        this.bbiThree.PerformClick();
                        break;
                    case SelectItemType.一周:
                        this.bbiWeek.PerformClick();
                        break;
                    case SelectItemType.一月:
                        this.bbiMonth.PerformClick();
                        break;
                    case SelectItemType.自定义:
                        this.bbiCustom.PerformClick();
                        break;
                    // Any value not listed falls back to bbiThree.
                    default:
                        this.bbiThree.PerformClick();
                        break;
                }
                this._set = false;
            }
        }
        private void _DateView_GetSelectDate(object start, object end)
        {
            // Closes the popup's hosting bar control before the range is applied.
            if (this.popupControlContainer1.Parent is PopupContainerBarControl barcontrol)
                barcontrol.ClosePopup();
            InitCustomDate(start, end);
        }
        /// <summary>
        /// Formats the range as whole days: any time on the start day becomes 00:00:00 that day,
        /// and any time on the end day becomes 23:59:59.
        /// </summary>
        private void InitCustomDate(object start, object end)
        {
            if (start != null && end != null)
            {
                this.bsiDate.Caption = "自定义";
                this._start = start;
                this._end = end;
                this.SetCheckButton(this.bbiCustom);
                this.SetCustomCaption(Convert.ToDateTime(_start).ToString("yyyy-MM-dd"), Convert.ToDateTime(_end).ToString("yyyy-MM-dd"));

                this.bsiDate.ItemAppearance.Normal.BackColor = this._normal;
                if (this.SelectDate != null)
                {
                    // Date carries _type, which is the custom type set by the click that opened
                    // the popup.
                    SelectDate(new CNaviDate()
                    {
                        Date = _type,
                        MaxDate = Convert.ToDateTime(_end).ToString("yyyy-MM-dd 23:59:59"),
                        MinDate = Convert.ToDateTime(_start).ToString("yyyy-MM-dd 00:00:00")
                    });
                }
            }
        }
        /// <summary>
        /// With both strings given, it shows the range in the custom caption and widens the
        /// dropdown to 320 scaled; otherwise it restores the plain caption and 180.
        /// </summary>
        private void SetCustomCaption(string start = "", string end = "")
        {
            if (!string.IsNullOrEmpty(start) && !string.IsNullOrEmpty(end))
            {
                this.bbiCustom.Caption = $"自定义({start} 至 {end})";
                this.bsiDate.PopupMinWidth = (int)(320 * ScreenDPI.GetInstance().DPIRate);
            }
            else
            {
                this.bbiCustom.Caption = "自定义";
                this.bsiDate.PopupMinWidth = (int)(180 * ScreenDPI.GetInstance().DPIRate);
            }
        }
        /// <summary>
        /// Shared by all five buttons; each button's Tag picks its type.
        /// </summary>
        private void BarButtonItem_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (e.Item is BarButtonItem item && item.Tag != null)
            {
                // The tags "0" to "4" are cast directly, so their order must match the
                // SelectItemType values.
                this._type = (SelectItemType)(Convert.ToInt32(item.Tag));
                if (this._type == SelectItemType.自定义)
                {
                    if (this._set)
                    {
                        // If either stored bound is null, InitCustomDate changes nothing.
                        this.InitCustomDate(this._start, this._end);
                    }
                    else
                    {
                        this.bsiDate.ItemAppearance.Normal.BackColor = this._press;
                        // Custom stays checked only if a custom range already exists.
                        item.Down = (this._start != null && this._end != null);
                        // Parent must be non-null. For example, a control at (10,20) in a parent
                        // whose origin is at screen (100,200), with a bar 30 high, opens the popup
                        // at (110,250).
                        Point loc = this.Parent.PointToScreen(_point);
                        this.popupControlContainer1.ShowPopup(new Point(loc.X, loc.Y + bar1.Size.Height));
                        this._DateView.InitFocus();
                    }
                }
                else
                {
                    this.bsiDate.Caption = item.Caption;
                    this.SetCheckButton(item);
                    // Clearing the bounds means a later programmatic custom selection needs
                    // MinDate and MaxDate set again.
                    this._start = null;
                    this._end = null;
                    this.SetCustomCaption();

                    this.bsiDate.ItemAppearance.Normal.BackColor = this._normal;
                    if (this.SelectDate != null)
                    {
                        // A preset event carries only the type, with MinDate and MaxDate left
                        // unset.
                        SelectDate(new CNaviDate()
                        {
                            Date = _type
                        });
                    }
                }
            }
        }
        /// <summary>
        /// Works like radio buttons by comparing captions, so buttons with equal captions would all
        /// end up checked.
        /// </summary>
        private void SetCheckButton(BarButtonItem item)
        {
            if (item != null)
            {
                item.Down = true;
                foreach (BarItemLink items in this.bsiDate.ItemLinks)
                {
                    BarButtonItem bbiItem = items.Item as BarButtonItem;
                    if (bbiItem != null)
                    {
                        bbiItem.Down = item.Caption.Equals(bbiItem.Caption);
                    }
                }
            }
        }
        private void popupControlContainer1_CloseUp(object sender, EventArgs e)
        {
            // Tells the view the popup closed and restores the normal background.
            this._DateView.End();
            this.bsiDate.ItemAppearance.Normal.BackColor = this._normal;
        }
        private void SelfSelectDateEdit_LocationChanged(object sender, EventArgs e)
        {
            this._point = this.Location;
        }
        private void bsiDate_Popup(object sender, EventArgs e)
        {
            this.bsiDate.ItemAppearance.Normal.BackColor = this._press;
        }

        private void bsiDate_CloseUp(object sender, EventArgs e)
        {
            this.bsiDate.ItemAppearance.Normal.BackColor = this._normal;
        }

        public delegate void SelectDateHandler(CNaviDate para);

        /// <summary>
        /// Raised after each preset choice and each custom range that has both bounds.
        /// </summary>
        public event SelectDateHandler SelectDate;
    }
}
