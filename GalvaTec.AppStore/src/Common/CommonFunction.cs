using System.IO;

namespace GalvaTec.AppStore.Common
{
    public class CommonFunction
    {
        /// <summary>
        /// ファイル内容, null when the file is absent
        /// </summary>
        public static byte[] ToByte(string file)
        {
            return File.Exists(file) ? File.ReadAllBytes(file) : null;
        }

        /// <summary>
        /// 1536 → "1.5 KB"
        /// </summary>
        public static string HumanReadableFilesize(double size)
        {
            string[] units = { "B", "KB", "MB", "GB", "TB" };
            int i = 0;
            while (size >= 1024 && i < units.Length - 1)
            {
                size /= 1024;
                i++;
            }
            return System.Math.Round(size, 1) + " " + units[i];
        }
    }
}
