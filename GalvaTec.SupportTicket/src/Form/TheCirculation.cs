using DevExpress.XtraEditors.Controls;
using GalvaTec.SupportTicket.Properties;
using System.Collections.Generic;
using System.Linq;
using Telletra.UI.SupportTicket.Core.Core;
using Telletra.UI.SupportTicket.Core.Model;

namespace GalvaTec.SupportTicket.Form
{
    /// <summary>
    /// 转办: 交给工单策略中的另一处理人, 附备注
    /// </summary>
    public class TheCirculation : WordOrderDialog
    {
        public TheCirculation() : base(Resources.forward, Resources.handler)
        {
        }

        protected override void InitChoices()
        {
            var handlers = new App().GetClientStrategyEntity()?.handler ?? new List<HandlerEntity>();
            var users = SupportTicketUtil.GetHandlerEntity(handlers.Select(r => new HandlerEntityHttp1 { id = r.id, type = r.type }).ToList());
            users.Where(r => r.id != wordOrder.handler_uid).ToList().ForEach(r => AddChoice(r.name, r));
        }

        protected override string Submit(ImageComboBoxItem choice, string remark)
        {
            var user = (HandlerEntity)choice.Value;
            return SupportTicketUtil.ForwardWordOrder(wordOrder.id, user.type, user.id, remark);
        }
    }
}
