//------------------------------------------------------------------------------
// 强类型资源类, 读取同名 .resx (neutral, English). 新的键在 .resx 中添加, 并在此添加属性.
//------------------------------------------------------------------------------
using System.Globalization;
using System.Resources;

namespace GalvaTec.SupportTicket.Properties
{
    internal class Resources
    {
        private static ResourceManager resourceMan;

        internal static ResourceManager ResourceManager =>
            resourceMan ?? (resourceMan = new ResourceManager("GalvaTec.SupportTicket.Properties.Resources", typeof(Resources).Assembly));

        internal static CultureInfo Culture { get; set; }

        internal static string ticket_6 => ResourceManager.GetString("ticket_6", Culture);
        internal static string ticket_7 => ResourceManager.GetString("ticket_7", Culture);
        internal static string ticket_8 => ResourceManager.GetString("ticket_8", Culture);
        internal static string ticket_9 => ResourceManager.GetString("ticket_9", Culture);
        internal static string ticket_10 => ResourceManager.GetString("ticket_10", Culture);
        internal static string ticket_18 => ResourceManager.GetString("ticket_18", Culture);
        internal static string ticket_19 => ResourceManager.GetString("ticket_19", Culture);
        internal static string ticket_20 => ResourceManager.GetString("ticket_20", Culture);
        internal static string ticket_23 => ResourceManager.GetString("ticket_23", Culture);
        internal static string ticket_24 => ResourceManager.GetString("ticket_24", Culture);
        internal static string ticket_25 => ResourceManager.GetString("ticket_25", Culture);
        internal static string ticket_27 => ResourceManager.GetString("ticket_27", Culture);
        internal static string neterror => ResourceManager.GetString("neterror", Culture);
        internal static string tip => ResourceManager.GetString("tip", Culture);
        internal static string ok => ResourceManager.GetString("ok", Culture);
        internal static string remark => ResourceManager.GetString("remark", Culture);
        internal static string result => ResourceManager.GetString("result", Culture);
        internal static string forward => ResourceManager.GetString("forward", Culture);
        internal static string handler => ResourceManager.GetString("handler", Culture);
    }
}
