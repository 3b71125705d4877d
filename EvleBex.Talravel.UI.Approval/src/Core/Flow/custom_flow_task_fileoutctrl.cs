/*
 * Holds the task types for file control, decryption, file out, network leave time and mail
 * decryption. Each derives from custom_flow_task and adds its own rows. The file also has flat
 * list rows for pending and term views, and the request bodies for file-out and mail decryption.
 * File-out and file-control tasks point at a base record and a file list, and each file row
 * carries the shared flow_base_file fields. Both request bodies carry custom_request_decryptfile
 * entries made of server name, path, upload type and additional data.
 */
using System;
using System.Collections.Generic;

namespace EvleBex.Talravel.UI.Approval.Core.Flow
{
    /// <summary>
    /// 申请任务 - 文件管控
    /// </summary>
    public class custom_flow_task_fileoutctrl : custom_flow_task
    {
        /// <summary>
        /// Base record whose Time object is created on construction; time_json holds a serialized
        /// time setting alongside it, and nothing here keeps the two in step.
        /// </summary>
        public flow_file_out_ctrl_base file_out_ctrl_base { get; set; }
        /// <summary>
        /// File rows use flow_decryptfiles, the same row type the decrypt task uses, each tied to a
        /// task by flow_tasks_id.
        /// </summary>
        public List<flow_decryptfiles> file_out_ctrl_files { get; set; }
    }

    /// <summary>
    /// 文件管控基础信息表
    /// </summary>
    public class flow_file_out_ctrl_base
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
        /// 时间组件序列化
        /// </summary>
        public string time_json { get; set; }

        /// <summary>
        /// 时间组件
        /// </summary>
        public TimeInfo Time { get; set; } = new TimeInfo();
    }
}

namespace EvleBex.Talravel.UI.Approval.Core.Flow
{
    public class custom_flow_task_decryptfile : custom_flow_task
    {
        public List<flow_decryptfiles> list_flow_decryptfiles { get; set; }
    }
}

namespace EvleBex.Talravel.UI.Approval.Core.Flow
{
    public class custom_flow_task_file_out : custom_flow_task
    {
        /// <summary>
        /// The base record and the file list start non-null, so callers can set base fields and add
        /// files without a null check; Files is not created and stays null until assigned.
        /// </summary>
        public custom_flow_task_file_out()
        {
            file_out_base = new flow_file_out_base();
            file_out_files = new List<flow_file_out_files>();
        }
        public flow_file_out_base file_out_base { get; set; }
        public List<flow_file_out_files> file_out_files { get; set; }
        /// <summary>
        /// Upload entries giving original path, upload type and additional data, kept apart from
        /// the stored file rows above.
        /// </summary>
        public List<UploadFileAdditional> Files { get; set; }
    }
}

namespace EvleBex.Talravel.UI.Approval.Core.Flow
{
    /// <summary>
    /// 申请任务 - 网络放行/临时外出操作时长
    /// </summary>
    public class custom_flow_task_leavenetworkoffsettime : custom_flow_task
    {
        public custom_flow_task_leavenetworkoffsettime()
        {
            // A new task starts with IsLocal false and no FlowLocal form; Code is left null.
            IsLocal = false;
            FlowLocal = null;
        }
        /// <summary>
        /// Holds the effective start and end times and the requested duration.
        /// </summary>
        public flow_leavenet_offsettimes flow_Leavenet_Offsettimes { get; set; }

        /// <summary>
        /// 是连续的申请单吗？
        /// </summary>
        public bool IsLocal { get; set; }

        /// <summary>
        /// 关联一体化单号
        /// </summary>
        public string Code { get; set; }

        /// <summary>
        /// 申请单
        /// </summary>
        public custom_flow FlowLocal { get; set; }
    }
}

namespace EvleBex.Talravel.UI.Approval.Core.Flow
{
    /// <summary>
    /// 申请任务 - 解密解控
    /// </summary>
    public class custom_flow_task_mail_decryption : custom_flow_task
    {
        public string consignee { get; set; }
        public string mail_title { get; set; }
        public string mail_content { get; set; }
        public string mail_cc { get; set; }
        /// <summary>
        /// Mirrors the send fields of flow_mail_decrypt_base; send_error_msg carries the failure
        /// text when sending fails.
        /// </summary>
        public int send_status { get; set; }
        public string send_error_msg { get; set; }
        /// <summary>
        /// Files to decrypt, each linked to the mail record by mail_decrypt_base_id.
        /// </summary>
        public List<flow_mail_decrypt_files> list_file { get; set; }
    }
}

namespace EvleBex.Talravel.UI.Approval.Core.Flow
{
    /// <summary>
    /// Flat row for a pending list; is_auto_create is nullable, so rows without the value read as
    /// null rather than 0.
    /// </summary>
    public class custom_flow_task_pending
    {
        public string id { get; set; }
        public string sid { get; set; }
        public string title { get; set; }
        public string description { get; set; }
        public DateTime create_time { get; set; }
        public string user_name { get; set; }
        public string dept_name { get; set; }
        public string flow_type_name { get; set; }
        public string flow_type_code { get; set; }

        /// <summary>
        /// 自动生成的解密申请单 0：否 1：是
        /// </summary>
        public int? is_auto_create { get; set; }
    }
}

namespace EvleBex.Talravel.UI.Approval.Core.Flow
{
    /// <summary>
    /// Flat row for term lists; create_time and end_time are nullable here, unlike in the pending
    /// and completed rows.
    /// </summary>
    public class custom_flow_task_term
    {
        public string id { get; set; }
        public string sid { get; set; }
        public string title { get; set; }
        public string description { get; set; }
        public DateTime? create_time { get; set; }
        public DateTime? end_time { get; set; }
        public string user_name { get; set; }
        public string dept_name { get; set; }
        public string approve_des { get; set; }
        public int flow_status { get; set; }
        public string flow_type_name { get; set; }
        public string flow_type_code { get; set; }

        /// <summary>
        /// 当前流程【审批步骤】
        /// </summary>
        public string current_flow_step_id { get; set; }


        /// <summary>
        /// 发送状态  null：流程未通过已自动关闭  0：审批通过但发送错误（可重发）  1：发送完成  2：发送中
        /// </summary>
        public int? send_status { get; set; }
    }
}

namespace EvleBex.Talravel.UI.Approval.Core.Flow
{
    /// <summary>
    /// One file in a request; upload_type and additional match the fields of flow_base_file.
    /// </summary>
    public class custom_request_decryptfile
    {
        public string server_filename { get; set; }
        public string original_filepath { get; set; }
        public int upload_type { get; set; }
        public string additional { get; set; }
    }
}

namespace EvleBex.Talravel.UI.Approval.Core.Flow
{
    /// <summary>
    /// Request body for a file-out task. open_start_time and open_end_time are non-nullable here,
    /// whereas flow_file_out_base stores them as nullable. The permission flags use 0 and 1.
    /// </summary>
    public class custom_request_file_out
    {
        /// <summary>
        /// 文件打开密码
        /// </summary>
        public string password { get; set; }
        /// <summary>
        /// 允许打开开始时间
        /// </summary>
        public DateTime open_start_time { get; set; }
        /// <summary>
        /// 运行打开结束时间
        /// </summary>
        public DateTime open_end_time { get; set; }
        /// <summary>
        /// 允许打开次数
        /// </summary>
        public int open_num { get; set; }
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


        public List<custom_request_decryptfile> list_file_out { get; set; }
    }
}

namespace EvleBex.Talravel.UI.Approval.Core.Flow
{
    public class custom_request_mail_decrypt
    {
        public string consignee { get; set; }
        public string mail_title { get; set; }
        public string mail_content { get; set; }
        public string mail_cc { get; set; }
        /// <summary>
        /// Mail files use the same entry type as file-out requests.
        /// </summary>
        public List<custom_request_decryptfile> list_mail_decrypt { get; set; }
    }
}

namespace EvleBex.Talravel.UI.Approval.Core.Flow
{
    public class custom_task_notice_status
    {
        public string flow_task_id { get; set; }

        public int status { get; set; }
    }
}
