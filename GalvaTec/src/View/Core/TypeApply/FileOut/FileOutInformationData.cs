/*
 * Fetches the detail of one file-out task by sending its id as flow_tasks_id in a GET request. It
 * returns the response data, or null when there is no response, the status is not success or the
 * data is empty.
 */
using EvleBex.Talravel.UI.Approval.Core.Flow;
using System.Collections.Generic;

namespace GalvaTec.View.Core.TypeApply.FileOut
{
    /// <summary>
    /// 传输信息
    /// </summary>
    public class FileOutInformationData
    {
        /// <summary>
        /// 获取文档输出控制详情
        /// </summary>
        /// <param name="id">任务id</param>
        /// <returns></returns>
        public static custom_flow_task_file_out GetDetail(string id)
        {
            custom_flow_task_file_out info = null;
            var dict = new Dictionary<string, string>
            {
                { "flow_tasks_id", id },
            };

            var response = GalvaTec.Core.Common.Http.HttpClientData.Get<custom_flow_task_file_out>("flow_fileout/get_fileout_task_detail", dict);
            
            if (response != null && response.Status && response.Data != null)
            {
                info = response.Data;
            }
            
            return info;
        }        
    }
}
