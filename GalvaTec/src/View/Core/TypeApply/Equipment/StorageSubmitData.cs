/*
 * Posts a storage-device approval request as multipart form data to the server's
 * create_storage_flow_task endpoint and reports whether it answered 200 OK. The device, permission
 * and time settings are sent as the JSON strings already held in submitInfo.storage.
 */
using Newtonsoft.Json;
using NSEC.Util;
using EvleBex.Talravel.UI.Approval.Core.Flow;
using GalvaTec.Core.Common;
using GalvaTec.Core.Common.Http;
using GalvaTec.Info.Core;
using System;
using System.Net;
using System.Net.Http;
using System.Threading.Tasks;

namespace GalvaTec.View.Core.TypeApply.Equipment
{
    public class StorageSubmitData
    {
        public async static Task<bool> Submit(custom_flow_task_storage submitInfo)
        {
            bool ret = false;
            if (string.IsNullOrEmpty(submitInfo.flow_id))
            {
                ClientLogger.Log(LOG_LEVEL.ERROR, "STORAGE_UPLOAD_FLOWID_EMPTY");
                return false;
            }

            var httpClient = HttpClientInstance.GetInstance().Client;

            var formData = new MultipartFormDataContent();
            // These Adds run before the try, so a null title, uid or storage field throws from
            // StringContent to the caller instead of returning false.
            formData.Add(new StringContent(submitInfo.title), "title");
            formData.Add(new StringContent(UidData.GetInstance().Uid), "uid");
            if (!string.IsNullOrEmpty(UidData.GetInstance().Sid))
            {
                formData.Add(new StringContent(UidData.GetInstance().Sid), "sid");
            }
            formData.Add(new StringContent(submitInfo.flow_id), "flow_id");
            if (!string.IsNullOrEmpty(submitInfo.description))
            {
                formData.Add(new StringContent(submitInfo.description), "description");
            }
            formData.Add(new StringContent(submitInfo.storage.device_json), "device_json");
            formData.Add(new StringContent(submitInfo.storage.permission_param), "permission_param");
            formData.Add(new StringContent(submitInfo.storage.time_json), "time_json");

            try
            {
                // The path is appended directly, so the server URL must end with a slash to form a
                // valid address.
                String url =string.Format( "{0}{1}", UidData.GetInstance().ServerUrl, "api/flowstorage/create_storage_flow_task");
                if (string.IsNullOrEmpty(url))
                {
                    return false;
                }
                // ConfigureAwait(false) resumes off the caller's synchronization context, so no UI
                // control may be touched after this await.
                var response = await httpClient.PostAsync(url, formData).ConfigureAwait(false);
                // Only 200 counts: a 201 or 204 is logged as an error and returns false.
                if (response.StatusCode == HttpStatusCode.OK)
                {
                    ret = true;
                }
                else
                {
                    var responseResult = await response.Content.ReadAsStringAsync().ConfigureAwait(false);
                    ClientLogger.Log(LOG_LEVEL.ERROR, "STORAGE_SUBMIT_ERROR" + response.StatusCode.ToString() + "!!" + responseResult);
                    ret = false;
                }
            }
            catch (Exception ex)
            {
                ret = false;
                ClientLogger.Log(LOG_LEVEL.ERROR, "STORAGE_SUBMIT_ERROR" + ex.Message);
            }
            return ret;
        }
    }
}
