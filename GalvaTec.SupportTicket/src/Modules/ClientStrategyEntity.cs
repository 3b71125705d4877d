using System.Collections.Generic;

namespace GalvaTec.SupportTicket.Modules
{
    /// <summary>
    /// 工单策略: 处理方式 (0 自选处理人, 1, 2), 处理人, 处理人可查看评价, 可转办
    /// </summary>
    public class ClientStrategyEntity
    {
        public int handlerProcess { get; set; }

        public List<Telletra.UI.SupportTicket.Core.Model.HandlerEntity> handler { get; set; }

        public int viewEvaluation { get; set; }

        public int circulation { get; set; }
    }
}
