using System;
using System.Security.Cryptography;
using System.Security.Cryptography.X509Certificates;
using NSEC.Common;
using System.Numerics;
using System.Net;
using System.IO.Compression;

namespace NSEC.Util
{
    public enum LOG_LEVEL
    {
        /// <summary>
        /// Numbering starts at 1, so default(LOG_LEVEL), which is 0, matches no named level.
        /// WARNING and ERROR follow as 2 and 3.
        /// </summary>
        INFO = 1,
        WARNING,
        ERROR,

        // Other names the callers use for the same three levels.
        INFORMATION = INFO, LOG_INFO = INFO, LOG_LEVEL_LOG = INFO, DEBUG = INFO, TRACE = INFO,
        WARN = WARNING, WARNX = WARNING, LOG_LEVEL_WARN = WARNING, LOG_WARINING = WARNING, SDWEBCLIENT_LOG_WARNING = WARNING,
        ERR = ERROR, Error = ERROR, error = ERROR, LOG_ERROR = ERROR, LOG_LEVEL_ERROR = ERROR, SDWEBCLIENT_LOG_ERROR = ERROR,
        CRITICAL = ERROR, FATAL = ERROR,
    }

    //-------------------add-0812------begin--
    /// <summary>
    /// 用于控制返回的结果是何种类型
    /// </summary>
    public enum ResultType
    {
        /// <summary>
        /// 返回字符串 [default]
        /// </summary>
        String,

        /// <summary>
        /// 返回字节流
        /// </summary>
        Byte
    }

    /// <summary>
    /// 用于控制Post的数据类型
    /// </summary>
    public enum PostDataType
    {
        /// <summary>
        /// 字符串类型,此时PostdataByte可为null [default]
        /// </summary>
        String,

        /// <summary>
        /// 字节流类型 ,此时Postdata可为null
        /// </summary>
        Byte,

        /// <summary>
        /// 参数为本地文件路径[只适合winForm]
        /// </summary>
        FilePath
    }

    /// <summary>
    /// 用于控制响应时的Cookie类型
    /// </summary>
    public enum ResultCookieType
    {
        /// <summary>
        /// string类型Cookie
        /// </summary>
        String,

        /// <summary>
        /// CookieCollection类型Cookie [default]
        /// </summary>
        CookieCollection
    }
    //--------------------add-0812------end---


    public enum ImportResult
    {
        /// <summary>
        /// 导入授权码成功
        /// </summary>
        IR_Success, //0

        /// <summary>
        /// 无效压缩文件
        /// </summary>
        IR_Invalid, //1

        /// <summary>
        /// 压缩包中含有已过期授权码
        /// </summary>
        IR_OutofDate, //2

        /// <summary>
        /// 压缩包中含有已使用授权码
        /// </summary>
        IR_HavebeenUsed, //3

        /// <summary>
        /// 压缩包中含有已在线登录授权码
        /// </summary>
        IR_CurrentOnline, //4

        /// <summary>
        /// 意外错误
        /// </summary>
        IR_UnknownError = 100
    }
}
