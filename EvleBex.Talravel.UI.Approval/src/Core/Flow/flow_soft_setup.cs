using System;

namespace EvleBex.Talravel.UI.Approval.Core.Flow
{
    /// <summary>
    /// 软件分发 - 流程表
    /// </summary>
    public class flow_soft_setup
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
        /// 安装包白名单规则
        /// </summary>
        public string soft_param { get; set; }

        /// <summary>
        /// 时间组件
        /// </summary>
        public string time_json { get; set; }

        /// <summary>
        /// Parsed form of soft_param, created at construction so it is never null unless replaced.
        /// </summary>
        public InstallerWhiteItem SoftParam { get; set; } = new InstallerWhiteItem();
        /// <summary>
        /// 时间组件
        /// </summary>
        public TimeInfo Time { get; set; } = new TimeInfo();

    }

    /// <summary>
    /// 通用申请
    /// </summary>
    public class custom_flow_task_soft_setup : custom_flow_task
    {
        /// <summary>
        /// Starts null.
        /// </summary>
        public flow_soft_setup soft_setup { get; set; }
    }

    /// <summary>
    /// 安装包白名单规则
    /// </summary>
    public class InstallerWhiteItem : ICloneable
    {
        /// <summary>
        /// Sets the fields to null explicitly; FileName is left at its default, which is also null.
        /// </summary>
        public InstallerWhiteItem()
        {
            CompanyName = null;
            DigitalSignature = null;
            FileDescription = null;
            LegalCopyright = null;
            ProductName = null;
        }

        /// <summary>
        /// 公司名称
        /// </summary>
        public string CompanyName { get; set; }

        /// <summary>
        /// 文件描述
        /// </summary>
        public string FileDescription { get; set; }

        /// <summary>
        /// 版权所有
        /// </summary>
        public string LegalCopyright { get; set; }

        /// <summary>
        /// 产品名称
        /// </summary>
        public string ProductName { get; set; }

        /// <summary>
        /// 数字签名
        /// </summary>
        public string DigitalSignature { get; set; }

        /// <summary>
        /// 应用下载地址文件名
        /// </summary>
        public string FileName { get; set; }

        /// <summary>
        /// Every field is a string, so this shallow copy shares nothing that can change.
        /// </summary>
        public object Clone()
        {
            return this.MemberwiseClone();
        }
    }
    /// <summary>
    /// 软件安装白名单 - 库表中的json数据
    /// </summary>
    public class InstallWhiteDetail
    {
        /// <summary>
        /// Parameterless constructor kept for callers that fill the properties afterwards.
        /// </summary>
        public InstallWhiteDetail()
        {

        }

        /// <summary>
        /// Sets both fields at once.
        /// </summary>
        public InstallWhiteDetail(string type, string rule)
        {
            Type = type;
            Rule = rule;
        }

        /// <summary>
        /// 类型
        /// </summary>
        public string Type { get; set; }

        /// <summary>
        /// json规则
        /// </summary>
        public string Rule { get; set; }
    }
}
