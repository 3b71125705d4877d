using System;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Telletra.UI.Client.Resource;

namespace GalvaTec.Common.Control.CommonView.Common
{
    /// <summary>
    /// 自定义时间段：在月历上先点开始日期，再点结束日期
    /// </summary>
    public class ClientSelectDateView : XtraUserControl
    {
        /// <summary>
        /// Raised with the earlier and the later of the two dates picked.
        /// </summary>
        public delegate void CustomDate(object start, object end);
        public event CustomDate GetSelectDate;

        private readonly ClientSelfCaleControl _calendar = new ClientSelfCaleControl();
        private readonly LabelControl _label = new LabelControl();
        private ClickType _click = ClickType.none;
        private DateTime _start;

        public ClientSelectDateView()
        {
            _label.Location = new Point(8, 6);
            _calendar.Location = new Point(0, 26);
            _calendar.MaxSelectionCount = 1;
            _calendar.DateSelected += Calendar_DateSelected;
            Controls.Add(_label);
            Controls.Add(_calendar);
            Size = GetSIze;
        }

        /// <summary>
        /// 视图大小
        /// </summary>
        public Size GetSIze
        {
            get { return new Size(_calendar.Width, _calendar.Bottom); }
        }

        /// <summary>
        /// 弹出时从开始日期选起
        /// </summary>
        public void InitFocus()
        {
            _click = ClickType.start;
            _label.Text = TextResources.Custom + ": ";
        }

        /// <summary>
        /// 弹出关闭
        /// </summary>
        public void End()
        {
            _click = ClickType.none;
        }

        private void Calendar_DateSelected(object sender, DateRangeEventArgs e)
        {
            switch (_click)
            {
                case ClickType.start:
                    _start = e.Start.Date;
                    _click = ClickType.end;
                    _label.Text = string.Format("{0}: {1} - ", TextResources.Custom, _start.ToString(TextResources.OnlyDate));
                    break;
                case ClickType.end:
                    _click = ClickType.none;
                    DateTime end = e.Start.Date;
                    GetSelectDate?.Invoke(end < _start ? end : _start, end < _start ? _start : end);
                    break;
            }
        }
    }
}
