/*
 * Defines the task-side view models over the flow_tasks records. custom_flow_task adds display
 * names to a task and holds its steps, each with its approvers, its copy recipients and optional
 * transmit entries. Each FlowTransmitModel names a flow, a user type and a user. Type-specific
 * tasks, such as the change-file-attribute one, derive from custom_flow_task and add their own
 * rows. custom_flow_task_completed is a separate flat row that carries a task's list columns.
 */
using EvleBex.Talravel.UI.Approval.Core.Common;
using System;
using System.Collections.Generic;

namespace EvleBex.Talravel.UI.Approval.Core.Flow
{
    /// <summary>
    /// 任务挂载传输
    /// </summary>
    public class FlowTransmitModel
    {
        /// <summary>
        /// 流程ID
        /// </summary>
        public string flow_id { get; set; }
        /// <summary>
        /// 用户类型 0:申请人、1:审批人、2:抄告人
        /// </summary>
        public int user_type { get; set; }
        /// <summary>
        /// 指定的用户ID
        /// </summary>
        public string user_id { get; set; }
        /// <summary>
        /// 指定的用户姓名
        /// </summary>
        public string user_name { get; set; }
    }
}

namespace EvleBex.Talravel.UI.Approval.Core.Flow
{
    public class custom_flow_task : flow_tasks
    {
        public custom_flow_task()
        {
            // Only list_task_cc is created here; list_tasks_step and list_task_transmit start as
            // null, so code that reads them must check or assign them first.
            list_task_cc = new List<custom_flow_task_cc>();
        }
        public string flow_type_name { get; set; }
        public string user_name { get; set; }
        public string dept_name { get; set; }
        public List<custom_flow_tasks_step> list_tasks_step { get; set; }
        public List<custom_flow_task_cc> list_task_cc { get; set; }

        /// <summary>
        /// 系统表的是否开启挂载功能
        /// </summary>
        public int is_transmit { get; set; }

        /// <summary>
        /// list_task_transmit
        /// </summary>
        public List<FlowTransmitModel> list_task_transmit { get; set; }

        public tbl_system_open open { get; set; }

        public bool Client { get; set; }
    }
}

namespace EvleBex.Talravel.UI.Approval.Core.Flow
{
    public class custom_flow_tasks_notice : flow_tasks_notice
    {
        /// <summary>
        /// Adds the flow type code to the notice record it extends.
        /// </summary>
        public string flow_type_code { get; set; }
    }
}

namespace EvleBex.Talravel.UI.Approval.Core.Flow
{
    public class custom_flow_tasks_step : flow_tasks_step
    {
        public List<custom_flow_tasks_step_approver> list_step_approver { get; set; }
    }

    public class custom_flow_tasks_step_approver : flow_tasks_step_approver
    {
        public string approver_user_name { get; set; }
        public string dept_name { get; set; }

        /// <summary>
        /// 被挂载的用户办理
        /// </summary>
        public string transmit_target_user_name { get; set; }
    }
}

namespace EvleBex.Talravel.UI.Approval.Core.Flow
{
    public class custom_flow_task_cc : flow_tasks_cc
    {
        public string user_name { get; set; }
        public string dept_name { get; set; }
    }
}

namespace EvleBex.Talravel.UI.Approval.Core.Flow
{
    /// <summary>
    /// 申请任务 - 更改文件属性
    /// </summary>
    public class custom_flow_task_changefileattribute : custom_flow_task
    {
        /// <summary>
        /// Each row pairs a file with its current and adjusted secret levels and its ownership
        /// type, and is tied to the task by flow_tasks_id.
        /// </summary>
        public List<flow_changefileattributes> list_flow_changefileattribute { get; set; }
    }
}

namespace EvleBex.Talravel.UI.Approval.Core.Flow
{
    /// <summary>
    /// Flat list row, not derived from flow_tasks; send_status is nullable here, unlike
    /// flow_status.
    /// </summary>
    public class custom_flow_task_completed
    {
        public string id { get; set; }
        public string sid { get; set; }
        public string title { get; set; }
        public string description { get; set; }
        public DateTime create_time { get; set; }
        public int flow_status { get; set; }
        public string user_name { get; set; }
        public string dept_name { get; set; }
        public string approve_des { get; set; }
        public string flow_type_code { get; set; }
        public string flow_type_name { get; set; }
        public int? send_status { get; set; }
    }
}
