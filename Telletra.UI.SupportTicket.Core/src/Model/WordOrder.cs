/*
 * WordOrder is the ticket detail model filled by HttpEntity.GetT. Its computed getters turn
 * numeric fields into display text through the AppDictionary tables and the TextResources.date
 * format. createdate parses create_date and feeds expected_dateName, which also depends on status.
 * The smaller classes are the shapes used for handler lists inside tickets and create requests,
 * and for the get_user_by_ids request and reply.
 */
using Telletra.UI.Client.Resource;
using Telletra.UI.SupportTicket.Core.Core;
using System;
using System.Collections.Generic;

namespace Telletra.UI.SupportTicket.Core.Model
{
    public class WordOrder
    {
        /// <summary>
        /// Typed object so any JSON shape is accepted; GetT leaves it null instead of making it "".
        /// </summary>
        public object account_name { get; set; }
        public string user_name { get; set; }
        public object handler_user_type { get; set; }
        public string handler_user_name { get; set; }
        public object handler_status {get;set; }
        public string handler_uid { get; set; }
        public List<Word_Order_Handlers> handler_users { get; set; }
        public long id { get; set; }
        public string uid { get; set; }
        public object sid { get; set; }
        public string title { get; set; }
        /// <summary>
        /// 工单类型
        /// </summary>
        public int type { get; set; }
        /// <summary>
        /// 工单类型名称
        /// </summary>
        public string type_name { get; set; }

        public string request_user { get; set; }
        /// <summary>
        /// 预计响应时间
        /// </summary>
        public int expected_date { get; set; }
        /// <summary>
        /// For codes 10 to 50 this adds a fixed window to the creation time: 30 minutes, 1 hour, 4
        /// hours, 3 days (4320) or 7 days (10080). A ticket created at 09:00 with expected_date 30
        /// shows 13:00 in the TextResources.date format. Status CannotBeResolved (4) or later, or
        /// any other code, gives "-".
        /// </summary>
        public string expected_dateName
        {
            get
            {
                string expected_dateName = "-";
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
        /// 超时标识
        /// </summary>
        public int is_timeout { get; set; }
        /// <summary>
        /// 优先级
        /// </summary>
        public int priority { get; set; }
        /// <summary>
        /// Null when priority has no entry in YxjDic.
        /// </summary>
        public string priorityName
        {
            get
            {
                var pri = AppDictionary.YxjDic.Find(r => r.Id == priority);
                return pri?.Name;
            }
        }
        /// <summary>
        /// 严重程度
        /// </summary>
        public int severity { get; set; }
        public string severityName
        {
            get
            {
                var sev = AppDictionary.YzcdDic.Find(r => r.Id == severity);
                return sev?.Name;
            }
        }
        public string content { get; set; }
        public string create_date { get; set; }
        /// <summary>
        /// DateTime.Parse uses the current culture. A null or unparseable create_date falls back to
        /// DateTime.Now, so expected_dateName then counts from the moment of reading and can change
        /// from one read to the next.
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
        /// 工单状态
        /// </summary>
        public WorkOrderProcessType status { get; set; }
        /// <summary>
        /// Alias members share values with the main states, so Closed and Confirmed map to the same
        /// GdztDic entry.
        /// </summary>
        public string statusName
        {
            get
            {
                var sta = AppDictionary.GdztDic.Find(r => r.Id == (int)status);
                return sta?.Name;
            }
        }
        /// <summary>
        /// 处理完成时间
        /// </summary>
        public object finish_date { get; set; }
        /// <summary>
        /// 满意度评价标识，0-未评价，1-已评价
        /// </summary>
        public int is_assess { get; set; }
        /// <summary>
        /// 满意度评价内容
        /// </summary>
        public string assess_content { get; set; }
        /// <summary>
        /// 满意度评价星星json定义
        /// </summary>
        public string assess_star_json { get; set; }
        /// <summary>
        /// 满意度评价时间
        /// </summary>
        public string assess_date { get; set; }
        public int is_handler_forward { get; set; }
        public List<StatusChange> status_changes { get; set; }
        public int is_handler_find_eval { get; set; }
    }

    public class StatusChange
    {
        public int status { get; set; }
        public int is_finish { get; set; }
    }

    public class Word_Order_Handlers
    {
        public int user_type { get; set; }
        public string uid { get; set; }
        public int status { get; set; }
    }

    /// <summary>
    /// Built by SupportTicketUtil.GetHandlerEntity from HandlerEntityHttp2, with name taken from
    /// user_name.
    /// </summary>
    public class HandlerEntity
    {
        public string id { get; set; }
        public string name { get; set; }
        public int type { get; set; }
    }
    /// <summary>
    /// Request item for get_user_by_ids: the id and user type to look up.
    /// </summary>
    public class HandlerEntityHttp1
    {
        public string id { get; set; }
        public int type { get; set; }
    }

    /// <summary>
    /// Reply item from get_user_by_ids, mapped to HandlerEntity.
    /// </summary>
    public class HandlerEntityHttp2
    {
        public int type { get; set; }
        public string id { get; set; }
        public string user_name { get; set; }
    }

    /// <summary>
    /// Members take the values 0 to 7 in declaration order, matching the GdztDic Ids. Each alias
    /// reuses one of those values, so ToString may print either name, and a switch cannot list a
    /// main name and its alias as separate cases.
    /// </summary>
    public enum WorkOrderProcessType
    {
        Submit,
        ToBeClaimed,
        Pending,
        Processing,
        CannotBeResolved,
        Solved,
        Confirmed,
        Revoked,

        // Other names the detail form uses for the same states.
        Archived = Submit, Notsubmmitted = ToBeClaimed, Pengding = Pending, Rejected = CannotBeResolved, Reopened = Solved, Closed = Confirmed,
    }
}
