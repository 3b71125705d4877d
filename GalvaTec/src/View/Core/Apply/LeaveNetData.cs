/*
 * Reads and writes a list of LeaveNetworkOffsetTimeModel records kept as JSON in the registry.
 * GetRegeditData fetches the value through RegeditData and returns an empty list when it is
 * missing or cannot be parsed. SetRegeditData serializes the list with a fixed date format and
 * writes it under a local-machine key.
 */
using Microsoft.Win32;
using Newtonsoft.Json;
using GalvaTec.Core.Common;
using GalvaTec.Core.Common.Http;
using GalvaTec.Core.Core;
using GalvaTec.Info.Core;
using GalvaTec.Info.Core.Leave;
using System;
using System.Collections.Generic;

namespace GalvaTec.View.Core.Apply
{
    public class LeaveNetData
    {

        public static List<LeaveNetworkOffsetTimeModel> GetRegeditData()
        {
            var strData = RegeditData.GetRegeditDESValue(DesName.OffNetSubmitData);
            List<LeaveNetworkOffsetTimeModel> data = new List<LeaveNetworkOffsetTimeModel>();
            try
            {
                if (!string.IsNullOrEmpty(strData))
                {
                    data = JsonConvert.DeserializeObject<List<LeaveNetworkOffsetTimeModel>>(strData);
                }
            }
            catch { }
            return data;

        }

        public static bool SetRegeditData(List<LeaveNetworkOffsetTimeModel> info)
        {
            bool ret = false;
            string strData = JsonConvert.SerializeObject(info, new JsonSerializerSettings()
            {
                DateFormatString = "yyyy-MM-dd HH:mm:ss"
            });
            if (!string.IsNullOrEmpty(strData))
            {
                try
                {
                    string path = @"SOFTWARE\EvleBex\NSEC\DES";
                    // Picks the view matching the OS bitness, so a 32-bit process on 64-bit
                    // Windows writes the 64-bit key instead of the redirected one.
                    RegistryKey hklm = RegistryKey.OpenBaseKey(RegistryHive.LocalMachine, Environment.Is64BitOperatingSystem ? RegistryView.Registry64 : RegistryView.Registry32);
                    // Opening for write needs rights to HKLM; a missing key or any exception
                    // leaves the registry unchanged.
                    RegistryKey hk = hklm.OpenSubKey(path, true);
                    if (hk != null)
                    {
                        hk.SetValue("OffNetSubmitData", strData);
                        hk.Close();
                    }
                    hklm.Close();
                }
                catch { }
            }
            return ret;
        }
    }
}
