/*
 * Shared helpers for logging, random numbers, running a shell command and probing a TCP endpoint.
 * WriteLog appends timestamped blocks to a log file in a log folder under the working directory,
 * and all writes go through one lock. StartCmd sends one command line to cmd.exe and returns
 * everything the shell printed. CheckConnect reports whether a TCP connection to an address and
 * port succeeds. The lock used by logging is the only state the methods share.
 */
using System;
using System.Diagnostics;
using System.Globalization;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Security.Cryptography;
using System.Text;

namespace ZalraVia.Common
{
    public static class CommonFunction
    {
        /// <summary>
        /// Serialises the appends so concurrent callers in this process don't interleave their
        /// blocks in the same file.
        /// </summary>
        private static readonly object Locker = new object();

        public static void WriteLog(string messageInfo, string pLogName = "")
        {
            // Path.GetFullPath resolves "log" against the current working directory, not the
            // executable's folder.
            var fileDir = Path.GetFullPath("log") + @"\";

            if (string.IsNullOrEmpty(pLogName))
            {
                // With no name given, entries go to one file per day, named from the current date
                // in year-month-day form plus ".log".
                pLogName = DateTime.Now.ToString("yyyy-MM-dd") + ".log";
            }

            if (!Directory.Exists(fileDir))
            {
                Directory.CreateDirectory(fileDir);
            }

            if (!File.Exists(fileDir + pLogName))
            {
                File.Create(fileDir + pLogName).Dispose();
            }

            lock (Locker)
            {
                using (var fs = new FileStream(fileDir + pLogName, FileMode.Append))
                {
                    using (var sw = new StreamWriter(fs, Encoding.GetEncoding("UTF-8")))
                    {
                        // Each entry is an invariant-culture timestamp, the message, a separator
                        // line, then blank lines; each "\r\n" passed to WriteLine produces two
                        // line breaks.
                        sw.WriteLine(DateTime.Now.ToString(CultureInfo.InvariantCulture));
                        sw.WriteLine(messageInfo);
                        sw.WriteLine("***********************************************************************");
                        sw.WriteLine("\r\n");
                        sw.WriteLine("\r\n");
                    }
                }
            }
        }

        /// <summary>
        /// 获取随机数
        /// </summary>
        public static int GenerateRandomNum(int minValue, int maxValue)
        {
            // Next excludes maxValue, so (1, 5) yields 1 to 4; if minValue is greater than
            // maxValue, Next throws.
            if (minValue == maxValue)
            {
                return minValue;
            }
            return new Random().Next(minValue, maxValue);
        }

        public static string StartCmd(string cmdParament)
        {
            var prc = new Process
            {
                StartInfo =
                {
                    FileName = @"cmd.exe",
                    UseShellExecute = false,
                    RedirectStandardInput = true,
                    RedirectStandardOutput = true,
                    RedirectStandardError = true,
                    CreateNoWindow = true
                }
            };
            prc.Start();
            prc.BeginErrorReadLine();
            // The trailing "exit" makes cmd.exe terminate, which lets ReadToEnd below reach the
            // end of the stream instead of blocking.
            prc.StandardInput.WriteLine(cmdParament);
            prc.StandardInput.WriteLine("exit");
            prc.StandardInput.AutoFlush = true;
            // The returned text is the whole console output of cmd.exe, so it holds more than the
            // command's own output.
            var str = prc.StandardOutput.ReadToEnd();
            prc.WaitForExit();
            prc.Close();
            return str;
        }

        public static bool CheckConnect(string ipString, int port)
        {
            TcpClient tcp = new TcpClient { SendTimeout = 1000 };
            // IPAddress.Parse throws on a malformed address, and because this runs outside the
            // try, the exception reaches the caller instead of producing false.
            var ip = IPAddress.Parse(ipString);
            try
            {
                // Connect blocks until it succeeds or fails; SendTimeout does not limit the
                // connect attempt.
                tcp.Connect(ip, port);
            }
            catch (Exception)
            {
                return false;
            }
            var b = tcp.Connected;
            tcp.Close();
            tcp.Dispose();
            return b;
        }
    }
}
