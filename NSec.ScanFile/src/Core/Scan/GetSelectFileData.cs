/*
 * Reads and deletes lists of file paths stored as value names under a current-user registry key
 * per guid.
 */
using GalvaTec.Core.Common;
using GalvaTec.Core.Core;
using System.Collections.Generic;
using System;
using Microsoft.Win32;

namespace NSec.ScanFile.Core.Scan
{
    public class GetSelectFileData
    {
        /// <summary>
        /// Each value name, not its data, becomes a path; a missing key gives an empty list, and
        /// any registry error is logged and the paths gathered so far are returned.
        /// </summary>
        public static List<SelectPath> GetRegeditDecrypt(string guid)
        {
            List<SelectPath> paths = new List<SelectPath>();
            try
            {
                var str = string.Format("SOFTWARE\\EvleBex\\NSEC\\TEMP\\DecRecord\\{0}", guid);
                RegistryKey regist = Registry.CurrentUser;
                RegistryKey softWare = regist.OpenSubKey(str);
                if (softWare != null)
                {
                    foreach (string key in softWare.GetValueNames())
                    {
                        paths.Add(new SelectPath() { file = key });
                    }
                    softWare.Close();
                }
                regist.Close();
            }
            catch (Exception ex)
            {
                ClientLogger.Log(NSEC.Util.LOG_LEVEL.ERR, "GetRegeditDecryptReason!!" + ex.Message);
            }
            return paths;
        }
        private static void DelRegeditDecrypt(string guid)
        {
            string parepath = "SOFTWARE\\EvleBex\\NSEC\\TEMP\\DecRecord\\";
            RegistryKey regist = Registry.CurrentUser;
            try
            {
                // The parent is opened writable only to confirm it exists; the deletion goes
                // through the root key with the full path, and DeleteSubKeyTree throws when the
                // guid key is absent, which the empty catch absorbs.
                RegistryKey soflmServer = regist.OpenSubKey(parepath, true);
                if (soflmServer != null)
                {
                    regist.DeleteSubKeyTree($"{parepath}{guid}");
                    soflmServer.Close();
                }
                regist.Close();
            }
            catch
            {

            }
        }

    }
}
