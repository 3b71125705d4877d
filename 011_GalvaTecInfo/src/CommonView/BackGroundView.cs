using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using GalvaTec.Info.Core;

namespace GalvaTec.Info.CommonView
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
