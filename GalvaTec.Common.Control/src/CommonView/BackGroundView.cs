using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace GalvaTec.Common.Control.CommonView
{
    public partial class BackGroundView : XtraUserControl
    {
        public BackGroundView()
        {
            InitializeComponent();
        }

        private void BackGroundView_Load(object sender, EventArgs e)
        {
            peBack.Image = BackImageData.GetInstance().Image;
        }
    }
}
