/*
 * Plain data holder pairing a handler id with an integer type.
 */
namespace GalvaTec.SupportTicket.Modules
{
    public class HandlerEntityHttp1
    {
        public string id { get; set; }

        public int type { get; set; }
    }
}
