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

            OperationErrorType result = OperationErrorType.Error;
            var url = GalvaTec.Core.Common.GetUrlData.GetUrl(buttonId).Replace(UidData.GetInstance().ServerUrl, string.Empty);
            Dictionary<string, object> json = new Dictionary<string, object>();
            json.Add("approver_id", UidData.GetInstance().Uid);
            json.Add("approver_type", "2");
            json.Add("flow_tasks_id", taskId);
            if (buttonId == GalvaTec.Core.Common.UrlType.Agree)
            {
                json.Add("status", "1");
            }
            else
            {
                json.Add("status", "2");
                json.Add("approve_des", reason);
            }

            var resultApp = HttpClientData.PostAsJson<string>(url, json);
            if (resultApp != null && resultApp.Status)
            {
                result = OperationErrorType.Success;
            }
            else
            {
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

        public static OperationErrorType SetRollback(string id)
        {
            OperationErrorType result = OperationErrorType.Error;
            Dictionary<string, object> json = new Dictionary<string, object>();
            json.Add("flow_task_id", id);
            json.Add("uid", UidData.GetInstance().Uid);
            var resultApp = HttpClientData.PostAsJson<string>(@"flow_task/cancellation_flow_task", json);
            if (resultApp != null && resultApp.Status)
            {
                result = OperationErrorType.Success;
            }
            else
            {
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
