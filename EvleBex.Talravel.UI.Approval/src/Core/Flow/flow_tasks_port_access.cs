using System.Collections.Generic;
using System.Linq;

namespace EvleBex.Talravel.UI.Approval.Core.Flow
{
    /// <summary>
    /// 端口访问败北管控
    /// </summary>
    public class flow_tasks_port_access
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
        /// 端口json
        /// </summary>
        public string port_json { get; set; }

        /// <summary>
        /// 时间json
        /// </summary>
        public string time_json { get; set; }

        /// <summary>
        /// 时间组件
        /// </summary>
        public TimeInfo time_info { get; set; } = new TimeInfo();

        /// <summary>
        /// 端口访问管控信息
        /// </summary>
        public port_access_info port_info { get; set; } = new port_access_info();
    }

    /// <summary>
    /// 端口访问管控任务
    /// </summary>
    public class custom_flow_task_port_access: custom_flow_task
    {
        /// <summary>
        /// 任务申请ID
        /// </summary>
        public flow_tasks_port_access port_access { get; set; }
    }

    /// <summary>
    /// 端口访问管控数据
    /// </summary>
    public class port_access_info
    {
        /// <summary>
        /// 管控单元项
        /// </summary>
        public List<port_access_item_info> port_datas { get; set; } = new List<port_access_item_info>();
    }

    /// <summary>
    /// 端口访问管控数据项
    /// </summary>
    public class port_access_item_info
    {
        #region 属性
        /// <summary>
        /// 方向  1：进 2：出 3：进出
        /// </summary>
        public int Direction
        {
            // Plain backing field; 1 means in, 2 out, 3 both.
            get { return _direction; }
            set { _direction = value; }
        }

        /// <summary>
        /// 端口(表达式) 类型  1：单端口 2：端口范围（小端口-大端口） 3：多端口（端口1,端口2,端口2) 4：排除端口（除1,2端口外）5:全部端口
        /// </summary>
        public int Type
        {
            // Tells how Express is parsed, for example type 2 takes a range such as "1000-2000".
            get { return _type; }
            set { _type = value; }
        }

        /// <summary>
        /// 端口(表达式)
        /// </summary>
        public string Express
        {
            // Backing field starts as an empty string, so a new item never returns null.
            get { return _express; }
            set { _express = value; }
        }

        /// <summary>
        /// 指定IP范围
        /// </summary>
        public List<string> ExpressIps { get; set; }

        /// <summary>
        /// 协议 3：TCP 4：UDP
        /// </summary>
        public int Protocol 
        {
            // 3 means TCP and 4 means UDP.
            get { return _protocol; }
            set { _protocol = value; }
        }

        /// <summary>
        /// 备注
        /// </summary>
        public string Remark 
        {
            // Stored in the field named _name.
            get { return _name; }
            set { _name = value; }
        }

        /// <summary>
        /// Defaults of 0 match none of the documented direction, type or protocol codes.
        /// </summary>
        private int _direction;

        private string _express = "";

        private int _type;

        private int _protocol;

        private string _name = "";
        #endregion
    }

    /// <summary>
    /// 端口访问管控数据项
    /// </summary>
    public class port_access_item_view_info:port_access_item_info
    {
        /// <summary>
        /// 映射
        /// </summary>
        /// <param name="parent"></param>
        public void MapFromParent(port_access_item_info parent)
        {
            // Copies every field from the parent; the IP list is copied into a new list so changes
            // here do not reach the parent.
            Direction = parent.Direction;
            Type = parent.Type;
            Express = parent.Express;
            // A null list stays null.
            ExpressIps = parent.ExpressIps?.ToList();
            Protocol = parent.Protocol;
            Remark = parent.Remark;
        }

        /// <summary>
        /// Display text for the rule; MapFromParent does not set it.
        /// </summary>
        public string RuleDes { get; set; }
        
    }
}
