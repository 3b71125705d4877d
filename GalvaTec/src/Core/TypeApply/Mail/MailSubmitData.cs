/*
 * Submits a mail-decryption approval as a multipart POST over the shared HttpClient, with the flow
 * id read through RegeditData under NAME_MAIL_FLOWID. Besides the common title, uid, sid and
 * description fields, it sends the mail subject and body, one part per recipient and per copy
 * address, and the attached files. The task result is true only on HTTP 200.
 */
using GalvaTec.Info.Core;
using GalvaTec.Core.Common;
using NSEC.Util;
using EvleBex.Talravel.UI.Approval.Core.Flow;
using Newtonsoft.Json;
using System;
using System.IO;
using System.Net;
using System.Net.Http;
using System.Threading.Tasks;

namespace GalvaTec.Core.TypeApply.Mail
{
    public class MailSubmitData
    {
        /// <summary>
        /// 邮件解密申请提交
        /// </summary>
        /// <param name="submitInfo"></param>
        public static async Task<bool> Submit(MailSubmitInfo submitInfo)
        {
            bool result = false;
            string flowId = RegeditData.GetRegeditDESValue(DesName.NAME_MAIL_FLOWID);
            // When the flow id is empty, the error is logged, false is returned and no request is
            // sent.
            if (string.IsNullOrEmpty(flowId))
            {
                Logger.Log(LOG_LEVEL.ERROR, "MAIL_FLOWID_EMPTY");
                return false;
            }
            var client = HttpClientInstance.GetInstance().Client;
            MultipartFormDataContent form = new MultipartFormDataContent();
            form.Add(new StringContent(submitInfo.Title), "title");
            form.Add(new StringContent(UidData.GetInstance().Uid), "uid");
            if (!string.IsNullOrEmpty(UidData.GetInstance().Sid))
            {
                form.Add(new StringContent(UidData.GetInstance().Sid), "sid");
            }
            form.Add(new StringContent(flowId), "flow_id"); 
            if (!string.IsNullOrEmpty(submitInfo.Des))
            {
                form.Add(new StringContent(submitInfo.Des), "description");
            }
            // mail_title and mail_content are each left out when empty, so the server receives no
            // part at all instead of a blank one.
            if (!string.IsNullOrEmpty(submitInfo.MailTitle))
            {
                form.Add(new StringContent(submitInfo.MailTitle), "mail_title");
            }
            if (!string.IsNullOrEmpty(submitInfo.Content))
            {
                form.Add(new StringContent(submitInfo.Content), "mail_content");
            }
            if (submitInfo.Receive.Count > 0)
            {
                // Each recipient becomes its own consignee part under the same name; for example,
                // two recipients give two consignee parts, and an empty list adds none.
                foreach (var item in submitInfo.Receive)
                {
                    form.Add(new StringContent(item), "consignee");
                }
            }
            if (submitInfo.Copy.Count > 0)
            {
                // Copy addresses follow the same repeated-part pattern under the name mail_cc.
                foreach (var item in submitInfo.Copy)
                {
                    form.Add(new StringContent(item), "mail_cc");
                }
            }
            if (submitInfo.Files.Count > 0)
            {
                foreach (var item in submitInfo.Files)
                {
                    string name;
                    try
                    {
                        // Name drops the directory, so only the file name is sent with the
                        // content. A path that cannot be parsed is logged, and that file is
                        // skipped entirely.
                        name = new FileInfo(item.original_filepath).Name;
                    }
                    catch (Exception e)
                    {
                        Logger.Log(LOG_LEVEL.WARN, "MAIL_FILEINFO_ERROR!!" + e.Message);
                        continue;
                    }
                    form.Add(new StringContent(item.original_filepath), "original_filepaths");
                    // Opening the file is outside any try, so a missing attachment throws out of
                    // Submit instead of making it return false.
                    form.Add(new StreamContent(File.OpenRead(item.original_filepath)), "files", name);
                }
            }
            try
            {
                var url = GetUrlData.GetUrl(UrlType.MailSubmit);
                HttpResponseMessage response = await client.PostAsync(url, form).ConfigureAwait(false);
                // Any code other than 200 causes the response body to be read and logged, and the
                // method returns false.
                if (response.StatusCode == HttpStatusCode.OK)
                {
                    result = true;
                }
                else
                {
                    string responseBody = await response.Content.ReadAsStringAsync().ConfigureAwait(false);
                    Logger.Log(LOG_LEVEL.ERROR, "MAIL_SUBMIT_ERROR" + response.StatusCode + "!!" + responseBody);
                    result = false;
                }
            }
            catch (Exception e)
            {
                result = false;
                Logger.Log(LOG_LEVEL.ERROR, "MAIL_SUBMIT_ERROR" + e.Message);
            }
            return result;
        }
    }
}
