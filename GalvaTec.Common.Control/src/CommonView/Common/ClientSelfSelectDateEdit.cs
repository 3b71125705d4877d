/*
 * A date-range picker: a standalone toolbar with one dropdown (bsiDate) holding preset range
 * buttons and a custom entry, which opens a popup hosting a ClientSelectDateView. Every button
 * click goes through BarButtonItem_ItemClick, which raises SelectDate with only the type for
 * presets, or through InitCustomDate with formatted bounds for custom ranges. SetSelectDate picks
 * a range from code by simulating clicks, with _set marking that path so the custom button applies
 * stored bounds instead of opening the popup. The date view is added to the popup and its callback
 * wired only in Load.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.ComponentModel;
using DevExpress.XtraBars;
using DevExpress.Utils;
using Telletra.UI.Client.Resource;
using DevExpress.XtraBars.Controls;
using GalvaTec.Common.Control.Core;
using DevExpress.XtraEditors;

namespace GalvaTec.Common.Control.CommonView.Common
{
    public partial class ClientSelfSelectDateEdit : DevExpress.XtraEditors.XtraUserControl
    {
        public delegate void SelectDateHandler(SelectDateInfo para);
        public event SelectDateHandler SelectDate;

        /// <summary>
        /// _start and _end hold the custom range bounds as objects: strings from MinDate/MaxDate,
        /// whatever the date view passes back, or DateTime for lastmonth. They are read back
        /// through Convert.ToDateTime, and null means no custom range.
        /// </summary>
        private object _start = null;
        private object _end = null;
        private bool _dateEnable = true;
        private readonly ClientSelectDateView _dateView = new ClientSelectDateView();
        /// <summary>
        /// Kept equal to this control's Location by LocationChanged and converted with
        /// Parent.PointToScreen to place the custom popup.
        /// </summary>
        private Point _point = new Point(0, 0);
        private SelectDateType _type = SelectDateType.three;
        /// <summary>
        /// True only while the SetSelectDate setter runs.
        /// </summary>
        private bool _set = false;
        private readonly Color _press = Color.FromArgb(205, 230, 247);
        private readonly Color _normal = Color.White;

        public ClientSelfSelectDateEdit()
        {
            InitializeComponent();
            // Base width 180 scaled by the DPI rate, e.g. a rate of 1.5 gives 270;
            // SetCustomCaption switches between this and 320 scaled.
            bsiDate.PopupMinWidth = (int)(180 * ScreenDpiData.GetInstance().DPIRate);
            // Sized from the date view before that view is added to the container in Load.
            popupControlContainer1.Size = _dateView.GetSIze;

            _press = Color.FromArgb(205, 230, 247);
            _normal = Color.White;
            bar1.BarAppearance.Pressed.BackColor = _press;
            bar1.BarAppearance.Pressed.ForeColor = Color.FromArgb(72, 70, 68);
            bar1.BarAppearance.Hovered.BackColor = bsiDate.ItemAppearance.Hovered.BackColor = Color.FromArgb(230, 242, 250);
            bsiDate.ItemAppearance.Normal.BackColor = standaloneBarDockControl1.Appearance.BackColor = _normal;

        }

        private void SelfSelectDateEdit_Load(object sender, EventArgs e)
        {
            if (!_set)
            {
                bbiThree.Down = true;
            }
            // Until Load runs, the popup container holds no date view and picks are not reported
            // back.
            _dateView.GetSelectDate += new ClientSelectDateView.CustomDate(GetSelectDate);
            _dateView.Dock = DockStyle.Fill;
            this.popupControlContainer1.Controls.Add(_dateView);
        }

        /// <summary>
        /// 最小日期
        /// </summary>
        public string MinDate
        {
            set { _start = value; }
        }

        /// <summary>
        /// 最大日期
        /// </summary>
        public string MaxDate
        {
            set { _end = value; }
        }

        /// <summary>
        /// 日期选择是否禁用
        /// </summary>
        [DefaultValue(true)]
        [Browsable(false)]
        public bool DateEnable
        {
            set
            {
                _dateEnable = value;
                bsiDate.Enabled = _dateEnable;
            }
        }

        /// <summary>
        /// 类型
        /// </summary>
        [DefaultValue(SelectDateType.three)]
        [Browsable(false)]
        public SelectDateType SetSelectDate
        {
            get
            {
                return _type;
            }
            set
            {
                _set = true;
                _type = value;
                // Each case raises the button's ItemClick, so the selection and the SelectDate
                // event follow the same path as a user click.
                switch (value)
                {
                    case SelectDateType.today:
                        bbiToday.PerformClick();
                        break;
                    case SelectDateType.three:
                        bbiThree.PerformClick();
                        break;
                    case SelectDateType.week:
                        bbiWeek.PerformClick();
                        break;
                    case SelectDateType.month:
                        bbiMonth.PerformClick();
                        break;
                    case SelectDateType.custom:
                        bbiCustom.PerformClick();
                        break;
                    case SelectDateType.lastmonth:
                        // No button of its own: the previous calendar month as a custom range.
                        _start = DateTime.Today.AddDays(1 - DateTime.Today.Day).AddMonths(-1);
                        _end = DateTime.Today.AddDays(-DateTime.Today.Day);
                        // The click handler replaces _type with the custom button's tag, so the
                        // raised event carries that type rather than lastmonth.
                        bbiCustom.PerformClick();
                        break;
                    default:
                        bbiThree.PerformClick();
                        break;
                }
                // PerformClick has already run the handler by now, so clearing the flag here ends
                // the programmatic path.
                _set = false;
            }
        }

        // 回调
        private void GetSelectDate(object start, object end)
        {
            try
            {
                // A pick in the date view closes the bar popup hosting the container; any
                // exception from closing is swallowed, so the range is still applied below.
                if (popupControlContainer1.Parent != null)
                {
                    PopupContainerBarControl bar = popupControlContainer1.Parent as PopupContainerBarControl;
                    if (bar != null)
                        bar.ClosePopup();
                }
            }
            catch
            {
            }
            InitCustomDate(start, end);
        }

        /// <summary>
        /// Does nothing unless both bounds are non-null. Otherwise it stores them, checks the
        /// custom button, shows the range in its caption and raises SelectDate with the current
        /// _type. The start date gets 00:00:00 and the end date 23:59:59, so a one-day range spans
        /// that whole day.
        /// </summary>
        private void InitCustomDate(object start, object end)
        {
            // 选择了日期才做处理
            if (start != null && end != null)
            {
                bsiDate.Caption = TextResources.Custom;
                _start = start;
                _end = end;
                SetCheckButton(bbiCustom);
                SetCustomCaption(Convert.ToDateTime(_start).ToString(TextResources.OnlyDate), Convert.ToDateTime(_end).ToString(TextResources.OnlyDate));
                bsiDate.ItemAppearance.Normal.BackColor = _normal;
                if (SelectDate != null)
                {
                    SelectDate(new SelectDateInfo
                    {
                        Date = _type,
                        MaxDate = Convert.ToDateTime(_end).ToString("yyyy-MM-dd 23:59:59"),
                        MinDate = Convert.ToDateTime(_start).ToString("yyyy-MM-dd 00:00:00"),
                    });
                }
            }
        }

        /// <summary>
        /// With both strings non-empty, the custom caption shows the range and the dropdown widens
        /// to 320 scaled; with either one missing, the caption returns to plain text and the width
        /// to 180 scaled.
        /// </summary>
        private void SetCustomCaption(string start = "", string end = "")
        {
            if (!string.IsNullOrEmpty(start) && !string.IsNullOrEmpty(end))
            {
                bbiCustom.Caption = string.Format("{0}({1} - {2})", TextResources.Custom, start, end);
                bsiDate.PopupMinWidth = (int)(320 * ScreenDpiData.GetInstance().DPIRate);
            }
            else
            {
                bbiCustom.Caption = TextResources.Custom;
                bsiDate.PopupMinWidth = (int)(180 * ScreenDpiData.GetInstance().DPIRate);
            }
        }

        private void BarButtonItem_ItemClick(object sender, ItemClickEventArgs e)
        {
            BarButtonItem bar = e.Item as BarButtonItem;
            if (bar != null)
            {
                if (bar.Tag != null)
                {
                    // The designer sets the Tag strings "0" to "4" on the five buttons, and they
                    // are cast straight to SelectDateType, so they must match that enum's values.
                    _type = (SelectDateType)(Convert.ToInt32(bar.Tag));
                    if (_type != SelectDateType.custom)
                    {
                        // A preset drops any custom range, so a later custom click starts
                        // unchecked and with a plain caption.
                        bsiDate.Caption = bar.Caption;
                        SetCheckButton(bar);
                        _start = null;
                        _end = null;
                        SetCustomCaption();
                        bsiDate.ItemAppearance.Normal.BackColor = _normal;
                        if (SelectDate != null)
                        {
                            SelectDate(new SelectDateInfo
                            {
                                Date = _type,
                            });
                        }
                    }
                    else
                    {
                        // From SetSelectDate, the stored bounds are applied without showing the
                        // popup.
                        if (_set)
                        {
                            InitCustomDate(_start, _end);
                            return;
                        }
                        bsiDate.ItemAppearance.Normal.BackColor = _press;
                        // Custom stays checked only if a range already exists, since opening the
                        // popup alone selects nothing.
                        bar.Down = _start != null && _end != null;
                        // Needs a non-null Parent; the popup opens just below bar1 at the
                        // control's position on screen.
                        Point point = this.Parent.PointToScreen(_point);
                        popupControlContainer1.ShowPopup(new Point(point.X, point.Y + bar1.Size.Height));
                        _dateView.InitFocus();
                    }
                }
            }
        }

        /// <summary>
        /// Works like a radio group: each button in the dropdown is marked down only if its Caption
        /// equals the chosen item's, so buttons with equal captions would be checked together.
        /// </summary>
        private void SetCheckButton(BarButtonItem item)
        {
            if (item != null)
            {
                item.Down = true;
                foreach (BarItemLink it in this.bsiDate.ItemLinks)
                {
                    BarButtonItem bbi = it.Item as BarButtonItem;
                    if (bbi != null)
                    {
                        bbi.Down = item.Caption.Equals(bbi.Caption);
                    }
                }
            }
        }

        /// <summary>
        /// Tells the date view the popup has closed and clears the pressed highlight set when the
        /// popup opened.
        /// </summary>
        private void popupControlContainer1_CloseUp(object sender, EventArgs e)
        {
            _dateView.End();
            bsiDate.ItemAppearance.Normal.BackColor = _normal;
        }

        private void SelfSelectDateEdit_LocationChanged(object sender, EventArgs e)
        {
            _point = this.Location;
        }

        /// <summary>
        /// The dropdown shows the pressed colour while open, and bsiDate_CloseUp restores the
        /// normal colour.
        /// </summary>
        private void bsiDate_Popup(object sender, EventArgs e)
        {
            bsiDate.ItemAppearance.Normal.BackColor = _press;
        }

        private void bsiDate_CloseUp(object sender, EventArgs e)
        {
            bsiDate.ItemAppearance.Normal.BackColor = _normal;
        }
    }
}
