/*
 * Settings for storage-device approval, filled by XConfigData.GetPolicyStorageInfo from the JSON
 * stored under movable_disk_application. Unauthorized and Authorized map to JSON names of the same
 * spelling through backing fields. ApplyOn, FlowId and FlowDatas describe the approval flow, and
 * ReadOn and WriteOn are plain integers. The validity fields keep their defaults (periodic, 30,
 * unit 1) when the JSON leaves them out.
 */
using GalvaTec.Core.Core.Apply;
using System.Collections.Generic;

namespace GalvaTec.Core.Core
{
    public class PermissionInfo
    {
        private int _unauthorized;
        [Newtonsoft.Json.JsonProperty(PropertyName = ("Unauthorized"))]
        public int Unauthorized
        {
            get { return _unauthorized; }
            set { _unauthorized = value; }
        }
        private int _Authorized;
        [Newtonsoft.Json.JsonProperty(PropertyName = ("Authorized"))]
        public int Authorized
        {
            get { return _Authorized; }
            set { _Authorized = value; }
        }
        public int ApplyOn { get; set; }

        public string FlowId { get; set; }
        /// <summary>
        /// Starts as an empty list, so an object built without this field still has something to
        /// iterate.
        /// </summary>
        public List<FlowTemplateTypeModel> FlowDatas { get; set; } = new List<FlowTemplateTypeModel>();

        public int ReadOn { get; set; }
        public int WriteOn { get; set; }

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
