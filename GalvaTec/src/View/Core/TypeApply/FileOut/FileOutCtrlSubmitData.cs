/*
 * Submits a file-out control approval task as a form post. It checks the flow id, then collects
 * the title, the Uid and Sid from the shared UidData instance, the flow way, the open id, and an
 * optional description and time settings into form fields. Files whose upload type is 0 are
 * attached as uploads, and every file entry is sent as JSON. The result is true only when the
 * server response is non-null and reports success.
 */
using EvleBex.Talravel.UI.Approval.Core.Flow;
using GalvaTec.Core.Common;
using System.Web;
using Newtonsoft.Json;
using NSEC.Util;
using GalvaTec.Core.Common.Http;
using GalvaTec.Core.Core;
using System.Collections.Generic;
using System.IO;
using GalvaTec.View.Core.TypeApply.Description;

namespace GalvaTec.View.Core.TypeApply.FileOut
{
    /// <summary> 
    /// 软件传输
    /// </summary>
    public class FileOutCtrlSubmitData
    {

        #region 传输提交 - 按照所有大类型上传（通用）

        /// <summary>
        /// 传输提交   - 按照所有大类型上传（通用）
        /// </summary>
        /// <returns></returns>
        public static bool SubmitDesNew(SubmitApprovalInfo submitInfo)
        {
            // Without a flow id nothing is sent; the failure is only logged and false is returned.
            if (string.IsNullOrEmpty(submitInfo.FlowId))
            {
                ClientLogger.Log(NSEC.Util.LOG_LEVEL.ERR, "DESCRIPTION_UPLOADTYPE_FLOWID_EMPTY");
                return false;
            }
            var param = new Dictionary<string, string>();
            param.Add("title", submitInfo.Title);
            param.Add("uid", UidData.GetInstance().Uid);
            param.Add("flow_way", submitInfo.FlowWay.ToString());
            param.Add("open_id", submitInfo.OpenId);
            if (!string.IsNullOrEmpty(UidData.GetInstance().Sid))
            {
                param.Add("sid", UidData.GetInstance().Sid);
            }
            param.Add("flow_id", submitInfo.FlowId);
            if (!string.IsNullOrEmpty(submitInfo.Des))
            {
                param.Add("description", submitInfo.Des);
            }

            var list = new List<RequestFile>();
            if (submitInfo.Files.Count > 0)
            {
                foreach (var info in submitInfo.Files)
                {
                    // Only entries with upload_type 0 are read from disk and uploaded, and their
                    // RequestFile takes the raw path before the next line rewrites it.
                    if (info.upload_type == 0)
                    {
                        list.Add(new RequestFile()
                        {
                            Path = info.original_filepath,
                            Name = Path.GetFileName(info.original_filepath),
                        });
                    }
                    // The path is URL-encoded in place on the caller's entry for every upload
                    // type, so a space becomes '+'. The JSON below carries encoded paths, and
                    // submitInfo.Files stays changed after the call.
                    info.original_filepath = HttpUtility.UrlEncode(info.original_filepath);
                }
                var fileJson = JsonConvert.SerializeObject(submitInfo.Files);               
                param.Add("fileJson", fileJson);
            }
            if(submitInfo.flow_file_out_ctrl_base!=null&&!string.IsNullOrEmpty(submitInfo.flow_file_out_ctrl_base.time_json))
            {
                param.Add("time_json", submitInfo.flow_file_out_ctrl_base.time_json);
            }
            NxResponse<string> nxResponse = HttpClientData.PostAsForm<string>("file_out_ctrl/create_file_out_ctrl_flow_task_uploadtype", null, param, list, "files");

            if (nxResponse != null && nxResponse.Status)
            {               
                return true;
            }            
            return false;
        }

        #endregion

    }
}
