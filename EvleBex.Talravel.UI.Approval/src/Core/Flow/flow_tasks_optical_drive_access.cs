using System.Collections.Generic;

namespace EvleBex.Talravel.UI.Approval.Core.Flow
{
    /// <summary>
    /// Optical drive access request; perm_data and time_info are parsed forms of the json fields.
    /// </summary>
    public class flow_tasks_optical_drive_access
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
        /// 权限json
        /// </summary>
        public string perm_json { get; set; }
        /// <summary>
        /// 时间json
        /// </summary>
        public string time_json { get; set; }

        /// <summary>
        /// 禁用的光驱ID数据
        /// </summary>
        public cdrom_device_data_info perm_data { get; set; } = new cdrom_device_data_info();

        /// <summary>
        /// 权限时间
        /// </summary>
        public TimeInfo time_info { get; set; } = new TimeInfo();
    }

    /// <summary>
    /// 光驱访问管控申请任务
    /// </summary>
    public class custom_flow_tasks_optical_drive_access: custom_flow_task
    {
        /// <summary>
        /// 光驱访问管控数据
        /// </summary>
        public flow_tasks_optical_drive_access optical_drive_access { get; set; }
    }

    /// <summary>
    /// 光驱数据
    /// </summary>
    public class cdrom_device_data_info
    {
        /// <summary>
        /// 光驱设备ID
        /// </summary>
        public List<cdrow_device_info> cdrom_devices { get; set; }
    }

    /// <summary>
    /// 光驱设备数据
    /// </summary>
    public class cdrow_device_info
    {
        /// <summary>
        /// 光驱可读名称
        /// </summary>
        public string friendly_name { get; set; }
        /// <summary>
        /// 光驱设备ID
        /// </summary>
        public string pnp_device_id { get; set; }
    }

    /// <summary>
    /// 光驱设备数据
    /// </summary>
    public class device_view_info : cdrow_device_info
    {
        /// <summary>
        /// 光驱是否选中
        /// </summary>
        public bool is_selected { get; set; }
    }
}
