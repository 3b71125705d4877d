using GalvaTec.Core.Common;
using Microsoft.Win32;
using NSEC.Util;
using System;

namespace GalvaTec.Core.Core
{
    /// <summary>
    /// 读取 HKLM SOFTWARE\EvleBex\NSEC\DES 下的值, 值名即 DesName 的名称
    /// </summary>
    public static class RegistryValueData
    {
        public static string GetRegeditDESValue(DesName key)
        {
            try
            {
                using (var machineKey = RegistryKey.OpenBaseKey(RegistryHive.LocalMachine, Environment.Is64BitOperatingSystem ? RegistryView.Registry64 : RegistryView.Registry32))
                using (RegistryKey rk = machineKey.OpenSubKey(@"SOFTWARE\EvleBex\NSEC\DES"))
                {
                    return rk?.GetValue(key.ToString())?.ToString() ?? string.Empty;
                }
            }
            catch (Exception ex)
            {
                ClientLogger.Log(LOG_LEVEL.ERROR, key + "!!" + ex.Message);
                return string.Empty;
            }
        }
    }
}
