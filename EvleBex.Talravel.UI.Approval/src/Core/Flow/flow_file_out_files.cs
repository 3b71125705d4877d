/*
 * File-out file row: flow_base_file fields linked to a file-out base record.
 */
namespace EvleBex.Talravel.UI.Approval.Core.Flow
{
    public class flow_file_out_files : flow_base_file
    {
        /// <summary>
        /// 文件管控基础ID主键
        /// </summary>
        public string file_out_base_id { get; set; }
    }
}
