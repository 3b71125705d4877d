/*
 * Loads the application icon from a res folder, returning null when the file is missing or any
 * step throws.
 */
using System.Drawing;
using System.IO;
using System.Reflection;

namespace GalvaTec.SupportTicket.BL
{
    class IconCore
    {
        internal static Icon GetIcon()
        {
            Icon ico = null;
            try
            {
                DirectoryInfo dir = new DirectoryInfo(Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location));
                // From an assembly in a/b/bin, Parent.Parent gives a, so the file is
                // a/res/file.ico.
                string file = Path.Combine(dir.Parent.Parent.FullName, "res", "file.ico");
                if (File.Exists(file))
                {
                    ico = Icon.ExtractAssociatedIcon(file);
                }
            }
            catch
            {
                ico = null;
            }
            return ico;
        }
    }
}
