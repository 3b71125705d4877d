/*
 * Submits a change-file approval request as a multipart POST through the shared HttpClient, with
 * the flow id read through RegeditData under NAME_CHANGEFILE_FLOWID. The form carries the title,
 * the uid, an optional sid and description, each file's content and a JSON array of all file
 * attributes. The task result is true only on HTTP 200.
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

namespace GalvaTec.Core.TypeApply.ChangeFile
{
    public class SubmitChangeFile
    {
        /// <summary>
        /// 提交申请变更
        /// </summary>
        /// <param name="submitInfo"></param>
        public static async Task<bool> Submit(SubmitFileChangeInfo submitInfo)
        {
            bool result = false;
            string flowId = RegeditData.GetRegeditDESValue(DesName.NAME_CHANGEFILE_FLOWID);
            // Without a flow id nothing is sent; the method logs the problem and returns false.
            if (string.IsNullOrEmpty(flowId))
            {
                result = false;
                Logger.Log(LOG_LEVEL.ERROR, "CHANGEFILE_FLOWID_EMPTY");
                return result;
            }
            var client = HttpClientInstance.GetInstance().Client;
            MultipartFormDataContent form = new MultipartFormDataContent();
            form.Add(new StringContent(submitInfo.Title), "title");
            form.Add(new StringContent(UidData.GetInstance().Uid), "uid");
            // sid is sent only when it is non-empty, while title and uid are always added.
            if (!string.IsNullOrEmpty(UidData.GetInstance().Sid))
            {
                form.Add(new StringContent(UidData.GetInstance().Sid), "sid");
            }
            form.Add(new StringContent(flowId), "flow_id");
            if (!string.IsNullOrEmpty(submitInfo.Des))
            {
                form.Add(new StringContent(submitInfo.Des), "description");
            }
            if (submitInfo.File.Count > 0)
            {
                // Files are walked from last to first, so the files parts go out in reverse list
                // order; for example, a list [a, b] yields part b, then part a.
                for (int i = submitInfo.File.Count - 1; i >= 0; i--)
                {
                    string name;
                    try
                    {
                        // FileInfo.Name strips the directory, so C:\docs\a.txt is uploaded as
                        // a.txt. A path that FileInfo rejects is logged, and that file is skipped.
                        name = new FileInfo(submitInfo.File[i].original_filepath).Name;
                    }
                    catch (Exception e)
                    {
                        Logger.Log(LOG_LEVEL.WARN, "CHANGE_FILEINFO_ERROR!!" + e.Message);
                        continue;
                    }
                    // File.OpenRead sits outside the try below, so a missing or locked file throws
                    // out of Submit instead of making it return false.
                    form.Add(new StreamContent(File.OpenRead(submitInfo.File[i].original_filepath)), "files", name);
                }
                // The JSON holds every entry of File, including any entry skipped above.
                string jsonFile = JsonConvert.SerializeObject(submitInfo.File);
                form.Add(new StringContent(jsonFile), "fileAttributeJson");
            }
            try
            {
                string url = GetUrlData.GetUrl(UrlType.ChangeFileSubmit);
                HttpResponseMessage response = await client.PostAsync(url, form).ConfigureAwait(false);
                
                // Any status other than 200, even another 2xx code, counts as failure, and the
                // response body is logged.
                if (response.StatusCode == HttpStatusCode.OK)
                {
                    result = true;
                }
                else
                {
                    string responseBody = await response.Content.ReadAsStringAsync().ConfigureAwait(false);
                    Logger.Log(LOG_LEVEL.ERROR, "CHANGEFILE_SUBMIT_ERROR" + response.StatusCode + "!!" + responseBody);
                    result = false;
                }
            }
            catch (Exception e)
            {
                result = false;
                Logger.Log(LOG_LEVEL.ERROR, "CHANGEFILE_SUBMIT_ERROR" + e.Message);
            }
            return result;
        }
    }
}
