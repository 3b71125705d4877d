/*
 * Fetches a task's detail by task id with a synchronous RestSharp GET and deserializes the JSON
 * body into custom_flow_task_leavenetworkoffsettime. Error statuses, empty bodies and exceptions
 * all give null.
 */
using EvleBex.Talravel.UI.Approval.Core.Flow;
using NSEC.Util;
using Newtonsoft.Json;
using RestSharp;
using System;
using System.Net;

namespace GalvaTec.Core.TypeApply.OffNet
{
    public class OffNetDetailData
    {
        /// <summary>
        /// 获取离网补时详情
        /// </summary>
        /// <param name="taskId"></param>
        /// <returns></returns>
        public static custom_flow_task_leavenetworkoffsettime GetDetailServerData(string taskId)
        {
            custom_flow_task_leavenetworkoffsettime item = null;
            RestClient client = new RestClient(GetUrlData.GetUrl(UrlType.OffNetDetail));
            IRestRequest request = new RestRequest();
            // 3000 milliseconds is the same 3-second limit that the other detail fetches write as
            // 1000 * 3.
            request.Timeout = 3000;
            request.AddParameter("flow_tasks_id", taskId);
            try
            {
                IRestResponse response = client.ExecuteAsGet(request, "get");
                if (response.StatusCode == HttpStatusCode.OK)
                {
                    string responseBody = response.Content;
                    // A 200 response with an empty body is not logged as an error, but it still
                    // returns null.
                    if (!string.IsNullOrEmpty(responseBody))
                    {
                        item = (custom_flow_task_leavenetworkoffsettime)JsonConvert.DeserializeObject(responseBody, typeof(custom_flow_task_leavenetworkoffsettime));
                    }
                }
                else
                {
                    Logger.Log(LOG_LEVEL.ERROR, "OFFNET_DETAIL_ERROR" + response.StatusCode + "!!" + response.Content);
                }
            }
            catch (Exception e)
            {
                // Exceptions from the request or from JSON parsing are logged here and reported as
                // null.
                item = null;
                Logger.Log(LOG_LEVEL.ERROR, "OFFNET_DETAIL_ERROR" + e.Message);
            }
            return item;
        }
    }
}
