namespace GalvaTec.SupportTicket.Modules
{
    /// <summary>
    /// 工单类型
    /// </summary>
    public class WorkType
    {
        public int type { get; set; }

        public string text { get; set; }
    }
}
