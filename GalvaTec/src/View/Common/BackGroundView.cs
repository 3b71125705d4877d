/*
 * Shows a borderless, read-only picture that fills the control as a background.
 */
using DevExpress.XtraEditors;
using GalvaTec.Common.Control.CommonView;
using System;
using GalvaTec.Core;
using GalvaTec.Core.Common;

namespace GalvaTec.View.Common
{
    public partial class BackGroundView : XtraUserControl
    {

        public BackGroundView()
        {
            InitializeComponent();
        }

        private void BackGroundView_Load(object sender, EventArgs e)
        {
            // Taken from the shared BackImageData instance at load time, not at construction.
            peBack.Image=BackImageData.GetInstance().Image;
        }
    }
}
