/*
 * Models a work order. WordOrder keeps the raw fields and adds read-only display properties:
 * priority, severity and status labels looked up in AppDictionary, and a creation time parsed from
 * create_date. A further property derives a due time from that creation time and expected_date.
 * EvaluateBL posts its id, uid, assess_content and assess_star_json. WordOrderEntity holds a
 * similar field set, with labels stored as plain strings and handlers as an array.
 */
using Telletra.UI.SupportTicket.Core.Model;
using System;
using System.Collections.Generic;

namespace GalvaTec.SupportTicket.Modules
{
    /// <summary>
    /// 工单
    /// </summary>
    public class WordOrder
    {
        public object account_name { get; set; }
        public string user_name { get; set; }
        public object handler_user_type { get; set; }
        public string handler_user_name { get; set; }
        public object handler_status { get; set; }
        public string handler_uid { get; set; }
        public List<Word_Order_Handlers> handler_users { get; set; }
        public long id { get; set; }
        public string uid { get; set; }
        public object sid { get; set; }
        public string title { get; set; }
        public int type { get; set; }
        public string type_name { get; set; }
        public string request_user { get; set; }
        public int expected_date { get; set; }
        /// <summary>
        /// Shows "-" once status reaches CannotBeResolved or later, or when expected_date is not a
        /// JjsjDic code; otherwise adds the chosen span to createdate. E.g. status Processing with
        /// expected_date 20 gives createdate plus one hour, while status Solved gives "-".
        /// </summary>
        public string expected_dateName
        {
            get
            {
                string expected_dateName = "-";
                // The comparison casts to int, so it relies on the enum order: Submit through
                // Processing are 0 to 3 and pass, and CannotBeResolved is 4.
                if ((int)status < (int)WorkOrderProcessType.CannotBeResolved)
                {
                    switch (expected_date)
                    {
                        case 10:
                            // HH gives a 24-hour clock.
                            expected_dateName = createdate.AddMinutes(30).ToString("yyyy-MM-dd HH:mm:ss");
                            break;
                        case 20:
                            expected_dateName = createdate.AddHours(1).ToString("yyyy-MM-dd HH:mm:ss");
                            break;
                        case 30:
                            expected_dateName = createdate.AddHours(4).ToString("yyyy-MM-dd HH:mm:ss");
                            break;
                        case 40:
                            expected_dateName = createdate.AddDays(3).ToString("yyyy-MM-dd HH:mm:ss");
                            break;
                        case 50:
                            expected_dateName = createdate.AddDays(7).ToString("yyyy-MM-dd HH:mm:ss");
                            break;
                        // Unknown codes keep the "-" default.
                        default:
                            break;
                    }

                }
                return expected_dateName;
            }
        }
        public int is_timeout { get; set; }
        public int priority { get; set; }
        /// <summary>
        /// 优先级
        /// </summary>
        public string priorityName
        {
            get
            {
                // A priority outside 0 to 2 finds nothing, so the label is null, not an empty
                // string.
                var dic = AppDictionary.YxjDic.Find(r => r.Id == priority);
                return dic?.Name;
            }
        }
        public int severity { get; set; }
        /// <summary>
        /// 严重程度
        /// </summary>
        public string severityName
        {
            get
            {
                // Severity labels cover 0 to 3; other values also give null.
                var dic = AppDictionary.YzcdDic.Find(r => r.Id == severity);
                return dic?.Name;
            }
        }
        public string content { get; set; }
        public string create_date { get; set; }

        public DateTime createdate
        {
            get
            {
                DateTime dt;
                try
                {
                    // DateTime.Parse follows the current culture. A null or unparsable create_date
                    // falls back to DateTime.Now, so the due time then shifts on every read.
                    dt = DateTime.Parse(create_date);
                }
                catch
                {
                    dt = DateTime.Now;
                }
                return dt;
            }
        }
        public WorkOrderProcessType status { get; set; }
        public string statusName
        {
            get
            {
                // The cast Id lookup works because GdztDic Ids 0 to 7 match the enum values; a
                // value outside them gives null.
                var dic = AppDictionary.GdztDic.Find(r => r.Id == (int)status);
                return dic?.Name;
            }
        }
        public object finish_date { get; set; }
        public int is_assess { get; set; }
        public string assess_content { get; set; }
        public string assess_star_json { get; set; }
        public string assess_date { get; set; }
        public int is_handler_forward { get; set; }
        public List<StatusChange> status_changes { get; set; }
        public int is_handler_find_eval { get; set; }

    }

    /// <summary>
    /// One entry of a status history: status code and finish flag as integers.
    /// </summary>
    public class StatusChange
    {

        public int status { get; set; }
   
        public int is_finish { get; set; }
    }

    /// <summary>
    /// 工单主体
    /// </summary>
    public class WordOrderEntity
    {
        public int id { get; set; }

        public string uid { get; set; }

        public string sid { get; set; }

        public object account_name { get; set; }
        public string title { get; set; }
   
        public int type { get; set; }
      
        public string typeName { get; set; }
       
        public int priority { get; set; }

        /// <summary>
        /// 优先级
        /// </summary>
        public string priorityName { get; set; }

        public int severity { get; set; }

        /// <summary>
        /// 严重程度
        /// </summary>
        public string severityName { get; set; }
   
        public string content { get; set; }

        public int expected_date { get; set; }

        public int handler_type { get; set; }

        public int is_handler_forward { get; set; }

        public int is_handler_find_eval { get; set; }

        public string request_user { get; set; }

        /// <summary>
        /// Handlers are an array here, while WordOrder uses a list of the same type.
        /// </summary>
        public Word_Order_Handlers[] word_order_handlers { get; set; }
    }
}
