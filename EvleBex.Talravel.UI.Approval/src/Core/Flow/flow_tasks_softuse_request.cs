using System.Collections.Generic;

namespace EvleBex.Talravel.UI.Approval.Core.Flow
{
    /// <summary>
    /// Software use request; soft_use_data and time_info are parsed forms of the json fields.
    /// </summary>
    public class flow_tasks_softuse_request
    {
        /// <summary>
        /// 主键
        /// </summary>
        public string id { get; set; }

        /// <summary>
        /// 软件使用申请任务
        /// </summary>
        public string flow_tasks_id { get; set; }

        /// <summary>
        /// 软件使用申请参数
        /// </summary>
        public string param_json { get; set; }

        /// <summary>
        /// 软件使用申请参数
        /// </summary>
        public string time_json { get; set; }

        /// <summary>
        /// 时间组件
        /// </summary>
        public TimeInfo time_info { get; set; } = new TimeInfo();

        /// <summary>
        /// 软件使用申请参数
        /// </summary>
        public software_use_info soft_use_data { get; set; } = new software_use_info();
    }

    /// <summary>
    /// Software use request task.
    /// </summary>
    public class custom_flow_tasks_softuse_request: custom_flow_task
    {
        /// <summary>
        /// Starts null.
        /// </summary>
        public flow_tasks_softuse_request software_usage { get; set; }
    }

    /// <summary>
    /// 软件使用申请数据 - 库表单元数据
    /// </summary>
    public class software_use_info
    {
        /// <summary>
        /// 软件使用申请数据
        /// </summary>
        public List<software_use_item_info> rules { get; set; } = new List<software_use_item_info>();
    }

    /// <summary>
    /// 软件使用申请数据 - 库表单元数据
    /// </summary>
    public class software_use_item_info
    {
        /// <summary>
        /// Backing field for type; 0 matches none of the codes 1 to 9.
        /// </summary>
        private int _featureType;

        /// <summary>
        /// Starts empty, so remark never returns null unless set to null.
        /// </summary>
        private string _name = "";
        /// <summary>
        /// 描述
        /// </summary>
        public string remark { 
            get { return _name; }
            set { _name = value; }
        }

        /// <summary>
        /// 规则 1：文件名 2：文件描述字段 3：进程名 4：进程描述 5：软件名 6：软件版本 7：软件制造商 8、路径 9、文件hash值
        /// </summary>
        public int type
        {
            get { return _featureType; }
            set { _featureType = value; }
        }

        /// <summary>
        /// 描述
        /// </summary>
        public string sig { get; set; }

        /// <summary>
        /// Declared here but the class does not implement ICloneable; all fields are value types or
        /// strings, so the shallow copy is a full copy.
        /// </summary>
        public object Clone()
        {
            return this.MemberwiseClone();
        }
    }
}
