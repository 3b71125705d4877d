/*
 * Declares an empty internal class WorkOrderInterface with no members.
 */
using NSEC.Util;
using GalvaTec.SupportTicket.Modules;
using Newtonsoft.Json;

namespace GalvaTec.SupportTicket.BL
{
    class WorkOrderInterface
    {
    }
}
