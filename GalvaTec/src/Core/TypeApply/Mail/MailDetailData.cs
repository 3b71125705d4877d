/*
 * Retrieves a mail-decryption approval task's detail by task id through a blocking RestSharp GET
 * and deserializes the JSON into custom_flow_task_mail_decryption. It returns null whenever the
 * call fails or the body is empty.
 */
using EvleBex.Talravel.UI.Approval.Core.Flow;
using NSEC.Util;
using Newtonsoft.Json;
using RestSharp;
using System;
using System.Net;

namespace GalvaTec.Core.TypeApply.Mail
{
    public class MailDetailData
    {
        public static custom_flow_task_mail_decryption GetMailDetail(string taskId)
        {
            custom_flow_task_mail_decryption item = null;
            RestClient client = new RestClient(GetUrlData.GetUrl(UrlType.MailDetail));
            IRestRequest request = new RestRequest();
            // Limits the request to 3 seconds, since the value is in milliseconds.
            request.Timeout = 1000 * 3;
            request.AddParameter("flow_tasks_id", taskId);
            try
            {
                IRestResponse response = client.ExecuteAsGet(request, "get");
                // Only a 200 response with a non-empty body produces an object; any other status
                // is logged with its body and gives null.
                if (response.StatusCode == HttpStatusCode.OK)
                {
                    string responseBody = response.Content;
                    if (!string.IsNullOrEmpty(responseBody))
                    {
                        item = (custom_flow_task_mail_decryption)JsonConvert.DeserializeObject(responseBody, typeof(custom_flow_task_mail_decryption));
                    }
                }
                else
                {
                    Logger.Log(LOG_LEVEL.ERROR, "MAIL_DETAIL_ERROR" + response.StatusCode + "!!" + response.Content);
                }
            }
            catch (Exception e)
            {
                // Exceptions from the request or from deserialization are caught here, so callers
                // see only a null result.
                item = null;
                Logger.Log(LOG_LEVEL.ERROR, "MAIL_DETAIL_ERROR" + e.Message);
            }
            return item;
        }
    }
}
