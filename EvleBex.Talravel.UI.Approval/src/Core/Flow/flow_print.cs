using System;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace EvleBex.Talravel.UI.Approval.Core.Flow
{
    /// <summary>
    /// 打印管控
    /// </summary>
    public class flow_print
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
        /// 任务描述
        /// </summary>
        public string name_json { get; set; }

        /// <summary>
        /// 打印机
        /// </summary>
        public string printer_json { get; set; }

        /// <summary>
        /// 进程名
        /// </summary>
        public string process_name_json { get; set; }

        /// <summary>
        /// 时间组件
        /// </summary>
        public string time_json { get; set; }

        /// <summary>
        /// 打印任务
        /// </summary>
        public PrintTaskInfo Task { get; set; } = new PrintTaskInfo();

        /// <summary>
        /// 打印机
        /// </summary>
        public PrintDeviceInfo Printer { get; set; } = new PrintDeviceInfo();

        /// <summary>
        /// 进程名
        /// </summary>
        public PrintProcessInfo Process { get; set; } = new PrintProcessInfo();

        /// <summary>
        /// 时间组件
        /// </summary>
        public TimeInfo Time { get; set; } = new TimeInfo();
    }

    /// <summary>
    /// 通用申请
    /// </summary>
    public class custom_flow_task_print : custom_flow_task
    {
        /// <summary>
        /// Starts null; the print settings must be assigned before use.
        /// </summary>
        public flow_print print { get; set; }
    }

    /// <summary>
    /// 通用申请
    /// </summary>
    public class custom_flow_task_print_water_mark : custom_flow_task
    {
        /// <summary>
        /// Uses the same flow_print type as the print request; starts null.
        /// </summary>
        public flow_print print_water_mark { get; set; }
    }

    /// <summary>
    /// 本服务器/终端打印设备
    /// </summary>
    public class PrintDeviceInfo
    {
        #region 属性

        /// <summary>
        /// 打印设备
        /// </summary>
        public List<DeviceInfo> Device { get; set; } = new List<DeviceInfo>();

        #endregion
    }

    /// <summary>
    /// One printer choice; IsSelect holds the selection made in the UI.
    /// </summary>
    public class DeviceInfo
    {
        #region 属性
        /// <summary>
        /// 打印设备ID
        /// </summary>
        public string PrintId { get; set; }
        /// <summary>
        /// 打印设备名称
        /// </summary>
        public string PrintName { get; set; }
        /// <summary>
        /// 打印机类型
        /// </summary>
        public int Type { get; set; }
        /// <summary>
        /// 是否被选中
        /// </summary>
        public bool IsSelect { get; set; }
        #endregion
    }

    /// <summary>
    /// 打印作业名称
    /// </summary>
    public class PrintTaskInfo
    {
        #region 属性
        /// <summary>
        /// 打印任务类型 0：关闭 1：允许指定任务名称打印 2：允许通过任务名称关键字打印
        /// </summary>
        public int Type { get; set; }

        /// <summary>
        /// 打印作业数据
        /// </summary>
        public List<TaskInfo> TaskName { get; set; }
        #endregion
    }

    /// <summary>
    /// Print job name entry; MemberwiseClone is a full copy because Name is the only field and
    /// strings are immutable.
    /// </summary>
    public class TaskInfo:ICloneable
    {
        public string Name { get; set; }
        public object Clone()
        {
            // Shallow copy of the entry.
            return this.MemberwiseClone();
        }
    }

    /// <summary>
    /// 打印进程
    /// </summary>
    public class PrintProcessInfo
    {
        #region 属性

        /// <summary>
        /// Mode for process matching; no value meanings are documented here.
        /// </summary>
        public int Type { get; set; }
        /// <summary>
        /// 打印进程配置
        /// </summary>
        public List<ProcessInfo> ProcessData { get; set; } = new List<ProcessInfo>();
        #endregion
    }

    /// <summary>
    /// Process rule entry; both fields are strings, so the shallow clone is a full copy.
    /// </summary>
    public class ProcessInfo:ICloneable
    {
        public string Process { get; set; }
        public string Mark { get; set; }

        public object Clone()
        {
            // Shallow copy of the entry.
            return this.MemberwiseClone();
        }
    }

    /// <summary>
    /// 时间组件
    /// </summary>
    public class TimeInfo
    {
        #region 属性
        /// <summary>
        /// 时间类型
        /// </summary>
        public int TimeType { get; set; }
        /// <summary>
        /// 有效时间
        /// </summary>
        public int Time { get; set; }
        /// <summary>
        /// 时间单位：1：日 2：小时
        /// </summary>
        public int TimeUnit { get; set; } = 1;
        /// <summary>
        /// 起始时间
        /// </summary>
        public string StartTime { get; set; }
        /// <summary>
        /// 结束时间
        /// </summary>
        public string EndTime { get; set; }
        #endregion
    }
}
