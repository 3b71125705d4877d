using Microsoft.Win32;
using Newtonsoft.Json;
using System;

namespace GalvaTec.Core.Core.Apply
{
    /// <summary>
    /// 本月的申请次数与文件数
    /// </summary>
    public class SubmitInfo
    {
        public string Month { get; set; }
        public int SubmitCount { get; set; }
        public int FileCount { get; set; }
    }

    /// <summary>
    /// 每月申请计数: HKCU\SOFTWARE\EvleBex\NSEC\SubmitCount 下每个模块一个 JSON 值, 跨月从零开始
    /// </summary>
    public static class SubmitCommonData
    {
        const string KeyPath = @"SOFTWARE\EvleBex\NSEC\SubmitCount";

        static string Month => DateTime.Now.ToString("yyyy-MM");

        public static SubmitInfo GetsSubmitInfo(string module)
        {
            using (RegistryKey key = Registry.CurrentUser.OpenSubKey(KeyPath))
            {
                SubmitInfo info = key?.GetValue(module) is string json ? JsonConvert.DeserializeObject<SubmitInfo>(json) : null;
                return info != null && info.Month == Month ? info : new SubmitInfo { Month = Month };
            }
        }

        public static void AddSubmitCount(string module, int submitCount, int fileCount)
        {
            using (RegistryKey key = Registry.CurrentUser.CreateSubKey(KeyPath))
            {
                key.SetValue(module, JsonConvert.SerializeObject(new SubmitInfo { Month = Month, SubmitCount = submitCount, FileCount = fileCount }));
            }
        }
    }
}
