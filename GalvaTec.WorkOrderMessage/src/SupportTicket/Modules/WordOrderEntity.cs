using GalvaTec.WorkOrderMessage.Modules;

namespace GalvaTec.SupportTicket.Modules
{
    /// <summary>
    /// Payload record for a ticket whose handlers use the same Word_Order_Handlers type as
    /// WordOrder, so both models can be filled from the same handler arrays.
    /// </summary>
    public class WordOrderEntity
    {

        public int id { get; set; }
        /// <summary>
        /// uid
        /// </summary>
        public string uid { get; set; }
        /// <summary>
        /// sid
        /// </summary>
        public string sid { get; set; }
        /// <summary>
        /// account_name
        /// </summary>
        public object account_name { get; set; }
        /// <summary>
        /// title
        /// </summary>
        public string title { get; set; }
        /// <summary>
        /// type
        /// </summary>
        public int type { get; set; }
        /// <summary>
        /// typeName
        /// </summary>
        public string typeName { get; set; }
        /// <summary>
        /// priority
        /// </summary>
        public int priority { get; set; }
        /// <summary>
        /// priorityName
        /// </summary>
        public string priorityName { get; set; }
        /// <summary>
        /// severity
        /// </summary>
        public int severity { get; set; }
        /// <summary>
        /// severityName
        /// </summary>
        public string severityName { get; set; }
        /// <summary>
        /// content
        /// </summary>
        public string content { get; set; }
        /// <summary>
        /// expected_date
        /// </summary>
        public int expected_date { get; set; }
        /// <summary>
        /// handler_type
        /// </summary>
        public int handler_type { get; set; }
        /// <summary>
        /// is_handler_forward
        /// </summary>
        public int is_handler_forward { get; set; }
        /// <summary>
        /// is_handler_find_eval
        /// </summary>
        public int is_handler_find_eval { get; set; }
        /// <summary>
        /// word_order_handlers
        /// </summary>
        public Word_Order_Handlers[] word_order_handlers { get; set; }
    }
}
