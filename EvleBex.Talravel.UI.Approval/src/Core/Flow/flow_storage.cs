using EvleBex.Talravel.UI.Approval.Core.Common;
using System.Collections.Generic;

namespace EvleBex.Talravel.UI.Approval.Core.Flow
{
    /// <summary>
    /// 外设管理 - 流程表
    /// </summary>
    public class flow_storage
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
        /// 外设管理设备
        /// </summary>
        public string device_json { get; set; }

        /// <summary>
        /// 外设管理办法
        /// </summary>
        public string permission_param { get; set; }

        /// <summary>
        /// 时间组件
        /// </summary>
        public string time_json { get; set; }

        /// <summary>
        /// Parsed form of device_json; by default it is set to all devices.
        /// </summary>
        public StorageDeviceInfo DeviceInfo { get; set; } = new StorageDeviceInfo();

        /// <summary>
        /// Parsed form of permission_param; read and write both start at 0.
        /// </summary>
        public StoragePermissionInfo PermissionInfo { get; set; } = new StoragePermissionInfo();

        /// <summary>
        /// 时间组件
        /// </summary>
        public TimeInfo Time { get; set; } = new TimeInfo();

    }

    /// <summary>
    /// 通用申请
    /// </summary>
    public class custom_flow_task_storage : custom_flow_task
    {
        /// <summary>
        /// Starts null.
        /// </summary>
        public flow_storage storage { get; set; }
    }

    /// <summary>
    /// 存储设备
    /// </summary>
    public class StorageDeviceInfo
    {
        #region 属性
        /// <summary>
        /// 是否选择全部设备 true:全部 false：选择指定设备
        /// </summary>
        public int AllDevice { get; set; } = 1;

        /// <summary>
        /// 存储设备
        /// </summary>
        public List<StorageInfo> DeviceData = new List<StorageInfo>();
        #endregion
    }

    /// <summary>
    /// 单个存储设备
    /// </summary>
    public class StorageInfo
    {
        #region 属性
        /// <summary>
        /// 磁盘序号
        /// </summary>
        public uint Id { get; set; }
        /// <summary>
        /// 磁盘符
        /// </summary>
        public string Drive { get; set; }
        /// <summary>
        /// 磁盘名称
        /// </summary>
        public string Name { get; set; }
        /// <summary>
        /// 本地卷标
        /// </summary>
        public string VolumeLabel { get; set; }
        /// <summary>
        /// 总的可用空间大小(字节)
        /// </summary>
        public long TotalSize { get; set; }
        /// <summary>
        /// 驱动器中的可用自由空间总量(字节)
        /// </summary>
        public long TotalFreeSpace { get; set; }
        #endregion
    }

    /// <summary>
    /// 存储设备
    /// </summary>
    public class GetStorageInfo : StorageInfo
    {
        #region 属性
        /// <summary>
        /// 总的可用空间大小描述
        /// </summary>
        public string TotalSizeDes => CommonConvertData.GetFlowData(TotalSize);

        /// <summary>
        /// 驱动器中的可用自由空间总量描述
        /// </summary>
        public string TotalFreeSpaceDes => CommonConvertData.GetFlowData(TotalFreeSpace);

        /// <summary>
        /// 是否选中
        /// </summary>
        public bool IsSelect { get; set; } = true;
        #endregion
    }

    /// <summary>
    /// Both values are ints even though the comments speak of true and false, so 1 and 0 stand for
    /// them.
    /// </summary>
    public class StoragePermissionInfo
    {
        #region 属性
        /// <summary>
        /// 禁止读取设备(保密区) true:允许 false:禁止
        /// </summary>
        public int ReadOn { get; set; }
        /// <summary>
        /// 禁止写入设备(外发区) true:允许 false:禁止
        /// </summary>
        public int WriteOn { get; set; }
        #endregion
    }
}
