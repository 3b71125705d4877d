/*
 * Loads the details of an approval task for display: either fetched from the server over HTTP or
 * built from data already held locally. GetDetailInfo is the public entry point and sends local
 * items to GetLocalLeaveInfo and all others to GetNetDetailInfo. GetNetDetailInfo uses the
 * ApprovalType string twice, first to pick the endpoint and then to pick the class the JSON reply
 * is parsed into. It then copies the common fields (State, Title, CreateTime, IsTransmit) onto one
 * InformationData and stamps the caller's TypeCode, Pop and ViewType onto it. GetState is
 * separate: it only queries a task's notice status for the current user.
 */
using EvleBex.Talravel.UI.Approval.Core.Common;
using EvleBex.Talravel.UI.Approval.Core.Flow;
using Newtonsoft.Json;
using GalvaTec.Core.Common.Http;
using GalvaTec.Core.Core;
using GalvaTec.Common.Control.Core;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using System.Security.Cryptography;
using System.Threading.Tasks;
using System;
using GalvaTec.Core.Common;
using GalvaTec.Info.Core.Leave;

namespace GalvaTec.Info.Core.Common
{
    /// <summary>
    /// Holds only static methods and keeps no state between calls, so every call builds a fresh
    /// InformationData and nothing is cached.
    /// </summary>
    public class DetailData
    {
        /// <summary>
        /// 获取通知状态
        /// </summary>
        /// <param name="id"></param>
        /// <returns></returns>
        public static custom_task_notice_status GetState(string id)
        {
            // Stays null unless the reply passes every check below, so callers must treat null as
            // "no status available", whatever the cause.
            custom_task_notice_status result = null;
            // The user id comes from the shared UidData instance at call time, so the query is
            // always for whoever is logged in at that moment. The notice_user_type value is sent
            // as a fixed string.
            var json = HttpClientData.Get<custom_task_notice_status>("flow_task_notice/get_notice_status", new Dictionary<string, string>
            {
                {
                    "flow_task_id",
                    id
                },
                {
                    "uid",
                    UidData.GetInstance().Uid
                },
                {
                    "notice_user_type",
                    "2"
                }
            });
            // All three conditions must hold: a reply object exists, its Status flag is true, and
            // its Data is present. A reply with Status false but with Data still gives null.
            if (json != null && json.Status && json.Data != null)
            {
                result = json.Data;
            }
            return result;
        }

        /// <summary>
        /// 获取详情
        /// </summary>
        /// <param name="information"></param>
        /// <returns></returns>
        public static InformationData GetDetailInfo(CommonInformationInfo information)
        {
            // information is dereferenced at once, so a null argument throws a
            // NullReferenceException here. Neither branch checks for null.
            var result = new InformationData();
            // Local items never reach the network. They get only the fields GetLocalLeaveInfo
            // copies, with no per-type detail object.
            if (information.Local)
            {
                result = GetLocalLeaveInfo(information);
            }
            else
            {
                // This branch may return null (for an unknown type or a failed or empty reply), so
                // callers of GetDetailInfo must handle null in this case.
                result = GetNetDetailInfo(information);
            }

            return result;
        }

        /// <summary>
        /// 获取网络详情
        /// </summary>
        /// <param name="information"></param>
        /// <returns></returns>
        private static InformationData GetNetDetailInfo(CommonInformationInfo information)
        {
            // Stays null on every failure path. Callers get either a filled object or null, never
            // an exception for a bad status.
            InformationData result = null;
            var requestUrl = string.Empty;
            // The match is exact and case-sensitive: "print" does not match "Print" and falls to
            // the default case. Adding a new approval type means adding a case here and a matching
            // case in the parsing switch below, or the reply is fetched and then thrown away.
            switch (information.ApprovalType)
            {
                case "FileDecryption":
                    requestUrl = "flow_decryptfile/get_decryptfile_task_detail";
                    break;
                case "ChangeFileAttribute":
                    requestUrl = "flow_changefile/get_changefile_task_detail";
                    break;
                case "LeaveNetworkOffsetTime":
                    requestUrl = "flow_leavenetwork/get_leavenetwork_task_detail";
                    break;
                case "MailDecryption":
                    requestUrl = "mail_decryption/get_maildecryption_task_detail";
                    break;
                case "FileOut":
                    requestUrl = "flow_fileout/get_fileout_task_detail";
                    break;
                case "FileOutCtrl":
                    requestUrl = "file_out_ctrl/get_file_out_ctrl_task_detail";
                    break;
                case "Print":
                    requestUrl = "flow_print/get_print_task_detail";
                    break;
                case "PrintWaterMark":
                    requestUrl = "print_water_mark/get_print_water_mark_task_detail";
                    break;
                case "Storage":
                    requestUrl = "api/flowstorage/get_storage_task_detail";
                    break;
                case "SoftwareSetup":
                    requestUrl = "api/flowsoftsetup/get_soft_setup_task_detail";
                    break;
                case "WebsiteAccess":
                    requestUrl = "flow_website_access/get_website_access_task_detail";
                    break;
                case "PortAccess":
                    requestUrl = "flow_port_access/get_port_access_task_detail";
                    break;
                case "OpticalDrive":
                    requestUrl = "flow_optical_drive/get_optical_drive_access_task_detail";
                    break;
                case "UsbDrive":
                    requestUrl = "flow_usb_drive/get_usb_drive_access_task_detail";
                    break;
                case "SoftwareUsage":
                    requestUrl = "api/software_usage/get_task_detail";
                    break;
                case "RemoveScreenWaterMark":
                    requestUrl = "api/remove_watermark/get_task_detail";
                    break;
                // An unrecognised type still sends a request to the file-decryption endpoint. Its
                // reply is then discarded, because the parsing switch maps unknown types to a null
                // result.
                default:
                    requestUrl = "flow_decryptfile/get_decryptfile_task_detail";
                    break;
            }
            //获取详情数据
            var json = HttpClientData.Get<string>(requestUrl, new Dictionary<string, string>
            {
                {
                    "flow_tasks_id",
                    information.ApprovalId
                }
            });
            // The IsNullOrEmpty check also covers the Data != null test. An empty string in Data
            // is treated the same as a failed call.
            if (json != null && json.Status && json.Data != null && !string.IsNullOrEmpty(json.Data))
            {
                // For example, with ApprovalType "Print" and ApprovalId "42", the GET goes to
                // flow_print/get_print_task_detail with flow_tasks_id=42, and val holds the JSON
                // text parsed by the "Print" case.
                var val = json.Data;
                result = new InformationData();
                // Every case follows the same pattern. It parses val into one type-specific
                // property, stops if the parse gives null, casts the integer flow_status to
                // ApprovalStepState, expands any nested JSON strings, and copies title,
                // create_time and is_transmit to the shared fields.
                switch (information.ApprovalType)
                {
                    case "FileDecryption":
                        // If val is the JSON literal null, DeserializeObject returns null and the
                        // block is skipped. The result is still returned, with only TypeCode, Pop
                        // and ViewType set and State left at its default.
                        result.DecryptionInfo = JsonConvert.DeserializeObject(val, typeof(custom_flow_task_decryptfile)) as custom_flow_task_decryptfile;
                        if (result.DecryptionInfo != null)
                        {
                            // A plain enum cast does no range check, so an unexpected integer from
                            // the server is kept as an unnamed ApprovalStepState value and no
                            // exception is thrown.
                            result.State = (ApprovalStepState)result.DecryptionInfo.flow_status;
                            if (result.DecryptionInfo.list_flow_decryptfiles != null)
                            {
                                // Upload is overwritten on each pass, so after the loop it holds
                                // the last file's upload_type. For files with types 1 then 2 it
                                // ends as 2, and an empty list leaves it unchanged.
                                foreach (var file in result.DecryptionInfo.list_flow_decryptfiles)
                                {
                                    result.DecryptionInfo.Upload = file.upload_type;
                                    if (!string.IsNullOrEmpty(file.additional))
                                    {
                                        // Only files with a non-empty additional string get
                                        // FileAdditional. The others keep whatever value the parse
                                        // left, and invalid JSON here makes JsonConvert throw out
                                        // of GetDetailInfo.
                                        file.FileAdditional = JsonConvert.DeserializeObject<FileAdditional>(file.additional);
                                    }
                                }
                            }

                            result.Title = result.DecryptionInfo.title;
                            result.CreateTime = result.DecryptionInfo.create_time;

                            result.IsTransmit = result.DecryptionInfo.is_transmit;
                        }
                        break;
                    case "ChangeFileAttribute":
                        result.ChangeFileInfo = JsonConvert.DeserializeObject(val, typeof(custom_flow_task_changefileattribute)) as custom_flow_task_changefileattribute;
                        if (result.ChangeFileInfo != null)
                        {
                            result.State = (ApprovalStepState)result.ChangeFileInfo.flow_status;
                            result.IsTransmit = result.ChangeFileInfo.is_transmit;
                            result.Title = result.ChangeFileInfo.title;
                            result.CreateTime = result.ChangeFileInfo.create_time;
                        }
                        break;
                    case "LeaveNetworkOffsetTime":
                        result.OffNetInfo = JsonConvert.DeserializeObject(val, typeof(custom_flow_task_leavenetworkoffsettime)) as custom_flow_task_leavenetworkoffsettime;
                        if (result.OffNetInfo != null)
                        {
                            result.State = (ApprovalStepState)result.OffNetInfo.flow_status;
                            // The code is computed only for a vetoed task, through
                            // CodeData.GetAddTimeCode. For any other state OffNetInfo.Code keeps
                            // the value it got from the JSON.
                            if (result.State == ApprovalStepState.Veto)
                            {
                                result.OffNetInfo.Code = CodeData.GetAddTimeCode(result.OffNetInfo);
                            }

                            result.Title = result.OffNetInfo.title;
                            result.CreateTime = result.OffNetInfo.create_time;

                            result.IsTransmit = result.OffNetInfo.is_transmit;
                        }
                        break;
                    case "MailDecryption":
                        result.MailInfo = JsonConvert.DeserializeObject(val, typeof(custom_flow_task_mail_decryption)) as custom_flow_task_mail_decryption;
                        if (result.MailInfo != null)
                        {
                            // For a vetoed mail task, flow_status is rewritten in place before
                            // State is set, so both MailInfo.flow_status and State show the
                            // refined value instead of Veto.
                            if (result.MailInfo.flow_status == (int)ApprovalStepState.Veto)
                            {
                                // send_status 0, 1 and 2 map to ReleaseForbidden, MailSendFailed
                                // and MailDecrypted. For example, a vetoed mail with send_status 1
                                // ends with State = MailSendFailed.
                                switch (result.MailInfo.send_status)
                                {
                                    case 0:
                                        result.MailInfo.flow_status = (int)ApprovalStepState.ReleaseForbidden;
                                        break;
                                    case 1:
                                        result.MailInfo.flow_status = (int)ApprovalStepState.MailSendFailed;
                                        break;
                                    case 2:
                                        result.MailInfo.flow_status = (int)ApprovalStepState.MailDecrypted;
                                        break;
                                    // Any other send_status leaves flow_status as Veto.
                                    default:
                                        break;
                                }
                            }
                            result.Title = result.MailInfo.title;
                            result.CreateTime = result.MailInfo.create_time;

                            result.IsTransmit = result.MailInfo.is_transmit;

                            // Unlike the other cases, State is set last here, because it must read
                            // flow_status after the send_status remapping above.
                            result.State = (ApprovalStepState)result.MailInfo.flow_status;
                        }
                        break;
                    case "FileOut":
                        result.FileOut = JsonConvert.DeserializeObject(val, typeof(custom_flow_task_file_out)) as custom_flow_task_file_out;
                        if (result.FileOut != null)
                        {
                            result.State = (ApprovalStepState)result.FileOut.flow_status;
                            if (result.FileOut.file_out_files != null)
                            {
                                // Same rule as the decryption case: Upload ends as the upload_type
                                // of the last file in file_out_files.
                                foreach (var file in result.FileOut.file_out_files)
                                {
                                    result.FileOut.Upload = file.upload_type;
                                    if (!string.IsNullOrEmpty(file.additional))
                                    {
                                        file.FileAdditional = JsonConvert.DeserializeObject<FileAdditional>(file.additional);
                                    }
                                }
                            }
                            result.Title = result.FileOut.title;
                            result.CreateTime = result.FileOut.create_time;

                            result.IsTransmit = result.FileOut.is_transmit;
                        }
                        break;
                    case "FileOutCtrl":
                        // FileOutCtrl follows the file-list pattern of FileOut but also parses a
                        // base record holding time settings.
                        result.FileOutCtrl = JsonConvert.DeserializeObject(val, typeof(custom_flow_task_fileoutctrl)) as custom_flow_task_fileoutctrl;
                        if (result.FileOutCtrl != null)
                        {
                            result.State = (ApprovalStepState)result.FileOutCtrl.flow_status;
                            if (result.FileOutCtrl.file_out_ctrl_files != null)
                            {
                                foreach (var file in result.FileOutCtrl.file_out_ctrl_files)
                                {
                                    result.FileOutCtrl.Upload = file.upload_type;
                                    if (!string.IsNullOrEmpty(file.additional))
                                    {
                                        file.FileAdditional = JsonConvert.DeserializeObject<FileAdditional>(file.additional);
                                    }
                                }

                                // This sits inside the file-list check. When file_out_ctrl_files
                                // is null, file_out_ctrl_base.Time is never filled, even if the
                                // base and its time_json are present.
                                if (result.FileOutCtrl != null && result.FileOutCtrl.file_out_ctrl_base != null)
                                {
                                    // The "as TimeInfo ?? new TimeInfo()" pattern means Time is
                                    // never null once this runs. A null or wrongly typed
                                    // conversion result turns into an empty TimeInfo, so later
                                    // code can read it without a null check.
                                    result.FileOutCtrl.file_out_ctrl_base.Time = ClassToJson.CommonJsonToClass(result.FileOutCtrl.file_out_ctrl_base.time_json, typeof(TimeInfo)) as TimeInfo ?? new TimeInfo();
                                }
                            }

                            result.Title = result.FileOutCtrl.title;
                            result.CreateTime = result.FileOutCtrl.create_time;

                            result.IsTransmit = result.FileOutCtrl.is_transmit;
                        }
                        break;
                    case "Print":
                        // The print record holds four separate embedded JSON strings for printer,
                        // task name, process and time, and each is expanded into its own typed
                        // property below.
                        result.Print = JsonConvert.DeserializeObject(val, typeof(custom_flow_task_print)) as custom_flow_task_print;
                        if (result.Print != null)
                        {
                            result.State = (ApprovalStepState)result.Print.flow_status;
                            if (result.Print != null && result.Print.print != null)
                            {
                                // Each of the four conversions falls back to a new empty instance.
                                // A print record with a missing printer_json still yields a usable
                                // PrintDeviceInfo with default values.
                                result.Print.print.Printer = ClassToJson.CommonJsonToClass(result.Print.print.printer_json, typeof(PrintDeviceInfo)) as PrintDeviceInfo ?? new PrintDeviceInfo();
                                result.Print.print.Task = ClassToJson.CommonJsonToClass(result.Print.print.name_json, typeof(PrintTaskInfo)) as PrintTaskInfo ?? new PrintTaskInfo();
                                result.Print.print.Process = ClassToJson.CommonJsonToClass(result.Print.print.process_name_json, typeof(PrintProcessInfo)) as PrintProcessInfo ?? new PrintProcessInfo();
                                result.Print.print.Time = ClassToJson.CommonJsonToClass(result.Print.print.time_json, typeof(TimeInfo)) as TimeInfo ?? new TimeInfo();
                            }

                            result.Title = result.Print.title;
                            result.CreateTime = result.Print.create_time;

                            result.IsTransmit = result.Print.is_transmit;
                        }
                        break;
                    case "PrintWaterMark":
                        // Same four-field expansion as "Print", applied to the print_water_mark
                        // record instead of print.
                        result.PrintWaterMark = JsonConvert.DeserializeObject(val, typeof(custom_flow_task_print_water_mark)) as custom_flow_task_print_water_mark;
                        if (result.PrintWaterMark != null)
                        {
                            result.State = (ApprovalStepState)result.PrintWaterMark.flow_status;
                            if (result.PrintWaterMark != null && result.PrintWaterMark.print_water_mark != null)
                            {
                                result.PrintWaterMark.print_water_mark.Printer = ClassToJson.CommonJsonToClass(result.PrintWaterMark.print_water_mark.printer_json, typeof(PrintDeviceInfo)) as PrintDeviceInfo ?? new PrintDeviceInfo();
                                result.PrintWaterMark.print_water_mark.Task = ClassToJson.CommonJsonToClass(result.PrintWaterMark.print_water_mark.name_json, typeof(PrintTaskInfo)) as PrintTaskInfo ?? new PrintTaskInfo();
                                result.PrintWaterMark.print_water_mark.Process = ClassToJson.CommonJsonToClass(result.PrintWaterMark.print_water_mark.process_name_json, typeof(PrintProcessInfo)) as PrintProcessInfo ?? new PrintProcessInfo();
                                result.PrintWaterMark.print_water_mark.Time = ClassToJson.CommonJsonToClass(result.PrintWaterMark.print_water_mark.time_json, typeof(TimeInfo)) as TimeInfo ?? new TimeInfo();
                            }

                            result.Title = result.PrintWaterMark.title;
                            result.CreateTime = result.PrintWaterMark.create_time;

                            result.IsTransmit = result.PrintWaterMark.is_transmit;
                        }
                        break;
                    case "Storage":
                        // The storage record carries the device description, the requested
                        // permissions and the time window as separate JSON strings.
                        result.StorageInfo = JsonConvert.DeserializeObject(val, typeof(custom_flow_task_storage)) as custom_flow_task_storage;
                        if (result.StorageInfo != null)
                        {
                            result.State = (ApprovalStepState)result.StorageInfo.flow_status;
                            if (result.StorageInfo != null && result.StorageInfo.storage != null)
                            {
                                // DeviceInfo, PermissionInfo and Time are each set to a non-null
                                // object even when their source strings give no object.
                                result.StorageInfo.storage.DeviceInfo = ClassToJson.CommonJsonToClass(result.StorageInfo.storage.device_json, typeof(StorageDeviceInfo)) as StorageDeviceInfo ?? new StorageDeviceInfo();
                                result.StorageInfo.storage.PermissionInfo = ClassToJson.CommonJsonToClass(result.StorageInfo.storage.permission_param, typeof(StoragePermissionInfo)) as StoragePermissionInfo ?? new StoragePermissionInfo();
                                result.StorageInfo.storage.Time = ClassToJson.CommonJsonToClass(result.StorageInfo.storage.time_json, typeof(TimeInfo)) as TimeInfo ?? new TimeInfo();
                            }

                            result.Title = result.StorageInfo.title;
                            result.CreateTime = result.StorageInfo.create_time;

                            result.IsTransmit = result.StorageInfo.is_transmit;
                        }
                        break;
                    case "SoftwareSetup":
                        // Software installation requests expand soft_param into an
                        // InstallerWhiteItem and time_json into a TimeInfo.
                        result.SoftInstallInfo = JsonConvert.DeserializeObject(val, typeof(custom_flow_task_soft_setup)) as custom_flow_task_soft_setup;
                        if (result.SoftInstallInfo != null)
                        {
                            result.State = (ApprovalStepState)result.SoftInstallInfo.flow_status;
                            if (result.SoftInstallInfo != null && result.SoftInstallInfo.soft_setup != null)
                            {
                                result.SoftInstallInfo.soft_setup.SoftParam = ClassToJson.CommonJsonToClass(result.SoftInstallInfo.soft_setup.soft_param, typeof(InstallerWhiteItem)) as InstallerWhiteItem ?? new InstallerWhiteItem();
                                result.SoftInstallInfo.soft_setup.Time = ClassToJson.CommonJsonToClass(result.SoftInstallInfo.soft_setup.time_json, typeof(TimeInfo)) as TimeInfo ?? new TimeInfo();
                            }

                            result.Title = result.SoftInstallInfo.title;
                            result.CreateTime = result.SoftInstallInfo.create_time;

                            result.IsTransmit = result.SoftInstallInfo.is_transmit;
                        }
                        break;
                    case "WebsiteAccess":
                        // Website access requests expand domain_json into url_info and time_json
                        // into time_info. Both are non-null afterwards whenever website_access
                        // exists.
                        result.WebAccessInfo = JsonConvert.DeserializeObject(val, typeof(custom_flow_task_website_access)) as custom_flow_task_website_access;
                        if (result.WebAccessInfo != null)
                        {
                            result.State = (ApprovalStepState)result.WebAccessInfo.flow_status;
                            if (result.WebAccessInfo != null && result.WebAccessInfo.website_access != null)
                            {
                                result.WebAccessInfo.website_access.url_info = ClassToJson.CommonJsonToClass(result.WebAccessInfo.website_access.domain_json, typeof(web_access_url_info)) as web_access_url_info ?? new web_access_url_info();
                                result.WebAccessInfo.website_access.time_info = ClassToJson.CommonJsonToClass(result.WebAccessInfo.website_access.time_json, typeof(TimeInfo)) as TimeInfo ?? new TimeInfo();
                            }

                            result.Title = result.WebAccessInfo.title;
                            result.CreateTime = result.WebAccessInfo.create_time;

                            result.IsTransmit = result.WebAccessInfo.is_transmit;
                        }
                        break;
                    case "PortAccess":
                        // Port access requests expand port_json into port_info and time_json into
                        // time_info, with the same empty-object fallback.
                        result.PortAccessInfo = JsonConvert.DeserializeObject(val, typeof(custom_flow_task_port_access)) as custom_flow_task_port_access;
                        if (result.PortAccessInfo != null)
                        {
                            result.State = (ApprovalStepState)result.PortAccessInfo.flow_status;
                            if (result.PortAccessInfo != null && result.PortAccessInfo.port_access != null)
                            {
                                result.PortAccessInfo.port_access.port_info = ClassToJson.CommonJsonToClass(result.PortAccessInfo.port_access.port_json, typeof(port_access_info)) as port_access_info ?? new port_access_info();
                                result.PortAccessInfo.port_access.time_info = ClassToJson.CommonJsonToClass(result.PortAccessInfo.port_access.time_json, typeof(TimeInfo)) as TimeInfo ?? new TimeInfo();
                            }

                            result.Title = result.PortAccessInfo.title;
                            result.CreateTime = result.PortAccessInfo.create_time;

                            result.IsTransmit = result.PortAccessInfo.is_transmit;
                        }
                        break;
                    case "OpticalDrive":
                        // Optical drive requests expand perm_json into perm_data and time_json
                        // into time_info.
                        result.CdRomInfo = JsonConvert.DeserializeObject(val, typeof(custom_flow_tasks_optical_drive_access)) as custom_flow_tasks_optical_drive_access;
                        if (result.CdRomInfo != null)
                        {
                            result.State = (ApprovalStepState)result.CdRomInfo.flow_status;
                            if (result.CdRomInfo != null && result.CdRomInfo.optical_drive_access != null)
                            {
                                result.CdRomInfo.optical_drive_access.perm_data = ClassToJson.CommonJsonToClass(result.CdRomInfo.optical_drive_access.perm_json, typeof(cdrom_device_data_info)) as cdrom_device_data_info ?? new cdrom_device_data_info();
                                result.CdRomInfo.optical_drive_access.time_info = ClassToJson.CommonJsonToClass(result.CdRomInfo.optical_drive_access.time_json, typeof(TimeInfo)) as TimeInfo ?? new TimeInfo();
                            }

                            result.Title = result.CdRomInfo.title;
                            result.CreateTime = result.CdRomInfo.create_time;

                            result.IsTransmit = result.CdRomInfo.is_transmit;
                        }
                        break;
                    case "UsbDrive":
                        // USB drive requests expand perm_json into usb_drive_param_info and
                        // time_json into time_info, using the same fallback rule.
                        result.UsbDevice = JsonConvert.DeserializeObject(val, typeof(custom_flow_tasks_usb_drive_request)) as custom_flow_tasks_usb_drive_request;
                        if (result.UsbDevice != null)
                        {
                            result.State = (ApprovalStepState)result.UsbDevice.flow_status;
                            if (result.UsbDevice != null && result.UsbDevice.usb_drive_access != null)
                            {
                                result.UsbDevice.usb_drive_access.usb_drive_param_info = ClassToJson.CommonJsonToClass(result.UsbDevice.usb_drive_access.perm_json, typeof(usb_devices_data_info)) as usb_devices_data_info ?? new usb_devices_data_info();
                                result.UsbDevice.usb_drive_access.time_info = ClassToJson.CommonJsonToClass(result.UsbDevice.usb_drive_access.time_json, typeof(TimeInfo)) as TimeInfo ?? new TimeInfo();
                            }

                            result.Title = result.UsbDevice.title;
                            result.CreateTime = result.UsbDevice.create_time;

                            result.IsTransmit = result.UsbDevice.is_transmit;
                        }
                        break;
                    case "SoftwareUsage":
                        // These last two types are handled by helper methods that fill the given
                        // result in place and follow the same pattern as the inline cases.
                        GetSoftuseRequest(result, val);
                        break;
                    case "RemoveScreenWaterMark":
                        GetScreenRemoveWater(result, val);
                        break;
                    // A non-null result is dropped here, so an unknown type returns null even
                    // after a successful HTTP reply.
                    default:
                        result = null;
                        break;
                }
                // The caller's metadata is copied only onto a surviving result. TypeCode keeps the
                // original ApprovalType string, so later code can tell which detail property is
                // filled.
                if (result != null)
                {
                    result.TypeCode = information.ApprovalType;
                    result.Pop = information.Pop;
                    result.ViewType = information.ViewType;
                }
            }
            else
            {
                // A failed, empty or unsuccessful reply gives null for every approval type, with
                // no partial object.
                result = null;
            }

            return result;
        }


        /// <summary>
        /// 获取软件使用
        /// </summary>
        /// <param name="info"></param>
        /// <param name="json"></param>
        private static void GetSoftuseRequest(InformationData info, string json)
        {
            // Fills info in place and returns nothing. If the JSON parses to null, info keeps its
            // fresh default values and the caller still returns it with metadata stamped on.
            info.SoftUseRequest = JsonConvert.DeserializeObject(json, typeof(custom_flow_tasks_softuse_request)) as custom_flow_tasks_softuse_request;
            if (info.SoftUseRequest != null)
            {
                info.State = (ApprovalStepState)info.SoftUseRequest.flow_status;
                // param_json becomes soft_use_data and time_json becomes time_info. Each falls
                // back to an empty instance, so both are non-null when software_usage exists.
                if (info.SoftUseRequest != null && info.SoftUseRequest.software_usage != null)
                {
                    info.SoftUseRequest.software_usage.soft_use_data = ClassToJson.CommonJsonToClass(info.SoftUseRequest.software_usage.param_json, typeof(software_use_info)) as software_use_info ?? new software_use_info();
                    info.SoftUseRequest.software_usage.time_info = ClassToJson.CommonJsonToClass(info.SoftUseRequest.software_usage.time_json, typeof(TimeInfo)) as TimeInfo ?? new TimeInfo();
                }
                info.Title = info.SoftUseRequest.title;
                info.CreateTime = info.SoftUseRequest.create_time;
                info.IsTransmit = info.SoftUseRequest.is_transmit;
            }
        }
        /// <summary>
        /// 获取去水印的详情
        /// </summary>
        /// <param name="info"></param>
        /// <param name="json"></param>
        private static void GetScreenRemoveWater(InformationData info, string json)
        {
            // Same in-place pattern as GetSoftuseRequest, but the remove_watermark record has only
            // one embedded JSON string, its time window.
            info.ScreenRemoveWater = JsonConvert.DeserializeObject(json, typeof(custom_flow_tasks_screen_remove_water)) as custom_flow_tasks_screen_remove_water;
            if (info.ScreenRemoveWater != null)
            {
                info.State = (ApprovalStepState)info.ScreenRemoveWater.flow_status;
                if (info.ScreenRemoveWater != null && info.ScreenRemoveWater.remove_watermark != null)
                {
                    // time_info is always a non-null TimeInfo after this line, either converted
                    // from time_json or a fresh empty one.
                    info.ScreenRemoveWater.remove_watermark.time_info = ClassToJson.CommonJsonToClass(info.ScreenRemoveWater.remove_watermark.time_json, typeof(TimeInfo)) as TimeInfo ?? new TimeInfo();
                }
                info.Title = info.ScreenRemoveWater.title;
                info.CreateTime = info.ScreenRemoveWater.create_time;
                info.IsTransmit = info.ScreenRemoveWater.is_transmit;
            }
        }

        /// <summary>
        /// 获取本地离网详情
        /// </summary>
        /// <param name="information"></param>
        /// <returns></returns>
        private static InformationData GetLocalLeaveInfo(CommonInformationInfo information)
        {
            // Builds the result only from the data passed in. Pop is always false here, while the
            // network path copies information.Pop, and State comes straight from the caller
            // instead of a server flow_status. No detail property is set, so only the shared
            // fields are filled.
            return new InformationData
            {
                ViewType = information.ViewType,
                Pop = false,
                State = information.State,
                TypeCode = information.ApprovalType
            };
        }
    }
}
