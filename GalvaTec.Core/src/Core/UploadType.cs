namespace GalvaTec.Core.Core
{
    /// <summary>
    /// 上传方式
    /// </summary>
    public enum UploadType
    {
        /// <summary>
        /// Values may be sent to the server; do not renumber them.
        /// </summary>
        File = 0,//文件
        FileFingerprint = 1,//文件指纹
        FileBasic = 2,//文件基本信息
    }
}
