using System;
using Newtonsoft.Json;

namespace GalvaTec.Core.Core.View.ChangeFile
{
    /// <summary>
    /// 变更文件修改文件警告
    /// </summary>
    public class ModifyFileTerminalMonitorInfo : ICloneable
    {
        /// <summary>
        /// 终端唯一标识
        /// </summary>
        public string uid { get; set; }
        /// <summary>
        /// 子系统标识
        /// </summary>
        public string sid { get; set; }
        /// <summary>
        /// 变更文件或目录(多个)
        /// </summary>
        public string file_list { get; set; }
        /// <summary>
        /// 目标终端(多个)
        /// </summary>
        public string uid_list { get; set; }
        /// <summary>
        /// 操作时间
        /// </summary>
        public string time { get; set; }

        /// <summary>
        /// MemberwiseClone gives a shallow copy. Every field is a string, so the copy is
        /// effectively independent of the original.
        /// </summary>
        public object Clone()
        {
            return base.MemberwiseClone();
        }
    }
}
