/*
 * Fetches the current user's safe-area identifiers from an HTTP endpoint when the shared instance
 * is first created and keeps them in a public list.
 */
using System.Collections.Generic;
using GalvaTec.Core.Common;
using GalvaTec.Core.Common.Http;

namespace GalvaTec.View.Core.TypeApply.Description
{
    public class SafeAreaAllUids
    {
        private static SafeAreaAllUids _instance = null;

        /// <summary>
        /// The request runs only on the first call. Later calls return the same instance and list
        /// without refreshing it.
        /// </summary>
        public static SafeAreaAllUids Instance()
        {
            if (_instance == null)
            {
                _instance = new SafeAreaAllUids();
            }
            return _instance;
        }

        public List<string> SafeAreaUid = new List<string>();

        public SafeAreaAllUids()
        {
            SafeAreaUid.Clear();

            var nxResponse = HttpClientData.Get<List<string>>("des/get_safe_area_uids", new Dictionary<string, string>()
            {
                { "uid",UidData.GetInstance().Uid}
            });
            // If the response is null, fails its status check, or has no data, the list stays
            // empty.
            if (nxResponse != null && nxResponse.Status && nxResponse.Data != null && nxResponse.Data.Count > 0)
            {
                SafeAreaUid.AddRange(nxResponse.Data);
            }
        }
    }
}
