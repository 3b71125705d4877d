/*
 * Fetches the mail decryption task detail for one task id through a GET with flow_tasks_id. It
 * returns the response data, or null if the response is missing, reports failure or carries no
 * data.
 */
using Newtonsoft.Json;
using NSEC.Util;
using EvleBex.Talravel.UI.Approval.Core.Flow;
using System.Collections.Generic;

namespace GalvaTec.View.Core.TypeApply.Mail
{
    /// <summary>
    /// 邮件信息申请
    /// </summary>
    public class MailDetailData
    {
        /// <summary>
        /// 获得邮件详情
        /// </summary>
        /// <returns></returns>
        public static custom_flow_task_mail_decryption GetMailDetail(string taskId)
        {                     
            custom_flow_task_mail_decryption info = null;
            var param = new Dictionary<string, string>
            {
                { "flow_tasks_id", taskId },
            };

            var response = GalvaTec.Core.Common.Http.HttpClientData.Get<custom_flow_task_mail_decryption>("mail_decryption/get_maildecryption_task_detail", param);
            
            if (response != null && response.Status && response.Data != null)
            {
                info = response.Data;
            }
            
            return info;
        }            
    }
}
