/*
 * Submits a leave-network request as a form post built from a LeaveNetworkOffsetTimeModel plus the
 * user ids in UidData. No files are attached, and the method returns true only when the server
 * response reports success.
 */
using NSEC.Util;
using EvleBex.Talravel.UI.Approval.Core.Flow;
using GalvaTec.Core.Common;
using GalvaTec.Core.Common.Http;
using GalvaTec.Info.Core.Leave;
using System;
using System.Collections.Generic;


namespace GalvaTec.View.Core.TypeApply.OffNet
{
    public class OffNetSubmitData
    {
        public static bool SubmitOffNet(LeaveNetworkOffsetTimeModel info)
        {
            bool flag = false;
            if (string.IsNullOrEmpty(info.flow_id))
            {
                ClientLogger.Log(NSEC.Util.LOG_LEVEL.ERR, "OFFNET_FLOWID_EMPTY");
                return false;
            }
            var param = new Dictionary<string, string>();
            param.Add("title", info.title);
            param.Add("uid", UidData.GetInstance().Uid);
            if (!string.IsNullOrEmpty( UidData.GetInstance().Sid))
            {
                param.Add("sid", UidData.GetInstance().Sid);
            }
            param.Add("flow_id",info.flow_id);
            if (!string.IsNullOrEmpty(info.description))
            {
                param.Add("description", info.description);
            }
            // The start is sent at the beginning of its day and the end at the last second of its
            // day. A range from the 3rd at 14:30 to the 5th at 09:00 therefore covers all of the
            // 3rd through the 5th.
            param.Add("effective_starttime",info.effective_starttime.ToString("yyyy-MM-dd 00:00:00"));
            param.Add("effective_endtime", info.effective_endtime.ToString("yyyy-MM-dd 23:59:59"));
            param.Add("apply_duration", info.apply_duration.ToString());
            // Any exception from the post, including reading Status on a null response, is logged
            // and leaves the result false.
            try
            {
                NxResponse<string> nxResponse = HttpClientData.PostAsForm<string>("flow_leavenetwork/create_leavelnetwork_flow_task", null, param, new List<RequestFile>(), "");
                if (nxResponse.Status)
                {
                    flag = true;
                }
            }
            catch (Exception e)
            {
                ClientLogger.Log(NSEC.Util.LOG_LEVEL.ERR, "OFFNET_SUBMIT_ERROR" + e.Message);
            }

            return flag;
        }
    }
}
