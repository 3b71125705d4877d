/*
 * Submits a decryption approval request as a multipart form through HttpClientData.PostAsForm and
 * builds the text that DingDingNoticeApply passes to XConfigData. SubmitDesNew turns a
 * SubmitApprovalInfo into form fields, attaches the local files whose upload_type is 0, and sends
 * each file's metadata as JSON in fileJson.
 */
using Newtonsoft.Json;
using NSEC.Util;
using EvleBex.Talravel.UI.Approval.Core.Flow;
using GalvaTec.Core.Common;
using GalvaTec.Core.Common.Http;
using GalvaTec.Core.Core;
using System;
using System.Collections.Generic;
using System.IO;
using System.Net.Http;

namespace GalvaTec.View.Core.TypeApply.Description
{
    public class SubmitApprovalData
    {
        public static bool SubmitDesNew(SubmitApprovalInfo submitInfo)
        {
            // Without a flow id nothing is sent; the failure is only logged.
            if (string.IsNullOrEmpty(submitInfo.FlowId))
            {
                ClientLogger.Log(LOG_LEVEL.ERROR, "DESCRIPTION_UPLOADTYPE_FLOWID_EMPTY");
                return false;
            }
            var httpClient = HttpClientMethodData.Client;
            var formData = new MultipartFormDataContent();
            var body = new Dictionary<string, string>();
            body.Add("title", submitInfo.Title);
            body.Add("uid", UidData.GetInstance().Uid);
            if (!string.IsNullOrEmpty(UidData.GetInstance().Sid))
            {
                body.Add("sid", UidData.GetInstance().Sid);
            }
            body.Add("flow_id", submitInfo.FlowId);
            body.Add("open_id", submitInfo.OpenId);
            body.Add("flow_way", submitInfo.FlowWay.ToString());
            if (!string.IsNullOrEmpty(submitInfo.Des))
            {
                body.Add("description", submitInfo.Des);
            }

            var files = new List<RequestFile>();

            // When Files is empty, neither attachments nor fileJson are sent.
            if (submitInfo.Files.Count > 0)
            {
                foreach (var file in submitInfo.Files)
                {
                    // Only upload_type 0 entries become file parts; the others travel only inside
                    // fileJson.
                    if (file.upload_type == 0)
                    {
                        files.Add(new RequestFile { Path = file.original_filepath, Name = Path.GetFileName(file.original_filepath) });

                    }
                    // Encodes the path in place on the caller's object after the attachment took
                    // the raw path, so the file is read from its real location while fileJson
                    // carries the encoded form.
                    file.original_filepath = System.Web.HttpUtility.UrlEncode(file.original_filepath);
                }
                string submitFileData = JsonConvert.SerializeObject(submitInfo.Files);//json参数
                body.Add("fileJson", submitFileData);
            }
            var response = HttpClientData.PostAsForm<string>("flow_decryptfile/create_decrypt_flow_task_uploadtype", null, body, files, "files");
            if (response != null && response.Status)
            {
                return true;
            }
            return false;
        }

        public static void DingDingNoticeApply(int filecount)
        {
            // The resource text is a format string filled with the current time, itself formatted
            // by another resource pattern, and the file count.
            string dingDingContent = string.Format(Telletra.UI.Client.Resource.TextResources.SubmitDecryptMaxDes, DateTime.Now.ToString(Telletra.UI.Client.Resource.TextResources.DateTime), filecount);
            XConfigData.SetDingDingConfig(new List<string>() { dingDingContent });
        }

    }

    public class SubmitApprovalInfo
    {
        /// <summary>
        /// Both lists start empty so SubmitDesNew can read Files.Count without a null check.
        /// </summary>
        public SubmitApprovalInfo()
        {
            this.Files = new List<UploadFileAdditional>();
            this.OldFiles = new List<flow_decryptfiles>();
        }
        public string Title { get; set; }

        public string Des { get; set; }

        public List<UploadFileAdditional> Files { get; set; }

        public List<flow_decryptfiles> OldFiles { get; set; }

        public string FlowId { get; set; }

        public string OpenId { get; set; }

        public int FlowWay { get; set; }
        public flow_file_out_ctrl_base flow_file_out_ctrl_base { get; set; } = new flow_file_out_ctrl_base();
    }


}
