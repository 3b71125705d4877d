/*
 * Builds and posts a file-out approval request as multipart form data through the shared
 * HttpClient. It reads the flow id through RegeditData and adds the common fields first. Next come
 * the protection settings from file_out_base, where each is_* flag equal to 1 also adds its
 * dependent values, and the files come last. The task result is true only when the server answers
 * 200.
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

namespace GalvaTec.Core.TypeApply.FileOut
{
    public class FileOutSubmitData
    {
        /// <summary>
        /// 文件外发申请
        /// </summary>
        /// <param name="submitInfo"></param>
        public static async Task<bool> SubmitFileOut(custom_flow_task_file_out submitInfo)
        {
            bool result = false;
            string flowId = RegeditData.GetRegeditDESValue(DesName.NAME_FILEOUT_FLOWID);
            // With no flow id, no request is sent; the error is logged and false is returned.
            if (string.IsNullOrEmpty(flowId))
            {
                Logger.Log(LOG_LEVEL.ERROR, "FILEOUT_FLOWID_EMPTY!!");
                return false;
            }
            var client = HttpClientInstance.GetInstance().Client;
            MultipartFormDataContent form = new MultipartFormDataContent();
            form.Add(new StringContent(submitInfo.title), "title");
            form.Add(new StringContent(UidData.GetInstance().Uid), "uid");
            if (!string.IsNullOrEmpty(UidData.GetInstance().Sid))
            {
                form.Add(new StringContent(UidData.GetInstance().Sid), "sid");
            }
            form.Add(new StringContent(flowId), "flow_id");
            if (!string.IsNullOrEmpty(submitInfo.description))
            {
                form.Add(new StringContent(submitInfo.description), "description");
            }
            flow_file_out_base fileOutBase = submitInfo.file_out_base;
            // A null file_out_base ends the submission with false and no log entry, before any
            // network call is made.
            if (fileOutBase == null)
            {
                return false;
            }
            form.Add(new StringContent(fileOutBase.password), "password");
            // Flags are sent as their ToString text, so a flag of 1 arrives as the string 1.
            form.Add(new StringContent(fileOutBase.is_print.ToString()), "is_print");
            form.Add(new StringContent(fileOutBase.is_open_num.ToString()), "is_open_num");
            // open_num is sent only when is_open_num is exactly 1; any other value, such as 0 or
            // 2, leaves it out.
            if (fileOutBase.is_open_num == 1)
            {
                form.Add(new StringContent(fileOutBase.open_num.ToString()), "open_num");
            }
            form.Add(new StringContent(fileOutBase.is_open_time.ToString()), "is_open_time");
            // The start and end times are likewise sent only when is_open_time is 1, each
            // formatted by its own ToString.
            if (fileOutBase.is_open_time == 1)
            {
                form.Add(new StringContent(fileOutBase.open_start_time.ToString()), "open_start_time");
                form.Add(new StringContent(fileOutBase.open_end_time.ToString()), "open_end_time");
            }
            form.Add(new StringContent(fileOutBase.is_screenshot.ToString()), "is_screenshot");
            form.Add(new StringContent(fileOutBase.is_clipboard.ToString()), "is_clipboard");
            form.Add(new StringContent(fileOutBase.is_watermark.ToString()), "is_watermark");
            // watermark_json is included only when is_watermark is 1, while is_screenshot and
            // is_clipboard are always sent.
            if (fileOutBase.is_watermark == 1)
            {
                form.Add(new StringContent(fileOutBase.watermark_json), "watermark_json");
            }
            if (submitInfo.file_out_files.Count > 0)
            {
                foreach (var item in submitInfo.file_out_files)
                {
                    // Because name starts as Empty, a failed FileInfo lookup leaves it empty, and
                    // the check below skips that file.
                    string name = string.Empty;
                    try
                    {
                        name = new FileInfo(item.original_filepath).Name;
                    }
                    catch (Exception e)
                    {
                        Logger.Log(LOG_LEVEL.WARN, "FILEOUT_FILEINFO_ERROR!!" + e.Message);
                    }
                    if (!string.IsNullOrEmpty(name))
                    {
                        // The path part and the content part are added together, so
                        // original_filepaths and files stay paired one to one.
                        form.Add(new StringContent(item.original_filepath), "original_filepaths");
                        // File.OpenRead is outside the try, so an unreadable file throws out of
                        // SubmitFileOut instead of making it return false.
                        form.Add(new StreamContent(File.OpenRead(item.original_filepath)), "files", name);
                    }
                    
                }
            }
            try
            {
                string url = GetUrlData.GetUrl(UrlType.FileOutSubmit);
                HttpResponseMessage response = await client.PostAsync(url, form).ConfigureAwait(false);
                
                // Only 200 counts as success; for any other code, the response body is read and
                // logged.
                if (response.StatusCode == HttpStatusCode.OK)
                {
                    result = true;
                }
                else
                {
                    string responseBody = await response.Content.ReadAsStringAsync().ConfigureAwait(false);
                    Logger.Log(LOG_LEVEL.ERROR, "FILEOUT_SUBMIT_ERROR" + response.StatusCode + "!!" + responseBody);
                    result = false;
                }
            }
            catch (Exception e)
            {
                result = false;
                Logger.Log(LOG_LEVEL.ERROR, "FILEOUT_SUBMIT_ERROR" + e.Message);
            }
            return result;
        }
    }
}
