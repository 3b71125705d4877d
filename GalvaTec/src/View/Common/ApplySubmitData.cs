using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using EvleBex.Talravel.UI.Approval.Core.Flow;
using GalvaTec.Core.Common;
using GalvaTec.Core.Common.Http;
using GalvaTec.Core.Core;
using NSEC.Util;

namespace GalvaTec.View.Common
{
    /// <summary>
    /// 申请提交: a request's common fields and its type's own fields as one form POST
    /// </summary>
    public static class ApplySubmitData
    {
        /// <summary>
        /// Posts uid, sid (only when known), flow_id, title, description, flow_way, open_id and the type's own fields
        /// (e.g. domain_json, time_json) to the type's create path. The server's status decides; a failed post is false.
        /// </summary>
        public static async Task<bool> SubmitAsync(string path, custom_flow_task info, Dictionary<string, string> fields)
        {
            Dictionary<string, string> query = new Dictionary<string, string> { { "uid", UidData.GetInstance().Uid } };
            if (!string.IsNullOrEmpty(UidData.GetInstance().Sid))
            {
                query.Add("sid", UidData.GetInstance().Sid);
            }
            query.Add("flow_id", info.flow_id);
            query.Add("title", info.title);
            query.Add("description", info.description);
            query.Add("flow_way", info.flow_way.ToString());
            query.Add("open_id", info.open_id);
            foreach (KeyValuePair<string, string> field in fields)
            {
                query.Add(field.Key, field.Value);
            }
            try
            {
                NxResponse<string> response = await Task.Run(() => HttpClientData.PostAsForm<string>(path, new Dictionary<string, object>(), query, null, ""));
                return response != null && response.Status;
            }
            catch (Exception ex)
            {
                ClientLogger.Log(LOG_LEVEL.ERR, "APPLY_SUBMIT_ERROR!!" + path + "!!" + ex.Message);
                return false;
            }
        }
    }
}
