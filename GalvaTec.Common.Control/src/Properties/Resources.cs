using System.Drawing;
using System.Resources;

namespace GalvaTec.Common.Control.Properties
{
    /// <summary>
    /// The pictures of Resources.resx (blank placeholders): the empty-list background for each screen scale.
    /// </summary>
    internal class Resources
    {
        private static readonly ResourceManager Manager = new ResourceManager("GalvaTec.Common.Control.Properties.Resources", typeof(Resources).Assembly);

        internal static Bitmap telescope_1 => (Bitmap)Manager.GetObject("telescope_1");
        internal static Bitmap telescope_1_75 => (Bitmap)Manager.GetObject("telescope_1_75");
        internal static Bitmap telescope_02 => (Bitmap)Manager.GetObject("telescope_02");
        internal static Bitmap telescope_2_25 => (Bitmap)Manager.GetObject("telescope_2_25");
        internal static Bitmap telescope_2_5 => (Bitmap)Manager.GetObject("telescope_2_5");
        internal static Bitmap telescope_03 => (Bitmap)Manager.GetObject("telescope_03");
        internal static Bitmap telescope_3_5 => (Bitmap)Manager.GetObject("telescope_3_5");
    }
}
