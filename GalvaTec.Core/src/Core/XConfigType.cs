namespace GalvaTec.Core.Core
{
    /// <summary>
    /// 配置枚举
    /// </summary>
    public enum XConfigType
    {
        /// <summary>
        /// 轻松通用户配置
        /// </summary>
        xConfig_Global = 1,
        /// <summary>
        /// 当前服务器用户配置
        /// </summary>
        xConfig_CurrentServer = 2,
        /// <summary>
        /// XML 配置
        /// </summary>
        XML = 3,
        /// <summary>
        /// JSON 配置
        /// </summary>
        JSON = 4
    }
}
