using System.Drawing;

namespace GalvaTec.Common.Control.Core
{
    public class SystemFontHelper
    {
        /// <summary>
        /// 系统界面字体名称
        /// </summary>
        public static string GetSystemFontName()
        {
            return SystemFonts.MessageBoxFont.FontFamily.Name;
        }
    }
}
