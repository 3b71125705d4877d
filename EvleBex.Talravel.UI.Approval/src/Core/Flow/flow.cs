using System;

namespace EvleBex.Talravel.UI.Approval.Core.Flow
{
    /// <summary>
    /// Approval flow definition; steps and copy recipients link to it through flow_id.
    /// </summary>
    public class flow
    {
        /// <summary>
        /// 主键
        /// </summary>
        public string id { get; set; }
        /// <summary>
        /// 流程名称
        /// </summary>
        public string flow_name { get; set; }
        /// <summary>
        /// 描述
        /// </summary>
        public string description { get; set; }
        /// <summary>
        /// 特殊计划 0：否 1：是
        /// </summary>
        public int special_plan { get; set; }
        /// <summary>
        /// 创建时间
        /// </summary>
        public DateTime create_time { get; set; }
        /// <summary>
        /// 创建人 系统管理员ID
        /// </summary>
        public string create_uid { get; set; }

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
    }
}
