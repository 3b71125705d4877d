/*
 * Collects an id, a server location and a user SID from native calls into one shared instance that
 * GetInstance builds on its first call. Each native call writes into a StringBuilder buffer, which
 * the constructor then converts to a string. ServerIp and ServerPort are cut out of the ServerUrl
 * text. All the properties have public setters, so later code can overwrite them.
 */
using System;
using System.Text;
using NSEC.Util;

namespace GalvaTec.Core.Common
{
    public class UidData
    {
        private static UidData _instance;
        public string Uid { get; set; }

        public string ServerIp { get; set; }
        public string ServerPort { get; set; }
        public string ServerUrl { get; set; }

        public string Sid { get; set; }

        public static UidData GetInstance()
        {
            if (_instance == null)
            {
                _instance = new UidData();
            }
            return _instance;
        }

        private UidData()
        {
            try
            {
                var str = new StringBuilder(64);
                NativeMethod.GetUid(str);
                Uid = str.ToString();
            }
            catch (Exception e)
            {
                Logger.Log(LOG_LEVEL.ERR, "GETUID_ERROR" + e.Message);
            }
            // Each lookup has its own try, so one failing native call does not stop the others. A
            // failed lookup leaves its property null.
            try
            {
                var url = new StringBuilder(64);
                NativeMethod.GetZenServerHost(url, 0);
                ServerUrl = url.ToString();
                if (!string.IsNullOrEmpty(url.ToString()))
                {
                    ServerIp = ServerUrl.Substring(ServerUrl.IndexOf("/")+2,ServerUrl.LastIndexOf(":")-ServerUrl.IndexOf("/")-2);
                    // For the same URL, the result is Substring(11, 16-11), which gives ":8080",
                    // leading colon included. If no slash follows the port, the length is negative
                    // and Substring throws. The catch then logs it, with ServerUrl and ServerIp
                    // already set and ServerPort left null.
                    ServerPort = ServerUrl.Substring(ServerUrl.LastIndexOf(":"),ServerUrl.LastIndexOf("/") -ServerUrl.LastIndexOf(":"));
                }
            }
            catch (Exception e)
            {
                Logger.Log(LOG_LEVEL.ERR, "GETZENSERVER_ERROR" + e.Message);
            }
            try
            {
                var sid = new StringBuilder(128);
                var ret = NativeMethod.GetUserSID(sid);
                // Sid is set only when the call returns 1.
                if (ret == 1)
                {
                    Sid = sid.ToString();
                }
            }
            catch
            {
            }

        }
    }
}
