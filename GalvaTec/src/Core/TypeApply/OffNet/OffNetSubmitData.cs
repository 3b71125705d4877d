/*
 * Submits a LeaveNetworkOffsetTimeModel approval request synchronously with RestSharp, sending
 * plain form parameters without any files. Unlike the multipart submitters, it takes the flow id
 * from the model instead of from RegeditData. It returns true only on HTTP 200.
 */
using DevExpress.XtraEditors;
using GalvaTec.Info.Core;
using GalvaTec.Info.Core.Leave;
using NSEC.Util;
using RestSharp;
using System;
using System.Net;
using GalvaTec.Core.Common;
using EvleBex.Talravel.UI.Approval.Core.Flow;
using Newtonsoft.Json;
using System.Net.Http;

namespace GalvaTec.Core.TypeApply.OffNet
{
    public class OffNetSubmitData
    {
        /// <summary>
        /// 提交离网补时
        /// </summary>
        /// <param name="info"></param>
        /// <returns></returns>
        public static bool SubmitOffNet(LeaveNetworkOffsetTimeModel info)
        {
            bool result = false;
            // The flow id is checked before any request is built; if it is empty, the method
            // returns false.
            if (string.IsNullOrEmpty(info.flow_id))
            {
                Logger.Log(LOG_LEVEL.ERROR, "OFFNET_FLOWID_EMPTY");
                return false;
            }
            var client = new RestClient(GetUrlData.GetUrl(UrlType.OffNetSubmit));
            IRestRequest request = new RestRequest();
            // The 3-second timeout covers the whole POST, which is far shorter than the 24-hour
            // limit on the shared HttpClient.
            request.Timeout = 1000 * 3;
            request.AddParameter("title", info.title);
            request.AddParameter("uid", UidData.GetInstance().Uid);
            if (!string.IsNullOrEmpty(UidData.GetInstance().Sid))
            {
                request.AddParameter("sid", UidData.GetInstance().Sid);
            }
            request.AddParameter("flow_id", info.flow_id);
            if (!string.IsNullOrEmpty(info.description))
            {
                request.AddParameter("description", info.description);
            }
            // The start time, end time and duration are always sent, passed to RestSharp as
            // whatever types the model holds.
            request.AddParameter("effective_starttime", info.effective_starttime);
            request.AddParameter("effective_endtime", info.effective_endtime);
            request.AddParameter("apply_duration", info.apply_duration);
            try
            {
                // ExecuteAsPost blocks the calling thread until a response arrives or the timeout
                // expires.
                IRestResponse response = client.ExecuteAsPost(request, "post");
                
                if (response.StatusCode == HttpStatusCode.OK)
                {
                    result = true;
                }
                else
                {
                    // A non-200 response is logged with its status and body, and the result stays
                    // false.
                    Logger.Log(LOG_LEVEL.ERROR, "OFFNET_SUBMIT_ERROR" + response.StatusCode + "!!" + response.Content);
                }
            }
            catch (Exception e)
            {
                Logger.Log(LOG_LEVEL.ERROR, "OFFNET_SUBMIT_ERROR" + e.Message);
            }
            return result;
        }
    }
}
