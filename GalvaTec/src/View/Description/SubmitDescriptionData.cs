/*
 * Screens the paths picked for a submission, keeps those that pass existence, encryption and
 * creator or owner checks, and then attaches approval flows to them. The list AddFile skips paths
 * already present and runs the single-path AddFile on each other path. That call runs IsRuleFile
 * and, only on Success, GetFilesInfo to build a flow_decryptfiles record. The list AddFile counts
 * every outcome and turns the counts into one tip text returned through value. SetFileFlowName is
 * a separate later step on the built records: it maps each suffix to flow ids and then to flow
 * names.
 */
using EvleBex.Talravel.UI.Approval.Core.Flow;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;

namespace GalvaTec.View.Description
{
    /// <summary>
    /// 提交页数据
    /// </summary>
    public class SubmitDescriptionData
    {
        /// <summary>
        /// Returns only the newly accepted records; fileList is only read, so callers holding it
        /// must merge the result themselves.
        /// </summary>
        public static List<flow_decryptfiles> AddFile(List<flow_decryptfiles> fileList,List<string> files,GalvaTec.Core.Core.FileDecryptionDao dao, out string  value)
        {
            var result = new List<flow_decryptfiles>();
            var haveFiles = new List<string>();
            // Duplicates are judged by exact string equality with original_filepath, so a path
            // spelled differently from the stored full path (other casing, a relative form) is not
            // seen as a duplicate.
            if (fileList != null && fileList.Count > 0)
                haveFiles = fileList.Select(x => x.original_filepath).ToList();

            // fileCount is the total for every all-failed test below; an empty files list gives 0
            // successes out of 0 and so an empty value.
            int fileCount = files.Count;
            int SameFileNum = 0;
            int FileUnEncryptedNum = 0;
            int FileNotRuleNum = 0;
            int FileNotExistNum = 0;
            int FileNotFileOwner = 0;
            int FileNotLocalCreator = 0;
            int AddSuccessFileNum = 0;
            int DirectoryNotExitsNum = 0;
            foreach (string file in files)
            {
                if (haveFiles.Contains(file))
                {
                    SameFileNum++;
                    continue;
                }
                AddFileSate fileSate;
                var item= AddFile(file, dao, out fileSate);
                switch (fileSate)
                {
                    case AddFileSate.Success:
                        // A Success with no record is skipped without being counted, so it leads
                        // to the mixed message below.
                        if (item == null)
                            continue;
                        AddSuccessFileNum++;
                        result.Add(item);
                        break;
                    case AddFileSate.FileUnEncrypted:
                        FileUnEncryptedNum++;
                        break;
                    case AddFileSate.FileNotRule:
                        FileNotRuleNum++;
                        break;
                    case AddFileSate.FileNotExist:
                        FileNotExistNum++;
                        break;
                    case AddFileSate.FileNotFileOwner:
                        FileNotFileOwner++;
                        break;
                    case AddFileSate.FileNotLocalCreator:
                        FileNotLocalCreator++;
                        break;
                    case AddFileSate.DirectoryNotExits:
                        DirectoryNotExitsNum++;
                        break;
                }
            }
            // The branches are tried in order and only the first whose count equals fileCount
            // applies; e.g. 3 paths that are all missing directories give the directory tip alone.
            if (AddSuccessFileNum==fileCount)
                value = string.Empty;
            else if (DirectoryNotExitsNum == fileCount)
                value = $"{Telletra.UI.Client.Resource.TextResources.SubmitDesTip001}";
            else if (SameFileNum == fileCount)
                value = $"{Telletra.UI.Client.Resource.TextResources.SubmitDesTip002}";
            else if (FileNotExistNum == fileCount)
                value = $"{Telletra.UI.Client.Resource.TextResources.SubmitDesTip003}";
            else
            {
                // Example: 5 paths with 2 accepted give num = 3, which goes into the count tip;
                // the reason tips are then appended to it.
                int num = fileCount - AddSuccessFileNum;
                value = $"{string.Format(Telletra.UI.Client.Resource.TextResources.SubmitDesTip004, num)}";
                bool hasFileUnEncrypted = FileUnEncryptedNum > 0;
                bool hasFileRule = FileNotRuleNum > 0;
                bool hasFileNotLocalCreator = FileNotLocalCreator > 0;
                bool hasNotFileOwner = FileNotFileOwner > 0;
                if (hasFileUnEncrypted)
                    value += $"{Telletra.UI.Client.Resource.TextResources.SubmitDesTip005}";
                // A rule failure (unreadable metadata) replaces the creator and owner tips
                // entirely; the unencrypted flag only picks which wording of the joined text is
                // used.
                if (hasFileRule)
                    value += $"{(hasFileUnEncrypted ? $"{Telletra.UI.Client.Resource.TextResources.SubmitDesTip006}" : $"{Telletra.UI.Client.Resource.TextResources.SubmitDesTip007}")}";
                else
                {
                    if (hasFileNotLocalCreator)
                    {
                        value += hasFileUnEncrypted ? $"{Telletra.UI.Client.Resource.TextResources.SubmitDesTip008}" : $"{Telletra.UI.Client.Resource.TextResources.SubmitDesTip009}";
                    }

                    // The owner tip picks its wording by whether an earlier reason tip was already
                    // appended.
                    if (hasNotFileOwner)
                        value += (hasFileUnEncrypted || hasFileNotLocalCreator) ? $"{Telletra.UI.Client.Resource.TextResources.SubmitDesTip010}" : $"{Telletra.UI.Client.Resource.TextResources.SubmitDesTip011}";
                }
            }
            return result;
        }

        /// <summary>
        /// Returns null whenever state is not Success, so callers must check state before using the
        /// record.
        /// </summary>
        public static flow_decryptfiles AddFile(string file,GalvaTec.Core.Core.FileDecryptionDao dao,out AddFileSate state)
        {
            flow_decryptfiles result = null;

            state = IsRuleFile(file, dao);
            if(state== AddFileSate.Success)
            {
                result = GetFilesInfo(file);
            }

            return result;
        }

        /// <summary>
        /// 是否符合解密权限
        /// </summary>
        /// <param name="file"></param>
        /// <returns></returns>
        public static AddFileSate IsRuleFile(string file,GalvaTec.Core.Core.FileDecryptionDao dao)
        {
            // Existing files go on to the encryption and permission checks; an existing directory
            // returns Success at once and skips them; a path that is neither gives
            // DirectoryNotExits.
            if (IsFile(file) == true)
            {
                if (System.IO.File.Exists(file) == false)
                    return AddFileSate.FileNotExist;
            }
            else if (Directory.Exists(file) == false)
                return AddFileSate.DirectoryNotExits;
            else
                return AddFileSate.Success;
            // Unencrypted files are rejected before any setting is read.
            if (Info.Core.Common.ValidateFileData.IsFileEncrypted(file) == false)
                return AddFileSate.FileUnEncrypted;
            // With no dao, no advanced settings, or neither Disable flag equal to 1, any existing
            // encrypted file is accepted.
            if (dao != null && dao.AdvanceSettingInfo != null)
            {
                
                if(dao.AdvanceSettingInfo.DisableOriginalCreator == 1 || dao.AdvanceSettingInfo.DisableFileOwner == 1)
                {
                    Info.Core.Common.FileMetaInfo metaInfo = null;
                    // Metadata is read only when one of the checks needs it; metadata that cannot
                    // be read counts as FileNotRule.
                    if (Info.Core.Common.ValidateFileData.GetFileMetaInfo(file, ref metaInfo) == false)
                        return AddFileSate.FileNotRule;
                    string uid = GalvaTec.Core.Common.UidData.GetInstance().Uid;
                    // The creator check passes when OUID is empty, is one of the safe-area uids,
                    // or equals the local uid; it runs before the owner check, so a file failing
                    // both reports FileNotLocalCreator.
                    if ((dao.AdvanceSettingInfo.DisableOriginalCreator == 1) &&
                        string.IsNullOrEmpty(metaInfo.OUID) == false &&
                        View.Core.TypeApply.Description.SafeAreaAllUids.Instance().SafeAreaUid.Contains(metaInfo.OUID) == false &&
                        metaInfo.OUID.Equals(uid) == false)
                        return AddFileSate.FileNotLocalCreator;
                    if (dao.AdvanceSettingInfo.DisableFileOwner == 1)
                    {
                        // Unlike OUID, an empty UID fails the owner check.
                        if (metaInfo.UID == null || string.IsNullOrEmpty(metaInfo.UID))
                            return AddFileSate.FileNotFileOwner;
                        if (View.Core.TypeApply.Description.SafeAreaAllUids.Instance().SafeAreaUid.Contains(metaInfo.UID) == false && metaInfo.UID.Equals(uid) == false)
                            return AddFileSate.FileNotFileOwner;
                    }
                    return AddFileSate.Success;
                }
            }
            return AddFileSate.Success;
        }



        private static bool IsDirectory(string path)
        {
            if (Directory.Exists(path))
            {
                return true;
            }

            return File.Exists(path) && (File.GetAttributes(path) & FileAttributes.Directory) == FileAttributes.Directory;
        }

        /// <summary>
        /// True only for an existing path without the Directory attribute; File.Exists is false for
        /// directories, so an existing directory gives false here.
        /// </summary>
        private static bool IsFile(string path)
        {
            return File.Exists(path) && (File.GetAttributes(path) & FileAttributes.Directory) != FileAttributes.Directory;
        }

        private static flow_decryptfiles GetFilesInfo(string fileName)
        {
            flow_decryptfiles decryptFile = new flow_decryptfiles();
            // Files get their full path, extension, size and write time; anything else, which is
            // how directories arrive from IsRuleFile, is marked Path = true and keeps the name as
            // given, with no size or suffix.
            if (IsFile(fileName))
            {
                FileInfo fileInfo = new FileInfo(fileName);
                decryptFile.original_filepath = fileInfo.FullName;
                decryptFile.filename = fileInfo.FullName;
                decryptFile.OperationType = EvleBex.Talravel.UI.Approval.Core.Apply.OperationType.数据申请;
                decryptFile.Suffix = fileInfo.Extension;
                decryptFile.Length = fileInfo.Length;
                // Formatting to whole seconds and parsing back drops sub-second precision, e.g.
                // 10:15:30.789 becomes 10:15:30.
                decryptFile.ModifyTime = Convert.ToDateTime(fileInfo.LastWriteTime.ToString("yyyy-MM-dd HH:mm:ss"));
            }
            else
            {
                decryptFile.Path = true;
                decryptFile.original_filepath = fileName;
                decryptFile.filename = fileName;
                decryptFile.OperationType = EvleBex.Talravel.UI.Approval.Core.Apply.OperationType.数据申请;
            }

            return decryptFile;
        }

        /// <summary>
        /// Sets FlowId and FlowName on each record in place and returns the same list.
        /// </summary>
        public static List<flow_decryptfiles> SetFileFlowName(List<flow_decryptfiles> files, Dictionary<string, List<string>> _suffixFlowId, Dictionary<string, (string flowName, int formType)> _allFlowNames)
        {
            // Suffix keys use the dotted form that FileInfo.Extension gives, which is why the
            // fallback pattern loses its leading asterisk.
            const string generalSuffix = "*.*";
            string generalSuffixDot = generalSuffix.Substring(1); // ".*"

            foreach (flow_decryptfiles file in files)
            {
                List<string> matchedFlowIds = null;

                if (file.Path)
                {
                    // 文件夹：只能匹配通用兜底流程（"*.*"）
                    if (_suffixFlowId != null && _suffixFlowId.TryGetValue(generalSuffixDot, out var pathFlows))
                    {
                        matchedFlowIds = pathFlows;
                    }
                }
                else
                {
                    // 普通文件：优先精确匹配后缀，否则用通用兜底
                    string currentSuffix = (file.Suffix ?? "").ToUpperInvariant();

                    // The extension is uppercased before lookup, so ".pdf" is looked up as ".PDF";
                    // a file without an extension looks up an empty key and then falls back to the
                    // general flows.
                    if (_suffixFlowId != null && _suffixFlowId.TryGetValue(currentSuffix, out var exactMatch))
                    {
                        matchedFlowIds = exactMatch;
                    }
                    else if (_suffixFlowId != null && _suffixFlowId.TryGetValue(generalSuffixDot, out var generalMatch))
                    {
                        matchedFlowIds = generalMatch;
                    }
                }

                // 统一赋值 FlowId（避免 null）
                file.FlowId = matchedFlowIds ?? new List<string>();

                // 构建流程名称列表
                List<string> flowNames = file.FlowId
                    .Where(id => _allFlowNames != null && _allFlowNames.ContainsKey(id))
                    .Select(id => _allFlowNames[id].flowName)
                    .Where(n => !string.IsNullOrEmpty(n))
                    .Distinct()
                    .ToList();

                // Ids missing from _allFlowNames or with empty names are dropped and repeated
                // names are merged; e.g. ids mapping to "A", "A", "B" give "A;B", and no names at
                // all give the NotProgress text.
                file.FlowName = flowNames.Count > 0 ? string.Join(";", flowNames) : Telletra.UI.Client.Resource.TextResources.NotProgress;
            }

            return files;
        }
    }
}
