/*
 * Sends a work order's assessment to the server as a form post. Returns whether the transport
 * succeeded, and false on any failure.
 */
using GalvaTec.SupportTicket.Modules;
using System;
using System.Collections.Generic;
using NSEC.Util;

namespace GalvaTec.SupportTicket.BL
{
    public class EvaluateBL
    {
        /// <summary>
        /// 评价工单
        /// </summary>
        /// <param name="wordOrder"></param>
        /// <returns></returns>
        public bool AssessWordOrder(WordOrder wordOrder)
        {
            try
            {

                Dictionary<string, object> dic = new Dictionary<string, object>();
                dic.Add("work_order_id", wordOrder.id);
                dic.Add("uid", wordOrder.uid);
                dic.Add("content", wordOrder.assess_content);
                dic.Add("star_json", wordOrder.assess_star_json);
                string url = App.UidData.ServerUrl + @"work_order/assess_word_order";
                var http = App.HttpInterface.HttpPostBodyForm(url, dic);
                // Only status "0" counts as success; HttpPostBodyForm sets "1" when the connection
                // fails or the server answers with an error.
                if (http.status == "0") return true;
            }
            catch (Exception ex)
            {
                // Exceptions, such as a null wordOrder, are logged and fall through to false.
                Logger.Log(LOG_LEVEL.ERROR, ex, "AssessWordOrder方法错误");
            }

            return false;
        }
    }
}
