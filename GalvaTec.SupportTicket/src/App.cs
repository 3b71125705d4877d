using GalvaTec.Core.Common;
using GalvaTec.Core.Core;
using GalvaTec.SupportTicket.BL;
using GalvaTec.SupportTicket.Modules;
using Newtonsoft.Json;

namespace GalvaTec.SupportTicket
{
    /// <summary>
    /// 工单程序的共用数据: 工单策略 (代理写入的配置), 用户数据, 接口
    /// </summary>
    public class App
    {
        public static UidData UidData => UidData.GetInstance();

        public static HttpInterface HttpInterface { get; } = new HttpInterface();

        /// <summary>
        /// 工单策略 (xConfig Global/WorkOrderPolicy); 未下发时为 null
        /// </summary>
        public ClientStrategyEntity GetClientStrategyEntity()
        {
            string value = string.Empty;
            xConfigOperation.GetxConfig("Global", "WorkOrderPolicy", ref value, XConfigType.xConfig_Global);
            return string.IsNullOrEmpty(value) ? null : JsonConvert.DeserializeObject<ClientStrategyEntity>(value);
        }
    }
}
