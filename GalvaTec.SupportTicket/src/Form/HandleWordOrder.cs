using DevExpress.XtraEditors.Controls;
using GalvaTec.SupportTicket.BL;
using GalvaTec.SupportTicket.Properties;
using Telletra.UI.SupportTicket.Core.Core;
using Telletra.UI.SupportTicket.Core.Model;

namespace GalvaTec.SupportTicket.Form
{
    /// <summary>
    /// 处理工单: 处理结果 (无法解决 / 已解决) 和备注
    /// </summary>
    public class HandleWordOrder : WordOrderDialog
    {
        public HandleWordOrder() : base(Resources.ticket_23, Resources.result)
        {
        }

        protected override void InitChoices()
        {
            foreach (var status in new[] { WorkOrderProcessType.CannotBeResolved, WorkOrderProcessType.Solved })
                AddChoice(AppDictionary.GdztDic.Find(r => r.Id == (int)status).Name, (int)status);
        }

        protected override string Submit(ImageComboBoxItem choice, string remark)
        {
            var order = new WordOrder { id = wordOrder.id, handler_uid = wordOrder.handler_uid, content = remark };
            return new WordOrderBL().HandleWwordOrder(order, (int)choice.Value) == ErrorCode.CodeSuccess ? string.Empty : Resources.neterror;
        }
    }
}
