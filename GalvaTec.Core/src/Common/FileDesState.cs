namespace GalvaTec.Core.Common
{
    /// <summary>
    /// 文件加解密状态
    /// </summary>
    public enum FileDesState
    {
        /// <summary>
        /// None means the file keeps its current state.
        /// </summary>
        None,//原样
        Encrypt,//加密文件
        UnEncrypt,//解密文件
        无法打开文件 = None,
        加密过 = Encrypt,
        未加密过 = UnEncrypt,
    }

}
