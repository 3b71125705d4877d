// Stand-in for DevExpress (DevExpress.LookAndFeel and DevExpress.Skins), which no registry serves. Skins do not
// exist on plain Windows Forms: the look-and-feel and skin calls that the built assemblies make do nothing; the DPI
// provider gives the screen's scale.
namespace DevExpress.LookAndFeel
{
    public class UserLookAndFeel
    {
        public string SkinName { get; set; }
        public bool UseDefaultLookAndFeel { get; set; }
    }
}

namespace DevExpress.Skins
{
    using System.Drawing;

    /// <summary>The screen's scale: its dots per inch against 96.</summary>
    public class DpiProvider
    {
        public static DpiProvider Default { get; } = new DpiProvider();

        public float DpiScaleFactor
        {
            get
            {
                using (Graphics g = Graphics.FromHwnd(System.IntPtr.Zero))
                    return g.DpiX / 96f;
            }
        }
    }

    public static class SkinManager
    {
    }
}
