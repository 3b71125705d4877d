/*
 * Fetches the detail record for one approval task with a blocking GET and deserializes it into
 * custom_flow_task_decryptfile; it keeps no state and returns null when anything fails.
 */
using Newtonsoft.Json;
using EvleBex.Talravel.UI.Approval.Core.Flow;
using NSEC.Util;
using RestSharp;
using System;
using System.Net;


namespace GalvaTec.Core.Apply
{
    public class ApprovalDetailData
    {
        /// <summary>
        /// 获取审批详情
        /// </summary>
        /// <param name="taskId"></param>
        /// <returns></returns>
        public static custom_flow_task_decryptfile GetDetailServerData(string taskId)
        {
            custom_flow_task_decryptfile employee = null;
            var client = new RestClient(GetUrlData.GetUrl(UrlType.approval_detail));
            IRestRequest request = new RestRequest();
            // Three-second timeout; flow_tasks_id is the only parameter sent.
            request.Timeout = 3000;
            request.AddParameter("flow_tasks_id", taskId);

            try
            {
                var response = client.ExecuteAsGet(request, "get");
                if (response.StatusCode == HttpStatusCode.OK)
                {
                    string content = response.Content;
                    // An OK response with an empty body also yields null.
                    if (!string.IsNullOrEmpty(content))
                    {
                        employee = JsonConvert.DeserializeObject(content, typeof(custom_flow_task_decryptfile)) as custom_flow_task_decryptfile;
                    }
                }
                else
                {
                    // Failures are logged at ERROR level under the DESCRIPTION_SUBMIT_ERROR tag,
                    // with the status and body or the exception message, and the method returns
                    // null instead of throwing.
                    Logger.Log(LOG_LEVEL.ERROR, string.Concat(new object[] { "DESCRIPTION_SUBMIT_ERROR", response.StatusCode, "!!", response.Content }));
                }
            }
            catch (Exception ex)
            {
                Logger.Log(LOG_LEVEL.ERROR, "DESCRIPTION_SUBMIT_ERROR" + ex.Message);
            }
            return employee;
        }
    }
}
