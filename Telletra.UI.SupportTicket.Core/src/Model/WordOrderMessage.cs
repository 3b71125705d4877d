/*
 * WordOrderMessage carries one ticket notice with a subset of WordOrder's fields, keyed by
 * work_order_id instead of id. Its createdate and expected_dateName getters repeat WordOrder's
 * logic line for line. A change to the response windows, the status cutoff or the date fallback
 * therefore has to be made in both classes to keep them in step.
 */
using Telletra.UI.Client.Resource;
using Telletra.UI.SupportTicket.Core.Core;
using System;
using System.Collections.Generic;

namespace Telletra.UI.SupportTicket.Core.Model
{
    public class WordOrderMessage
    {
        public long work_order_id { get; set; }
        /// <summary>
        /// 工单类型
        /// </summary>
        public int type { get; set; }
        /// <summary>
        /// 工单类型名称
        /// </summary>
        public string type_name { get; set; }
        /// <summary>
        /// 严重程度
        /// </summary>
        public int severity { get; set; }
        /// <summary>
        /// 工单状态
        /// </summary>
        public WorkOrderProcessType status { get; set; }
        public string create_date { get; set; }
        /// <summary>
        /// DateTime.Parse uses the current culture, and a null or unparseable create_date falls
        /// back to the current time, so the derived deadline then moves with each read.
        /// </summary>
        public DateTime createdate
        {
            get
            {
                try
                {
                    return DateTime.Parse(create_date);
                }
                catch (Exception)
                {
                }
                return DateTime.Now;
            }
        }

        /// <summary>
        /// 预计响应时间
        /// </summary>
        public int expected_date { get; set; }
        /// <summary>
        /// Gives a date only for states 0 to 3 (Submit to Processing) and codes 10 to 50. For
        /// example, expected_date 40 on a ticket created Monday at noon adds 4320 minutes and shows
        /// Thursday at noon. Any other state or code gives "-".
        /// </summary>
        public string expected_dateName
        {
            get
            {
                string expected_dateName = "-";
                // The cast compares the enum's integer value, so alias names such as Pengding fall
                // on the same side of the cutoff as the states they share a value with.
                if ((int)status < 4)
                {
                    switch (expected_date)
                    {
                        case 10:
                            expected_dateName = createdate.AddMinutes(30).ToString(TextResources.date);
                            break;
                        case 20:
                            expected_dateName = createdate.AddMinutes(60).ToString(TextResources.date);
                            break;
                        case 30:
                            expected_dateName = createdate.AddMinutes(240).ToString(TextResources.date);
                            break;
                        case 40:
                            expected_dateName = createdate.AddMinutes(4320).ToString(TextResources.date);
                            break;
                        case 50:
                            expected_dateName = createdate.AddMinutes(10080).ToString(TextResources.date);
                            break;
                    }
                }

                return expected_dateName;
            }
        }
        /// <summary>
        /// 处理人（用户id）
        /// </summary>
        public string handler_uid { get; set; }
        /// <summary>
        /// 处理人名称
        /// </summary>
        public string handle_user_name { get; set; }
        /// <summary>
        /// 处理时间
        /// </summary>
        public string handle_date { get; set; }
        /// <summary>
        /// 处理留言
        /// </summary>
        public string handle_remark { get; set; }
        public List<Word_Order_Handlers> handler_users { get; set; }
        public string user_name { get; set; }
        public string title { get; set; }
        public string content { get; set; }
        /// <summary>
        /// 优先级
        /// </summary>
        public int priority { get; set; }
        /// <summary>
        /// 工单提醒类型
        /// </summary>
        public int notice_type { get; set; }
    }
}
