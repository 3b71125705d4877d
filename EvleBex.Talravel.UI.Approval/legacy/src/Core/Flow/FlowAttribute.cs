/*
 * Plain data shapes for approval flows. A flow template has numbered steps, step approvers and cc
 * entries, and a task made from it has its own steps, approvers, cc entries, notices and operation
 * records. The base classes hold flat columns linked by string ids such as flow_id, flow_tasks_id
 * and flow_step_id. The custom_ subclasses add display names and child lists, so one object can
 * carry a whole tree. Five task subclasses each attach one request payload, and the request and
 * list-row classes are separate flat shapes that inherit nothing. Every list is null unless a
 * constructor or caller sets it.
 */
using System;
using System.Collections.Generic;
using EvleBex.Talravel.UI.Approval.Core.Apply;

namespace EvleBex.Talravel.UI.Approval.Core.Flow
{
    #region 自定义flow请求,任务等类

    /// <summary>
    /// Holds the same file and level columns as flow_changefileattributes, but without its id and
    /// flow_tasks_id, and it spells the name property fileName where that class uses filename.
    /// </summary>
    public class changefileattribute
    {
        public string server_filename
        {
            get; set;
        }

        public string original_filepath
        {
            get; set;
        }

        /// <summary>
        /// Both levels are plain ints. Nothing here bounds them or requires the adjusted level to
        /// differ from the current one.
        /// </summary>
        public int current_secret_level
        {
            get; set;
        }

        public int adjusted_secret_level
        {
            get; set;
        }

        public int file_ownership_type
        {
            get; set;
        }

        public string fileName
        {
            get; set;
        }
        /// <summary>
        /// Like every OperationType property in these classes, this reads as None (0) until set,
        /// because that is the enum's zero value.
        /// </summary>
        public OperationType OperationType
        {
            get; set;
        }

    }
    /// <summary>
    /// Both lists are null after construction, unlike custom_flow_task, whose constructor creates
    /// its cc list up front.
    /// </summary>
    public class custom_flow : flow
    {
        public List<custom_flow_step> list_flow_step
        {
            get; set;
        }

        public List<custom_flow_cc> list_flow_cc
        {
            get; set;
        }
        
    }

    /// <summary>
    /// Adds user_name and dept_name beside the inherited uid. They are independent strings, so
    /// nothing keeps them in step with uid.
    /// </summary>
    public class custom_flow_cc: flow_cc
    {
        public string user_name
        {
            get; set;
        }

        public string dept_name
        {
            get; set;
        }
    }

    /// <summary>
    /// Approvers are linked twice: by being held in list_step_approver and by their own
    /// flow_step_id string. The two links are set separately and never checked against each other.
    /// </summary>
    public class custom_flow_step : flow_step
    {
        public List<custom_flow_step_approver> list_step_approver
        {
            get; set;
        }
    }

    public class custom_flow_step_approver : flow_step_approver
    {
        public string approver_user_name
        {
            get; set;
        }

        public string dept_name
        {
            get; set;
        }

    }

    /// <summary>
    /// flow_type_name, user_name and dept_name are display text kept next to the inherited
    /// flow_type_code and uid. They are not looked up from those ids.
    /// </summary>
    public class custom_flow_task : flow_tasks
    {
        /// <summary>
        /// Only list_task_cc is created here. list_tasks_step stays null, so code that reads steps
        /// from a new task must check for null first.
        /// </summary>
        public custom_flow_task()
        {
            list_task_cc = new List<custom_flow_task_cc>();
        }

        public string flow_type_name
        {
            get; set;
        }

        public string user_name
        {
            get; set;
        }

        public string dept_name
        {
            get; set;
        }

        public List<custom_flow_tasks_step> list_tasks_step
        {
            get; set;
        }

        public List<custom_flow_task_cc> list_task_cc
        {
            get; set;
        }
    }

    /// <summary>
    /// The inherited Clone uses MemberwiseClone, which copies the runtime type. Cloning one of
    /// these therefore returns a custom_flow_tasks_notice with flow_type_code included.
    /// </summary>
    public class custom_flow_tasks_notice : flow_tasks_notice
    {
        public string flow_type_code
        {
            get; set;
        }
    }

    /// <summary>
    /// list_step_approver is null until assigned, because this class has no constructor that
    /// creates it.
    /// </summary>
    public class custom_flow_tasks_step : flow_tasks_step
    {
        public List<custom_flow_tasks_step_approver> list_step_approver
        {
            get; set;
        }
    }

    public class custom_flow_tasks_step_approver : flow_tasks_step_approver
    {
        public string approver_user_name
        {
            get; set;
        }

        public string dept_name
        {
            get; set;
        }
    }

    /// <summary>
    /// Task-side counterpart of custom_flow_cc. Its names sit beside an inherited uid and
    /// flow_tasks_id rather than a flow_id.
    /// </summary>
    public class custom_flow_task_cc : flow_tasks_cc
    {
        public string user_name
        {
            get; set;
        }

        public string dept_name
        {
            get; set;
        }
    }

    /// <summary>
    /// The row list is null until set. Each row's flow_tasks_id is a separate string that is not
    /// tied to this task's id.
    /// </summary>
    public class custom_flow_task_changefileattribute : custom_flow_task
    {
        public List<flow_changefileattributes> list_flow_changefileattribute
        {
            get; set;
        }
    }

    /// <summary>
    /// A flat list row that does not derive from flow_tasks. send_status is nullable, so a row with
    /// no value reads null rather than 0.
    /// </summary>
    public class custom_flow_task_completed
    {
        public string id
        {
            get; set;
        }
        public string sid
        {
            get; set;
        }
        public string title
        {
            get; set;
        }
        public string description
        {
            get; set;
        }
        public DateTime create_time
        {
            get; set;
        }
        public int flow_status
        {
            get; set;
        }
        public string user_name
        {
            get; set;
        }
        public string dept_name
        {
            get; set;
        }
        public string approve_des
        {
            get; set;
        }
        public string flow_type_code
        {
            get; set;
        }
        public string flow_type_name
        {
            get; set;
        }
        public int? send_status
        {
            get; set;
        }
    }

    /// <summary>
    /// list_flow_decryptfiles stays null until assigned. Unlike custom_flow_task_file_out, nothing
    /// creates it up front.
    /// </summary>
    public class custom_flow_task_decryptfile : custom_flow_task
    {
        public List<flow_decryptfiles> list_flow_decryptfiles
        {
            get; set;
        }
    }

    public class custom_flow_task_file_out : custom_flow_task
    {
        /// <summary>
        /// Creates an empty base record and file list, so fields can be filled without null checks;
        /// the base's id and flow_tasks_id are still null afterwards. The inherited constructor
        /// runs first, so list_task_cc also exists.
        /// </summary>
        public custom_flow_task_file_out()
        {
            file_out_base = new flow_file_out_base();
            file_out_files = new List<flow_file_out_files>();
        }
        public flow_file_out_base file_out_base
        {
            get; set;
        }

        public List<flow_file_out_files> file_out_files
        {
            get; set;
        }
    }

    public class custom_flow_task_leavenetworkoffsettime : custom_flow_task
    {
        /// <summary>
        /// Both assignments equal the defaults false and null. flow_Leavenet_Offsettimes and Code
        /// stay null, and the inherited constructor still creates list_task_cc.
        /// </summary>
        public custom_flow_task_leavenetworkoffsettime()
        {
            IsLocal = false;
            FlowLocal = null;
        }
        public flow_leavenet_offsettimes flow_Leavenet_Offsettimes
        {
            get; set;
        }
        public bool IsLocal
        {
            get; set;
        }
        public string Code
        {
            get; set;
        }
        public custom_flow FlowLocal
        {
            get; set;
        }
    }

    /// <summary>
    /// Carries the same mail columns as flow_mail_decrypt_base, flattened onto the task instead of
    /// holding that class. send_status is a plain int here, so an unset value reads 0.
    /// </summary>
    public class custom_flow_task_mail_decryption : custom_flow_task
    {
        public string consignee
        {
            get; set;
        }
        public string mail_title
        {
            get; set;
        }
        public string mail_content
        {
            get; set;
        }
        public string mail_cc
        {
            get; set;
        }
        public int send_status
        {
            get; set;
        }
        public string send_error_msg
        {
            get; set;
        }
        /// <summary>
        /// Null until assigned, because no constructor creates it.
        /// </summary>
        public List<flow_mail_decrypt_files> list_file
        {
            get; set;
        }
    }

    /// <summary>
    /// A flat row with no status, end time or step fields. create_time is not nullable, so an unset
    /// one reads DateTime.MinValue.
    /// </summary>
    public class custom_flow_task_pending
    {
        public string id
        {
            get; set;
        }
        public string sid
        {
            get; set;
        }
        public string title
        {
            get; set;
        }
        public string description
        {
            get; set;
        }
        public DateTime create_time
        {
            get; set;
        }
        public string user_name
        {
            get; set;
        }
        public string dept_name
        {
            get; set;
        }
        public string flow_type_name
        {
            get; set;
        }
        public string flow_type_code
        {
            get; set;
        }
    }

    /// <summary>
    /// Both times are nullable, unlike the non-nullable create_time on custom_flow_task_completed,
    /// and this row also carries current_flow_step_id.
    /// </summary>
    public class custom_flow_task_term
    {
        public string id
        {
            get; set;
        }
        public string sid
        {
            get; set;
        }
        public string title
        {
            get; set;
        }
        public string description
        {
            get; set;
        }
        public DateTime? create_time
        {
            get; set;
        }

        public DateTime? end_time
        {
            get; set;
        }
        public string user_name
        {
            get; set;
        }
        public string dept_name
        {
            get; set;
        }
        public string approve_des
        {
            get; set;
        }
        public int flow_status
        {
            get; set;
        }
        public string flow_type_name
        {
            get; set;
        }
        public string flow_type_code
        {
            get; set;
        }
        public string current_flow_step_id
        {
            get; set;
        }
        public int? send_status
        {
            get; set;
        }
    }

    /// <summary>
    /// A minimal file reference, used as the element type of both list_file_out and
    /// list_mail_decrypt below.
    /// </summary>
    public class custom_request_decryptfile
    {
        public string server_filename
        {
            get; set;
        }

        public string original_filepath
        {
            get; set;
        }
    }

    /// <summary>
    /// Unlike flow_file_out_base, the times and open_num here are not nullable, and there is no
    /// is_open_num or is_open_time. An absent value therefore cannot be told apart from
    /// DateTime.MinValue or 0.
    /// </summary>
    public class custom_request_file_out
    {
        public string password
        {
            get; set;
        }

        public DateTime open_start_time
        {
            get; set;
        }

        public DateTime open_end_time
        {
            get; set;
        }

        public int open_num
        {
            get; set;
        }

        /// <summary>
        /// The is_ flags are ints, not bools, and nothing here limits them to particular values.
        /// </summary>
        public int is_print
        {
            get; set;
        }

        public int is_screenshot
        {
            get; set;
        }

        public int is_clipboard
        {
            get; set;
        }

        public int is_watermark
        {
            get; set;
        }

        /// <summary>
        /// Kept as a raw string; nothing here parses or checks it.
        /// </summary>
        public string watermark_json 
        {
            get; set;
        }

        public List<custom_request_decryptfile> list_file_out
        {
            get; set;
        }
    }

    /// <summary>
    /// Has no send_status or send_error_msg. Those appear only on flow_mail_decrypt_base and
    /// custom_flow_task_mail_decryption.
    /// </summary>
    public class custom_request_mail_decrypt
    {
        public string consignee
        {
            get; set;
        }

        public string mail_title
        {
            get; set;
        }

        public string mail_content
        {
            get; set;
        }

        public string mail_cc
        {
            get; set;
        }

        public List<custom_request_decryptfile> list_mail_decrypt
        {
            get; set;
        }
    }

    /// <summary>
    /// status is a bare int and is not typed by any enum.
    /// </summary>
    public class custom_task_notice_status
    {
        public string flow_task_id
        {
            get; set;
        }
        public int status
        {
            get; set;
        }
    }

    #endregion

    #region 自动生成的数据库实体类

    /// <summary>
    /// Shares special_plan with flow_tasks, but each is its own int, so a task's value is not tied
    /// to its flow's value.
    /// </summary>
    public class flow
    {
        public string id
        {
            get; set;
        }

        public string flow_name
        {
            get; set;
        }

        public string description
        {
            get; set;
        }

        public int special_plan
        {
            get; set;
        }

        public DateTime create_time
        {
            get; set;
        }

        public string create_uid
        {
            get; set;
        }
    }

    /// <summary>
    /// Template-side cc row linked by flow_id. flow_tasks_cc is the task-side row and is linked by
    /// flow_tasks_id instead.
    /// </summary>
    public class flow_cc
    {
        public string id
        {
            get; set;
        }

        public string flow_id
        {
            get; set;
        }

        public string uid
        {
            get; set;
        }

        public int user_type
        {
            get; set;
        }
    }

    public class flow_changefileattributes
    {
        public string id
        {
            get; set;
        }

        public string flow_tasks_id
        {
            get; set;
        }

        public string server_filename
        {
            get; set;
        }

        public string original_filepath
        {
            get; set;
        }

        public int current_secret_level
        {
            get; set;
        }

        public int adjusted_secret_level
        {
            get; set;
        }

        public int file_ownership_type
        {
            get; set;
        }

        public string filename
        {
            get; set;
        }

        public OperationType OperationType
        {
            get; set;
        }
    }

    public class flow_decryptfiles
    {
        /// <summary>
        /// The body is empty, so every property starts at its default: the strings are null and
        /// OperationType is None.
        /// </summary>
        public flow_decryptfiles()
        {

        }
        public string id
        {
            get; set;
        }

        public string flow_tasks_id
        {
            get; set;
        }

        public string server_filename
        {
            get; set;
        }

        public string original_filepath
        {
            get; set;
        }

        public string filename
        {
            get; set;
        }

        public OperationType OperationType
        {
            get; set;
        }
    }

    /// <summary>
    /// The times and open_num are nullable, and the separate is_open_num and is_open_time ints sit
    /// beside them. Nothing here ties a flag to whether its matching value is set.
    /// </summary>
    public class flow_file_out_base
    {
        public string id
        {
            get; set;
        }

        public string flow_tasks_id
        {
            get; set;
        }

        public string password
        {
            get; set;
        }

        public DateTime? open_start_time
        {
            get; set;
        }

        public DateTime? open_end_time
        {
            get; set;
        }

        public int? open_num
        {
            get; set;
        }

        public int is_open_num
        {
            get; set;
        }

        public int is_open_time
        {
            get; set;
        }

        public int is_print
        {
            get; set;
        }

        public int is_screenshot
        {
            get; set;
        }

        public int is_clipboard
        {
            get; set;
        }

        public int is_watermark
        {
            get; set;
        }

        public string watermark_json
        {
            get; set;
        }
    }

    /// <summary>
    /// Linked to its base by file_out_base_id rather than flow_tasks_id, so finding the task from a
    /// file row goes through flow_file_out_base.
    /// </summary>
    public class flow_file_out_files
    {
        public string id
        {
            get; set;
        }

        public string file_out_base_id
        {
            get; set;
        }

        public string server_filename
        {
            get; set;
        }

        public string original_filepath
        {
            get; set;
        }

        public string filename
        {
            get; set;
        }

        public OperationType OperationType
        {
            get; set;
        }
    }

    /// <summary>
    /// apply_duration is stored apart from the two times. Nothing here computes it from them or
    /// checks that effective_endtime follows effective_starttime.
    /// </summary>
    public class flow_leavenet_offsettimes
    {
        public string id
        {
            get; set;
        }

        public string flow_tasks_id
        {
            get; set;
        }

        public DateTime effective_starttime
        {
            get; set;
        }

        public DateTime effective_endtime
        {
            get; set;
        }

        public int apply_duration
        {
            get; set;
        }
    }

    /// <summary>
    /// Files attach to this record through flow_mail_decrypt_files.mail_decrypt_base_id, and the
    /// record reaches its task through flow_tasks_id.
    /// </summary>
    public class flow_mail_decrypt_base
    {
        public string id
        {
            get; set;
        }

        public string flow_tasks_id
        {
            get; set;
        }

        public string consignee
        {
            get; set;
        }

        public string mail_title
        {
            get; set;
        }

        public string mail_content
        {
            get; set;
        }

        public string mail_cc
        {
            get; set;
        }

        public int send_status
        {
            get; set;
        }

        public string send_error_msg
        {
            get; set;
        }
    }

    public class flow_mail_decrypt_files
    {
        public string id
        {
            get; set;
        }

        public string mail_decrypt_base_id
        {
            get; set;
        }

        public string server_filename
        {
            get; set;
        }

        public string original_filepath
        {
            get; set;
        }

        /// <summary>
        /// This flag is separate from OperationType.Down, so setting one does not change the other.
        /// </summary>
        public bool Down { get; set; }

        public OperationType OperationType
        {
            get; set;
        }

        public string filename
        {
            get; set;
        }
    }

    /// <summary>
    /// operation_type here is a bare int and is distinct from the OperationType enum used on file
    /// rows.
    /// </summary>
    public class flow_operation_record
    {
        public string id
        {
            get; set;
        }

        public string flow_tasks_id
        {
            get; set;
        }

        public string uid
        {
            get; set;
        }

        public int user_type
        {
            get; set;
        }

        public int operation_type
        {
            get; set;
        }

        public string description
        {
            get; set;
        }

        public DateTime create_time
        {
            get; set;
        }
    }

    /// <summary>
    /// flow_step_num is a plain int, and nothing here sorts steps by it, so list order and step
    /// number order can differ.
    /// </summary>
    public class flow_step
    {
        public string id
        {
            get; set;
        }

        public string flow_id
        {
            get; set;
        }

        public int flow_step_num
        {
            get; set;
        }

        public int complete_num
        {
            get; set;
        }

        public int operation_type
        {
            get; set;
        }
    }

    public class flow_step_approver
    {
        public string id
        {
            get; set;
        }

        public string flow_step_id
        {
            get; set;
        }

        public string approver_id
        {
            get; set;
        }

        public int approver_type
        {
            get; set;
        }
    }

    /// <summary>
    /// A task with no end_time or current_flow_step_id set reads null for both. flow_status is an
    /// int, not one of the state enums.
    /// </summary>
    public class flow_tasks
    {
        public string id
        {
            get; set;
        }

        public string title
        {
            get; set;
        }

        public string description
        {
            get; set;
        }

        public string flow_id
        {
            get; set;
        }

        public string flow_type_code
        {
            get; set;
        }

        public int special_plan
        {
            get; set;
        }

        public DateTime create_time
        {
            get; set;
        }

        public string uid
        {
            get; set;
        }
        public string sid
        {
            get;
            set;
        }
        public int flow_status
        {
            get; set;
        }

        public DateTime? end_time
        {
            get; set;
        }

        public string current_flow_step_id
        {
            get; set;
        }
    }

    public class flow_tasks_cc
    {
        public string id
        {
            get; set;
        }

        public string flow_tasks_id
        {
            get; set;
        }

        public string uid
        {
            get; set;
        }

        public int user_type
        {
            get; set;
        }
    }
    public class flow_tasks_notice :ICloneable
    {
        public string id
        {
            get; set;
        }
        public string flow_tasks_id
        {
            get; set;
        }
        public int notice_type
        {
            get; set;
        }
        public int notice_user_type
        {
            get; set;
        }
        public string notice_user_id
        {
            get; set;
        }
        public DateTime notice_time
        {
            get; set;
        }

        /// <summary>
        /// MemberwiseClone makes a shallow copy. Every field is a string, int or DateTime, so the
        /// copy shares no mutable state with the source.
        /// </summary>
        public object Clone()
        {
            return this.MemberwiseClone();
        }
    }

    /// <summary>
    /// A task-side step row, linked to its task by flow_tasks_id and to a template step by
    /// flow_step_id.
    /// </summary>
    public class flow_tasks_step
    {
        public string id
        {
            get; set;
        }

        public string flow_tasks_id
        {
            get; set;
        }

        public string flow_step_id
        {
            get; set;
        }

        public int flow_step_num
        {
            get; set;
        }

        public int complete_num
        {
            get; set;
        }

        public int operation_type
        {
            get; set;
        }
    }

    /// <summary>
    /// approve_time is nullable, so a row with no time set reads null. flow_step_status is a bare
    /// int.
    /// </summary>
    public class flow_tasks_step_approver
    {
        public string id
        {
            get; set;
        }

        public string flow_tasks_id
        {
            get; set;
        }

        public string flow_step_id
        {
            get; set;
        }

        public string approver_id
        {
            get; set;
        }

        public int approver_type
        {
            get; set;
        }

        public int flow_step_status
        {
            get; set;
        }

        public string approve_des
        {
            get; set;
        }

        public DateTime? approve_time
        {
            get; set;
        }
    }

    /// <summary>
    /// Holds the name for a flow_type_code; the task and list-row classes store only the code or a
    /// copied name string.
    /// </summary>
    public class flow_type
    {
        public string id
        {
            get; set;
        }

        public string flow_type_name
        {
            get; set;
        }

        public string flow_type_code
        {
            get; set;
        }
    }

    /// <summary>
    /// Has no id of its own, only the flow_id and flow_type_id it pairs.
    /// </summary>
    public class flow_type_related
    {
        public string flow_id
        {
            get; set;
        }

        public string flow_type_id
        {
            get; set;
        }
    }

    #endregion
}
