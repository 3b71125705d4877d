/*
 * Lazily creates one shared holder on the first GetInstance call. The submit methods all reuse its
 * Client, so they share the same connection settings.
 */
using System;
using System.Net.Http;

namespace GalvaTec.Core.Common
{
    public class HttpClientInstance
    {
        private static HttpClientInstance _instance;
        public static HttpClientInstance GetInstance()
        {
            if (_instance == null)
            {
                _instance = new HttpClientInstance();
                
            }
            return _instance;
        }
        public HttpClient Client;

        public HttpClientInstance()
        {
            Client = new HttpClient();
            // A 24-hour timeout keeps large multipart uploads from being cut off by the default
            // limit.
            Client.Timeout = TimeSpan.FromHours(24);
        }
    }
}
