/*
 * Carries one work order with its handlers and status history. Numeric codes for type, expected
 * date, priority, severity and status each pair with a read-only name, looked up by Id in a
 * matching AppDictionary list. The create_date text is parsed into a DateTime on each read.
 */
using System;
using System.Collections.Generic;
using Telletra.UI.SupportTicket.Core.Core;

namespace GalvaTec.WorkOrderMessage.Modules
{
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

        public string typeName
        {
            get
            {
                // Resolved on every read; an unknown code gives null rather than throwing.
                var temp = AppDictionary.GdlxDic.Find(r => r.Id == type);
                return temp?.Name;
            }
        }

        public int expected_date { get; set; }
        public string expected_dateName
        {
            get
            {
                var temp = AppDictionary.JjsjDic.Find(r => r.Id == expected_date);
                return temp?.Name;
            }
        }
        public int is_timeout { get; set; }
        public int priority { get; set; }
        public string priorityName
        {
            get
            {
                var temp = AppDictionary.YxjDic.Find(r => r.Id == priority);
                return temp?.Name;
            }
        }
        public int severity { get; set; }
        public string severityName
        {
            get
            {
                var temp = AppDictionary.YzcdDic.Find(r => r.Id == severity);
                return temp?.Name;
            }

        }
        public string content { get; set; }

        public string create_date { get; set; }

        /// <summary>
        /// Falls back to the current time when create_date is null or unparsable, so repeated reads
        /// of a bad value give different times.
        /// </summary>
        public DateTime createdate
        {
            get
            {
                try
                {
                    // Parsing follows the current culture's date format.
                    return DateTime.Parse(create_date);
                }
                catch
                {
                    return DateTime.Now;
                }
            }
        }

        public int status { get; set; }
        public string statusName
        {
            get
            {
                // GdztDic supplies the current status's display name, or null when no entry
                // matches.
                var temp = AppDictionary.GdztDic.Find(r => r.Id == status);
                return temp?.Name;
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



}
