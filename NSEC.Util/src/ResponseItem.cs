/*
 * Holds one HTTP response as settable properties with no logic: cookies as text and as a
 * collection, the body as text and bytes, headers and status.
 */
using System.Net;

namespace NSEC.Util {
    public class ResponseItem {
        public string Cookie { get; set; }

        public CookieCollection CookieCollection { get; set; }

        public string Html { get; set; }

        public byte[] ResultByte { get; set; }

        public WebHeaderCollection Header { get; set; }

        public string StatusDescription { get; set; }

        public HttpStatusCode StatusCode { get; set; }
    }
}
