/*
 * Semi-transparent overlay that shows a language-specific drag hint picture and reports clicks on
 * it. WinForms gives no real transparency between sibling controls, so the background is painted
 * by copying the overlapped siblings into a bitmap. A translucent white wash is then laid over
 * that before the child picture draws. Clicks on the picture are raised as ClickEvent with the
 * overlay as sender.
 */
using DevExpress.Utils.Svg;
using DevExpress.XtraEditors;
using GalvaTec.Common.Control;
using GalvaTec.Core;
using GalvaTec.Core.Common;
using Telletra.UI.Client.Resource;
using System;
using System.Drawing;
using System.Windows.Forms;

namespace GalvaTec.View.Common
{
    public partial class DragView : XtraUserControl
    {
        /// <summary>
        /// 点击事件委托类
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        public delegate void ClickEventHandler(object sender, EventArgs e);

        /// <summary>
        /// 背景色
        /// </summary>
        private readonly SolidBrush backgrounBrush = new SolidBrush(Color.FromArgb(150, 250, 250, 250));

        /// <summary>
        /// 添加点击事件
        /// </summary>
        public event ClickEventHandler ClickEvent;

        public DragView()
        {
            InitializeComponent();
            // Languages not matched here keep the picture loaded from the designer resources.
            switch (CultureLanguage.GetInstance().GetLanguage())
            {
                case ClientLanguage.ZH:
                    pictureEdit1.SvgImage=(SvgImage) GalvaTec.Properties.Resources.drag;
                    break;

                case ClientLanguage.ZH_TW:
                    pictureEdit1.SvgImage=(SvgImage) GalvaTec.Properties.Resources.drag_zh_TW;
                    break;

                case ClientLanguage.EN:
                    pictureEdit1.SvgImage=(SvgImage)GalvaTec.Properties.Resources.drag_English;
                    break;

                case ClientLanguage.JA:
                    pictureEdit1.SvgImage=(SvgImage) GalvaTec.Properties.Resources.drag_ja;
                    break;
            }
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            // Alpha 150 of 255 lets the white wash cover about 59% of what the background pass
            // drew, dimming the content beneath.
            e.Graphics.FillRectangle(backgrounBrush, ClientRectangle);
            base.OnPaint(e);
        }

        protected override void OnPaintBackground(PaintEventArgs pevent)
        {
            base.OnPaintBackground(pevent);

            if (Parent != null)
            {
                var bmp = new Bitmap(Parent.Width, Parent.Height);

                foreach (Control control in Parent.Controls)
                {
                    if (control.Bounds.IntersectsWith(Bounds) & (control != this))
                    {
                        control.DrawToBitmap(bmp, control.Bounds);
                    }
                }

                // Siblings were drawn at their parent coordinates, so shifting by -Left,-Top
                // aligns them; with Left=10 and Top=20, parent point (10,20) lands at this
                // control's (0,0).
                pevent.Graphics.DrawImage(bmp, -Left, -Top);
                bmp.Dispose();
            }
        }

        private void pictureEdit1_Click(object sender, EventArgs e)
        {
            ClickEvent?.Invoke(this, e);
        }
    }
}
