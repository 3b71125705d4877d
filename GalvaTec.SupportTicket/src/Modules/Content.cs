using System;

namespace GalvaTec.SupportTicket.Modules
{
    /// <summary>
    /// 工单内容的一条记录
    /// </summary>
    public class Content
    {
        public DateTime date { get; set; }

        public string text { get; set; }
    }
}
