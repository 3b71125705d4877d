using EvleBex.Talravel.UI.Approval.Core.Apply;

namespace EvleBex.Talravel.UI.Approval.Core.Flow
{
    /// <summary>
    /// Stored record of one classification or ownership change within a task.
    /// </summary>
    public class flow_changefileattributes
    {
        /// <summary>
        /// 主键
        /// </summary>
        public string id { get; set; }
        /// <summary>
        /// 流程任务ID
        /// </summary>
        public string flow_tasks_id { get; set; }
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
        /// 审查次数
        /// </summary>
        public int inspect_count { get; set; }

        /// <summary>
        /// 文件名称
        /// </summary>
        public string filename { get; set; }

        /// <summary>
        /// 业务操作  0解密
        /// </summary>
        public int Opereation
        {
            // Derived from OperationType on every read; there is no setter.
            get
            {
                // Returns the enum value as its underlying int.
                return (int)OperationType;
            }
        }

        /// <summary>
        /// 业务操作  0解密
        /// </summary>
        public EvleBex.Talravel.UI.Approval.Core.Apply.OperationType OperationType { get; set; }

        /// <summary>
        /// 变更密级描述
        /// </summary>
        public string change_level_des { get; set; }

        /// <summary>
        /// 变更归属描述
        /// </summary>
        public string change_owner_des { get; set; }
    }
}
