/*
 * Holds the fields of a ticket being created. SupportTicketUtil.CreateWordOrder copies title,
 * type, priority, severity, content, expected_date, request_user, handler_type, the handler array
 * and the two is_handler flags into its request, and takes uid and sid from AppUtil.UidData
 * instead of from this object.
 */
using Telletra.UI.SupportTicket.Core.Core;

namespace Telletra.UI.SupportTicket.Core.Model
{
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
        public string priorityName { get; set; }
        public int severity { get; set; }
        public string severityName { get; set; }
        public string content { get; set; }
        public int expected_date { get; set; }
        public int handler_type { get; set; }
        public int is_handler_forward { get; set; }
        public int is_handler_find_eval { get; set; }
        public string request_user { get; set; }
        public Word_Order_Handlers[] word_order_handlers { get; set; }
    }
}
