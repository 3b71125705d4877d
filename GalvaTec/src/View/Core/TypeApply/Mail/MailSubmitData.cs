/*
 * Submits a mail decryption request as a multipart form posted through the shared HttpClient.
 * Submit reads the flow id through RegeditData and adds the title, the user ids from UidData, and
 * the optional description, mail title and body. It adds one part per recipient and per copy
 * address, and for each attachment an encoded path part plus the file stream. The target URL comes
 * from GetUrlData, and the call returns true only on HTTP 200; otherwise the server body is
 * logged. MailSubmitInfo supplies the data and starts its three lists empty.
 */
using System;
using System.IO;
using System.Net;
using System.Net.Http;
using System.Threading.Tasks;
using EvleBex.Talravel.UI.Approval.Core.Flow;
using System.Web;
using NSEC.Util;
using GalvaTec.Core.Core;
using GalvaTec.Core.Common;
using GalvaTec.Core.Common.Http;

namespace GalvaTec.View.Core.TypeApply.Mail
{
    /// <summary>
    /// 邮件信息申请提交
    /// </summary>
    public class MailSubmitData
    {  
        /// <summary>
        /// 提交邮件信息
        /// </summary>
        /// <param name="submitInfo"></param>
        /// <returns></returns>
        public static async Task<bool> Submit(MailSubmitInfo submitInfo)
        {
            bool flag = false;
            // An empty flow id stops the submit before any content is built.
            string flowId = RegeditData.GetRegeditDESValue(DesName.FlowMail);
            if(string.IsNullOrEmpty(flowId))
            {
                ClientLogger.Log(NSEC.Util.LOG_LEVEL.ERR, "MAIL_FLOWID_EMPTY");
                return false;
            }
            var httpclient = HttpClientInstance.GetInstance().Client;

            MultipartFormDataContent content = new MultipartFormDataContent();
            content.Add(new StringContent(submitInfo.Title), "title");
            content.Add(new StringContent(UidData.GetInstance().Uid), "uid");
            if (!string.IsNullOrEmpty(UidData.GetInstance().Sid))
            {
                content.Add(new StringContent(UidData.GetInstance().Sid), "sid");
            }
            content.Add(new StringContent(flowId), "flow_id");
            if (!string.IsNullOrEmpty(submitInfo.Des))
            {
                content.Add(new StringContent(submitInfo.Des), "description");
            }
            if (!string.IsNullOrEmpty(submitInfo.MailTitle))
            {
                content.Add(new StringContent(submitInfo.MailTitle), "mail_title");
            }
            if (!string.IsNullOrEmpty(submitInfo.Content))
            {
                content.Add(new StringContent(submitInfo.Content), "mail_content");
            }
            if (submitInfo.Receive.Count > 0)
            {
                // Each address becomes its own part with the same name, so three recipients give
                // three consignee parts.
                foreach (var s in submitInfo.Receive)
                {
                    content.Add(new StringContent(s), "consignee");
                }
            }
            if (submitInfo.Copy.Count > 0)
            {
                foreach (var s in submitInfo.Copy)
                {
                    content.Add(new StringContent(s), "mail_cc");
                }
            }
            if (submitInfo.Files.Count > 0)
            {
                foreach (var filePath in submitInfo.Files)
                {
                    string fileName;
                    // A path that FileInfo rejects is logged as a warning and that attachment is
                    // skipped, while the submit carries on with the rest.
                    try
                    {
                        fileName = new FileInfo(filePath.original_filepath).Name;
                    }
                    catch (Exception ex)
                    {
                        ClientLogger.Log(NSEC.Util.LOG_LEVEL.WARN, "MAIL_FILEINFO_ERROR!!" + ex.Message);
                        continue;
                    }
                    // The encoded path part is added just before its stream part, so paths and
                    // files appear in the form in the same order.
                    content.Add(new StringContent(HttpUtility.UrlEncode(filePath.original_filepath)), "original_filepaths");
                    // A missing or locked file makes Submit return false.
                    try
                    {
                        content.Add(new StreamContent(File.OpenRead(filePath.original_filepath)), "files", HttpUtility.UrlEncode(fileName));
                    }
                    catch (Exception ex)
                    {
                        ClientLogger.Log(NSEC.Util.LOG_LEVEL.ERR, "MAIL_FILE_OPEN_ERROR!!" + ex.Message);
                        // Disposing the form also disposes the streams already opened for earlier
                        // attachments.
                        content.Dispose();
                        return false;
                    }
                }
            }
            try
            {
                var url = $"{GetUrlData.GetUrl(UrlType.DLP_CLIENT_MAIL_SUBMIT)}";
                // An empty URL ends the call with false, and nothing is posted.
                if (string.IsNullOrEmpty(url))
                {
                    return flag;
                }
                // ConfigureAwait(false) lets the rest of the method resume without returning to
                // the caller's synchronization context.
                var response = await httpclient.PostAsync(url, content).ConfigureAwait(false);
                // Only status 200 counts as success; any other status, or any exception thrown
                // while sending, is logged and gives false.
                if (response.StatusCode == HttpStatusCode.OK)
                {
                    flag = true;
                }
                else
                {                    
                    var message = await response.Content.ReadAsStringAsync().ConfigureAwait(false);
                    ClientLogger.Log(NSEC.Util.LOG_LEVEL.ERR, "MAIL_SUBMIT_ERROR" + response.StatusCode.ToString() + "!!" + message);
                    flag = false;
                }              
            }
            catch (Exception e)
            {
                flag = false;
                ClientLogger.Log(NSEC.Util.LOG_LEVEL.ERR, "MAIL_SUBMIT_ERROR" + e.Message);
            }

            return flag;
        }      
    }
}
