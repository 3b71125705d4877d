/*
 * Holds one status change: a status code and an is_finish flag.
 */
namespace GalvaTec.WorkOrderMessage.Modules
{
    public class StatusChange
    {
        public int status { get; set; }
        public int is_finish { get; set; }
    }
}
