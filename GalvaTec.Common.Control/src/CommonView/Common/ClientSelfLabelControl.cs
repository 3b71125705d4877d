/*
 * Label control that cannot take focus and shows a hand cursor. It turns light grey while the
 * mouse moves over it and returns to white when the mouse leaves.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.Utils.Controls;


namespace GalvaTec.Common.Control.CommonView.Common
{
    public class ClientSelfLabelControl : LabelControl
    {
        public ClientSelfLabelControl()
        {
            this.SetStyle(ControlStyles.Selectable, false);
            Cursor = DXCursors.GetCursor(Cursors.Hand, null, null);
            
        }

        /// <summary>
        /// Sealing the override stops subclasses from replacing Cursor, which is set in the
        /// constructor.
        /// </summary>
        public sealed override Cursor Cursor
        {
            get
            {
                return base.Cursor;
            }
            set
            {
                base.Cursor = value;
            }
        }

        /// <summary>
        /// The flag makes the background change once per mouse entry instead of on every move
        /// event. It also lets leave reset the color only after a highlight.
        /// </summary>
        private bool ismove = false;
        protected override void OnMouseMove(MouseEventArgs e)
        {
            if (!ismove)
            {
                ismove = true;
                this.BackColor = Color.FromArgb(240, 240, 240);
            }
            base.OnMouseMove(e);
        }

        protected override void OnMouseLeave(EventArgs e)
        {
            if (ismove)
            {
                ismove = false;
                this.BackColor = Color.White;
            }
            base.OnMouseLeave(e);
        }

        protected override void Dispose(bool disposing)
        {
            base.Dispose(disposing);
        }
    }
}
