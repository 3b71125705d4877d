/*
 * Holds one button label string in butName.
 */
namespace GalvaTec.SupportTicket.Modules
{
    public class ItemsViewModel
    {
        public string butName { get; set; }
    }
}
