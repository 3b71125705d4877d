/*
 * Holds one shared HttpClient, created on the first GetInstance call, with a 24-hour timeout.
 */
using System;
using System.Net.Http;

namespace GalvaTec.Core.Common
{
    public class HttpClientInstance
    {
        public HttpClient Client;

        private static HttpClientInstance _instance;

        public static HttpClientInstance GetInstance()
        {
            if (_instance == null)
            {
                _instance = new HttpClientInstance();
            }
            return _instance;
        }


        public HttpClientInstance()
        {
            // The long timeout lets very slow requests finish rather than be cancelled by the
            // default timeout.
            Client = new HttpClient
            {

                Timeout = TimeSpan.FromHours(24)
            };
        }
    }
}
