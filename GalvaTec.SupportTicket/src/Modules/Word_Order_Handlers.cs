/*
 * Data holder for one handler on a work order: user type, uid and integer status.
 */
namespace GalvaTec.SupportTicket.Modules
{
    /// <summary>
    /// 认领人信息
    /// </summary>
    public class Word_Order_Handlers 
    {
        public int user_type { get; set; }

        public string uid { get; set; }

        public int status { get; set; }

    }
}
