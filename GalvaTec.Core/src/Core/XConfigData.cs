/*
 * Static helpers that read approval and control policies from the local config store and write
 * file-related records into it, all through xConfigOperation. Readers fetch a JSON string,
 * deserialize it with ClassToJson and pull out the approval part. Writers build a key and a value,
 * often Base64-encoding a file path, and replace the row. Times are stored as Unix seconds through
 * ConvertUtcTime. Most readers return null when nothing usable is stored, but the web, network and
 * software-use readers return a new empty ApprovalPolicyParamInfo instead.
 */
using Newtonsoft.Json.Linq;
using GalvaTec.Core.Common;
using GalvaTec.Core.Core.Apply;
using GalvaTec.Core.Core.Apply.Doc;
using GalvaTec.Core.Core.Apply.Net;
using GalvaTec.Core.Core.Apply.Web;
using GalvaTec.Core.Policy;
using NSEC.Util;
using System;
using System.Collections.Generic;
using System.IO;
using System.Text;

namespace GalvaTec.Core.Core
{
    public class XConfigData
    {
        /// <summary>
        /// 定时加密
        /// </summary>
        public static void SetScheduleTimeEncrypt(string file, string value = "")
        {
            // With no value given, the current time in Unix seconds is stored. The path is keyed
            // as Base64 of its UTF-8 bytes, so any characters in it form a plain key. Any
            // exception while encoding or writing is logged, not thrown.
            if(string.IsNullOrEmpty(value) || value.Length <= 0)
                value = ConvertUtcTime(DateTime.Now).ToString();

            try
            {
                xConfigOperation.SetxConfig("TimingEncryption", Convert.ToBase64String(Encoding.UTF8.GetBytes(file)), value, XConfigType.xConfig_CurrentServer);
            }
            catch
            {
                ClientLogger.Log(LOG_LEVEL.ERROR, "NativeMethod.xConfigSet_ERROR!!" + file + "!!" + value);
            }
        }
        /// <summary>
        /// Same record shape as SetScheduleTimeEncrypt, but written under TimeoutAutoEncryption and
        /// always stamped with the current time.
        /// </summary>
        public static void SetTimeoutAutoEncryption(string file)
        {
            string value = ConvertUtcTime(DateTime.Now).ToString();
            try
            {
                xConfigOperation.SetxConfig("TimeoutAutoEncryption", Convert.ToBase64String(Encoding.UTF8.GetBytes(file)), value, XConfigType.xConfig_CurrentServer);
            }
            catch
            {
                ClientLogger.Log(LOG_LEVEL.ERROR, "NativeMethod.xConfigSet_ERROR!!" + file + "!!" + value);
            }
        }

        /// <summary>
        /// Records a file exception keyed by the lowercased path plus its last-write seconds. A
        /// file rewritten later therefore gets a new row instead of replacing the old one.
        /// </summary>
        public static void SetFileException(string fileName, Operation operation)
        {
            // FileInfo does not require the file to exist; for a missing file LastWriteTime
            // returns a fixed placeholder time rather than throwing.
            FileInfo info = new FileInfo(fileName);

            FileOperationTimeInfo apply = new FileOperationTimeInfo();
            // Lowercased so the same path in different letter case produces the same key and the
            // same stored path.
            apply.file = fileName.ToLower();
            apply.operation = (int)operation;
            apply.lastwritetime = XConfigData.ConvertUtcTime(info.LastWriteTime);

            string value = ClassToJson.CommonClassToJson(apply);
            // The key is the CRC32 of the concatenated string: for example, c:\a.txt with
            // 1700000000 hashes "c:\a.txt1700000000". The JSON value is stored Base64-encoded.
            xConfigOperation.SetxConfig("DES_RECORD_SECTION_FILEEXCEPTION",
                                        NSEC.Util.CRC32.GetUniodeStringCRC32(apply.file + apply.lastwritetime, uint.MaxValue).ToString(),
                                        Convert.ToBase64String(Encoding.UTF8.GetBytes(value)),
                                        XConfigType.xConfig_CurrentServer);
        }

        public static long ConvertUtcTime(DateTime time)
        {
            // The epoch is shifted into local time, so subtracting a local DateTime yields Unix
            // seconds. For example, a local time one hour past the epoch gives 3600, and the
            // fraction is truncated by the cast.
            DateTime zero = TimeZone.CurrentTimeZone.ToLocalTime(new DateTime(1970, 1, 1));
            return (long)(time - zero).TotalSeconds;
        }

        /// <summary>
        /// 设置钉钉告警列表
        /// </summary>
        public static void SetDingDingConfig(List<string> value)
        {
            // Every item gets its own random GUID key, so repeated calls and duplicate messages
            // add rows rather than replacing earlier ones.
            List<ConfigInfo> cfginfo = new List<ConfigInfo>();
            foreach (string item in value)
            {
                ConfigInfo info = new ConfigInfo();
                info.section = "DingDingDesWarnInfo";
                info.key = Guid.NewGuid().ToString();
                info.value = item;
                info.type = XConfigType.xConfig_Global;
                cfginfo.Add(info);
            }
            // All rows are written over one connection, and ExcuteSQLite empties cfginfo as it
            // goes. An empty input list writes nothing.
            xConfigOperation.SetxConfig(cfginfo);
        }

        //文件策略
        public static GalvaTec.Core.Policy.FileOutInfo GetPolicyFileOutCtrlInfo()
        {
            GalvaTec.Core.Policy.FileOutInfo info = null;
            string value = string.Empty;
            // A missing row leaves value empty, and the method returns null. A deserialization
            // error is swallowed and also gives null.
            xConfigOperation.GetxConfig("Global", "TransferFilesCtrlPolicy", ref value, XConfigType.xConfig_Global);

            try
            {
                if (!string.IsNullOrEmpty(value))
                {
                    info = ClassToJson.CommonJsonToClass(value, typeof(GalvaTec.Core.Policy.FileOutInfo)) as GalvaTec.Core.Policy.FileOutInfo;
                }
            }
            catch
            { }

            return info;
        }
        /// <summary>
        /// 获取打印水印策略正式id
        /// </summary>
        public static string GetPolicyPrint()
        {
            string flowId = string.Empty;
            // Read from the current-server store. An empty string comes back when no flow id is
            // stored.
            xConfigOperation.GetxConfig("Global", "Printer_Flow_id", ref flowId, XConfigType.xConfig_CurrentServer);
            return flowId;
        }

        /// <summary>
        /// 打印水印
        /// </summary>
        public static ApprovalPolicyParamInfo GetPolicyPrintWaterMark()
        {
            return GetWatermarkPolicy("Printer_Watermark_Policy");
        }

        /// <summary>
        /// 加载水印策略
        /// </summary>
        /// <param name="key">xconfig名称</param>
        private static ApprovalPolicyParamInfo GetWatermarkPolicy(string key)
        {
            string value = string.Empty;
            ApprovalPolicyParamInfo info = null;
            WaterMarkInfo waterMarkInfo = null;
            // The watermark policy is read from the Global store under the name passed in.
            xConfigOperation.GetxConfig("Global", key, ref value, XConfigType.xConfig_Global);
            if (!string.IsNullOrEmpty(value))
            {
                waterMarkInfo = ClassToJson.CommonJsonToClass(value, typeof(WaterMarkInfo)) as WaterMarkInfo;
            }

            if (waterMarkInfo != null)
            {
                // An enabled direct approval wins. Otherwise an enabled flow with a non-empty
                // FlowId is wrapped into a new approval with a single flow entry of template type
                // 0. Any other case returns null.
                if (waterMarkInfo.Approval != null && waterMarkInfo.Approval.ApplyOn == 1)
                {
                    info = waterMarkInfo.Approval;
                }
                //审批流策略的水印
                else if (waterMarkInfo.Flow != null && waterMarkInfo.Flow.FlowOn == 1 && !string.IsNullOrEmpty(waterMarkInfo.Flow.FlowId))
                {
                    info = new ApprovalPolicyParamInfo();
                    info.ApplyOn = 1;
                    info.FlowDatas = new List<FlowTemplateTypeModel>()
                    {
                        //兼容老版审批流
                        new FlowTemplateTypeModel()
                        {
                            FlowId = waterMarkInfo.Flow.FlowId,
                            FlowTemplateType = 0,
                        }
                    };
                }
            }
            return info;
        }

        /// <summary>
        /// 屏幕水印
        /// </summary>
        public static ApprovalPolicyParamInfo GetScreenWaterApprovalPolicyInfo()
        {
            // Same resolution rules as the print watermark, applied to the screen watermark entry.
            return GetWatermarkPolicy("Screen_Watermark_Policy");
        }

        /// <summary>
        /// 加载存储审批策略
        /// </summary>
        public static PermissionInfo GetPolicyStorageInfo()
        {
            PermissionInfo info = null;
            string value = string.Empty;
            // Read from the current-server store. The whole PermissionInfo is returned whether or
            // not it is enabled.
            xConfigOperation.GetxConfig("Global", "movable_disk_application", ref value, XConfigType.xConfig_CurrentServer);
            if (!string.IsNullOrEmpty(value))
            {
                info = ClassToJson.CommonJsonToClass(value, typeof(PermissionInfo)) as PermissionInfo;
            }
            return info;
        }

        /// <summary>
        /// USB管控审批getpolicyusbdrive
        /// </summary>
        public static UsbDeviceApprovalPolicyParamInfo GetPolicyUSBDrive()
        {
            UsbDeviceApprovalPolicyParamInfo info = null;
            string value = string.Empty;
            xConfigOperation.GetxConfig("Global", "USBDeviceControlPolicy", ref value, XConfigType.xConfig_Global);
            if (!string.IsNullOrEmpty(value))
            {
                // The stored JSON is an ExceptionInfo, and the USB approval is nested inside it.
                ExceptionInfo item = ClassToJson.CommonJsonToClass(value, typeof(ExceptionInfo)) as ExceptionInfo;
                if (item != null)
                {
                    // The approval is returned only when ApplyOn is 1; a disabled approval gives
                    // null.
                    if (item.Approval != null && item.Approval.ApplyOn == 1)
                    {
                        info = item.Approval;
                    }
                }
            }

            return info;
        }
        /// <summary>
        /// 软件安装审批
        /// </summary>
        public static InstallWhiteInfo GetPolicySoftInstallInfo()
        {
            InstallWhiteInfo info = null;
            string value = string.Empty;
            // Read from the current-server store, with no enabled check: the caller gets whatever
            // was stored.
            xConfigOperation.GetxConfig("Global", "software_install_application", ref value, XConfigType.xConfig_CurrentServer);
            if (!string.IsNullOrEmpty(value))
            {
                info = ClassToJson.CommonJsonToClass(value, typeof(InstallWhiteInfo)) as InstallWhiteInfo;
            }

            return info;
        }
        /// <summary>
        /// 加载web和im的Approval
        /// </summary>
        public static ApprovalPolicyParamInfo GetWebApprovalPolicyInfo()
        {
            WebBanUrlInfo item = null;
            string value = string.Empty;
            xConfigOperation.GetxConfig("Global", "WebAccessCtrlPolicy", ref value, XConfigType.xConfig_Global);
            if (!string.IsNullOrEmpty(value))
            {
                item = ClassToJson.CommonJsonToClass(value, typeof(WebBanUrlInfo)) as WebBanUrlInfo;
            }

            // Starts as an empty approval, so this reader never returns null, even when nothing is
            // stored.
            ApprovalPolicyParamInfo approval = new ApprovalPolicyParamInfo();
            if (item != null && item.Approval != null)
            {
                approval = item.Approval;
            }

            return approval;
        }
        /// <summary>
        /// 加载网络外泄ApprovalPolicyInfo
        /// </summary>
        public static ApprovalPolicyParamInfo GetNetCtrlApprovalPolicyInfo()
        {
            NetCtrlRuleModel item = null;
            string value = string.Empty;
            xConfigOperation.GetxConfig("Global", "NetAccessCtrlPolicy", ref value, XConfigType.xConfig_Global);
            if (!string.IsNullOrEmpty(value))
            {
                item = ClassToJson.CommonJsonToClass(value, typeof(NetCtrlRuleModel)) as NetCtrlRuleModel;
            }

            // As with the web policy, a new empty approval is returned when nothing usable is
            // stored.
            ApprovalPolicyParamInfo approval = new ApprovalPolicyParamInfo();
            if (item != null && item.Approval != null)
            {
                approval = item.Approval;
            }

            return approval;
        }
        /// <summary>
        /// 禁用设备操作审批
        /// </summary>
        public static ApprovalPolicyParamInfo GetPolicyBanDeviceApproval()
        {
            ApprovalPolicyParamInfo info = null;
            string value = string.Empty;
            xConfigOperation.GetxConfig("Global", "CDROMControlPolicy", ref value, XConfigType.xConfig_Global);
            if (!string.IsNullOrEmpty(value))
            {
                BanDeviceInfo item = ClassToJson.CommonJsonToClass(value, typeof(BanDeviceInfo)) as BanDeviceInfo;
                // The approval sits inside CdParam, and a missing level at any point gives null.
                // There is no ApplyOn check here.
                if (item != null && item.CdParam != null && item.CdParam.Approval != null)
                {
                    info = item.CdParam.Approval;
                }
            }
            return info;
        }

        /// <summary>
        /// 获取指定目录
        /// </summary>
        public static SelectDirsInfo GetRightDirs(string key)
        {
            SelectDirsInfo dirs = null;
            string dir = string.Empty;
            // Dashes are stripped before the lookup and before the delete, so a key a-b-c is
            // stored and removed as abc.
            xConfigOperation.GetxConfig("Global", key.Replace("-", ""), ref dir, XConfigType.xConfig_Global);
            if (string.IsNullOrEmpty(dir))
            {
                return null;
            }
            try
            {
                if (!string.IsNullOrEmpty(dir))
                {
                    dirs = ClassToJson.CommonJsonToClass(dir, typeof(SelectDirsInfo)) as SelectDirsInfo;
                }
            }
            catch
            { }
            // The entry is removed once read, even when parsing failed, so a second call with the
            // same key returns null.
            xConfigOperation.DelConfig("Global", key.Replace("-", ""), XConfigType.xConfig_Global);
            return dirs;
        }

        /// <summary>
        /// 加载应用软件控制policy
        /// </summary>
        public static ApprovalPolicyParamInfo GetSoftUseApprovalPolicyInfo()
        {
            BlackList item = null;
            string value = string.Empty;
            xConfigOperation.GetxConfig("Global", "BlackAppMgrApprovalPolicy", ref value, XConfigType.xConfig_Global);
            if (!string.IsNullOrEmpty(value))
            {
                item = ClassToJson.CommonJsonToClass(value, typeof(BlackList)) as BlackList;
            }

            // Same fallback as the web and network readers: a new empty approval when nothing
            // usable is stored.
            ApprovalPolicyParamInfo approval = new ApprovalPolicyParamInfo();
            if (item != null && item.Approval != null)
            {
                approval = item.Approval;
            }

            return approval;
        }
    }
}
