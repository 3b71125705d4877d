/*
 * Loads two icons from disk when constructed: res\file.ico from two folders above the assembly's
 * folder, and Resources\OneNAC.ico from beside it. If either file is missing, a background thread
 * tries again every second until both load. The Icon and NacIcon getters read under a shared lock,
 * so they return null until the matching icon has been loaded. GetInstance creates one shared
 * object on its first call.
 */
using System.Drawing;
using System.IO;
using System.Reflection;
using System.Threading;

namespace GalvaTec.Core.Common
{
    public class ResourceData
    {
        private static ResourceData _instance;

        public Icon Icon
        {
            get
            {
                lock (_obj)
                {
                    return _icon;
                }
            }
        }

        public Icon NacIcon
        {
            get
            {
                lock (_obj)
                {
                    return _nacIcon;
                }
            }
        }

        public static ResourceData GetInstance()
        {
            if (_instance == null)
            {
                _instance = new ResourceData();
            }
            return _instance;
        }

        /// <summary>
        /// Set once the matching icon has loaded; the retry loop ends only when both flags are
        /// true.
        /// </summary>
        private bool _isGet;
        private bool _isNacGet;
        /// <summary>
        /// Guards the icon fields, which the retry thread writes while callers read them through
        /// the properties.
        /// </summary>
        private object _obj = new object();
        private Icon _icon;
        private Icon _nacIcon;

        public ResourceData()
        {
            Icon fileIcon = GetFileIcon();
            _icon = fileIcon;
            _isGet = (_icon != null);

            Icon nacIcon = GetNacIcon();
            _nacIcon = nacIcon;
            _isNacGet = (_nacIcon != null);

            // The retry thread starts only if the first attempt left an icon missing.
            if (fileIcon == null || nacIcon == null)
                StartIcon();
        }

        private void StartIcon()
        {
            Thread thread = new Thread(GetIcon);
            // A background thread does not keep the process alive, even if the files never appear
            // and the loop never ends.
            thread.IsBackground = true;
            thread.Start();
        }

        private void GetIcon()
        {
            // Each pass asks only for the icon that is still missing, so an icon that has loaded
            // is never replaced.
            while (!_isGet || !_isNacGet)
            {
                if (!_isGet)
                {
                    var icon = GetFileIcon();
                    if (icon != null)
                    {
                        lock (_obj)
                        {
                            _icon = icon;
                        }
                        _isGet = true;
                    }
                }

                if (!_isNacGet)
                {
                    var icon = GetNacIcon();
                    if (icon != null)
                    {
                        lock (_obj)
                        {
                            _nacIcon = icon;
                        }
                        _isNacGet = true;
                    }
                }

                // Exits as soon as both icons are present, without waiting one more second.
                if (_isGet && _isNacGet) break;
                Thread.Sleep(1000);
            }
        }

        private Icon GetFileIcon()
        {
            Icon icon = null;
            try
            {
                string strAssemblyLocation = Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location);
                if (strAssemblyLocation == null)
                    return null;
                DirectoryInfo root = new DirectoryInfo(strAssemblyLocation);
                // Goes up two folders, so an assembly in X\bin\Debug leads to X\res\file.ico.
                var subDir = root.Parent;
                if (subDir == null)
                    return null;
                subDir = subDir.Parent;
                if (subDir == null)
                    return null;

                string path = Path.Combine(subDir.FullName, "res\\file.ico");
                if (File.Exists(path))
                    icon = Icon.ExtractAssociatedIcon(path);
            }
            catch
            {
            }
            // Null means either the file is missing or any step threw, and the caller will try
            // again later.
            return icon;
        }

        private Icon GetNacIcon()
        {
            Icon icon = null;
            try
            {
                string strAssemblyLocation = Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location);
                if (strAssemblyLocation == null)
                    return null;

                // Unlike the other icon, this path is looked up inside the assembly's own folder.
                string path = Path.Combine(strAssemblyLocation, "Resources", "OneNAC.ico");
                if (File.Exists(path))
                    icon = Icon.ExtractAssociatedIcon(path);
            }
            catch
            {
            }

            return icon;
        }
    }
}
