/*
 * User control with four check boxes; toggling one raises CheckEvent with 1 or 0.
 */
using System.Windows.Forms;

namespace EvleBex.Talravel.Client.FileMaker.Views
{
    public partial class AdvancedSetting : UserControl
    {
        public AdvancedSetting()
        {
            InitializeComponent();
        }
    }
}
