/*
 * Builds a packed file-out package for a file-out flow task. CreatePacket asks GetModels for a
 * FileMakerModel. GetModels downloads each task file into the temp StaticFiles\FileOut folder and
 * unpacks archived ones into their own directories. It then fills in the task's viewing rules:
 * open count, time window, print, watermark, screenshot, clipboard, network check and computer
 * binding. The model is serialized to JSON and passed with the task password to
 * NativeMethod.PackerPackFile, which writes tmp.nsp. GenerateViewerDal.GeneratePackage then turns
 * tmp.nsp into the package at localPath under the model's Guid. Most failures are logged and come
 * back as false or null.
 */
using EvleBex.Talravel.UI.Approval.Core.Flow;
using EvleBex.Talravel.Toolset.Watermark.Core;
using GalvaTec.Core.Core;
using GalvaTec.Info.Core.Common;
using NSEC.Util;
using System;
using System.Collections.Generic;
using System.IO;
using System.Text;

namespace GalvaTec.Info.Core.FileOut
{
    public class FileOutPacketData
    {

        /// <summary>
        /// Returns true only when GetModels yields a model and both the native packing and
        /// GeneratePackage succeed. If packing fails, end stays false, so both PackerPackFile_FALSE
        /// and GeneratePackage_ERROR are logged.
        /// </summary>
        public static bool CreatePacket(custom_flow_task_file_out info, string localPath)
        {
            bool end = false;
            FileMakerModel fileMakerModel = GetModels(info);
            if (fileMakerModel == null)
            {
                return false;
            }
            // Psw carries JsonIgnore, so the password never appears in param. It goes to the
            // packer as a separate third argument.
            string param = Newtonsoft.Json.JsonConvert.SerializeObject(fileMakerModel);
            string dirTemp = Path.GetTempPath();
            // Every call uses the same fixed path: the temp folder, then
            // StaticFiles\FileOut\nsp\tmp.nsp.
            string tmpPacketPath = Path.Combine(new string[]
            {
                dirTemp,"StaticFiles",FileType.FileOut.ToString(),"nsp","tmp.nsp"
            });
            //临时文件若存在则删除
            try
            {
                // Any leftover packet from an earlier call is removed first. A failed delete is
                // ignored, and the packer then runs against the existing file.
                if (File.Exists(tmpPacketPath))
                {
                    File.Delete(tmpPacketPath);
                }
            }
            catch
            {
            }

            // file_out_base is known to be non-null here, because GetModels returns null when it
            // is missing.
            if (NativeMethod.PackerPackFile(param, tmpPacketPath, info.file_out_base.password))
            {
                end = GenerateViewerDal.GeneratePackage(fileMakerModel.Guid, tmpPacketPath, localPath);
            }
            else
            {
                GalvaTec.Core.Common.ClientLogger.Log(LOG_LEVEL.LOG_ERROR, "PackerPackFile_FALSE");
            }
            if (!end)
            {
                GalvaTec.Core.Common.ClientLogger.Log(LOG_LEVEL.LOG_ERROR, "GeneratePackage_ERROR");
            }

            return end;
        }

        /// <summary>
        /// 将数据库原始数据转为FileMaker
        /// </summary>
        /// <param name="info"></param>
        /// <returns></returns>
        private static FileMakerModel GetModels(custom_flow_task_file_out info)
        {
            FileMakerModel fileMaker = null;
            if (info == null)
            {
                GalvaTec.Core.Common.ClientLogger.Log(LOG_LEVEL.LOG_ERROR, "PACKET_FILE_INFORMATION_NULL");
                return null;
            }
            // file_out_files must not be null. An empty list is logged and ends the build with
            // null.
            if (info.file_out_files.Count <= 0)
            {
                GalvaTec.Core.Common.ClientLogger.Log(LOG_LEVEL.LOG_ERROR, "PACKET_FILE_INFORMATION_FILE_NULL");
                return null;
            }
            flow_file_out_base fileOutBase = null;
            if (info.file_out_base != null)
            {
                fileOutBase = info.file_out_base;
            }
            if (fileOutBase == null)
            {
                GalvaTec.Core.Common.ClientLogger.Log(LOG_LEVEL.LOG_ERROR, "PACKET_FILE_INFORMATION_FILEBASE_NULL");
                return null;
            }
            List<string> allLocalFilePath = new List<string>();
            List<string> argusDirPath = new List<string>();
            int plainFileCount = 0;
            // A single file that fails here aborts the whole model. Nothing partial is returned.
            foreach (var item in info.file_out_files)
            {
                FileInfo fileInfoTemp;
                try
                {
                    // filename is overwritten with the name part of original_filepath, e.g.
                    // C:\docs\plan.zip becomes plan.zip. The same name becomes the local file name
                    // in the temp folder.
                    fileInfoTemp = new FileInfo(item.original_filepath);
                    item.filename = fileInfoTemp.Name;
                }
                catch
                {
                    return null;
                }
                // A null parse result is replaced by an empty FileAdditional, so the FileBasicInfo
                // check below can still read it.
                if (!string.IsNullOrEmpty(item.additional))
                {
                    //解析文件的附加信息，得到文件的原始文件名filename
                    item.FileAdditional = GalvaTec.Core.Core.ClassToJson.CommonJsonToClass(item.additional, typeof(FileAdditional)) as FileAdditional ?? new FileAdditional();
                }
                string localDir = Path.Combine(Path.GetTempPath(), "StaticFiles", FileType.FileOut.ToString());
                string serverFilename = !string.IsNullOrEmpty(item.filename) && item.filename.Length > 0 ? item.filename : item.server_filename;
                string localPath = Path.Combine(localDir, serverFilename);
                //获取服务器文件，放在临时目录下
                bool f = ValidateFileData.DownLoadFile(FileType.FileOut, item.server_filename, ref localPath, true);
                // A file counts as plain when it has no FileBasicInfo, or when that name equals
                // original_filepath. Any other file is treated as a zip archive and unpacked.
                if (item.FileAdditional?.FileBasicInfo == null || item.FileAdditional.FileBasicInfo.FileName.Equals(item.original_filepath))
                {
                    //之前文件没有数据或者文件不需要压缩，则直接添加进去
                    if (f)
                    {
                        allLocalFilePath.Add(localPath);
                        // Only successful plain downloads are counted, so a failed plain download
                        // makes the count check after the loop fail.
                        plainFileCount++;
                    }
                }
                else
                {
                    List<string> tmpList = new List<string>();
                    //之前文件有数据并且文件压缩状态为压缩，需要现在解压，再加入到压缩包里面去
                    try
                    {
                        // The extraction directory is the local path with the original file's
                        // extension text removed, e.g. ...\FileOut\plan.zip becomes
                        // ...\FileOut\plan.
                        string tmp = localPath.Replace(fileInfoTemp.Extension, "");
                        // A directory left by an earlier run is removed recursively, so only this
                        // archive's contents end up in it.
                        if (Directory.Exists(tmp))
                        {
                            Directory.Delete(tmp, true);
                        }
                        Directory.CreateDirectory(tmp);
                        string tmpLoectonPath = Path.Combine(tmp, serverFilename);
                        // The archive is moved into its own directory and extracted there, and
                        // tmpList collects the extracted paths. The archive is then deleted,
                        // leaving only its contents.
                        File.Move(localPath, tmpLoectonPath);
                        string hopePath = Path.GetDirectoryName(tmpLoectonPath);
                        if (!CompressionHelper.ExtractZipFile(tmpLoectonPath, hopePath, ref tmpList))
                        {
                            return null;
                        }
                        allLocalFilePath.AddRange(tmpList);
                        File.Delete(tmpLoectonPath);
                        DirectoryInfo directoryInfoTemp = new DirectoryInfo(localPath.Replace(fileInfoTemp.Extension, ""));
                        // Each extracted archive adds one directory here, so argusDirPath.Count
                        // equals the number of archive files handled.
                        argusDirPath.Add(directoryInfoTemp.FullName);
                    }
                    catch (Exception ex)
                    {
                        GalvaTec.Core.Common.ClientLogger.Log(LOG_LEVEL.LOG_ERROR, "PACKET_EXTRACT_ERROR" + ex.Message);
                        return null;
                    }
                }
            }
            // Every task file must end up either as a plain file or as an extracted directory. For
            // example, three files with two plain downloads and one archive give 2 + 1 = 3 and
            // pass. If one plain download fails, 1 + 1 ≠ 3 and the method returns null.
            if (plainFileCount + argusDirPath.Count != info.file_out_files.Count)
            {
                GalvaTec.Core.Common.ClientLogger.Log(LOG_LEVEL.LOG_ERROR, "PACKET_LOCALFILE_COUNT");
                return null;
            }
            fileMaker = new FileMakerModel();
            fileMaker.Title = info.title;
            fileMaker.Des = info.description;
            fileMaker.CheckTimes = fileOutBase.is_open_num;
            // A missing open_num becomes 0.
            fileMaker.OpenTimes = (!fileOutBase.open_num.HasValue) ? 0 : fileOutBase.open_num.Value;
            fileMaker.CheckDay = fileOutBase.is_open_time;
            // A time window is written only when CheckDay is 1. Otherwise both bounds are empty
            // strings.
            if (fileMaker.CheckDay == 1)
            {
                DateTime? start;
                DateTime? end;
                // With open_time_type 1, the window starts at the task's end_time, or at the
                // current time if there is none. It runs open_time minutes when open_time_unit is
                // 1 and open_time hours otherwise. For example, open_time 48 with unit 2 gives an
                // end 48 hours after the start. Any other type copies the fixed start and end from
                // the base record.
                if (fileOutBase.open_time_type == 1)
                {
                    //1相对时间
                    if (info.end_time.HasValue)
                    {
                        start = info.end_time.Value;
                        end = (fileOutBase.open_time_unit == 1) ? start.Value.AddMinutes((double)fileOutBase.open_time) : start.Value.AddHours((double)fileOutBase.open_time);
                    }
                    else
                    {
                        start = DateTime.Now;
                        end = (fileOutBase.open_time_unit == 1) ? start.Value.AddMinutes((double)fileOutBase.open_time) : start.Value.AddHours((double)fileOutBase.open_time);
                    }

                }
                else
                {
                    start = fileOutBase.open_start_time;
                    end = fileOutBase.open_end_time;
                }
                // Missing bounds become empty strings. Present ones are written as yyyy-MM-dd
                // HH:mm:ss.
                fileMaker.DayStart = (!start.HasValue) ? "" : start.Value.ToString("yyyy-MM-dd HH:mm:ss");
                fileMaker.DayEnd = (!end.HasValue) ? "" : end.Value.ToString("yyyy-MM-dd HH:mm:ss");
            }
            else
            {
                fileMaker.DayStart = "";
                fileMaker.DayEnd = "";
            }
            // PermissonShow defaults to 1 when unset, while NetVerification and BindComputer below
            // default to 0.
            fileMaker.PermissonShow = (!fileOutBase.is_permisson_show.HasValue) ? 1 : fileOutBase.is_permisson_show.Value;
            fileMaker.Print = fileOutBase.is_print;
            fileMaker.Watermark = fileOutBase.is_watermark;
            fileMaker.WatermarkPara = fileOutBase.watermark_json;
            fileMaker.ScreenShot = fileOutBase.is_screenshot;
            fileMaker.Clipboard = fileOutBase.is_clipboard;
            fileMaker.NetVerification = (!fileOutBase.is_network_check.HasValue) ? 0 : fileOutBase.is_network_check.Value;
            fileMaker.BindComputer = !fileOutBase.is_bind_computer.HasValue ? 0 : fileOutBase.is_bind_computer.Value;
            fileMaker.BindCheckPara = fileOutBase.bind_computer_code;
            // A new Guid is made on every call, and CreatePacket passes it to GeneratePackage.
            fileMaker.Guid = Guid.NewGuid().ToString();
            fileMaker.TaskID = info.id;
            fileMaker.OrgID = GetOrgGuid();
            // allLocalFilePath holds both the plain downloads and every extracted file, so an
            // archive contributes one entry per file inside it.
            foreach (var item in allLocalFilePath)
            {
                string fileModifyTime = "";
                FileInfo fileInfo = null;
                try
                {
                    fileInfo = new FileInfo(item);
                    byte[] _fileCreationTime = new byte[128];
                    byte[] _fileLastAccessTime = new byte[128];
                    byte[] _fileLastWriteTime = new byte[128];
                    // The native call fills 128-byte buffers. The last-write buffer is read as
                    // UTF-16 text with trailing NULs trimmed.
                    NativeMethod.GetFileTime(fileInfo.FullName, _fileCreationTime, _fileLastAccessTime, _fileLastWriteTime);
                    fileModifyTime = Encoding.Unicode.GetString(_fileLastWriteTime).TrimEnd('\0');
                }
                catch (Exception ex)
                {
                    GalvaTec.Core.Common.ClientLogger.Log(LOG_LEVEL.LOG_ERROR, "GetFileTime_ERROR" + ex.Message);
                }
                // A file is left out only when constructing its FileInfo failed. If only the time
                // lookup failed, the file is still added with an empty FileModifyTime.
                if (fileInfo != null)
                {
                    fileMaker.Files.Add(new PackFileModel()
                    {
                        filename = fileInfo.FullName,
                        FileModifyTime = fileModifyTime
                    });
                }
            }

            fileMaker.Dirs = argusDirPath;
            return fileMaker;
        }

        private static string GetOrgGuid()
        {
            // Returns an empty string when the native lookup returns false or throws. Otherwise it
            // decodes the 100-byte buffer as UTF-16, up to 50 characters, with trailing NULs
            // removed.
            string guid = string.Empty;
            try
            {
                byte[] src = new byte[100];
                bool g = NativeMethod.HelperGetGuid(src);
                if (g)
                {
                    string guidInfo = Encoding.Unicode.GetString(src);
                    if (!string.IsNullOrEmpty(guidInfo))
                    {
                        guidInfo = guidInfo.TrimEnd('\0');
                        guid = guidInfo;
                    }
                }
            }
            catch (Exception ex)
            {
                GalvaTec.Core.Common.ClientLogger.Log(LOG_LEVEL.LOG_INFO, "GET_ORG_GUID_ERROR!!" + ex.Message);
            }
            return guid;
        }
    }
    /// <summary>
    /// 对应The File Maker内的属性
    /// </summary>
    public class FileMakerModel
    {
        /// <summary>
        /// Guid
        /// </summary>
        public string Guid { get; set; }

        /// <summary>
        /// Filled from the task's title and description.
        /// </summary>
        public string Title;
        public string Des;
        /// <summary>
        /// 密码 (FileMaker); not in the packer's JSON: the packer takes the password on its own
        /// </summary>
        [Newtonsoft.Json.JsonIgnore]
        public string Psw;
        /// <summary>
        /// Copied from is_open_num in the base record.
        /// </summary>
        public int CheckTimes = 0;
        /// <summary>
        /// 相应值为0时有意义
        /// </summary>
        public int OpenTimes;
        /// <summary>
        /// 0不限定时间1限定时间
        /// </summary>
        public int CheckDay = 0;
        /// <summary>
        /// 时间
        /// </summary>
        public string DayStart;
        /// <summary>
        /// Uses the same format as DayStart, and is empty when CheckDay is 0 or the bound is
        /// missing.
        /// </summary>
        public string DayEnd;
        /// <summary>
        /// 0不允许打印1允许打印
        /// </summary>
        public int Print = 0;
        /// <summary>
        /// 0不启用水印1启用水印
        /// </summary>
        public int Watermark = 0;
        /// <summary>
        /// Holds the base record's watermark_json text unchanged.
        /// </summary>
        public string WatermarkPara;
        /// <summary>
        /// 0不允许截屏1允许截屏
        /// </summary>
        public int ScreenShot = 0;
        /// <summary>
        /// 0不允许使用剪贴板1允许剪贴板
        /// </summary>
        public int Clipboard = 0;
        /// <summary>
        /// 0不限定1启用验证
        /// </summary>
        public int NetVerification;
        /// <summary>
        /// 0不限定1限定电脑
        /// </summary>
        public int BindComputer;
        /// <summary>
        /// Holds bind_computer_code from the base record.
        /// </summary>
        public string BindCheckPara;
        /// <summary>
        /// Both lists start out empty, so GetModels can add to Files directly and later replace
        /// Dirs.
        /// </summary>
        public List<PackFileModel> Files = new List<PackFileModel>();
        public List<string> Dirs = new List<string>();
        /// <summary>
        /// Task_ID
        /// </summary>
        public string TaskID { get; set; }
        /// <summary>
        /// 组织ID
        /// </summary>
        public string OrgID { get; set; }

        /// <summary>
        /// Defaults to 1 when the base record leaves it unset.
        /// </summary>
        public int PermissonShow { get; set; }

    }
    /// <summary>
    /// 对应FileMaker模型里的Files
    /// </summary>
    public class PackFileModel
    {
        /// <summary>
        /// GetModels sets only filename, as a full local path, and FileModifyTime. curTimes and
        /// sha256 keep their defaults.
        /// </summary>
        public string filename;
        public string FileModifyTime { get; set; }
        public int curTimes;
        public string sha256;
    }
}
