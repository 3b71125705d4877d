/*
 * Submit builds a multipart form from the request's title and optional description, the current
 * uid and sid, the flow id, each readable file's content and a JSON copy of the attribute list,
 * then posts it to the URL looked up for file-change submission. It URL-encodes the paths in the
 * caller's File list in place, so the same SubmitFileChangeInfo passed twice has its paths encoded
 * again. SubmitFileChangeInfo is the input it reads and changes.
 */
using Newtonsoft.Json;
using NSEC.Util;
using GalvaTec.Core.Common;
using GalvaTec.Core.Common.Http;
using System;
using System.Collections.Generic;
using System.Net.Http;
using System.Net.Http.Headers;
using EvleBex.Talravel.UI.Approval.Core.Flow;
using System.IO;
using System.Threading.Tasks;
using System.Net;

namespace GalvaTec.View.Core.TypeApply.ChangeFile
{
    /// <summary>
    /// Posts a file attribute change request; returns true only on HTTP 200.
    /// </summary>
    public class SubmitChangeFile
    {
        public async static Task<bool> Submit(SubmitFileChangeInfo submitInfo,string flowId)
        {
            bool ret = false;
            // A missing flow id is logged and rejected before any request content or file stream
            // is created.
            if (string.IsNullOrEmpty(flowId))
            {
                ret = false;
                ClientLogger.Log(LOG_LEVEL.ERROR, "CHANGEFILE_FLOWID_EMPTY");
                return false;
            }
            var httpClient = HttpClientMethodData.Client;

            var formData = new MultipartFormDataContent();
            formData.Add(new StringContent(submitInfo.Title), "title");
            formData.Add(new StringContent(UidData.GetInstance().Uid), "uid");
            // The sid part is optional and left out when empty, while uid is always added.
            if (!string.IsNullOrEmpty(UidData.GetInstance().Sid))
            {
                formData.Add(new StringContent(UidData.GetInstance().Sid), "sid");
            }
            formData.Add(new StringContent(flowId), "flow_id");
            if (!string.IsNullOrEmpty(submitInfo.Des))
            {
                formData.Add(new StringContent(submitInfo.Des), "description");
            }

            // With an empty File list, neither file parts nor fileAttributeJson are added, and
            // only the text fields are posted.
            if (submitInfo.File.Count > 0)
            {
                // Walks the list backwards; the order of the file parts therefore runs opposite to
                // the list, while fileAttributeJson keeps list order.
                for (int i = submitInfo.File.Count - 1; i >= 0; i--)
                {
                    string fileName = string.Empty;
                    StreamContent fileContent = null;
                    try
                    {
                        // An unreadable path skips the file part and leaves that entry's path
                        // unencoded in the JSON.
                        fileName = new FileInfo(submitInfo.File[i].original_filepath).Name;
                        fileContent = new StreamContent(System.IO.File.OpenRead(submitInfo.File[i].original_filepath));
                    }
                    catch (System.Exception msg)
                    {
                        ClientLogger.Log(LOG_LEVEL.WARNING, "CHANGE_FILEINFO_ERROR!!" + msg.Message);
                        continue;
                    }
                    formData.Add(fileContent, "files", System.Web.HttpUtility.UrlEncode(fileName));
                    // The path is encoded only after its stream is opened from the raw path.
                    submitInfo.File[i].original_filepath = System.Web.HttpUtility.UrlEncode(submitInfo.File[i].original_filepath);

                }

                // This is serialized after the loop, so readable files appear with encoded paths
                // and skipped ones with their raw paths.
                string submitFileChangeData = JsonConvert.SerializeObject(submitInfo.File);//json参数
                formData.Add(new StringContent(submitFileChangeData), "fileAttributeJson");
            }

            try
            {
                string url=GetUrlData.GetUrl(UrlType.DLP_CLIENT_SUBMIT_FILECHANGE);
                // An empty URL returns false without sending.
                if (string.IsNullOrEmpty(url))
                {
                    return false;
                }
                var responsepos = await httpClient.PostAsync(url, formData).ConfigureAwait(false);
                // Only 200 counts as success; any other status, including other 2xx codes, is
                // logged with the response body and gives false.
                if (responsepos.StatusCode == HttpStatusCode.OK)
                {
                    ret = true;
                }
                else
                {
                    var responseResult = await responsepos.Content.ReadAsStringAsync().ConfigureAwait(false);
                    ClientLogger.Log(LOG_LEVEL.ERROR, "CHANGEFILE_SUBMIT_ERROR" + responsepos.StatusCode.ToString() + "!!" + responseResult);
                    ret = false;
                }
            }
            catch (Exception ex)
            {
                // Exceptions from the URL lookup, PostAsync or reading the response are logged
                // here and turned into false instead of propagating.
                ret = false;
                ClientLogger.Log(LOG_LEVEL.ERROR, "CHANGEFILE_SUBMIT_ERROR" + ex.Message);
            }
            return ret;
        }
    }

    public class SubmitFileChangeInfo
    {
        /// <summary>
        /// File starts as an empty list so Submit's Count check works when no files are set; a
        /// caller that assigns null makes that check throw.
        /// </summary>
        public SubmitFileChangeInfo()
        {
            this.File = new List<changefileattribute>();
        }
        public string Title { get; set; }

        public string Des { get; set; }

        public List<changefileattribute> File { get; set; }
    }

}
