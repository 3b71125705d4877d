/*
 * Sends a print flow task to the server as a multipart form post and reports whether the server
 * accepted it. Submit checks the flow id, builds form fields from the task, the shared UidData
 * session and the print JSON strings, and picks the endpoint from the water flag. It posts with
 * the shared HttpClient; a non-OK reply or an exception is logged and gives false.
 */
using System;
using System.Windows.Forms;
using GalvaTec.Core.Common;
using System.Net.Http;
using EvleBex.Talravel.UI.Approval.Core.Flow;
using DevExpress.Utils;
using NSEC.Util;
using System.Net;
using DevExpress.XtraEditors;
using System.Threading.Tasks;
namespace GalvaTec.View.Core.TypeApply.Print
{
    /// <summary>
    /// 提交打印
    /// </summary>
    public class SubmitPrintData
    {

        public async static Task<bool> Submit(custom_flow_task_print submitInfo, bool water)
        {
            bool result = false;
            // Without a flow id no request is built or sent, so the caller simply gets false.
            if (string.IsNullOrEmpty(submitInfo.flow_id))
            {
                ClientLogger.Log(LOG_LEVEL.LOG_ERROR, "PRINT_UPLOADTYPE_FLOWID_EMPTY");
                return false;
            }
            HttpClient client = HttpClientInstance.GetInstance().Client;
            MultipartFormDataContent content = new MultipartFormDataContent();
            content.Add(new StringContent(submitInfo.title), "title");
            content.Add(new StringContent(UidData.GetInstance().Uid), "uid");
            // The sid field is added only when the session holds one; description below follows
            // the same rule.
            if (!string.IsNullOrEmpty(UidData.GetInstance().Sid))
            {
                content.Add(new StringContent(UidData.GetInstance().Sid), "sid");
            }
            content.Add(new StringContent(submitInfo.flow_id), "flow_id");
            if (!string.IsNullOrEmpty(submitInfo.description))
            {
                content.Add(new StringContent(submitInfo.description), "description");
            }

            content.Add(new StringContent(submitInfo.print.name_json), "name_json");
            content.Add(new StringContent(submitInfo.print.printer_json), "printer_json");
            content.Add(new StringContent(submitInfo.print.process_name_json), "process_name_json");
            content.Add(new StringContent(submitInfo.print.time_json), "time_json");
            try
            {
                // The relative path is appended straight onto ServerUrl, so the base URL must
                // supply any separating slash.
                var url = string.Format("{0}{1}", UidData.GetInstance().ServerUrl, water ? "print_water_mark/create_print_water_mark_flow_task" : "flow_print/create_print_flow_task");
                if (string.IsNullOrEmpty(url))
                {
                    return false;
                }
                var response = client.PostAsync(url, content).ConfigureAwait(false);
                var resp = await response;
                // Only status 200 counts as success; a 201 or 204, for example, falls to the else
                // branch and is logged with its body.
                if (resp.StatusCode == HttpStatusCode.OK)
                {
                    result = true;
                    
                }
                else
                {
                    string message = await resp.Content.ReadAsStringAsync().ConfigureAwait(false);
                    ClientLogger.Log(LOG_LEVEL.LOG_ERROR, "PRINT_SUBMIT_ERROR" + resp.StatusCode.ToString()+ "!!"+message);
                    result = false;
                } 
            }
            catch (Exception ex)
            {
                // Errors from the post or from reading the reply land here and are logged with the
                // exception message only.
                result = false;
                ClientLogger.Log(LOG_LEVEL.LOG_ERROR, "PRINT_SUBMIT_ERROR"+ ex.Message);
            }
            return result;
        }

    }

}
