namespace GalvaTec.SupportTicket.Modules
{
    /// <summary>
    /// 工单操作记录 (GetWordOrderOperation); no caller reads a field of it yet
    /// </summary>
    public class WorkDetailedEntity
    {
    }
}
