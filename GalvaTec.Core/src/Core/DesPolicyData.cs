/*
 * Reads the encoded policy file data\des\despolicy.db two folders above the running assembly,
 * decodes it, and exposes parts of it as typed settings. GetPolicyContent wraps the file read in
 * up to three attempts, and GetPolicyInfo parses the result into a Des, accepting either a {"Des":
 * ...} wrapper or a bare SecurityDes. The remaining public methods call GetPolicyInfo and pick out
 * single values. Nothing is cached, so every call re-reads and re-parses the file. Failures are
 * logged and turned into null, false, an empty list or 0.
 */
using Newtonsoft.Json;
using GalvaTec.Core.Common;
using NSEC.Util;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text;
using System.Threading;
using System.Threading.Tasks;

namespace GalvaTec.Core.Core
{
    public class DesPolicyData
    {
        public static FileDecryptionDao GteFileDecryptionInfo()
        {
            // Returns null both when no policy could be read and when the policy has no
            // SecurityRule or FileDecryption section.
            FileDecryptionDao dao = null;
            var policys = GetPolicyInfo();
            if (policys == null)
            {
                return null;
            }
            if (policys.SecurityRule != null && policys.SecurityRule.FileDecryption != null)
            {
                dao = policys.SecurityRule.FileDecryption;
            }

            return dao;
        }

        /// <summary>
        /// 获取受控文件软件自动解密
        /// </summary>
        /// <returns></returns>
        public static int GetAutoDecrypt()
        {
            // The value comes from the registry, not the policy file; an empty value, a
            // non-numeric value or any read error yields 0.
            int autoDecrypt = 0;
            try
            {
                string content = RegeditData.GetRegeditDESValue(GalvaTec.Core.Common.DesName.AutoDecryption);
                if (!string.IsNullOrEmpty(content))
                {
                    autoDecrypt = Convert.ToInt32(content);
                }
            }
            catch
            {

            }

            return autoDecrypt;
        }


        /// <summary>
        /// Parses content as a bare SecurityDes and fills a missing ScheduleEncryptOn, ScheduleTime
        /// or ScheduleTimeUnit with 0, so callers can read them as plain numbers. Before parsing,
        /// it re-reads the policy file through GetPolicyContent and returns null if that read now
        /// comes back empty.
        /// </summary>
        private static SecurityDes GetOldJsonPolicyInfo( string content)
        {
            SecurityDes mPolicy = null;

            try
            {
                if (string.IsNullOrEmpty(GetPolicyContent()))
                {
                    return null;
                }
                mPolicy = JsonConvert.DeserializeObject<SecurityDes>(content);
                if (mPolicy != null && mPolicy.FileDecryption != null &&
                  mPolicy.FileDecryption.AdvanceSettingInfo != null)
                {
                    if (!mPolicy.FileDecryption.AdvanceSettingInfo.ScheduleEncryptOn.HasValue)
                    {
                        mPolicy.FileDecryption.AdvanceSettingInfo.ScheduleEncryptOn = 0;
                    }
                    if (!mPolicy.FileDecryption.AdvanceSettingInfo.ScheduleTime.HasValue)
                    {
                        mPolicy.FileDecryption.AdvanceSettingInfo.ScheduleTime = 0;
                    }
                    if (!mPolicy.FileDecryption.AdvanceSettingInfo.ScheduleTimeUnit.HasValue)
                    {
                        mPolicy.FileDecryption.AdvanceSettingInfo.ScheduleTimeUnit = 0;
                    }
                }
            }
            catch (Exception ex)
            {
                mPolicy = null;
                ClientLogger.Log(LOG_LEVEL.WARN, "GET_ADVANCE_FLOW_ERROR!!" + ex.Message);
            }
            return mPolicy;
        }

        /// <summary>
        /// 敏感文件解码钉钉通知开关
        /// </summary>
        /// <returns></returns>
        public static bool DingDingNoticeOn()
        {
            bool on = false;
            // True only when the FileDecryption section exists and its DecodeFileDingDingOn value
            // is exactly 1.
            var fileDecryptionInfo = GteFileDecryptionInfo();
            if (fileDecryptionInfo != null && fileDecryptionInfo.DecodeFileDingDingOn == 1)
            {
                on = true;
            }

            return on;
        }

        private static string GetPolicy()
        {
            string policy = string.Empty;
            // Example: with the assembly in C:\App\bin\x64, the file looked for is
            // C:\App\data\des\despolicy.db; if the folder has fewer than two parents, an empty
            // string is returned.
            var executingPath = Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location);
            if (executingPath == null)
            {
                return policy;
            }
            DirectoryInfo directory = new DirectoryInfo(executingPath);
            var parentDirectory = directory.Parent;
            if (parentDirectory == null)
            {
                return policy;
            }

            var twoDirectory = parentDirectory.Parent;
            if (twoDirectory == null)
            {
                return policy;
            }

            string policyFile = Path.Combine(twoDirectory.FullName, "data", "des", "despolicy.db");
            if (!File.Exists(policyFile))
            {
                ClientLogger.Log(LOG_LEVEL.INFO, "DesPolicy_Not_Exits!!");
                return policy;
            }

            string content = string.Empty;
            FileStream fileReader = null;
            StreamReader fileContent = null;
            try
            {
                // FileShare.None opens the file exclusively, so the read fails while another
                // process has it open; the error leaves content empty, and GetPolicyContent then
                // retries.
                fileReader = new FileStream(policyFile, FileMode.Open, FileAccess.Read, FileShare.None);
                fileContent = new StreamReader(fileReader, Encoding.Default);
                while (!fileContent.EndOfStream)
                {
                    // Lines are joined without their line breaks, so encoded text split over
                    // several lines is rebuilt as one string.
                    content += fileContent.ReadLine();
                }
            }
            catch (Exception ex)
            {
                ClientLogger.Log(LOG_LEVEL.ERR, "ENCRYPT_POLICY_READ_ERROR!!" + ex.Message);
            }
            finally
            {
                if (fileReader != null)
                {
                    fileReader.Close();
                    fileReader.Dispose();
                }
                if (fileContent != null)
                {
                    fileContent.Close();
                    fileContent.Dispose();
                }
            }

            if (string.IsNullOrEmpty(content))
            {
                ClientLogger.Log(LOG_LEVEL.ERR, "ENCRYPT_POLICY_EMPTY!!");
                return policy;
            }

            try
            {
                // A decode error is logged and leaves the result empty, which GetPolicyContent
                // treats the same as a missing file.
                policy = Base64Ex.Base64DecodeExUTF8(content);
            }
            catch (Exception ex)
            {
                ClientLogger.Log(LOG_LEVEL.ERR, "ENCRYPT_POLICY_ERROR!!" + ex.Message + ex.StackTrace);
            }

            return policy;
        }
        private static string GetPolicyContent()
        {
            // Tries GetPolicy up to three times (i = 0, 1, 2), sleeping 500 ms after each empty
            // result, so a missing file costs about 1.5 s before an empty string is returned. The
            // work runs on the thread pool, but task.Wait blocks the caller for the whole time.
            var task = Task.Run(() =>
            {
                string resultContent = string.Empty;
                for (int i = 0; i <= 2; i++)
                {
                    string content = GetPolicy();

                    if (!string.IsNullOrEmpty(content))
                    {
                        resultContent = content;
                        break;
                    }
                    else
                    {
                        Thread.Sleep(500);
                    }
                }

                return resultContent;
            });
            task.Wait();

            return task.Result;
        }

        public static Des GetPolicyInfo()
        {
            Des policy = null;
            string content = GetPolicyContent();
            if (string.IsNullOrEmpty(content))
            {
                return null;
            }
            DesInfo des = null;
            try
            {
                des = JsonConvert.DeserializeObject<DesInfo>(content);
            }
            catch (Exception ex)
            {
                ClientLogger.Log(LOG_LEVEL.INFO, "DeserializeObject_policy_error!!" + ex.Message);
                des = null;
            }

            // Content that is not in the {"Des": ...} shape, or whose "Des" key is missing, is
            // parsed as a bare SecurityDes.
            if( des == null || des.Des == null)
            {
                // On this path the returned Des has only SecurityRule set, and even that may be
                // null; Software and ScanFileTools stay null.
                policy = new Des();
                policy.SecurityRule = GetOldJsonPolicyInfo(content);
            }
            else
            {
                policy = des.Des;
            }
            
            return policy;
        }

        public static ScanFilePolicyInfo GetPolicyScanFileInfo()
        {
            // Returns the ScanFileTools section with its Suffix replaced by the extensions
            // collected from the Software list; the result is null when there is no policy or no
            // ScanFileTools section.
            Des policys = GetPolicyInfo();
            ScanFilePolicyInfo policy = null;
            if (policys != null && policys.ScanFileTools != null )
            {
                policy = policys.ScanFileTools;
                if(policy != null)
                {
                    policy.Suffix = GetPolicySuffix(policys.Software);
                }
            }

            return policy;
        }

        public static List<string> GetPolicySuffix(List<DesSoftwareInfo> software)
        {
            List<string> data = new List<string>();
            if (software != null && software.Count > 0)
            {
                foreach (var sss in software)
                {
                    if (!string.IsNullOrEmpty(sss.Suffix))
                    {
                        // Splits on ';', drops empty pieces and removes repeats within the entry;
                        // pieces are not trimmed and comparison is case-sensitive. Example:
                        // "doc;docx;;doc" gives ["doc", "docx"].
                        var suffix = sss.Suffix.Split(';').ToList().Where(x => (!string.IsNullOrEmpty(x))).ToList().Distinct().ToList();
                        if (suffix.Count > 0)
                        {
                            data.AddRange(suffix);
                        }
                    }
                }
            }
            // A second Distinct removes extensions repeated across entries and keeps first-seen
            // order; a null or empty software list gives an empty list, never null.
            data = data.Distinct().ToList();

            return data;
        }

        /// <summary>
        /// 定时防护策略配置是否是开启状态
        /// </summary>
        /// <returns></returns>
        public static bool ScheduleTimeEncrypt()
        {
            bool on = false;
            try
            {
                var fileDecryptionInfo = GteFileDecryptionInfo();
                if (fileDecryptionInfo != null && fileDecryptionInfo.AdvanceSettingInfo != null)
                {
                    // ScheduleEncryptOn is nullable; null or any value other than 1 counts as off.
                    on = fileDecryptionInfo.AdvanceSettingInfo.ScheduleEncryptOn == 1;
                }
            }
            catch (Exception ex)
            {
                ClientLogger.Log(LOG_LEVEL.ERR, "ScheduleTimeEncrypt_ERROR!!" + ex.Message);
            }

            return on;
        }
    }
}
