/*
 * Handles files for approval flows. It checks whether a local file carries the encryption label,
 * reads that file's metadata through a native call, decrypts it, downloads server files for a flow
 * type, and expands a path into a flat file list. The validation methods run their checks in a
 * fixed order (duplicate in the pending list, then label, then origin) and return a
 * ValiedateFileType. Most methods catch exceptions, log them through ClientLogger and return false
 * or Error instead of throwing. Downloads block the caller until the asynchronous HTTP download
 * finishes.
 */
using NSEC.Util;
using EvleBex.Talravel.UI.Approval.Core.Common;
using EvleBex.Talravel.UI.Approval.Core.Flow;
using GalvaTec.Core.Common;
using GalvaTec.Core.Common.Http;
using GalvaTec.Core.Core;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.IO;
using System.Text;
using System.Threading.Tasks;

namespace GalvaTec.Info.Core.Common
{
    /// <summary>
    /// 文件验证：转换、解密、上传、下载
    /// </summary>
    public class ValidateFileData
    {
        /// <summary>
        /// 解密
        /// </summary>
        /// <param name="file">源文件</param>
        /// <returns>是否解密成功</returns>
        public static Boolean DescriptionFile(String file, Boolean delete = false)
        {
            // Delegates to IsEncryptFileData.DecryptFile, passing delete through and fixing the
            // third argument to true.
            return IsEncryptFileData.DecryptFile(file, delete, true);
        }

        /// <summary>
        /// 下载文件
        /// </summary>
        /// <param name="serverName">服务器文件名 带后缀</param>
        /// <param name="local">下载到本地的目录，但是产品要求本地的文件名必须是原始传上去的文件名</param>
        /// <returns>下载的</returns>
        public static Boolean DownLoadFile(FileType fileType, String serverName, ref String local, Boolean exitsLocalDelete = false)
        {
            Boolean result = false;
            try
            {
                // An empty server name or local path fails before any directory is created.
                if (String.IsNullOrEmpty(serverName) || String.IsNullOrEmpty(local))
                {
                    return false;
                }
                FileInfo fileInfo = new FileInfo(local);
                // A missing target directory is created first, so a local path into a new folder
                // works.
                if (fileInfo.DirectoryName != null && !Directory.Exists(fileInfo.DirectoryName))
                {
                    Directory.CreateDirectory(fileInfo.DirectoryName);
                }
                // With exitsLocalDelete set, an existing file at the target is deleted and
                // replaced. Otherwise the target moves to a free name, and the new path is written
                // back through the ref parameter so the caller learns where the file really
                // landed.
                if(exitsLocalDelete)
                {
                    if (File.Exists(local))
                    {
                        File.Delete(local);
                    }
                }
                else
                {
                    local = ModifyName(local);
                }
                // Example: FileType.Decrypt with server name "abc.docx" gives
                // "flow_task/download/Decrypt/abc.docx". The enum's name, not its number, goes
                // into the URL.
                String url = String.Format("flow_task/download/{0}/{1}", fileType.ToString(), serverName);
                // .Result blocks the calling thread until the download finishes. Down awaits with
                // ConfigureAwait(false), so its continuation does not need the caller's
                // synchronization context while that thread waits.
                result = Down(url, local).Result;
                if (!result)
                {
                    ClientLogger.Log(LOG_LEVEL.WARNX, "DOWNLOADFILE_ERROR" + fileType.ToString() + "!!" + local + "!!" + url);
                }
            }
            catch (Exception ex)
            {
                // On any exception, such as failing to create the directory or delete the old
                // file, result stays false.
                ClientLogger.Log(LOG_LEVEL.WARNX, "DOWNLOADFILE_ERROR！！" + ex.Message);
            }
            return result;
        }

        /// <summary>
        /// Get文件
        /// </summary>
        /// <param name="url">url路径</param>
        /// <param name="local">本地文件全路径</param>
        /// <returns>URL得到的文件</returns>
        private static async Task<bool> Down(String url, String local)
        {
            return await HttpClientData.DownloadFileAsync(url, local, null).ConfigureAwait(false);
        }

        /// <summary>
        /// 矫正文件名
        /// </summary>
        /// <param name="file"></param>
        /// <returns></returns>
        private static String ModifyName(String file)
        {
            // Appends "(n)" before the extension, counting up from 1 until the name is free.
            // Example: if "C:\d\a.txt" and "C:\d\a(1).txt" exist, the result is "C:\d\a(2).txt". A
            // name that is already free comes back unchanged.
            int index = 1;
            String name = Path.GetFileNameWithoutExtension(file);
            String colsed = Path.GetExtension(file);
            String dir = Path.GetDirectoryName(file);
            String result = file;
            while (File.Exists(result))
            {
                string str = string.Format("{0}({1})", name, index++);
                result = Path.Combine(dir, str + colsed);
            }
            return result;
        }

        /// <summary>
        /// 验证是否是标签文件
        /// </summary>
        /// <param name="file"></param>
        /// <returns></returns>
        public static Boolean IsFileEncrypted(String file)
        {
            return IsEncryptFileData.IsFileEncrypted(file);
        }

        /// <summary>
        /// 得到文件Meta信息
        /// </summary>
        /// <param name="file">文件路径</param>
        /// <param name="info"></param>
        public static Boolean GetFileMetaInfo(String file, ref FileMetaInfo info)
        {
            Boolean result = false;
            // Only non-empty paths to labeled files are read. Otherwise the method returns false
            // and leaves info untouched.
            if (!string.IsNullOrEmpty(file) && IsFileEncrypted(file))
            {
                try
                {
                    // The native call fills a fixed 4096-byte buffer, and only a return value of 1
                    // counts as success.
                    byte[] bFileMeta = new byte[4096];
                    if (NativeMethod.DesGetFileMetaInfo(file, bFileMeta) == 1)
                    {
                        // The whole buffer is decoded with the system default code page and then
                        // deserialized as JSON into FileMetaInfo.
                        string fileMeta = Encoding.Default.GetString(bFileMeta);
                        if (!string.IsNullOrEmpty(fileMeta))
                        {
                            info = JsonConvert.DeserializeObject<FileMetaInfo>(fileMeta);
                            result = true;
                        }
                    }
                    if (!result)
                    {
                        ClientLogger.Log(LOG_LEVEL.WARNX, "DesGetFileMetaInfo_Error" + file);
                    }
                }
                catch (Exception ex)
                {
                    ClientLogger.Log(LOG_LEVEL.WARNX, "DesGetFileMetaInfo_Error!!" + ex.Message);
                    // After an exception, info is reset to null and false is returned, so any
                    // value the caller passed in is lost.
                    info = null;
                }
            }
            return result;
        }

        /// <summary>
        /// 验证文件：是否重复/是否标签文件/是否本机发出
        /// </summary>
        /// <param name="filename"></param>
        /// <param name="_fileList"></param>
        /// <param name="fileMetaInfo"></param>
        /// <returns></returns>
        public static ValiedateFileType ValidateMetaFile(String filename, List<changefileattribute> _fileList, ref FileMetaInfo fileMetaInfo)
        {
            try
            {
                // The duplicate check compares full original paths with case-sensitive Equals, so
                // paths that differ only in case count as different files.
                if (_fileList.Exists(x => x.original_filepath.Equals(filename))) // 已添加过的文件跳出
                {
                    return ValiedateFileType.Exits;
                }
                // Any failure to read metadata, including a file without the label, is reported as
                // UnEncrypted rather than Error.
                if (!(GetFileMetaInfo(filename, ref fileMetaInfo)))
                {
                    ClientLogger.Log(LOG_LEVEL.INFO, "FILE_FILEMETA!!" + filename + "!!" + ClassToJson.CommonClassToJson(fileMetaInfo));
                    return ValiedateFileType.UnEncrypted;
                }
                ClientLogger.Log(LOG_LEVEL.INFO, "FILE_FILEMETA!!" + filename + "!!" + ClassToJson.CommonClassToJson(fileMetaInfo));
                if (fileMetaInfo == null)
                {
                    return ValiedateFileType.UnEncrypted;
                }
                // A file whose UID equals the current user id is reported as Local. Labeled files
                // from other users fall through to Success.
                if (fileMetaInfo.UID.Equals(UidData.GetInstance().Uid)) // 本机发出的附件
                {
                    ClientLogger.Log(LOG_LEVEL.INFO, "FILE_LOCAL" + filename);
                    return ValiedateFileType.Local;
                }
            }
            catch (Exception ex)
            {
                ClientLogger.Log(LOG_LEVEL.WARNX, "ValidateMetaFile_ERROR!!" + ex.Message);
                return ValiedateFileType.Error;
            }
            return ValiedateFileType.Success;
        }

        /// <summary>
        /// 验证文件：是否重复/是否已加密
        /// </summary>
        /// <param name="fileName"></param>
        /// <param name="_fileList"></param>
        public static ValiedateFileType ValidateFile(String fileName, List<flow_decryptfiles> _fileList)
        {
            // Runs the same duplicate and label checks as ValidateMetaFile but does not read
            // metadata. Any exception, for example from a null list, becomes Error.
            try
            {
                if (_fileList.Exists(x => x.original_filepath.Equals(fileName))) // 已添加过的文件跳出
                {
                    return ValiedateFileType.Exits;
                }
                if (!IsFileEncrypted(fileName))
                {
                    return ValiedateFileType.UnEncrypted;
                }
            }
            catch
            {
                return ValiedateFileType.Error;
            }
            return ValiedateFileType.Success;
        }

        /// <summary>
        /// 文件是否被占用状态，未占用则返回False
        /// </summary>
        /// <param name="fileName"></param>
        /// <returns></returns>
        public static bool IsFileInUse(String fileName)
        {
            // The file counts as in use until an exclusive open with FileShare.None succeeds. Any
            // failure, including a missing file or denied access, also reports it as in use.
            bool inUse = true;
            FileStream fs = null;
            try
            {
                fs = new FileStream(fileName, FileMode.Open, FileAccess.Read, FileShare.None);
                inUse = false;
            }
            catch (Exception ex)
            {
                ClientLogger.Log(LOG_LEVEL.WARN, "FILE_USE_ERROR" + ex.Message);
            }
            finally
            {
                if (fs != null)
                {
                    fs.Close();
                }
            }
            return inUse;
        }

        /// <summary>
        /// 遍历文件路径下的文件
        /// </summary>
        /// <param name="path"></param>
        /// <returns></returns>
        public static List<String> GetFromPathFiles(String path)
        {
            List<String> tmps = new List<string>();
            // A path to a file gives just that file. A directory gives its own files first, then
            // each subdirectory's files, recursing depth first.
            if (File.Exists(path)) // 表示路径是一个文件
            {
                try
                {
                    FileInfo fileInfo = new FileInfo(path);
                    tmps.Add(fileInfo.FullName);
                }
                catch (Exception ex)
                {
                    ClientLogger.Log(LOG_LEVEL.WARNX, "GetFromPathFiles_ERROR!!_0_!!" + path + "!!" + ex.Message);
                }
                return tmps;
            }
            // Errors from listing a directory are not caught here, so a missing or unreadable
            // directory throws to the caller. Only per-file errors are logged and skipped.
            String[] dirs = Directory.GetDirectories(path);
            String[] files = Directory.GetFiles(path, "*", SearchOption.TopDirectoryOnly);
            foreach (String tmp in files)
            {
                try
                {
                    FileInfo fileInfo = new FileInfo(tmp);
                    tmps.Add(fileInfo.FullName);
                }
                catch (Exception ex)
                {
                    ClientLogger.Log(LOG_LEVEL.WARNX, "GetFromPathFiles_ERROR!!_1_!!" + tmp + "!!" + ex.Message);
                }
            }
            foreach (String tmp in dirs)
            {
                List<String> file = GetFromPathFiles(tmp);
                if (file.Count > 0)
                {
                    tmps.AddRange(file);
                }
            }
            return tmps;
        }
    }

    /// <summary>
    /// Filled from the metadata JSON returned by the native call. Of its fields, this code reads
    /// only UID, comparing it with the current user id.
    /// </summary>
    public class FileMetaInfo
    {
        public string Level
        {
            get; set;
        }
        public string SID
        {
            get; set;
        }
        public String UID
        {
            get; set;
        }
        public string AUTH
        {
            get; set;
        }
        public string OUID
        {
            get; set;
        }
    }
}
