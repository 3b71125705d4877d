using System;
using System.Diagnostics;
using System.IO;
using System.Reflection;
using System.Text;

namespace NSEC.Util
{
    /// <summary>
    /// 纯文本日志: one file per program, &lt;assembly dir&gt;/../../log/&lt;process name&gt;.log
    /// </summary>
    public static class Logger
    {
        private static readonly object locker = new object();

        public static string LogFile { get; } = Path.Combine(
            Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location), "..", "..", "log",
            Process.GetCurrentProcess().ProcessName + ".log");

        public static void Log(LOG_LEVEL level, string message)
        {
            Log(level, null, message);
        }

        public static void Log(LOG_LEVEL level, Exception ex, string message)
        {
            string name = level == LOG_LEVEL.ERROR ? "ERROR" : level == LOG_LEVEL.WARNING ? "WARNING" : "INFO";
            string line = $"{DateTime.Now:yyyy-MM-dd HH:mm:ss.fff} [{name}] {message}";
            if (ex != null)
            {
                line += Environment.NewLine + ex;
            }
            try
            {
                lock (locker)
                {
                    Directory.CreateDirectory(Path.GetDirectoryName(LogFile));
                    File.AppendAllText(LogFile, line + Environment.NewLine, Encoding.UTF8);
                }
            }
            catch
            {
            }
        }
    }
}
