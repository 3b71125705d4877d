/*
 * Downloads files for approval work into temp, desktop or extraction folders, optionally unpacks
 * archives, and then decrypts or relabels each file by its FileType; it also records an inspection
 * through FileInspectDal. DownLoadFile drives each entry in turn. It picks the target path,
 * downloads through ValidateFileData, extracts archives into a uniquely named folder from
 * ModifyDirName, and sends files to FileDecode, either directly or through DecodeZip and the
 * recursive DecodeFile. DecryptFile and DecryptSourceSingleFile work separately: they check that
 * an original local file still matches its recorded size, MD5 or modify time, decrypt it in place,
 * and DecryptSourceFileMessage turns the outcome into a text resource. PreViewFile downloads one
 * file for preview.
 */
using System;
using System.Collections.Generic;
using System.IO;
using Newtonsoft.Json;
using EvleBex.Talravel.UI.Approval.Core.Apply;
using EvleBex.Talravel.UI.Approval.Core.Common;
using EvleBex.Talravel.UI.Approval.Core.Flow;
using GalvaTec.Common.Control.Core;
using GalvaTec.Core.Common;
using Telletra.UI.Client.Resource;
using CompressionHelper=NSEC.Util.CompressionHelper;
using HashHelper=EvleBex.Talravel.UI.Approval.Core.Common.HashHelper;

namespace GalvaTec.Info.Core.Common
{
    /// <summary>
    /// Each value's name also names a temp folder through GetCurrentTempPath, and FileDecode only
    /// acts on Decrypt, ChangeFile and FileOut; the other values download without any per-file
    /// handling.
    /// </summary>
    public enum FileType
    {
        /// <summary> 																								  
        /// 文件解密
        /// </summary>
        Decrypt = 0,
        /// <summary> 																								  
        /// 变更后缀名多个文件校验
        /// </summary>
        ChangeFile = 1,
        /// <summary> 
        /// 邮件附件解密
        /// </summary>
        MailDecrypt = 2,
        /// <summary> 
        /// 文件外带校验
        /// </summary>
        FileOut = 3,
        /// <summary> 
        /// 文件外带文件预览
        /// </summary>
        FileOutCtrl = 4,
        /// <summary>
        /// 文件解密申请的文件夹打包
        /// </summary>
        Default = 5,
        /// <summary>
        /// 文件外带申请的文件夹打包
        /// </summary>
        ApprovalTempFolder = 6
    }

    /// <summary>
    /// Outcome of checking and decrypting an original file; DecryptFile counts Success and
    /// FileUnEncrypt as done, and DecryptSourceFileMessage maps each value to a text resource.
    /// </summary>
    public enum DecryptSourceFile
    {
        DecryptFail = 0,
        FileNotExits = 1,
        Success = 2,
        FileUnEncrypt = 3,
        LittleSuccess = 4,
        FileModify = 5,
        FileMd5 = 6
    }

    public enum ValiedateFileType
    {
        None = 0, 
        Exits = 1,
        UnEncrypted = 2,
        Local = 3,
        Success = 4,
        Error = 5
    }

    public class DownLoadPreviewData
    {
        /// <summary>
        /// Returns a success count: one for each plain download or handled single file, and for an
        /// archive entry whatever DecodeZip returns over the extracted files. A failed download,
        /// extraction or decryption adds nothing and moves on to the next entry.
        /// </summary>
        public static int DownLoadFile(FileType approvalType, List<DownLoadFileInfo> data, bool decode , bool scheduleTime , ApprovalOperationType ViewType , string flowTaskId)
        {
            int successCount = 0;
            // submit is true only for the to-do view; FileDecode then records a decrypt exception
            // and no longer treats a failed Decrypt as a plain-file success.
            var submit = ViewType == ApprovalOperationType.Todo;
            foreach (DownLoadFileInfo changeFile in data)
            {
                string zipDir = string.Empty;
                // Example: Path "C:\Out" and FileName "a.b.zip" give zipDir "C:\Out\a.b", or
                // "C:\Out\a.b(1)" if that folder already exists.
                if (changeFile.PathZip)
                {
                    //Zip文件的话 ，还要创建一个目录
                    zipDir = Path.Combine(changeFile.Path, changeFile.FileName.Contains(".") ? changeFile.FileName.Substring(0, changeFile.FileName.LastIndexOf(".", StringComparison.Ordinal)) : changeFile.FileName);
                    zipDir = ModifyDirName(zipDir);
                    // The archive itself is downloaded into the type's temp folder; only its
                    // extracted contents end up under zipDir.
                    changeFile.Path = GetCurrentTempPath(approvalType);
                }
                else if (changeFile.DeskTop)
                {
                    //文件则放在桌面的一个窗口中,外带文件解密和 路径加密文件解密
                    changeFile.Path = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.DesktopDirectory), "DesFiles");
                }

                // Passed by ref below, so the download call can replace this path, and every later
                // step uses the replaced value.
                string file = Path.Combine(changeFile.Path, changeFile.FileName);

                if (ValidateFileData.DownLoadFile(approvalType, changeFile.ServerFile, ref file, false))
                {
                    List<string> allZipFiles = new List<string>();
                    if (changeFile.PathZip)
                    {
                        try
                        {
                            if (string.IsNullOrEmpty(zipDir))
                            {
                                continue;
                            }
                            //压缩文件要解压 
                            if (!Directory.Exists(zipDir))
                            {
                                Directory.CreateDirectory(zipDir);
                            }
                            // Any same-named file is deleted first because File.Move throws when
                            // the destination already exists.
                            string fPath = Path.Combine(zipDir, changeFile.FileName);
                            if (File.Exists(fPath))
                            {
                                File.Delete(fPath);
                            }
                            File.Move(file, fPath);
                            string startPath = Path.GetDirectoryName(fPath);
                            // Extracts next to the moved archive, so into zipDir, and collects the
                            // extracted paths in allZipFiles for DecodeZip.
                            bool success = CompressionHelper.ExtractZipFile(fPath, startPath, ref allZipFiles);
                            // The archive copy is removed before the success check, so no archive
                            // is left behind even on a failed extraction; an exception thrown by
                            // the extraction skips this delete.
                            File.Delete(fPath);
                            if (!success)
                            {
                                continue;
                            }
                        }
                        catch (Exception error)
                        {
                            // The log carries the message, the target folder and the downloaded
                            // path; the entry then adds nothing to the count.
                            ClientLogger.Log(NSEC.Util.LOG_LEVEL.SDWEBCLIENT_LOG_ERROR, "UNZIP_ERROR!!" + error.Message + "!!" + zipDir + "!!" + file);
                            continue;
                        }
                    }
                    if (decode)
                    {
                        if (changeFile.PathZip)
                        {
                            // For an archive, the inspection is recorded before decoding, however
                            // many of the extracted files succeed later.
                            FileInspectDal.SetFileInspect(ViewType, flowTaskId, changeFile.FileId);
                            successCount += DecodeZip(approvalType, changeFile, scheduleTime, allZipFiles , submit);
                        }
                        else
                        {
                            // del is true, so a failed Decrypt removes this downloaded file;
                            // ChangeFile failures delete the file whatever del is.
                            if (FileDecode(approvalType, file, changeFile, scheduleTime , true , submit))
                            {
                                FileInspectDal.SetFileInspect(ViewType, flowTaskId, changeFile.FileId);
                                successCount++;
                            }
                        }
                    }
                    else
                    {
                        // Without decoding, every successful download is recorded and counted.
                        FileInspectDal.SetFileInspect(ViewType, flowTaskId, changeFile.FileId);
                        successCount++;
                    }
                }

            }
            return successCount;
        }

        /// <summary>
        /// 解压之后就要解密文件
        /// </summary>
        private static int DecodeZip(FileType approvalType, DownLoadFileInfo changeFile, bool schedule, List<string> allZipFiles , bool submit)
        {
            int successCount = 0;
            if (allZipFiles.Count <= 0)
            {
                //解压目录为空时也视为解压成功，1代表文件为空导致解压目录也相同的情况
                return 1;
            }
            // Each extracted path may be a file or a folder; for example, two files plus a folder
            // holding three files, all decrypting, give 5.
            for (int i = 0; i < allZipFiles.Count; i++)
            {
                successCount += DecodeFile(approvalType, changeFile, schedule, allZipFiles[i], submit);
            }
            return successCount;
        }

        /// <summary>
        /// Counts successful FileDecode calls under a path: an existing file counts at most 1; any
        /// other path is read as a directory, its top-level files are handled first and each
        /// subdirectory is then recursed into. del is false, so a failed Decrypt keeps extracted
        /// files.
        /// </summary>
        private static int DecodeFile(FileType approvalType, DownLoadFileInfo changeFile, bool schedule, string path, bool submit)
        {
            int successCount = 0;
            if (File.Exists(path))
            {
                var fi = new FileInfo(path);
                if (FileDecode(approvalType, fi.FullName, changeFile, schedule, false, submit))
                    successCount++;
                return successCount;
            }

            var allDirectorys = Directory.GetDirectories(path);


            foreach (var file in Directory.GetFiles(path,"*",SearchOption.TopDirectoryOnly))
            {
                var fi = new FileInfo(file);
                if (FileDecode(approvalType, fi.FullName, changeFile, schedule, false, submit))
                    successCount++;
            }

            foreach (string dir in allDirectorys)
            {
                successCount += DecodeFile(approvalType, changeFile, schedule, dir, submit);
            }
            return successCount;
        }

        /// <summary>
        /// Appends "(1)", "(2)" and so on until no directory has that name: if C:\Out\report and
        /// report(1) both exist, it returns C:\Out\report(2). Only directories are checked, not
        /// files.
        /// </summary>
        private static string ModifyDirName(string file)
        {
            //文件重名会导致一些文件覆盖解压 所以如果当前文件被解压到特定文件夹中 ，特定文件夹就需要修改名称
            int num = 1;
            string fileName = new DirectoryInfo(file).Name;
            string directory = Path.GetDirectoryName(file);
            //如果文件的根目录没有那么就不用操作
            if (string.IsNullOrEmpty(directory))
            {
                return file;
            }
            string deFile = file;
            while (Directory.Exists(deFile))
            {
                // num++ is a post-increment, so the first candidate uses 1.
                string modifyDirName = string.Format("{0}({1})", fileName, num++);
                deFile = Path.Combine(directory, modifyDirName);
            }
            return deFile;
        }

        /// <summary>
        /// Applies the per-type handling to one local file and returns whether it counts as a
        /// success; any type other than Decrypt, ChangeFile or FileOut returns false and leaves the
        /// file alone.
        /// </summary>
        private static bool FileDecode(FileType approvalType, string fileName, DownLoadFileInfo changeFile, bool schedule, bool del , bool submit)
        {
            bool success = false;
            switch ((int)approvalType)
            {
                case (int)FileType.Decrypt:
                    if (ValidateFileData.DescriptionFile(fileName, false))
                    {
                        if (submit)
                        {
                            // The decrypt exception is recorded only for to-do submissions.
                            GalvaTec.Core.Core.XConfigData.SetFileException(fileName, GalvaTec.Core.Core.Operation.DECRYPT);
                        }
                        //解密之后写入不需要加密的时间 超时之后再次在装甲工作
                        if (submit&&schedule)
                        {
                            GalvaTec.Core.Core.XConfigData.SetScheduleTimeEncrypt(fileName, "");
                        }
                        success = true;
                    }
                    else
                    {
                        if (!submit)
                        {
                            //一些文件不加密 或者根本不是加密文件 ，要么是明文文本  或者解密失败
                            success = true;
                        }
                        if (del)
                        {
                            DeleteFile(fileName);
                        }
                    }
                    break;
                case (int)FileType.ChangeFile:
                    // ChangeFile keeps the file only when it is encrypted and the new metadata is
                    // written; an unencrypted file or a failed write deletes it.
                    bool needDelete = true;//默认要删除
                    if(ValidateFileData.IsFileEncrypted(fileName))
                    {
                        FileMetaInfo metaInfo = null;
                        if(!ValidateFileData.GetFileMetaInfo(fileName, ref metaInfo) || metaInfo == null)
                        {
                            // Returning here skips the delete below, so a file whose metadata
                            // can't be read stays on disk.
                            return false;
                        }
                        FileMetaInfo newMetaInfo = new FileMetaInfo();
                        // The level comes from the adjusted secret level, and AUTH and OUID are
                        // kept; UID and SID switch to the current user only when
                        // file_ownership_type is 1.
                        newMetaInfo.Level = changeFile.Changefileattributes.adjusted_secret_level.ToString();
                        newMetaInfo.AUTH = metaInfo.AUTH;
                        newMetaInfo.OUID = metaInfo.OUID;
                        if(changeFile.Changefileattributes.file_ownership_type == 1)
                        {
                            newMetaInfo.UID = UidData.GetInstance().Uid;
                            newMetaInfo.SID = UidData.GetInstance().Sid;
                        }
                        else
                        {
                            newMetaInfo.UID = metaInfo.UID;
                            newMetaInfo.SID = metaInfo.SID;
                        }
                        string strFileMetaInfo = JsonConvert.SerializeObject(newMetaInfo);
                        // The metadata is passed as a JSON string of FileMetaInfo; a native return
                        // of 1 or more counts as written.
                        if(NSEC.Util.NativeMethod.DesSetFileMetaInfo(fileName, strFileMetaInfo) >= 1)
                        {
                            needDelete = false;
                            success = true;
                        }
                    }
                    
                    //其他结果全部为失败，需要删除文件
                    if(needDelete)
                    {
                        DeleteFile(fileName);
                    }
                    
                    break;
                case (int)FileType.FileOut:
                  // FileOut only decrypts: it never deletes, and it ignores submit and schedule.
                  success = ValidateFileData.DescriptionFile(fileName, false);
                  break;
            }

            return success;
        }

        /// <summary>
        /// 解密源文件
        /// </summary>
        /// <param name="obj"></param>
        /// <returns></returns>
        public static DecryptSourceFile DecryptFile(object obj , ApprovalStepState state , bool schedule)
        {
            // Counts entries whose files decrypted or were already plain; an entry that lists
            // several files counts once.
            int Success = 0;
            // An obj that is not a List<flow_decryptfiles> becomes an empty list, so it returns
            // DecryptFail, as does any state other than HasCompleted.
            var datas = obj as List<flow_decryptfiles> ?? new List<flow_decryptfiles>();
            //已经为历史文件
            if (datas.Count <= 0 || state != ApprovalStepState.HasCompleted)
            {
                return DecryptSourceFile.DecryptFail;
            }
            DecryptSourceFile result = DecryptSourceFile.DecryptFail;
            foreach (var file in datas)
            {
                // Entries with no FileAdditional are skipped and never count.
                if(file.FileAdditional != null)
                {
                    // An entry that lists several files counts as one success when every listed
                    // file that exists decrypted or was plain; later entries are still examined.
                    if (file.FileAdditional.FileInfo != null && file.FileAdditional.FileInfo.Count > 0)
                    {
                        var localSuccess = 0;
                        var localDone = 0;
                        foreach (var fileInfo in file.FileAdditional.FileInfo)
                        {
                            if (File.Exists(fileInfo.FileName))
                            {
                                localSuccess++;
                                result = DecryptSourceSingleFile(fileInfo.FileName, string.Empty, fileInfo , schedule);
                                if (result == DecryptSourceFile.Success || result == DecryptSourceFile.FileUnEncrypt)
                                {
                                    localDone++;
                                }
                            }
                        }
                        // localDone counts only files of this list that decrypted or were plain,
                        // while localSuccess counts only files of this list that exist.
                        if (localDone == 0)
                        {
                            // If no file decrypted, even when some existed and failed, the entry
                            // reports FileNotExits.
                            result = DecryptSourceFile.FileNotExits;
                        }
                        else if (localDone == localSuccess)
                        {
                            result = DecryptSourceFile.Success;
                            Success++;
                        }
                        else
                        {
                            // Example: three files listed, two exist and one is done gives
                            // localSuccess 2 and localDone 1, so LittleSuccess.
                            result = DecryptSourceFile.LittleSuccess;
                        }
                        continue;
                    }
                   
                    // A single-file entry checks against its own MD5 and basic info; an empty MD5
                    // falls back to the time, size and extension check.
                    result = DecryptSourceSingleFile(file.original_filepath, file.FileMd5, file.FileAdditional.FileBasicInfo , schedule);


                    if (result == DecryptSourceFile.Success || result == DecryptSourceFile.FileUnEncrypt)
                    {
                        // The entry is marked as owner-decrypted unless it is already marked
                        // owner-deleted.
                        if(file.OperationType != OperationType.OwnerDelete)
                        {
                            file.OperationType = OperationType.OwnerDecrypt;
                        }
                        Success++;
                    }
                }
            }
            // With one entry, the last detailed result such as FileModify or FileMd5 reaches the
            // caller unchanged.
            if (datas.Count == 1)
                return result;
            // With several entries: none successful gives FileNotExits, all successful gives
            // Success, and anything else gives LittleSuccess; for example, 2 of 3 gives
            // LittleSuccess.
            if (Success == 0)
                return DecryptSourceFile.FileNotExits;
            else if (datas.Count == 1 && Success == datas.Count)
                return result;
            else if (Success == datas.Count)
                return DecryptSourceFile.Success;
            return DecryptSourceFile.LittleSuccess;
        }

        /// <summary>
        /// Checks in order: that the file exists, that it is encrypted, that it still exists, its
        /// size against basicInfo.Size, and then the MD5 if given or else the modify time, size and
        /// extension; it decrypts only when all of these match.
        /// </summary>
        public static DecryptSourceFile DecryptSourceSingleFile(string file, string md5, FileBasicInfo basicInfo , bool schedule)
        {
            DecryptSourceFile result = DecryptSourceFile.DecryptFail;
            if (!File.Exists(file))
            {
                GalvaTec.Core.Common.ClientLogger.Log(NSEC.Util.LOG_LEVEL.SDWEBCLIENT_LOG_WARNING, "FileNotExits" + file);
                result = DecryptSourceFile.FileNotExits;
                return result;
            }

            // An unencrypted file returns FileUnEncrypt without any comparison; with schedule set,
            // an empty schedule time is recorded for it.
            if (!ValidateFileData.IsFileEncrypted(file))
            {
                if (schedule)
                {
                    GalvaTec.Core.Core.XConfigData.SetScheduleTimeEncrypt(file, "");
                }
                GalvaTec.Core.Common.ClientLogger.Log(NSEC.Util.LOG_LEVEL.SDWEBCLIENT_LOG_WARNING, "FileNotEncrypt" + file);
                return DecryptSourceFile.FileUnEncrypt;
            }
            //为了防止文件在检测的过程中被删除
            if (!File.Exists(file))
            {
                GalvaTec.Core.Common.ClientLogger.Log(NSEC.Util.LOG_LEVEL.SDWEBCLIENT_LOG_WARNING, "FileNotExits" + file);
                result = DecryptSourceFile.FileNotExits;
                return result;
            }

            FileInfo fileInfo = new FileInfo(file);

            // Size is checked before the hash, so a changed size reports FileModify, not FileMd5.
            if (fileInfo.Length != basicInfo.Size)
            {
                result = DecryptSourceFile.FileModify;
                GalvaTec.Core.Common.ClientLogger.Log(NSEC.Util.LOG_LEVEL.SDWEBCLIENT_LOG_WARNING, "FileLengthChange" + file + "!!before:" + fileInfo.Length);
                return result;
            }
            bool allEqual = false;
            if (!string.IsNullOrEmpty(md5))
            {
                if (HashHelper.MD5File(file).Equals(md5))
                {
                    allEqual = true;
                }
                else
                {
                    result = DecryptSourceFile.FileMd5;
                    GalvaTec.Core.Common.ClientLogger.Log(NSEC.Util.LOG_LEVEL.SDWEBCLIENT_LOG_WARNING, "FileMD5Change" + file);
                }
            }
            else
            {
                // Times are compared as strings to the second, so 10:00:00.2 and 10:00:00.9 match;
                // the extension is compared case-sensitively against FileInfo.Extension, which
                // includes the leading dot.
                var modifyTime = fileInfo.LastWriteTime.ToString("yyyy-MM-dd HH:mm:ss");
                if (basicInfo.ModifyTime.ToString("yyyy-MM-dd HH:mm:ss") == modifyTime && basicInfo.Size == fileInfo.Length && basicInfo.Suffix.Equals(fileInfo.Extension))
                {
                    allEqual = true;
                }
                else
                {
                    result = DecryptSourceFile.FileModify;
                    GalvaTec.Core.Common.ClientLogger.Log(NSEC.Util.LOG_LEVEL.SDWEBCLIENT_LOG_WARNING, "FileBasicChange" + file);
                }
            }
            if (allEqual)
            {
                // Unlike FileDecode, a success here always records the decrypt exception, whatever
                // the view.
                if (ValidateFileData.DescriptionFile(file, false))
                {
                    GalvaTec.Core.Core.XConfigData.SetFileException(file, GalvaTec.Core.Core.Operation.DECRYPT);
                    if (schedule)
                    {
                        GalvaTec.Core.Core.XConfigData.SetScheduleTimeEncrypt(file, "");
                    }
                     
                    result = DecryptSourceFile.Success;
                }
                else
                {
                    result = DecryptSourceFile.DecryptFail;
                }
            }
            return result;
        }

        /// <summary>
        /// Maps every DecryptSourceFile value to its resource text; an undefined value gives an
        /// empty string.
        /// </summary>
        public static string DecryptSourceFileMessage(DecryptSourceFile state)
        {
            string message = string.Empty;
            switch (state)
            {
                case DecryptSourceFile.DecryptFail:
                    message = TextResources.DecryptFileFail;
                    break;
                case DecryptSourceFile.FileNotExits://不存在文件！
                    message = TextResources.DecryptFailSrcFile;
                    break;
                case DecryptSourceFile.Success:
                    message = TextResources.DecryptFileSuccess;
                    break;
                case DecryptSourceFile.LittleSuccess:
                    message = TextResources.DecryptFailSrcMoreFile;
                    break;
                case DecryptSourceFile.FileUnEncrypt:
                    message = TextResources.ApprovalForm001;
                    break;
                case DecryptSourceFile.FileModify:
                    message = TextResources.ApprovalForm002;
                    break;
                case DecryptSourceFile.FileMd5:
                    message = TextResources.ApprovalForm003;
                    break;
            }
            return message;
        }

        /// <summary>
        /// Exceptions are swallowed, so a locked or missing file leaves the caller's flow
        /// unchanged.
        /// </summary>
        private static void DeleteFile(string filename)
        {
            try
            {
                File.Delete(filename);
            }
            catch
            {
            }
        }

        /// <summary>
        /// With an empty serverName it returns false and leaves localFile as it was. It returns
        /// true straight after the download when decodeFile is false. FileOutCtrl never decrypts,
        /// so it returns false even after a good download.
        /// </summary>
        public static bool PreViewFile(bool decodeFile, FileType fileType, string serverName, ref string localFile, string localName = "", string fullName = "")
        {
            bool success = false;
            if (!string.IsNullOrEmpty(serverName))
            {
                if (string.IsNullOrEmpty(fullName))
                {

                    // When no fullName is given, the type's temp folder is deleted and recreated,
                    // so earlier previews there are removed; errors doing so are ignored.
                    string dir = GetCurrentTempPath(fileType);
                    try
                    {
                        if (Directory.Exists(dir))
                        {
                            Directory.Delete(dir, true);
                        }
                        Directory.CreateDirectory(dir);
                    }
                    catch
                    {
                    }

                    // The local name wins when given; otherwise the server name is used as the
                    // file name.
                    string fileName = (!string.IsNullOrEmpty(localName) && localName.Length > 0) ? localName : serverName;
                    fullName = Path.Combine(dir, fileName);
                }

                if (ValidateFileData.DownLoadFile(fileType, serverName, ref fullName, true))
                {
                    localFile = fullName;
                    if (!decodeFile)
                    {
                        return true;
                    }
                    if (fileType != FileType.FileOutCtrl)
                        success = ValidateFileData.DescriptionFile(localFile, false);
                }

            }
            return success;
        }

        //预览时候的校验逻辑
        private static bool PreViewFile(FileType fileType, string serverName, ref string localFile, bool decodeFile)
        {
            // The download result is returned only when decodeFile is false; otherwise the method
            // returns true whatever the download did.
            bool ok = ValidateFileData.DownLoadFile(fileType, serverName, ref localFile, true);
            if(!decodeFile)
            {
                return ok;
            }
            return true;
        }

        /// <summary>
        /// The enum's name is used as the key, for example FileType.Decrypt becomes "Decrypt".
        /// </summary>
        public static string GetCurrentTempPath(FileType type)
        {
            return CurrentTempPathData.GetCurrentTempPath(type.ToString());
        }
    }

    /// <summary>
    /// 特定路径，增文件不解密
    /// </summary>
    public class IgnorePath
    {
        /// <summary>
        /// Only path is set here; time and size start as null and 0.
        /// </summary>
        public IgnorePath(string _path)
        {
            path = _path;
        }

        public string time { get; set; }

        public int size { get; set; }

        public String path { get; set; }
    }


    /// <summary>
    /// Settings for one download, read by DownLoadFile, which overwrites Path for archive and
    /// desktop entries.
    /// </summary>
    public class DownLoadFileInfo
    {
        public DownLoadFileInfo(string filename, string serverName, bool deskTop, string path, string org, string fileId, flow_changefileattributes change = null ,bool pathZip = false)
        {
            FileName = filename;
            ServerFile = serverName;
            DeskTop = deskTop;
            Path = path;
            Changefileattributes = change;
            PathZip = pathZip;
            Org = org;
            FileId = fileId;
        }

        public bool DeskTop { get; set; }

        public string ServerFile { get; set; }

        public string FileName { get; set; }

        /// <summary>
        /// Destination folder; for an archive it is also the base folder for the extraction folder.
        /// </summary>
        public string Path { get; set; }

        public string Org { get; set; }

        /// <summary>
        /// Read only by ChangeFile handling; it defaults to null.
        /// </summary>
        public flow_changefileattributes Changefileattributes { get; set; }

        /// <summary>
        /// When true, the download is treated as a zip archive to extract before any decoding.
        /// </summary>
        public bool PathZip { get; set; }

        public string FileId { get; set; }
    }
}
