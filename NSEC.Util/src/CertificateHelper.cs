/*
 * Checks whether a file carries a signing certificate, and sets up HTTPS on a local port on
 * Windows. It imports a PFX with certutil and registers it with HTTP.sys through netsh.
 * ImportCertificateAndAcl drives the setup: it checks its inputs, reads the PFX password from a
 * file, loads the PFX to get its thumbprint, and imports it. It then adds the sslcert binding and
 * the https URL reservation, each only when netsh output does not already list the port. Every
 * external tool runs through the private ExecuteCommand, which captures the output and turns a
 * nonzero exit code into an exception.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Security.Cryptography.X509Certificates;
using System.Text.RegularExpressions;

namespace NSEC.Util
{
    /// <summary>
    /// Plain holder for certificate text fields; GetCertificateInfo receives it by ref but does not
    /// assign any of them.
    /// </summary>
    public class CertificateInfo
    {
        public string PublisherInformation;
        public string ValidFrom;
        public string ValidTo;
        public string IssuedBy;
    }
    public class CertificateHelper
    {
        // 检查文件是否带有数字签名
        static public bool GetCertificateInfo(string file, ref CertificateInfo info)
        {
            // Returns true when a signer certificate can be read from the file's embedded
            // signature, and false on any failure, including a missing or unsigned file. Only
            // extraction is attempted, and info is left unchanged.
            bool isCert = false;
            X509Certificate2 cert = null;
            try
            {
                X509Certificate x509 = X509Certificate.CreateFromSignedFile(file);
                cert = new X509Certificate2(x509);
                isCert = true;
            }
            catch
            {
                isCert = false;
            }

            return isCert;
        }

        #region For https
        // 获取证书密码
        public static string GetCertPasswd(string passwd_file)
        {
            // 读取密码文件
            string content = File.ReadAllText(passwd_file);
            // Returns the whole file text without trimming, so a trailing newline in the file
            // becomes part of the password.
            return content;
        }

        // 导入证书到本地计算机证书库
        public static void ImportCertificateAndAcl(string pfxFilePath, string passwd_file, int port)
        {
            if (!File.Exists(pfxFilePath))
            {
                // x509 certificate file not exist
                throw new Exception("cert file not exist.");
            }

            // 检查密码文件是否存在
            if (!File.Exists(passwd_file))
            {
                // x509 certificate passwd file not exist
                throw new Exception("cert passwd file not exist.");
            }

            // Valid ports are 1 to 65535.
            if (port <= 0 || port > 65535)
            {
                // http server port is invalid
                throw new Exception("cert port is invalid.");
            }


            // The PFX is loaded for its thumbprint before any command runs, so a wrong password
            // throws here before the certificate store is touched.
            string password = GetCertPasswd(passwd_file);

            // 获取证书的指纹
            string certhash = GetCertificateThumbprints(pfxFilePath, password);

            // 导入证书
            ImportCertificate(password, pfxFilePath);

            // add ssl cert
            if (!SslCertAlreadyAdd(port))
            {
                // The binding needs an application id; a fresh GUID is made each time a binding is
                // added.
                Guid g = Guid.NewGuid();
                string appid = g.ToString();
                AddSslCert(port, certhash, appid);
            }

            // add urlacl
            if (!UrlAclAlreadyAdd(port))
            {
                AddUrlAcl(port);
            }
        }

        // 导入证书到本地计算机证书库
        public static void ImportCertificate(string password, string pfxFilePath)
        {
            // 使用 certutil 命令导入证书
            string fileName = "certutil";
            // The real command line carries the password. The third argument to ExecuteCommand is
            // a masked copy that appears only in error messages.
            string arguments = $"-f -p {QuoteArgument(password)} -importpfx {QuoteArgument(pfxFilePath)}";
            ExecuteCommand(fileName, arguments, $"-f -p \"******\" -importpfx {QuoteArgument(pfxFilePath)}");
        }

        // 为命令行参数加引号并转义
        private static string QuoteArgument(string value)
        {
            // Follows the Windows command-line quoting rule: backslashes before a quote are
            // doubled and the quote is escaped. Trailing backslashes are then doubled so they do
            // not escape the closing quote. Example: C:\certs\ becomes "C:\certs\\", a"b becomes
            // "a\"b", and null becomes an empty quoted string.
            value = Regex.Replace(value ?? string.Empty, @"(\\*)""", "$1$1\\\"");
            value = Regex.Replace(value, @"(\\+)$", "$1$1");
            return "\"" + value + "\"";
        }

        // 添加ssl证书
        public static void AddSslCert(int port, string certhash, string appid)
        {
            // 使用 netsh 命令添加绑定
            string fileName = "netsh";
            // The tripled braces in the interpolated string emit one literal brace on each side,
            // so appid is passed as {guid}. The binding covers every IPv4 address on the port.
            string arguments = $"http add sslcert ipport=\"0.0.0.0:{port}\" certhash=\"{certhash}\" appid=\"{{{appid}}}\"";

            ExecuteCommand(fileName, arguments);
        }
        // 添加urlacl
        public static void AddUrlAcl(int port)
        {
            // 允许在 URL 预留中使用权限
            string fileName = "netsh";
            // Reserves the https URL on all host names for the port for the everyone account, with
            // listening allowed.
            string arguments = $"http add urlacl url=https://*:{port}/ user=everyone listen=yes";
            ExecuteCommand(fileName, arguments);
        }
        // 判断端口是否已经绑定了sslcert
        public static bool SslCertAlreadyAdd(int port)
        {
            string fileName = "netsh";
            string arguments = "http show sslcert";
            string output = ExecuteCommand(fileName, arguments);

            // 分析命令的输出结果
            string[] lines = output.Split(new[] { Environment.NewLine }, StringSplitOptions.RemoveEmptyEntries);
            foreach (string line in lines)
            {
                // A line that mentions the port with either the IPv4 or the IPv6 wildcard address
                // counts as an existing binding.
                if (line.Contains($"0.0.0.0:{port}") || line.Contains($"[::]:{port}"))
                {
                    return true;
                }
            }
            return false;
        }
        // 判断端口是否已经绑定了urlacl
        public static bool UrlAclAlreadyAdd(int port)
        {
            string fileName = "netsh";
            string arguments = "http show urlacl";

            // 分析命令的输出结果
            string output = ExecuteCommand(fileName, arguments);
            string[] lines = output.Split(new[] { Environment.NewLine }, StringSplitOptions.RemoveEmptyEntries);
            foreach (string line in lines)
            {
                // The trailing slash in the pattern keeps port 443 from matching a reservation for
                // port 4430.
                if (line.Contains($"https://*:{port}/"))
                {
                    return true;
                }
            }
            return false;
        }
        /// <summary>
        /// 执行进程并返回输出
        /// </summary>
        /// <param name="fileName">文件路径，如程序路径或cmd</param>
        /// <param name="arguments">命令行参数</param>
        /// <returns></returns>
        public static string ExecuteCommand(string fileName, string arguments)
        {
            // Public overload: error messages repeat the arguments exactly as given.
            return ExecuteCommand(fileName, arguments, arguments);
        }

        private static string ExecuteCommand(string fileName, string arguments, string displayArguments)
        {
            string output = "";
            try
            {
                using (Process process = new Process())
                {
                    ProcessStartInfo startInfo = new ProcessStartInfo
                    {
                        WindowStyle = ProcessWindowStyle.Hidden,
                        FileName = fileName,
                        Arguments = arguments,
                        RedirectStandardOutput = true,
                        RedirectStandardError = true,
                        UseShellExecute = false,
                        CreateNoWindow = true
                    };
                    process.StartInfo = startInfo;
                    process.Start();

                    // 获取命令的输出结果以及错误信息
                    var errorRead = process.StandardError.ReadToEndAsync();
                    output = process.StandardOutput.ReadToEnd();
                    string error = errorRead.Result;

                    // 等待命令执行完成
                    process.WaitForExit();

                    // 检查退出码
                    if (process.ExitCode != 0)
                    {
                        // This exception is also caught below and wrapped again, so callers see
                        // one Exception whose message holds the tool name, the display arguments
                        // and the inner message.
                        throw new Exception("process run error." + error);
                    }
                }
            }
            catch (Exception ex)
            {
                // Start failures, such as a tool that cannot be found, are wrapped the same way.
                throw new Exception($"ExecuteCommand {fileName} {displayArguments} Exception:" + ex.Message);
            }
            return output;
        }
        // 获取证书的指纹
        public static string GetCertificateThumbprints(string pfxFilePath, string password)
        {
            // 从证书文件中将证书载入内存
            X509Certificate2 pfx = new X509Certificate2(pfxFilePath, password);
            // The thumbprint is the certificate's SHA-1 hash as an uppercase hex string, passed to
            // netsh as certhash.
            string thumbprint = pfx.Thumbprint;
            return thumbprint;
        }
        #endregion
    }
}
