/*
 * Loads a file-out approval task's detail by id with a synchronous RestSharp GET and maps the JSON
 * body onto custom_flow_task_file_out. Any error status, empty body or exception gives null.
 */
using EvleBex.Talravel.UI.Approval.Core.Flow;
using NSEC.Util;
using Newtonsoft.Json;
using RestSharp;
using System;
using System.Net;

namespace GalvaTec.Core.TypeApply.FileOut
{
    public class FileOutInformationData
    {
        /// <summary>
        /// 获取文件外发详情
        /// </summary>
        /// <param name="id"></param>
        /// <returns></returns>
        public static custom_flow_task_file_out GetDetail(string id)
        {
            custom_flow_task_file_out item = null;
            RestClient client = new RestClient(GetUrlData.GetUrl(UrlType.FileOutDetail));
            IRestRequest request = new RestRequest();
            // The timeout is 1000 * 3 milliseconds, which is 3 seconds.
            request.Timeout = 1000 * 3;
            // The id is sent under the key flow_tasks_id.
            request.AddParameter("flow_tasks_id", id);
            try
            {
                IRestResponse response = client.ExecuteAsGet(request, "get");
                if (response.StatusCode == HttpStatusCode.OK)
                {
                    string responseBody = response.Content;
                    if (!string.IsNullOrEmpty(responseBody))
                    {
                        // DeserializeObject returns object, hence the cast. A body that is the
                        // JSON literal null also leaves item null.
                        item = (custom_flow_task_file_out)JsonConvert.DeserializeObject(responseBody, typeof(custom_flow_task_file_out));
                    }
                }
                else
                {
                    // A non-200 response is logged with its status and body, and no exception is
                    // thrown.
                    Logger.Log(LOG_LEVEL.ERROR, "FILEOUT_DETAIL_ERROR" + response.StatusCode + "!!" + response.Content);
                }
            }
            catch (Exception e)
            {
                Logger.Log(LOG_LEVEL.ERROR, "FILEOUT_DETAIL_ERROR" + e.Message);
                item = null;
            }
            return item;
        }
    }
}
