/*
 * Sends a descriptive approval request as a multipart POST through the shared HttpClient, with the
 * flow id read through RegeditData under NAME_DESCRIPTION_FLOWID. Each entry in Files contributes
 * its full path as an original_filepaths part and its bytes as a files part named by the bare file
 * name. The task result is true only on HTTP 200.
 */
using GalvaTec.Info.Core;
using GalvaTec.Core.Common;
using NSEC.Util;
using EvleBex.Talravel.UI.Approval.Core.Flow;
using System;
using System.IO;
using System.Net;
using System.Net.Http;
using System.Threading.Tasks;

namespace GalvaTec.Core.TypeApply.Description
{
    public class SubmitApprovalData
    {
        /// <summary>
        /// 提交描述性审批
        /// </summary>
        /// <param name="submitInfo"></param>
        public static async Task<bool> SubmitDes(SubmitApprovalInfo submitInfo)
        {
            bool result = false;
            string flowId = RegeditData.GetRegeditDESValue(DesName.NAME_DESCRIPTION_FLOWID);
            // An empty flow id stops the method before any form is built, and it returns false.
            if (string.IsNullOrEmpty(flowId))
            {
                Logger.Log(LOG_LEVEL.ERROR, "DESCRIPTION_FLOWID_EMPTY");
                return false;
            }
            var client = HttpClientInstance.GetInstance().Client;
            MultipartFormDataContent form = new MultipartFormDataContent();
            form.Add(new StringContent(submitInfo.Title), "title");
            form.Add(new StringContent(UidData.GetInstance().Uid), "uid");
            // sid is left out when empty, and description goes in only when Des has text.
            if (!string.IsNullOrEmpty(UidData.GetInstance().Sid))
            {
                form.Add(new StringContent(UidData.GetInstance().Sid), "sid");
            }
            form.Add(new StringContent(flowId), "flow_id");
            if (!string.IsNullOrEmpty(submitInfo.Des))
            {
                form.Add(new StringContent(submitInfo.Des), "description");
            }
            if (submitInfo.Files.Count > 0)
            {
                foreach (var item in submitInfo.Files)
                {
                    string name;
                    try
                    {
                        // A path that FileInfo cannot parse is logged and skipped, so neither its
                        // path nor its content is sent.
                        name = new FileInfo(item.original_filepath).Name;
                    }
                    catch (Exception e)
                    {
                        Logger.Log(LOG_LEVEL.WARN, "DESCRYPT_FILEINFO_ERROR" + e.Message);
                        continue;
                    }
                    // The path part and the content part are added in the same loop step, which
                    // keeps original_filepaths and files in matching order.
                    form.Add(new StringContent(item.original_filepath), "original_filepaths");
                    // Opening the file is not guarded, so a missing file throws out of SubmitDes
                    // instead of producing false.
                    form.Add(new StreamContent(File.OpenRead(item.original_filepath)), "files", name);
                }
                
            }
            try
            {
                string url = GetUrlData.GetUrl(UrlType.DescriptionSubmit);
                HttpResponseMessage response = await client.PostAsync(url, form).ConfigureAwait(false);
                
                // Only 200 counts as success; any other code logs the response body and returns
                // false.
                if (response.StatusCode == HttpStatusCode.OK)
                {
                    result = true;
                }
                else
                {
                    string responseBody = await response.Content.ReadAsStringAsync().ConfigureAwait(false);
                    Logger.Log(LOG_LEVEL.ERROR, "DESCRIPTION_SUBMIT_ERROR" + response.StatusCode + "!!" + responseBody);
                    result = false;
                }
            }
            catch (Exception e)
            {
                result = false;
                Logger.Log(LOG_LEVEL.ERROR, "DESCRIPTION_SUBMIT_ERROR" + e.Message);
            }
            return result;
        }
    }
}
