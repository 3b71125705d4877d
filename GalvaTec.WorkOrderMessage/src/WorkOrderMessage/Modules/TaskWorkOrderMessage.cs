namespace GalvaTec.WorkOrderMessage.Modules
{
    /// <summary>
    /// 工单消息 (代理写入 WorkOrderMessage.db): 消息 id, 工单 id, 标题, 时间; pagenum 为弹窗中的序号
    /// </summary>
    public class TaskWorkOrderMessage
    {
        public string id { get; set; }

        public long work_order_id { get; set; }

        public string title { get; set; }

        public string create_date { get; set; }

        public int pagenum { get; set; }
    }
}
