/*
 * Sends a mail whose attachments were decrypted through approval. The public SendEmail picks an
 * SMTP account from the security policy (local registry, server API, or local first), downloads
 * and checks every attachment into a temp folder, and sends only when all of them pass. The
 * private SendEmail builds the MIME message and walks the port and encryption sequence from
 * BuildSmtpAttempts until one attempt connects, authenticates and sends. It then reports the
 * outcome through SendState and deletes the temp files. IsMail uses the same attempt sequence to
 * check an account's credentials without sending anything.
 */
using DevExpress.XtraEditors;
using MailKit.Net.Smtp;
using MailKit.Security;
using MimeKit;
using Newtonsoft.Json;
using NSEC.Util;
using EvleBex.Talravel.UI.Approval.Core.Flow;
using GalvaTec.Core;
using GalvaTec.Core.Common;
using GalvaTec.Core.Common.Http;
using GalvaTec.Core.Core;
using GalvaTec.Info.Core.Common;
using System;
using System.Collections.Generic;
using System.IO;
using System.Net.Sockets;
using System.Text;

namespace GalvaTec.Info.Core.Mail
{
    public class SendMailData
    {
        /// <summary>
        /// 发送邮件具体逻辑
        /// </summary>
        /// <param name="info">解密邮件信息</param>
        /// <returns></returns>
        public static SendEmailState SendEmail(custom_flow_task_mail_decryption info)
        {
            // GetConfigInfo returns null only when a local or server lookup it chose found
            // nothing. When the policy is absent, approval decryption is off, server mode has no
            // id, or the type is unknown, it returns an empty config instead. That config passes
            // this check and is rejected later by the blank sender/host test in the private
            // SendEmail.
            var configInfo = GetConfigInfo();
            if (configInfo == null)
            {
                ClientLogger.Log(LOG_LEVEL.LOG_LEVEL_LOG, "MAIL_GETCONFIG_EMPTY");
                return SendEmailState.MailConfigError;
            }

            //下载解密后附件
            var localFile = new List<string>();
            // Each attachment is fetched into the MailDecrypt temp folder and checked. Only files
            // that pass both steps go into localFile, which is later compared with list_file so
            // that sending is all-or-nothing.
            foreach (var file in info.list_file)
            {
                var isSuccess = false;
                var localPath = "";
                try
                {
                    // The file name on disk comes from the original path's file name when one is
                    // given, else from server_filename. A null original_filepath throws here and
                    // is caught below, so that attachment counts as failed.
                    if (file.original_filepath.Length > 0)
                    {
                        FileInfo fiobj = new FileInfo(file.original_filepath);
                        file.filename = fiobj.Name;
                    }
                    else
                    {
                        file.filename = file.server_filename;
                    }
                    // An attachment without a server_filename is never downloaded, so isSuccess
                    // stays false and the whole call ends with FileDecryptError.
                    if (!string.IsNullOrEmpty(file.server_filename))
                    {
                        var path = DownLoadPreviewData.GetCurrentTempPath(FileType.MailDecrypt);
                        // 判断是否是审批端返回解密附件，如果是，优先使用返回的解密附件名称
                        var fileName = (!string.IsNullOrEmpty(file.filename) && file.filename.Length > 0) ? file.filename : file.server_filename;
                        string fullPath = System.IO.Path.Combine(path, fileName);
                        // fullPath is passed by ref, so the download may replace it with the path
                        // it actually wrote; localPath takes that value.
                        if (ValidateFileData.DownLoadFile(FileType.MailDecrypt, file.server_filename, ref  fullPath, true))
                        {
                            localPath = fullPath;
                            //校验下载文件
                            isSuccess = ValidateFileData.DescriptionFile(localPath,false);
                            // A file that fails the check is deleted at once, so it is never
                            // attached.
                            if (!isSuccess && File.Exists(localPath))
                            {
                                File.Delete(localPath);
                            }
                        }
                        else
                        {
                            ClientLogger.Log(LOG_LEVEL.LOG_LEVEL_ERROR, "MAIL_DOWNLOAD_ERROR!!" + file.server_filename + "!!" + localPath);
                        }
                    }
                }
                catch (Exception ex)
                {
                    // Errors are logged per file so the loop goes on with the next attachment; the
                    // failed one is simply not counted.
                    ClientLogger.Log(LOG_LEVEL.LOG_LEVEL_ERROR, "MAIL_DOWNLOAD_ERROR00!!" + file.server_filename + "!!" + localPath+"!!"+ex.Message);
                }

                if (isSuccess)
                {
                    localFile.Add(localPath);
                }
            }
          
            var sendResult = false;
            //说明本地文件未全部解密成功
            if (localFile.Count != info.list_file.Count)
            {
                // Example: three attachments with two decrypted gives 2 != 3, so the two good
                // files are removed, nothing is sent and SendState is not called. An empty
                // list_file gives 0 == 0, and the mail goes out with no attachments.
                DeleteLocalFiles(localFile);
                return SendEmailState.FileDecryptError;
            }

            try
            {
                // Anything the private SendEmail throws is caught here, so the temp files below
                // are still removed and the call returns SendFail.
                sendResult = SendEmail(info, localFile, configInfo);
            }
            catch (Exception ex)
            {
                ClientLogger.Log(LOG_LEVEL.LOG_LEVEL_WARN, "SENDEMAIL_ERROR" + ex.Message);
            }

            // The private SendEmail already deletes these files. This second pass covers the case
            // where it threw first, and it has no effect otherwise because each path is checked
            // with File.Exists.
            DeleteLocalFiles(localFile);
            if (!sendResult)
            {
                return SendEmailState.SendFail;
            }
            return SendEmailState.Success;
        }

        /// <summary>
        /// Removes the decrypted attachments from the temp folder.
        /// </summary>
        private static void DeleteLocalFiles(List<string> localFile)
        {
            if (localFile.Count > 0)
            {
                foreach (var path in localFile)
                {
                    // Cleanup is best-effort: a file that cannot be deleted is skipped silently
                    // and the rest are still tried, and null or missing paths are ignored.
                    try
                    {
                        if (!string.IsNullOrEmpty(path) && File.Exists(path))
                        {
                            File.Delete(path);
                        }
                    }
                    catch
                    {
                        // 忽略文件删除异常
                    }
                }
            }
        }

        /// <summary>
        /// 获取配置信息
        /// </summary>
        /// <returns></returns>
        private static MailConfigInfo GetConfigInfo()
        {
            // Starts as an empty, non-null config, so any path that does not assign a lookup
            // result returns an object with null Mail and Smtp rather than null.
            MailConfigInfo configInfo = new MailConfigInfo();
            var des = DesPolicyData.GetPolicyInfo();
            // Account selection runs only when approval decryption is on (ApprovalDecrypt == 1); a
            // missing level anywhere in the policy chain keeps the empty config.
            if (null != des && null != des.SecurityRule && null != des.SecurityRule.MailDecryption && des.SecurityRule.MailDecryption.ApprovalDecrypt == 1)
            {
                var desInfo = des.SecurityRule.MailDecryption;
                //本地 / 服务器 / 本地优先
                switch (desInfo.SendAccountType)
                {
                    //本地：本地配置
                    case 0:
                        configInfo = GetLocalConfig();
                        break;
                    // Server mode needs an account id; without one the empty config is kept.
                    case 1:
                        //服务器：服务器数据
                        if (!string.IsNullOrEmpty(desInfo.SendAccountSmtpId))
                        {
                            configInfo = GetAccountConfig(desInfo.SendAccountSmtpId);
                        }
                        break;
                    case 2:
                        //本地优先
                        //获取本人配置，优先本地配置
                        configInfo = GetLocalConfig();
                        //如若本地无配置，获取服务器配置
                        if (configInfo == null && !string.IsNullOrEmpty(desInfo.SendAccountSmtpId))
                        {
                            configInfo = GetAccountConfig(desInfo.SendAccountSmtpId);
                        }
                        break;
                    default:
                        break;
                }
            }
            return configInfo;
        }

        /// <summary>
        /// 获取本地账号配置
        /// </summary>
        /// <returns></returns>
        private static MailConfigInfo GetLocalConfig()
        {
            MailConfigInfo configInfo = null;
            // Any failure in reading, Base64 decoding or JSON parsing is swallowed and gives null.
            // In local-first mode, that null lets GetConfigInfo fall back to the server account.
            try
            {
                //获取本地已保存的发送账号配置
                string configInfoBase64 = RegeditData.GetRegeditDESValue(DesName.MailConfig);
                if (!string.IsNullOrEmpty(configInfoBase64))
                {
                    //base64 解密
                    string configInfoJson = Encoding.UTF8.GetString(Convert.FromBase64String(configInfoBase64));
                    //json 反序列化
                    configInfo = JsonConvert.DeserializeObject<MailConfigInfo>(configInfoJson);
                }
            }
            catch
            {

            }
            return configInfo;
        }

        /// <summary>
        /// 获取服务器配置
        /// </summary>
        /// <param name="id">服务器配置id</param>
        /// <returns></returns>
        private static MailConfigInfo GetAccountConfig(string id)
        {
            MailConfigInfo configInfo = null;
            var dicParam = new Dictionary<string, string>();
            dicParam.Add("id", id);
            // A null response, Status false or missing Data all leave configInfo null.
            var accountInfo = HttpClientData.Get<tbl_object_smtp>("api/smtpobject/get_smtp", dicParam);
            if (accountInfo != null && accountInfo.Status && accountInfo.Data != null)
            {
                configInfo = new MailConfigInfo();
                configInfo.Mail = accountInfo.Data.mail;
                // The password field arrives encoded and is decoded with Base64Ex's UTF-8 variant
                // before it is used to authenticate.
                configInfo.PassWord = Base64Ex.Base64DecodeExUTF8(accountInfo.Data.password);
                configInfo.Smtp = accountInfo.Data.server;
                // ssl arrives as text: "1" becomes 1 (SSL), and a null string becomes 0 through
                // Convert.ToInt32, which the sender treats as non-SSL.
                configInfo.SSL = Convert.ToInt32(accountInfo.Data.ssl);
            }

            return configInfo;
        }

        /// <summary>
        /// 发送邮件具体逻辑
        /// </summary>
        /// <param name="info"></param>
        /// <returns></returns>
        private static bool SendEmail(custom_flow_task_mail_decryption info, List<string> localFile, MailConfigInfo config)
        {
            // success stays false unless one SMTP attempt sends the message. Each check below can
            // only clear valid, so one failure skips all later steps.
            bool success = false;
            // With a null info nothing is built or reported, but the temp files are still deleted.
            // With any non-null info, SendState reports 1 or 2 even when validation stopped the
            // send, and its own result is ignored.
            if (info != null)
            {
                string sender = config.Mail;
                string password = config.PassWord ?? string.Empty;
                string host = config.Smtp;
                // Only SSL == 1 selects the implicit-TLS attempt list; 0 or any other value uses
                // the STARTTLS-first list.
                bool ssl = (config.SSL == 1);

                // 基本参数合法性校验
                bool valid = true;
                // A blank sender or host is what an empty config from GetConfigInfo produces; it
                // ends here as a reported failure.
                if (string.IsNullOrWhiteSpace(sender) || string.IsNullOrWhiteSpace(host))
                {
                    ClientLogger.Log(LOG_LEVEL.LOG_LEVEL_WARN, "SEND_EMAIL_INVALID_CONFIG");
                    valid = false;
                }

                // 构建邮件
                var mimeMessage = new MimeMessage();
                if (valid)
                {
                    try
                    {
                        // MailboxAddress.Parse throws on malformed text. Because the sender is
                        // required, a bad one stops the whole send, unlike a bad recipient.
                        mimeMessage.From.Add(MailboxAddress.Parse(sender));
                    }
                    catch (Exception fromEx)
                    {
                        ClientLogger.Log(LOG_LEVEL.LOG_LEVEL_WARN, "SEND_EMAIL_FROM_INVALID: " + fromEx.Message);
                        valid = false;
                    }
                }

                if (valid)
                {
                    var toAddrs = string.IsNullOrWhiteSpace(info.consignee) ? Array.Empty<string>() : info.consignee.Split(',');
                    var ccAddrs = string.IsNullOrWhiteSpace(info.mail_cc) ? Array.Empty<string>() : info.mail_cc.Split(',');
                    var dedupe = new HashSet<string>(StringComparer.OrdinalIgnoreCase);

                    foreach (var raw in toAddrs)
                    {
                        var addr = raw?.Trim();
                        if (string.IsNullOrEmpty(addr) || !dedupe.Add(addr))
                        {
                            continue;
                        }
                        try
                        {
                            // An invalid recipient is logged and dropped while the others are
                            // kept. It is already in dedupe, so the same text in Cc is skipped as
                            // well.
                            mimeMessage.To.Add(MailboxAddress.Parse(addr));
                        }
                        catch (Exception toEx)
                        {
                            ClientLogger.Log(LOG_LEVEL.LOG_LEVEL_WARN, "SEND_EMAIL_TO_INVALID: " + addr + " " + toEx.Message);
                        }
                    }

                    foreach (var raw in ccAddrs)
                    {
                        var addr = raw?.Trim();
                        if (string.IsNullOrEmpty(addr) || !dedupe.Add(addr))
                        {
                            continue;
                        }
                        try
                        {
                            mimeMessage.Cc.Add(MailboxAddress.Parse(addr));
                        }
                        catch (Exception ccEx)
                        {
                            ClientLogger.Log(LOG_LEVEL.LOG_LEVEL_WARN, "SEND_EMAIL_CC_INVALID: " + addr + " " + ccEx.Message);
                        }
                    }

                    // Cc recipients alone are not enough; at least one valid To address is
                    // required.
                    if (mimeMessage.To.Count == 0)
                    {
                        ClientLogger.Log(LOG_LEVEL.LOG_LEVEL_WARN, "SEND_EMAIL_NO_RECIPIENT");
                        valid = false;
                    }
                }

                if (valid)
                {
                    mimeMessage.Subject = info.mail_title ?? string.Empty;
                    var bodyBuilder = new BodyBuilder();
                    // A path missing at this point is skipped without a log, and the mail goes out
                    // without that file.
                    foreach (var path in localFile)
                    {
                        try
                        {
                            if (!string.IsNullOrWhiteSpace(path) && File.Exists(path))
                            {
                                bodyBuilder.Attachments.Add(path);
                            }
                        }
                        catch (Exception attEx)
                        {
                            ClientLogger.Log(LOG_LEVEL.LOG_LEVEL_WARN, "SEND_EMAIL_ATTACH_ERROR: " + path + " " + attEx.Message);
                        }
                    }
                    // The body is plain text only; a null title or content becomes an empty
                    // string.
                    bodyBuilder.TextBody = info.mail_content ?? string.Empty;
                    mimeMessage.Body = bodyBuilder.ToMessageBody();
                }

                // 组合端口与加密方式尝试顺序
                if (valid)
                {
                    // One client is reused across attempts, and a connection left over from a
                    // failed attempt is closed before the next Connect.
                    using (SmtpClient client = new SmtpClient())
                    {
                        client.CheckCertificateRevocation = false;
                        // Attempts run in BuildSmtpAttempts order and stop at the first success.
                        // For example, with ssl true and port 465 refused, a SocketException is
                        // logged and 587 with STARTTLS is tried next.
                        foreach (var attempt in BuildSmtpAttempts(ssl))
                        {
                            try
                            {
                                if (client.IsConnected)
                                {
                                    client.Disconnect(true);
                                }

                                client.Connect(host, attempt.Port, attempt.Sec);
                                client.Authenticate(sender, password);
                                client.Send(mimeMessage);
                                success = true;
                                ClientLogger.Log(LOG_LEVEL.LOG_LEVEL_ERROR, $"SEND_EMAIL_OK (HOST: {host}, PORT: {attempt.Port}, OPT: {attempt.Sec})");
                                break; // 成功后退出
                            }
                            catch (AuthenticationException authEx)
                            {
                                ClientLogger.Log(LOG_LEVEL.LOG_LEVEL_WARN, $"SEND_EMAIL_AUTH: {authEx.Message} (HOST: {host}, PORT: {attempt.Port}, OPT: {attempt.Sec})");
                                // 认证失败再尝试其他端口/加密没有意义，直接停止
                                break;
                            }
                            catch (SmtpCommandException smtpCmdEx)
                            {
                                ClientLogger.Log(LOG_LEVEL.LOG_LEVEL_WARN, $"SEND_EMAIL_SMTP_COMMAND: {smtpCmdEx.Message} (STATUS: {smtpCmdEx.StatusCode}, HOST: {host}, PORT: {attempt.Port}, OPT: {attempt.Sec})");
                                // 命令级失败继续尝试下一个组合
                            }
                            catch (SmtpProtocolException smtpProtoEx)
                            {
                                ClientLogger.Log(LOG_LEVEL.LOG_LEVEL_WARN, $"SEND_EMAIL_SMTP_PROTOCOL: {smtpProtoEx.Message} (HOST: {host}, PORT: {attempt.Port}, OPT: {attempt.Sec})");
                                // 协议级失败继续尝试
                            }
                            catch (SocketException socketEx)
                            {
                                ClientLogger.Log(LOG_LEVEL.LOG_LEVEL_WARN, $"SEND_EMAIL_SOCKET: {socketEx.Message} (ERRORCODE: {socketEx.SocketErrorCode}, HOST: {host}, PORT: {attempt.Port}, OPT: {attempt.Sec})");
                                // 网络不可达等，尝试下一个
                            }
                            catch (TimeoutException timeoutEx)
                            {
                                ClientLogger.Log(LOG_LEVEL.LOG_LEVEL_WARN, $"SEND_EMAIL_TIMEOUT: {timeoutEx.Message} (HOST: {host}, PORT: {attempt.Port}, OPT: {attempt.Sec})");
                                // 网络超时，尝试下一个
                            }
                            catch (Exception otherEx)
                            {
                                ClientLogger.Log(LOG_LEVEL.LOG_LEVEL_WARN, $"SEND_EMAIL_ERROR: {otherEx.Message} (HOST: {host}, PORT: {attempt.Port}, OPT: {attempt.Sec})");
                                // 未知异常：继续尝试
                            }
                        }

                        // 若仍连接则断开
                        if (client.IsConnected)
                        {
                            client.Disconnect(true);
                        }
                    }
                }
                // 发送情况上报
                SendState(success ? 1 : 2, info.id);
            }
            //删除本地解密附件
            foreach (var path in localFile)
            {
                // This cleanup runs whether or not info was null and whether or not sending
                // succeeded.
                try
                {
                    if (!string.IsNullOrEmpty(path) && File.Exists(path))
                    {
                        File.Delete(path);
                    }
                }
                catch
                {
                    // 忽略文件删除异常
                }
            }

            return success;
        }

        /// <summary>
        /// 获取邮箱配置验证情况
        /// </summary>
        /// <param name="server"></param>
        /// <param name="address"></param>
        /// <param name="password"></param>
        /// <param name="ssl"></param>
        /// <returns></returns>
        public static VerifyState IsMail(string server, string address, string password, bool ssl)
        {
            // A blank server or address is rejected before any network call and reported as
            // OtherError, not AuthError.
            if (string.IsNullOrWhiteSpace(server) || string.IsNullOrWhiteSpace(address))
            {
                ClientLogger.Log(LOG_LEVEL.LOG_LEVEL_WARN, "MAIL_VERIFY_INPUT_INVALID");
                return VerifyState.OtherError;
            }
            password = password ?? string.Empty; // 允许 SMTP 中转等空密码场景

            using (SmtpClient client = new SmtpClient())
            {
                try
                {
                    client.Timeout = 30000; // 30s timeout to avoid indefinite blocking
                    client.CheckCertificateRevocation = false;
                    // Returns at the first attempt that both connects and authenticates; no
                    // message is sent.
                    foreach (var attempt in BuildSmtpAttempts(ssl))
                    {
                        try
                        {
                            if (client.IsConnected)
                            {
                                client.Disconnect(true);
                            }
                            client.Connect(server, attempt.Port, attempt.Sec);
                            client.Authenticate(address, password);
                            return VerifyState.Success;
                        }
                        catch (AuthenticationException authEx)
                        {
                            ClientLogger.Log(LOG_LEVEL.LOG_LEVEL_WARN, $"AUTH: {authEx.Message} (PORT: {attempt.Port}, OPT: {attempt.Sec})");
                            return VerifyState.AuthError; // 认证失败直接返回
                        }
                        catch (SmtpCommandException smtpCmdEx)
                        {
                            ClientLogger.Log(LOG_LEVEL.LOG_LEVEL_WARN, $"SMTP_COMMAND: {smtpCmdEx.Message} (STATUS: {smtpCmdEx.StatusCode}, PORT: {attempt.Port}, OPT: {attempt.Sec})");
                            // 命令级别失败继续下一组合
                        }
                        catch (SmtpProtocolException smtpProtoEx)
                        {
                            ClientLogger.Log(LOG_LEVEL.LOG_LEVEL_WARN, $"SMTP_PROTOCOL: {smtpProtoEx.Message} (PORT: {attempt.Port}, OPT: {attempt.Sec})");
                        }
                        catch (SocketException socketEx)
                        {
                            ClientLogger.Log(LOG_LEVEL.LOG_LEVEL_WARN, $"SOCKET: {socketEx.Message} (ERRORCODE: {socketEx.SocketErrorCode}, PORT: {attempt.Port}, OPT: {attempt.Sec})");
                        }
                        catch (TimeoutException timeoutEx)
                        {
                            ClientLogger.Log(LOG_LEVEL.LOG_LEVEL_WARN, $"TIMEOUT: {timeoutEx.Message} (PORT: {attempt.Port}, OPT: {attempt.Sec})");
                        }
                        catch (Exception otherEx)
                        {
                            ClientLogger.Log(LOG_LEVEL.LOG_LEVEL_WARN, $"OTHER: {otherEx.Message} (PORT: {attempt.Port}, OPT: {attempt.Sec})");
                        }
                    }
                }
                finally
                {
                    // The finally block also runs on the returns inside the loop, so a successful
                    // or failed check still disconnects.
                    if (client.IsConnected)
                    {
                        client.Disconnect(true);
                    }
                }
            }
            // Reached only when every attempt failed with a non-authentication error, for example
            // when all three ports are unreachable.
            return VerifyState.OtherError;
        }

        /// <summary>
        /// 上报邮件发送情况
        /// </summary>
        /// <param name="success">1成功，2失败</param>
        /// <param name="id">流程任务id</param>
        /// <returns></returns>
        public static bool SendState(int success, string id)
        {
            bool isSucces = false;
            var dicParam = new Dictionary<string, object>();
            dicParam.Add("flow_tasks_id", id);
            dicParam.Add("uid", UidData.GetInstance().Uid);
            // The int is sent as text, "1" for success or "2" for failure.
            dicParam.Add("status", success.ToString());
            var accountInfo = HttpClientData.PostAsJson<object>("mail_decryption/change_send_status", dicParam);
            // Returns true only for a non-null response whose Status is true.
            if (accountInfo != null && accountInfo.Status)
            {
                isSucces = true;
            }
            return isSucces;
        }

        /// <summary>
        /// Lazily yields the ordered port and encryption pairs that both senders try. With ssl, it
        /// gives implicit TLS on 465, then required STARTTLS on 587 and on 25. Without ssl, it
        /// gives required STARTTLS on 587, then STARTTLS on 25 only if the server offers it, then
        /// plain text on 25 as the last attempt.
        /// </summary>
        private static IEnumerable<(int Port, SecureSocketOptions Sec)> BuildSmtpAttempts(bool ssl)
        {
            if (ssl)
            {
                yield return (465, SecureSocketOptions.SslOnConnect);
                yield return (587, SecureSocketOptions.StartTls);
                yield return (25, SecureSocketOptions.StartTls);
            }
            else
            {
                yield return (587, SecureSocketOptions.StartTls);
                yield return (25, SecureSocketOptions.StartTlsWhenAvailable);
                yield return (25, SecureSocketOptions.None);
            }
        }
    }

    /// <summary>
    /// 邮件发送配置信息
    /// </summary>
    public class MailConfigInfo
    {
        /// <summary>
        /// 邮箱
        /// </summary>
        public string Mail { get; set; }
        /// <summary>
        /// 邮箱密码
        /// </summary>
        public string PassWord { get; set; }
        /// <summary>
        /// 邮箱smtp
        /// </summary>
        public string Smtp { get; set; }
        /// <summary>
        /// 1ssl 其他表示非ssl
        /// </summary>
        public int SSL { get; set; }
    }

    /// <summary>
    /// Mail 发送账户
    /// </summary>
    public class tbl_object_smtp : ICloneable
    {
        public string id { get; set; }

        public string mail { get; set; }

        /// <summary>
        /// Arrives encoded; GetAccountConfig decodes it with Base64Ex before use.
        /// </summary>
        public string password { get; set; }

        public string server { get; set; }

        /// <summary>
        /// Numeric text read with Convert.ToInt32, where "1" means SSL.
        /// </summary>
        public string ssl { get; set; }

        //备注
        public string remark { get; set; }

        //其他
        public string additional { get; set; }
        //是否选取了
        public bool IsSelected { get; set; }


        /// <summary>
        /// MemberwiseClone makes a shallow copy. Since every member is a string or a bool, setting
        /// a property on the copy leaves the original unchanged.
        /// </summary>
        public object Clone()
        {
            return MemberwiseClone();
        }
    }
}
