using System.IO;

namespace GalvaTec.WorkOrderMessage.DB
{
    /// <summary>
    /// 工单消息库: &lt;程序目录&gt;/../../data/WorkOrderMessage.db, 表 work_order_message(id, work_order_id, title, create_date), 由代理写入
    /// </summary>
    public class SQLitedb
    {
        public const string FileName = "WorkOrderMessage.db";

        /// <summary>
        /// 库文件路径; 不存在时为 ""
        /// </summary>
        public static string GetDbFilePath(string assemblyLocation)
        {
            string file = Path.GetFullPath(Path.Combine(Path.GetDirectoryName(assemblyLocation), "..", "..", "data", FileName));
            return File.Exists(file) ? file : string.Empty;
        }
    }
}
