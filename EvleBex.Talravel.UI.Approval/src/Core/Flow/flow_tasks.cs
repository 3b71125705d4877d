using System;

namespace EvleBex.Talravel.UI.Approval.Core.Flow
{
    /// <summary>
    /// Stored approval task; custom_flow_task and every request type derive from this.
    /// </summary>
    public class flow_tasks
    {
        /// <summary>
        /// 主键
        /// </summary>
        public string id { get; set; }
        /// <summary>
        /// 标题
        /// </summary>
        public string title { get; set; }
        /// <summary>
        /// 描述
        /// </summary>
        public string description { get; set; }
        /// <summary>
        /// 流程ID
        /// </summary>
        public string flow_id { get; set; }
        /// <summary>
        /// 流程类型编码
        /// </summary>
        public string flow_type_code { get; set; }
        /// <summary>
        /// 特殊计划 0：否 1：是
        /// </summary>
        public int special_plan { get; set; }
        /// <summary>
        /// 发送时间
        /// </summary>
        public DateTime create_time { get; set; }
        /// <summary>
        /// 申请人ID
        /// </summary>
        public string uid { get; set; }
        /// <summary>
        /// 审批人ID
        /// </summary>
        public string sid { get; set; }
        /// <summary>
        /// 流程状态 0：待申请 1：已申请 2：审批通过 3：审批拒绝 4：打回 5：退回 6：撤回
        /// </summary>
        public int flow_status { get; set; }
        /// <summary>
        /// 结束时间
        /// </summary>
        public DateTime? end_time { get; set; }

        /// <summary>
        /// 当前 流程【审批步骤】 ID
        /// </summary>
        public string current_flow_step_id { get; set; }

        /// <summary>
        /// 自动生成的解密申请单 0：否 1：是
        /// </summary>
        public int? is_auto_create { get; set; }

        /// <summary>
        /// 流程应用 1：客户端流程，2：服务器流程
        /// </summary>
        public int? flow_use { get; set; }

        /// <summary>
        /// 流程分类 0：无活动/没有活动类型的流程, 1：在线会议流程, 2：远程协作流程
        /// </summary>
        public int? approval_virtual_type { get; set; }

        /// <summary>
        /// 分负等级 4：默认 null、0：禁用、自定义：30s,60s,...
        /// </summary>
        public int? approval_virtual_interval { get; set; }

        /// <summary>
        /// 自定义流程类型的类型 0：常用流程 1：普通流程
        /// </summary>
        public int? flow_way { get; set; } = 0;


        /// <summary>
        /// 活动是否限制任务上传图片 0 否 1 是
        /// </summary>
        public int? approval_real_interval_sec { get; set; }

        /// <summary>
        /// 流程任务是否限制任务上传图片 0 否 1 是
        /// </summary>
        public int Upload { get; set; }

        /// <summary>
        /// 在线会议任务ID
        /// </summary>
        public string open_id { get; set; }
    }
}
