/*
 * Panel control that clears the Selectable style in its constructor, so it does not take input
 * focus.
 */
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace GalvaTec.Common.Control.CommonView.Common
{
    public class ClientSelfPanelControl : PanelControl
    {
        public ClientSelfPanelControl() 
        {
            this.SetStyle(ControlStyles.Selectable, false);
        }

        protected override void Dispose(bool disposing)
        {
            base.Dispose(disposing);
        }
    }
}
