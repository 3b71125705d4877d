using System;
using System.IO;

namespace GalvaTec.AppStore.Dal.CommonMethod
{
    /// <summary>
    /// この端末の環境とアプリストアのローカルフォルダ（<exe dir>/../../data/appstore）
    /// </summary>
    public class AppProfile
    {
        private static readonly string Root = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "..", "..", "data", "appstore");

        public static bool Is64Bit { get; } = Environment.Is64BitProcess;

        /// <summary>OS major version (10 on Windows 10 and 11), compared with support_system as text</summary>
        public static int OSVersion { get; } = Environment.OSVersion.Version.Major;

        /// <summary>アプリアイコン保存先（末尾に区切り文字）</summary>
        public static string IconDir { get; } = Path.GetFullPath(Path.Combine(Root, "icon")) + Path.DirectorySeparatorChar;

        /// <summary>ダウンロードファイル保存先</summary>
        public static string FileDir { get; } = Path.GetFullPath(Path.Combine(Root, "file"));

        public AppProfile()
        {
            Directory.CreateDirectory(IconDir);
            Directory.CreateDirectory(FileDir);
        }
    }
}
