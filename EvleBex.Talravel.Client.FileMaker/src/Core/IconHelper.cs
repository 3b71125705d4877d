using System.Drawing;
using System.IO;

namespace EvleBex.Talravel.Client.FileMaker.Core
{
  internal enum IconSize { Pix48 = 48 }

  internal static class IconHelper
  {
    /// <summary>
    /// The icon the system gives a file, drawn at size; a folder, or a file the system gives no icon, gets a plain
    /// placeholder (a folder a yellow one).
    /// </summary>
    internal static Image GetIcon(string path, IconSize size)
    {
      int px = (int)size;
      try
      {
        if (File.Exists(path))
        {
          using (Icon icon = Icon.ExtractAssociatedIcon(path))
          {
            return new Bitmap(icon.ToBitmap(), px, px);
          }
        }
      }
      catch { }
      Bitmap image = new Bitmap(px, px);
      using (Graphics g = Graphics.FromImage(image))
      {
        g.FillRectangle(Directory.Exists(path) ? Brushes.Khaki : Brushes.AliceBlue, px / 8, px / 8, px * 3 / 4, px * 3 / 4);
        g.DrawRectangle(Pens.Gray, px / 8, px / 8, px * 3 / 4, px * 3 / 4);
      }
      return image;
    }
  }
}
