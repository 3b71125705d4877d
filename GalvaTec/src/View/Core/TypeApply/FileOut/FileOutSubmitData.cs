/*
 * Posts a file-out approval request as multipart form data. It carries the settings from
 * file_out_base as text fields, the local files whose upload_type is 0 as streamed parts, and each
 * file's metadata as JSON. The result is true only when the server answers 200 OK. A missing flow
 * id, settings object or URL, an unreadable file, a network exception or any other status returns
 * false, most of these with a log entry.
 */
using Newtonsoft.Json;
using NSEC.Util;
using EvleBex.Talravel.UI.Approval.Core.Flow;
using GalvaTec.Core.Common;
using System;
using System.IO;
using System.Net;
using System.Net.Http;
using System.Threading.Tasks;

namespace GalvaTec.View.Core.TypeApply.FileOut
{
    public class FileOutSubmitData
    {
        public async static Task<bool> SubmitFileOut(custom_flow_task_file_out submitInfo,string flowId)
        {
            bool ret = false;
            if (string.IsNullOrEmpty(flowId))
            {
                ClientLogger.Log(LOG_LEVEL.ERROR, "FILEOUT_FLOWID_EMPTY!!");
                return false;
            }

            var httpClient = HttpClientInstance.GetInstance().Client;

            var formData = new MultipartFormDataContent();
            formData.Add(new StringContent(submitInfo.title), "title");
            formData.Add(new StringContent(UidData.GetInstance().Uid), "uid");
            if (!string.IsNullOrEmpty(UidData.GetInstance().Sid))
            {
                formData.Add(new StringContent(UidData.GetInstance().Sid), "sid");
            }
            formData.Add(new StringContent(flowId), "flow_id");
            if (!string.IsNullOrEmpty(submitInfo.description))
            {
                formData.Add(new StringContent(submitInfo.description), "description");
            }
            // Without the settings block nothing is sent.
            flow_file_out_base data = submitInfo.file_out_base;
            if (data == null)
            {
                return false;
            }
            formData.Add(new StringContent(data.password), "password");
            formData.Add(new StringContent(data.is_print.ToString()), "is_print");
            formData.Add(new StringContent(data.is_open_num.ToString()), "is_open_num");
            // Flags go out as their integer text; open_num is sent only when is_open_num is 1, and
            // the same pattern gates the start and end times, watermark_json and
            // bind_computer_code below.
            if (data.is_open_num == 1)
            {
                formData.Add(new StringContent(data.open_num.ToString()), "open_num");
            }

            // Unlike the count, these open-time fields are always sent, even when is_open_time is
            // 0.
            formData.Add(new StringContent(data.is_open_time.ToString()), "is_open_time");
            formData.Add(new StringContent(data.open_time.ToString()), "open_time");
            formData.Add(new StringContent(data.open_time_type.ToString()), "open_time_type");
            formData.Add(new StringContent(data.open_time_unit.ToString()), "open_time_unit");

            if (data.is_open_time == 1)
            {
                // A null start or end time is sent as an empty string rather than omitted;
                // otherwise it uses the yyyy-MM-dd HH:mm:ss format.
                formData.Add(new StringContent(data.open_start_time == null ? "" : data.open_start_time.Value.ToString("yyyy-MM-dd HH:mm:ss")), "open_start_time");
                formData.Add(new StringContent(data.open_end_time == null ? "" : data.open_end_time.Value.ToString("yyyy-MM-dd HH:mm:ss")), "open_end_time");
            }

            formData.Add(new StringContent(data.is_screenshot.ToString()), "is_screenshot");
            formData.Add(new StringContent(data.is_clipboard.ToString()), "is_clipboard");
            formData.Add(new StringContent(data.is_watermark.ToString()), "is_watermark");
            formData.Add(new StringContent(data.is_permisson_show.ToString()), "is_permisson_show");
            if (data.is_watermark == 1)
            {
                formData.Add(new StringContent(data.watermark_json), "watermark_json");
            }

            formData.Add(new StringContent(data.is_network_check.ToString()), "is_network_check");

            formData.Add(new StringContent(data.is_bind_computer.ToString()), "is_bind_computer");
            if (data.is_bind_computer == 1)
            {
                formData.Add(new StringContent(data.bind_computer_code), "bind_computer_code");
            }

            // With no files, neither parts nor fileJson are added.
            if (submitInfo.Files.Count > 0)
            {
                foreach (var file in submitInfo.Files)
                {
                    if (file.upload_type == 0)
                    {
                        string fileName = string.Empty;
                        try
                        {
                            fileName = new FileInfo(file.original_filepath).Name;
                        }
                        catch (Exception msg)
                        {
                            // A path FileInfo rejects skips this file entirely, so its
                            // original_filepath stays unencoded in fileJson.
                            ClientLogger.Log(LOG_LEVEL.WARNING, "DESCRYPT_UPLOADTYPE_FILEINFO_ERROR" + msg.Message);
                            continue;
                        }
                        try
                        {
                            // The part's file name is URL-encoded, while the stream is opened from
                            // the raw path.
                            formData.Add(new StreamContent(File.OpenRead(file.original_filepath)), "files", System.Web.HttpUtility.UrlEncode(fileName));
                        }
                        catch (Exception ex)
                        {
                            ClientLogger.Log(LOG_LEVEL.ERROR, "FILEOUT_FILE_OPEN_ERROR" + ex.Message);
                            // Disposing the multipart form also disposes the streams already
                            // added, releasing the files opened for earlier parts.
                            formData.Dispose();
                            return false;
                        }
                    }
                    // Changes the caller's file objects in place before they are serialized into
                    // fileJson.
                    file.original_filepath = System.Web.HttpUtility.UrlEncode(file.original_filepath);
                }
                string submitFileData = JsonConvert.SerializeObject(submitInfo.Files);//json参数
                formData.Add(new StringContent(submitFileData), "fileJson");
            }

            try
            {
                string url= GetUrlData.GetUrl(UrlType.DLP_CLIENT_FILEOUT_SUBMIT);
                if (string.IsNullOrEmpty(url))
                {
                    return false;
                }
                // ConfigureAwait(false) resumes off the caller's synchronization context.
                var response = await httpClient.PostAsync(url, formData).ConfigureAwait(false);
                if (response.StatusCode == HttpStatusCode.OK)
                {
                    ret = true;
                }
                else
                {
                    var responseResult = await response.Content.ReadAsStringAsync().ConfigureAwait(false);
                    // The log entry joins the URL, flow id, status and response body with "!!"
                    // separators so a rejected request can be traced.
                    ClientLogger.Log(LOG_LEVEL.ERROR, "FILEOUT_SUBMIT_ERROR" + url + "!!" + flowId + "!!" + response.StatusCode.ToString() + "!!" + responseResult);
                    ret = false;
                }
            }
            catch (Exception ex)
            {
                ret = false;
                ClientLogger.Log(LOG_LEVEL.ERROR, "FILEOUT_SUBMIT_ERROR" + ex.Message);
            }
            return ret;
        }
    }
}
