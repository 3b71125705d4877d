using GalvaTec.Info.Core.Common;

namespace GalvaTec.View.ChangeFile
{
    /// <summary>
    /// Path, Suffix and Size go into JSON, but SizeDes and FileMeta are marked JsonIgnore, so they
    /// must be filled in again after the object is deserialized.
    /// </summary>
    public class SelectFileInfo
    {
        /// <summary>
        /// 文件路径
        /// </summary>
        public string Path { get; set; }
        /// <summary>
        /// 后缀名
        /// </summary>
        public string Suffix { get; set; }
        /// <summary>
        /// 大小
        /// </summary>
        public long Size { get; set; }
        /// <summary>
        /// 显示大小
        /// </summary>
        [Newtonsoft.Json.JsonIgnore]
        public string SizeDes { get; set; }
        /// <summary>
        /// 文件信息
        /// </summary>
        [Newtonsoft.Json.JsonIgnore]
        public FileMetaInfo FileMeta { get; set; }

    }
}
