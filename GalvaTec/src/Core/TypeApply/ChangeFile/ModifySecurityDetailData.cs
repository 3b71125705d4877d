/*
 * Fetches one change-file approval task's detail by task id with a synchronous RestSharp GET and
 * deserializes the JSON body into custom_flow_task_changefileattribute. Error statuses, empty
 * bodies and exceptions are logged or ignored and all yield null, so callers must check the result
 * for null.
 */
using EvleBex.Talravel.UI.Approval.Core.Flow;
using NSEC.Util;
using Newtonsoft.Json;
using RestSharp;
using System;
using System.Net;

namespace GalvaTec.Core.TypeApply.ChangeFile
{
    public class ModifySecurityDetailData
    {
        /// <summary>
        /// 获取详情
        /// </summary>
        /// <param name="taskId"></param>
        /// <returns></returns>
        public static custom_flow_task_changefileattribute GetDetailServerData(string taskId)
        {
            custom_flow_task_changefileattribute item = null;
            RestClient client = new RestClient(GetUrlData.GetUrl(UrlType.ChangeFileDetail));
            IRestRequest request = new RestRequest();
            // RestSharp timeouts are in milliseconds, so the call gives up after 3 seconds.
            request.Timeout = 1000 * 3;
            request.AddParameter("flow_tasks_id", taskId);
            try
            {
                IRestResponse response = client.ExecuteAsGet(request, "get");
                if (response.StatusCode == HttpStatusCode.OK)
                {
                    string responseBody = response.Content;
                    // An OK status with an empty body leaves item null, just as an error status
                    // does.
                    if (!string.IsNullOrEmpty(responseBody))
                    {
                        item = (custom_flow_task_changefileattribute)JsonConvert.DeserializeObject(responseBody, typeof(custom_flow_task_changefileattribute));
                    }
                }
                else
                {
                    Logger.Log(LOG_LEVEL.ERROR, "CHANGEFILE_DETAIL_ERROR" + response.StatusCode + "!!" + response.Content);
                }
            }
            catch (Exception e)
            {
                // Request errors and JSON that does not fit the type end up here, and the method
                // returns null instead of throwing.
                Logger.Log(LOG_LEVEL.ERROR, "CHANGEFILE_DETAIL_ERROR" + e.Message);
                item = null;
            }
            return item;
        }
    }
}
