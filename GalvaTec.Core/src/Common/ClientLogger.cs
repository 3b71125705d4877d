using NSEC.Util;

namespace GalvaTec.Core.Common
{
    /// <summary>
    /// 客户端日志, 写入 NSEC.Util.Logger 的日志文件
    /// </summary>
    public static class ClientLogger
    {
        public static void Log(LOG_LEVEL level, string message)
        {
            Logger.Log(level, message);
        }
    }
}
