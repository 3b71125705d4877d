/*
 * Decryption file row: flow_base_file fields tied to one task.
 */
namespace EvleBex.Talravel.UI.Approval.Core.Flow
{
    public class flow_decryptfiles : flow_base_file
    {
        /// <summary>
        /// 流程任务ID
        /// </summary>
        public string flow_tasks_id { get; set; }
    }
}
