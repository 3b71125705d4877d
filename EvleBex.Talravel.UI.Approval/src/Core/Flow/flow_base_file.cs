using System;
using System.Collections.Generic;

namespace EvleBex.Talravel.UI.Approval.Core.Flow
{
    /// <summary>
    /// Shared fields for every uploaded file row; the decrypt, file-out and mail-decrypt rows
    /// inherit from this.
    /// </summary>
    public class flow_base_file
    {
        /// <summary>
        /// 服务器文件名
        /// </summary>
        public string server_filename { get; set; }
        /// <summary>
        /// 原始文件全路径名
        /// </summary>
        public string original_filepath { get; set; }
        /// <summary>
        /// 上传类型 0：正常 1：秒传
        /// </summary>
        public int upload_type { get; set; }

        /// <summary>
        /// 附加信息
        /// </summary>
        public string additional { get; set; }

        /// <summary>
        /// 上传任务ID
        /// </summary>
        public string id { get; set; }

        /// <summary>
        /// 审查次数
        /// </summary>
        public int inspect_count { get; set; }

        /// <summary>
        /// 文件修改时间
        /// </summary>
        public DateTime ModifyTime { get; set; }

        /// <summary>
        /// 文件名称
        /// </summary>
        public string filename { get; set; }

        /// <summary>
        /// 业务操作  0解密
        /// </summary>
        public int Opereation { get {
                // Read-only numeric form of OperationType, so Opereation always follows
                // OperationType and cannot be set on its own.
                return (int)OperationType;
            }
        }

        /// <summary>
        /// 业务操作  0解密
        /// </summary>
        public EvleBex.Talravel.UI.Approval.Core.Apply.OperationType OperationType { get; set; }

        /// <summary>
        /// 文件后缀
        /// </summary>
        public string Suffix { get; set; }

        /// <summary>
        /// 大小(字节)
        /// </summary>
        public long Length { get; set; }

        /// <summary>
        /// 申请任务ID
        /// </summary>
        public List<string> FlowId { get; set; }

        /// <summary>
        /// 文件描述
        /// </summary>
        public string FlowName { get; set; }

        /// <summary>
        /// 文件目录
        /// </summary>
        public bool Path { get; set; }

        /// <summary>
        /// 文件大小描述
        /// </summary>
        public string SizeDes
        {
            // Computed on each read from Length, so it always matches the current size.
            get
            {
                // Formats the byte count through CommonConvertData.GetFlowData.
                return EvleBex.Talravel.UI.Approval.Core.Common.CommonConvertData.GetFlowData(Length);
            }
        }

        /// <summary>
        /// 文件信息
        /// </summary>
        public FileAdditional FileAdditional { get; set; }

        /// <summary>
        /// 文件md5
        /// </summary>
        public string FileMd5 { get; set; }
    }

    /// <summary>
    /// 任务【文件上传】传输类
    /// </summary>
    public class UploadFileAdditional
    {
        /// <summary>
        /// 原文件全路径
        /// </summary>
        public string original_filepath { get; set; }
        /// <summary>
        /// 上传类型 0：正常 1：秒传
        /// </summary>
        public int upload_type { get; set; }
        /// <summary>
        /// 附加信息
        /// </summary>
        public string additional { get; set; }
    }

    /// <summary>
    /// 文件附加信息
    /// </summary>
    public class FileAdditional
    {
        /// <summary>
        /// 文件列表 （记录文件夹信息,格式：文件夹名\文件夹名\）
        /// </summary>
        public List<FileBasicInfo> FileInfo { get; set; } = new List<FileBasicInfo>();
        /// <summary>
        /// 文件基础信息
        /// </summary>
        public FileBasicInfo FileBasicInfo { get; set; }
        /// <summary>
        /// 文件指纹数据
        /// </summary>
        public FileFingerprint FileFingerprint { get; set; }
    }

    /// <summary>
    /// 文件指纹信息
    /// </summary>
    public class FileFingerprint
    {
        /// <summary>
        /// 上传类型
        /// </summary>
        public int UploadType { get; set; }
        /// <summary>
        /// 附加信息
        /// </summary>
        public string Additional { get; set; }
    }

    /// <summary>
    /// 文件基础信息(用于服务器及本地信息记录)
    /// </summary>
    public class FileBasicInfo
    {
        /// <summary>
        /// 文件名
        /// </summary>
        public string FileName { get; set; }
        /// <summary>
        /// 文件后缀
        /// </summary>
        public string Suffix { get; set; }
        /// <summary>
        /// 文件大小 （文件夹大小为0）
        /// </summary>
        public long Size { get; set; }
        /// <summary>
        /// 文件修改时间
        /// </summary>
        public DateTime ModifyTime { get; set; }
        /// <summary>
        /// 是否支持在线解密 0:是 1:否（加密文件）  2:自动解密
        /// </summary>
        public int AutoDecryption { get; set; }
    }
}
