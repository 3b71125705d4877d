/*
 * Process-wide holder for one IP address and port, readable and writable from anywhere.
 */
namespace ZalraVia.Models
{
    public static class ConnectionInfo
    {
        public static string Ip { get; set; }
        public static int Port { get; set; }
    }
}
