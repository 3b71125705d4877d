using System;

namespace EvleBex.Talravel.UI.Approval.Core.Flow
{
    /// <summary>
    /// Outgoing-file settings; the open window times are nullable, which allows a request with no
    /// fixed window.
    /// </summary>
    public class flow_file_out_base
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
        /// 文件打开密码
        /// </summary>
        public string password { get; set; }
        /// <summary>
        /// 允许打开开始时间
        /// </summary>
        public DateTime? open_start_time { get; set; }
        /// <summary>
        /// 运行打开结束时间
        /// </summary>
        public DateTime? open_end_time { get; set; }

        /// <summary>
        /// 打开有效期（1：自定义使用期限 2：永久有效期）
        /// </summary>
        public int open_time_type { get; set; }

        /// <summary>
        /// 打开有效期时长
        /// </summary>
        public int open_time { get; set; } = 30;
        /// <summary>
        /// 打开有效期单位类型  (1：天 2：分钟)
        /// </summary>
        public int open_time_unit { get; set; } = 1;

        /// <summary>
        /// 允许打开次数
        /// </summary>
        public int? open_num { get; set; }
        /// <summary>
        /// 限制打开次数 0：否 1：是
        /// </summary>
        public int is_open_num { get; set; }
        /// <summary>
        /// 限制打开时间 0：否 1：是
        /// </summary>
        public int is_open_time { get; set; }
        /// <summary>
        /// 允许打印 0 否 1 是
        /// </summary>
        public int is_print { get; set; }
        /// <summary>
        /// 允许截屏 0 否 1 是
        /// </summary>
        public int is_screenshot { get; set; }
        /// <summary>
        /// 允许拷贝  0 否 1 是
        /// </summary>
        public int is_clipboard { get; set; }
        /// <summary>
        /// 水印 0 否 1 是
        /// </summary>
        public int is_watermark { get; set; }

        /// <summary>
        /// 水印信息
        /// </summary>
        public string watermark_json { get; set; }

        /// <summary>
        /// 强制网络认证 0 否 1 是
        /// </summary>
        public int? is_network_check { get; set; }

        /// <summary>
        /// 是否管理电脑 0 否 1 是
        /// </summary>
        public int? is_bind_computer { get; set; }
        /// <summary>
        /// 绑定电脑标识码
        /// </summary>
        public string bind_computer_code { get; set; }

        /// <summary>
        /// 是否开启文件安全设置 0 否 1 是
        /// </summary>
        public int? is_permisson_show { get; set; }
    }
}
