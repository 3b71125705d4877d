/*
 * Defines the JSON shapes of the decryption policy. DesInfo is the outer {"Des": ...} wrapper, and
 * Des groups the file-decryption rules, the software list and the scan-tool settings. FileOutDao
 * holds a type, a process id and list, and time settings whose defaults are filled in when keys
 * are absent.
 */
using Newtonsoft.Json;
using GalvaTec.Core.Core.Apply;
using System;
using System.Collections.Generic;

namespace GalvaTec.Core.Core
{
    public class DesPolicyInfo
    {
    }

    public class DesInfo
    {
        [JsonProperty(PropertyName = "Des")]
        public Des Des { get; set; }
    }

    public class Des
    {
        /// <summary>
        /// 文件解密
        /// </summary>
        public SecurityDes SecurityRule { get; set; }

        /// <summary>
        /// 软件白名单
        /// </summary>
        public List<DesSoftwareInfo> Software { get; set; }
        public ScanFilePolicyInfo ScanFileTools { get; set; }
    }

    public class FileOutDao :ICloneable
    {
        private int _outType;

        [JsonProperty(PropertyName = "Type")]
        public int Type
        {
            get { return _outType; }
            set { _outType = value; }
        }

        private string _id = "";

        [JsonProperty(PropertyName = "ProcessId")]
        public string ProcessId
        {
            get { return _id; }
            set { _id = value; }
        }

        [JsonProperty(PropertyName = "ProcessIdData", NullValueHandling = NullValueHandling.Ignore)]
        public List<string> ProcessIdData { get; set; }

        /// <summary>
        /// With DefaultValueHandling.Populate, a missing key is set to its DefaultValue, so an
        /// absent "ValidateTimeType" reads as 0 and an absent "Time" reads as 30.
        /// </summary>
        [System.ComponentModel.DefaultValue(0)]
        [JsonProperty(PropertyName = "ValidateTimeType", DefaultValueHandling = DefaultValueHandling.Populate)]
        public int ValidateTimeType { get; set; } = 0;

        /// <summary>
        /// Shallow copy: the clone shares the same ProcessIdData list instance with the original.
        /// </summary>
        public object Clone() { return MemberwiseClone(); }
        [System.ComponentModel.DefaultValue(30)]
        [JsonProperty(PropertyName = "Time", DefaultValueHandling = DefaultValueHandling.Populate)]
        public int Time { get; set; } = 30;
        /// <summary>
        /// TimeUnit has no Populate setting, so an absent key keeps the initializer value 1.
        /// </summary>
        public int TimeUnit { get; set; } = 1;

    }
}
