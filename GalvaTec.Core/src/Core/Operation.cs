namespace GalvaTec.Core.Core
{
    /// <summary>
    ///操作类型
    /// </summary>
    public enum Operation
    {
        /// <summary>
        /// Explicit values; keep them stable if they are stored or sent.
        /// </summary>
        Right = 1,
        Apply = 2,
        /// <summary>
        /// 扫描加解密写入
        /// </summary>
        Write = 3,
        /// <summary>
        /// 审批通过后下载解密
        /// </summary>
        DECRYPT = 4,
    }

}
