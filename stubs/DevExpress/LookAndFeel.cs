// Stand-in for DevExpress (DevExpress.LookAndFeel and DevExpress.Skins), which no registry serves. Skins do not
// exist on plain Windows Forms: the look-and-feel and skin calls that the built assemblies make do nothing; the DPI
// provider gives the screen's scale.
namespace DevExpress.LookAndFeel
{
    public class UserLookAndFeel
    {
        /// <summary>The look of every form and control that does not set its own.</summary>
        public static UserLookAndFeel Default { get; } = new UserLookAndFeel();
        public string SkinName { get; set; }
        public bool UseDefaultLookAndFeel { get; set; }
        /// <summary>Keeps the skin's name; skins draw nothing different here.</summary>
        public void SetSkinStyle(string skinName) => SkinName = skinName;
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
        /// <summary>Forms keep the system's frame: nothing to switch on.</summary>
        public static void EnableFormSkins() { }
    }
}
