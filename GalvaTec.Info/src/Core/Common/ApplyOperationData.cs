/*
 * Sends approval actions on a flow task to the server as JSON and turns each reply into an
 * OperationErrorType. The three public methods each build a dictionary that carries the current
 * user id from UidData. Each posts it through HttpClientData.PostAsJson and hands the response to
 * Result. Result reports Success, the error type the server sent back, or Error.
 */
using Newtonsoft.Json;
using EvleBex.Talravel.UI.Approval.Core.Flow;
using GalvaTec.Core;
using GalvaTec.Core.Common;
using GalvaTec.Core.Common.Http;
using System;
using System.Collections.Generic;

namespace GalvaTec.Info.Core.Common
{
    public class ApplyOperationData
    {
        public static OperationErrorType SetApprovalState(UrlType buttonId, string reason, string taskId)
        {
            // The button's configured URL has the ServerUrl prefix removed, which leaves a
            // relative path of the same kind as the literal paths passed by SetRollback and
            // SetTransmit.
            var url = GalvaTec.Core.Common.GetUrlData.GetUrl(buttonId).Replace(UidData.GetInstance().ServerUrl, string.Empty);
            Dictionary<string, object> json = new Dictionary<string, object>();
            json.Add("approver_id", UidData.GetInstance().Uid);
            json.Add("approver_type", "2");
            json.Add("flow_tasks_id", taskId);
            // Only Agree sends status "1" and no description. Every other button id is sent as
            // status "2`, with the reason as approve_des.
            if (buttonId == GalvaTec.Core.Common.UrlType.Agree)
            {
                json.Add("status", "1");
            }
            else
            {
                json.Add("status", "2");
                json.Add("approve_des", reason);
            }

            return Result(HttpClientData.PostAsJson<string>(url, json));
        }

        public static OperationErrorType SetRollback(string id)
        {
            // The rollback body uses the key flow_task_id (singular) and the user id as uid. The
            // approval and transmit bodies use flow_tasks_id instead.
            Dictionary<string, object> json = new Dictionary<string, object>();
            json.Add("flow_task_id", id);
            json.Add("uid", UidData.GetInstance().Uid);
            return Result(HttpClientData.PostAsJson<string>(@"flow_task/cancellation_flow_task", json));
        }

        /// <summary>
        /// 转交: 当前审批人把任务交给 transmitUid
        /// </summary>
        public static OperationErrorType SetTransmit(string id, string transmitUid, string reason)
        {
            Dictionary<string, object> json = new Dictionary<string, object>();
            json.Add("flow_tasks_id", id);
            json.Add("uid", UidData.GetInstance().Uid);
            json.Add("transmit_uid", transmitUid);
            json.Add("reason", reason);
            return Result(HttpClientData.PostAsJson<string>(@"flow_task/transmit_flow_task", json));
        }

        /// <summary>
        /// Success, else the errortype of the server's ErrorMessageInfo, else Error.
        /// </summary>
        private static OperationErrorType Result(NxResponse<string> resultApp)
        {
            // Error is the default, so a null response, or a failed one with empty Data, stays
            // Error.
            OperationErrorType result = OperationErrorType.Error;
            if (resultApp != null && resultApp.Status)
            {
                result = OperationErrorType.Success;
            }
            else
            {
                // On failure the Data text is parsed as an ErrorMessageInfo, and its numeric
                // errortype is cast straight onto OperationErrorType. A null parse result leaves
                // Error in place.
                if (resultApp != null && !string.IsNullOrEmpty(resultApp.Data))
                {
                    var model = JsonConvert.DeserializeObject<ErrorMessageInfo>(resultApp.Data);
                    if (model != null)
                    {
                        result = (OperationErrorType)model.errortype;
                    }
                }
            }
            return result;
        }
    }
}
