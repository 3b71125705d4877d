/*
 * Settings for software-install approval, deserialized from the JSON that
 * XConfigData.GetPolicySoftInstallInfo reads. Tips is read and written under the JSON name "Tips"
 * through a backing field. The validity fields keep their defaults (periodic, 30, unit 1) when the
 * JSON leaves them out.
 */
using Newtonsoft.Json;
using GalvaTec.Core.Core.Apply;

namespace GalvaTec.Core.Core
{
    public class InstallWhiteInfo
    {
        private int _tips;
        [Newtonsoft.Json.JsonProperty(PropertyName = ("Tips"))]
        public int Tips
        {
            get { return _tips; }
            set { _tips = value; }
        }
        public int ApplyOn { get; set; }
        /// <summary>
        /// 审批流正式ID
        /// </summary>
        public string FlowId { get; set; }
        /// <summary>
        /// 审批有效期时间类型(0 永久 1 周期性)
        /// </summary>
        public int ValidateTimeType { get; set; } = 1;
        /// <summary>
        /// 审批生效时间
        /// </summary>
        public int Time { get; set; } = 30;
        /// <summary>
        /// 生效时间单位
        /// </summary>
        public int TimeUnit { get; set; } = 1;
    }
}
