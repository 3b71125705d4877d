// Stand-in for DevExpress (DevExpress.LookAndFeel and DevExpress.Skins), which no registry serves. Skins do not
// exist on plain Windows Forms: the look-and-feel and skin calls that the built assemblies make do nothing.
namespace DevExpress.LookAndFeel
{
    public class UserLookAndFeel
    {
    }
}

namespace DevExpress.Skins
{
    public static class SkinManager
    {
    }
}
