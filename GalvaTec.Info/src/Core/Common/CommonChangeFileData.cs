/*
 * Builds the download list for a flow's attached files, turning one of four kinds of flow file
 * records into DownLoadFileInfo entries and reporting through the ref parameter which FileType the
 * downloads belong to. The type code picks the branch, and obj must be a list of the record type
 * that branch expects; otherwise the list stays empty. A known type code sets fileType even when
 * obj does not match. An unknown type code returns an empty list and leaves fileType as the caller
 * passed it.
 */
using EvleBex.Talravel.UI.Approval.Core.Flow;
using System.Collections.Generic;
using System.IO;

namespace GalvaTec.Info.Core.Common
{
    /// <summary>
    /// 常用代码：修改文件的各种界面
    /// </summary>
    public class CommonChangeFileData
    {
        /// <summary>
        /// 获取常用的file数据
        /// </summary>
        /// <param name="obj"></param>
        /// <param name="typeCode"></param>
        /// <param name="desktop"></param>
        /// <param name="path"></param>
        /// <param name="fileType"></param>
        /// <returns></returns>
        public static List<DownLoadFileInfo> GetCommonFile(object obj, string typeCode, bool desktop, string path, ref FileType fileType)
        {
            List<DownLoadFileInfo> list = new List<DownLoadFileInfo>();
            switch (typeCode)
            {
                // "FileDecryption" and "FileOutCtrl" share this branch, so both expect
                // List<flow_decryptfiles> and both report FileType.Decrypt.
                case "FileDecryption":
                case "FileOutCtrl":
                    // 文件解密
                    if (obj is List<flow_decryptfiles> files)
                    {
                        foreach (flow_decryptfiles item in files)
                        {
                            bool isRename = false;
                            // isRename is set only when the additional info and its basic info are
                            // present and their FileName differs from original_filepath. Records
                            // without that info keep false.
                            if (item.FileAdditional != null && item.FileAdditional.FileBasicInfo != null && !item.FileAdditional.FileBasicInfo.FileName.Equals(item.original_filepath))
                            {
                                isRename = true;
                            }
                            // The display name is the last segment of original_filepath, e.g.
                            // "C:\docs\a.txt" gives "a.txt". FileInfo only parses the path here
                            // and does not need the file to exist.
                            FileInfo fileInfo = new FileInfo(item.original_filepath);
                            list.Add(new DownLoadFileInfo(fileInfo.Name, item.server_filename, desktop, path, item.original_filepath, item.id, null, isRename));
                        }
                    }
                    fileType = FileType.Decrypt;
                    break;
                case "ChangeFileAttribute":
                    fileType = FileType.ChangeFile;
                    if (obj is List<flow_changefileattributes> files1)
                    {
                        foreach (flow_changefileattributes item in files1)
                        {
                            // Change-attribute entries take the record's own filename and pass the
                            // record itself as the seventh argument. This is the only branch that
                            // passes the record. These entries are never marked as renamed.
                            list.Add(new DownLoadFileInfo(item.filename, item.server_filename, desktop, path, item.original_filepath, item.id, item, false));
                        }
                    }
                    break;
                case "FileOut"://文件外发
                    fileType = FileType.FileOut;
                    if (obj is List<flow_file_out_files> files2)
                    {
                        foreach (flow_file_out_files item in files2)
                        {
                            bool isRename = false;
                            if (item.FileAdditional != null && item.FileAdditional.FileBasicInfo != null && !item.FileAdditional.FileBasicInfo.FileName.Equals(item.original_filepath))
                            {
                                isRename = true;
                            }
                            FileInfo fileInfo = new FileInfo(item.original_filepath);
                            list.Add(new DownLoadFileInfo(fileInfo.Name, item.server_filename, desktop, path, item.original_filepath, item.id, null, isRename));
                        }
                    }
                    break;
                case "MailDecryption":
                    fileType = FileType.MailDecrypt;
                    if (obj is List<flow_mail_decrypt_files> files3)
                    {
                        foreach (flow_mail_decrypt_files item in files3)
                        {
                            // Mail decryption entries use the stored filename, pass no record and
                            // never set the rename flag.
                            list.Add(new DownLoadFileInfo(item.filename, item.server_filename, desktop, path, item.original_filepath, item.id, null, false));
                        }
                    }
                    break;
            }
            return list;
        }
    }
}
