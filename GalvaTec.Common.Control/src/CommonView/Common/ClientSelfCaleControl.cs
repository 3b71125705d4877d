/*
 * Calendar control that clears the Selectable style in its constructor, so it does not take input
 * focus.
 */
using System.Windows.Forms;
using DevExpress.XtraEditors.Controls;


namespace GalvaTec.Common.Control.CommonView.Common
{
    public class ClientSelfCaleControl : CalendarControl
    {
        public ClientSelfCaleControl() 
        {
            this.SetStyle(ControlStyles.Selectable, false);
        }

        protected override void Dispose(bool disposing)
        {
            base.Dispose(disposing);
        }
    }
}
