/*
 * Submits a software installation request as a multipart form posted through the shared HttpClient
 * to the UidData server URL plus the soft setup path. The form carries the title, user ids, flow
 * id, optional description, and the soft_param and time_json strings from submitInfo.soft_setup.
 * True is returned only for HTTP 200.
 */
using System;
using System.Net;
using System.Net.Http;
using System.Threading.Tasks;
using EvleBex.Talravel.UI.Approval.Core.Flow;
using System.Web;
using GalvaTec.Core.Common;


namespace GalvaTec.View.Core.TypeApply.Soft
{
    /// <summary>
    /// 软件安装发起
    /// </summary>
    public class SubmitSoftInstallData
    {

        public static async Task<bool> Submit(custom_flow_task_soft_setup submitInfo)
        {
            bool flag = false;
            // A missing flow id is logged and ends the call before the form is built.
            if (string.IsNullOrEmpty(submitInfo.flow_id))
            {
                ClientLogger.Log(NSEC.Util.LOG_LEVEL.ERR, "PRINT_UPLOADTYPE_FLOWID_EMPTY");
                return false;
            }
            var httpclient = HttpClientInstance.GetInstance().Client;

            MultipartFormDataContent content = new MultipartFormDataContent();
            content.Add(new StringContent(submitInfo.title), "title");
            content.Add(new StringContent(UidData.GetInstance().Uid), "uid");
            if (!string.IsNullOrEmpty(UidData.GetInstance().Sid))
            {
                content.Add(new StringContent(UidData.GetInstance().Sid), "sid");
            }
            content.Add(new StringContent(submitInfo.flow_id), "flow_id");
            if (!string.IsNullOrEmpty(submitInfo.description))
            {
                content.Add(new StringContent(submitInfo.description), "description");
            }
            // Unlike description, these two fields are added without an emptiness check.
            content.Add(new StringContent(submitInfo.soft_setup.soft_param), "soft_param");            
            content.Add(new StringContent(submitInfo.soft_setup.time_json), "time_json");
             
            try
            {
                // The path is appended to ServerUrl as it stands, so ServerUrl needs its own
                // trailing slash.
                var url = $"{UidData.GetInstance().ServerUrl}{"api/flowsoftsetup/create_soft_setup_flow_task"}";
                if (string.IsNullOrEmpty(url))
                {
                    return false;
                }
                var response = await httpclient.PostAsync(url, content).ConfigureAwait(false);
                // Any status other than 200 is logged with the response body, and an exception
                // while sending is logged in the catch; both give false.
                if (response.StatusCode == HttpStatusCode.OK)
                {
                    flag = true;
                }
                else
                {
                    var message = await response.Content.ReadAsStringAsync().ConfigureAwait(false);
                    ClientLogger.Log(NSEC.Util.LOG_LEVEL.ERR, "SOFTSETUP_SUBMIT_ERROR" + response.StatusCode.ToString() + "!!" + message);
                    flag = false;
                }
            }
            catch (Exception e)
            {
                flag = false;
                ClientLogger.Log(NSEC.Util.LOG_LEVEL.ERR, "SOFTSETUP_SUBMIT_ERROR" + e.Message);
            }

            return flag;
        } 
    }
}
