/*
 * Two plain data holders for a handler's id, type and name; they differ only in the name property,
 * name versus user_name.
 */
namespace GalvaTec.SupportTicket.Modules
{
    public class HandlerEntity
    {
        public string id { get; set; }

        public string name { get; set; }

        public int type { get; set; }
    }

    public class HandlerEntityHttp2
    {
        public int type { get; set; }

        public string id { get; set; }

        public string user_name { get; set; }
    }
}
