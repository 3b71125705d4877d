namespace EvleBex.Talravel.UI.Approval.Core.Flow
{
    /// <summary>
    /// 去除水印
    /// </summary>
    public class flow_tasks_screen_remove_water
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
        /// 时间json
        /// </summary>
        public string time_json { get; set; }

        /// <summary>
        /// Created at construction so it is never null unless replaced.
        /// </summary>
        public TimeInfo time_info { get; set; } = new TimeInfo();
    }

    /// <summary>
    /// 申请【去除水印】
    /// </summary>
    public class custom_flow_tasks_screen_remove_water: custom_flow_task
    {
        /// <summary>
        /// 去除水印申请单
        /// </summary>
        public flow_tasks_screen_remove_water remove_watermark { get; set; }
    }

}
