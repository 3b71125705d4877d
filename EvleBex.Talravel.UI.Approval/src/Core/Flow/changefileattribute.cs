namespace EvleBex.Talravel.UI.Approval.Core.Flow
{
    /// <summary>
    /// Describes one file whose classification level or ownership is to change; the fields mirror
    /// flow_changefileattributes but carry no task or record id.
    /// </summary>
    public class changefileattribute
    {
        /// <summary>
        /// Leaves every field at its default: strings null, levels and ownership type 0, which
        /// matches neither documented ownership value 1 nor 2.
        /// </summary>
        public changefileattribute()
        {
        }
        /// <summary>
        /// 服务器文件名
        /// </summary>
        public string server_filename { get; set; }

        /// <summary>
        /// 原始文件全路径名
        /// </summary>
        public string original_filepath { get; set; }

        /// <summary>
        /// 当前密级
        /// </summary>
        public int current_secret_level { get; set; }

        /// <summary>
        /// 调整的密级
        /// </summary>
        public int adjusted_secret_level { get; set; }

        /// <summary>
        /// 文件归属类型  1 单位所有文件 2 他人所有文件
        /// </summary>
        public int file_ownership_type { get; set; }

        /// <summary>
        /// 文件名称
        /// </summary>
        public string fileName { get; set; }

        /// <summary>
        /// 业务操作 
        /// </summary>
        public EvleBex.Talravel.UI.Approval.Core.Apply.OperationType OperationType { get; set; }
    }
}
