/*
 * Two shared opaque grays. The static fields are not readonly, so an assignment changes them
 * everywhere.
 */
using System.Drawing;

namespace EvleBex.Talravel.UI.Approval.Core.Common
{
    public class ColorData
    {
        public static Color SplitterLight = Color.FromArgb(225, 225, 225);

        public static Color SplitterBlack = Color.FromArgb(70, 70, 70);
    }
}
