/*
 * Carries one approval request into the detail view: its type code, the page mode it is shown in,
 * display flags and the request's payload. Each kind of request has its own payload slot. Each
 * typed constructor fills only the slot for its payload type and leaves the others null. Nothing
 * in the class ties TypeCode to the filled slot, so callers pass a SubmitType code that matches
 * the payload. Port access, optical drive, USB, print watermark, software use and screen watermark
 * payloads have no constructor; they are set through their properties after construction.
 */
using System;
using System.Runtime.InteropServices.ComTypes;
using GalvaTec.Common.Control.Core;
using EvleBex.Talravel.UI.Approval.Core.Flow;

namespace EvleBex.Talravel.UI.Approval.Core.Common
{
    /// <summary>
    /// Each payload type has its own property rather than one shared slot, so a reader picks the
    /// property that matches TypeCode. Every slot starts null.
    /// </summary>
    public class InformationData
    {
        private custom_flow_task_decryptfile _decryptfile;
        private custom_flow_task_changefileattribute _changefileattribute;
        private custom_flow_task_file_out _fileOut;
        private custom_flow_task_print _print;
        private custom_flow_task_print_water_mark _print_water;
        private custom_flow_task_fileoutctrl _fileOutCtrl;

        /// <summary>
        /// Unlike its neighbours, this backing field is public. Code can read or replace the mail
        /// payload either here or through MailInfo, and both reach the same storage.
        /// </summary>
        public custom_flow_task_mail_decryption _mailDecryption;
        private custom_flow_task_leavenetworkoffsettime _offNetInfo;
        private custom_flow_task_storage _storageInfo;
        private custom_flow_task_soft_setup _softInfo;
        private custom_flow_task_website_access _webInfo;
        private custom_flow_task_port_access _portInfo;
        private custom_flow_tasks_optical_drive_access _cdRom;
        private custom_flow_tasks_usb_drive_request _usbDevice;
        /// <summary>
        /// Sets Pop to true, matching the typed constructors' default, and Black to false. TypeCode
        /// and all payloads stay null.
        /// </summary>
        public InformationData()
        {
            this.Pop = true;
            this.Black = false;
        }
        /// <summary>
        /// The typed constructors differ only in payload type, so passing a bare null as info does
        /// not compile because it is ambiguous among them; a typed null variable picks one. These
        /// constructors leave Black, Client and the other flags at their defaults.
        /// </summary>
        public InformationData(string typeCode, custom_flow_task_decryptfile info, ApprovalOperationType type,bool pop = true)
        {
            TypeCode = typeCode;
            DecryptionInfo = info;
            ViewType = type;
            Pop = pop;
        }
        public InformationData(string typeCode, custom_flow_task_changefileattribute info, ApprovalOperationType type, bool pop = true)
        {
            TypeCode = typeCode;
            ChangeFileInfo = info;
            ViewType = type;
            Pop = pop;
        }
        public InformationData(string typeCode, custom_flow_task_file_out info, ApprovalOperationType type, bool pop = true)
        {
            TypeCode = typeCode;
            FileOut = info;
            ViewType = type;
            Pop = pop;
        }

        public InformationData(string typeCode, custom_flow_task_mail_decryption info, ApprovalOperationType type, bool pop = true)
        {
            TypeCode = typeCode;
            MailInfo = info;
            ViewType = type;
            Pop = pop;
        }
        public InformationData(string typeCode, custom_flow_task_leavenetworkoffsettime info, ApprovalOperationType type, bool pop = true)
        {
            TypeCode = typeCode;
            OffNetInfo = info;
            ViewType = type;
            Pop = pop;
        }
        public InformationData(string typeCode, custom_flow_task_fileoutctrl info, ApprovalOperationType type, bool pop = true)
        {
            TypeCode = typeCode;
            FileOutCtrl = info;
            ViewType = type;
            Pop = pop;
        }
        public InformationData(string typeCode, custom_flow_task_print info, ApprovalOperationType type,bool pop= true)
        {
            TypeCode = typeCode;
            Print = info;
            ViewType = type;
            Pop = pop;
        }
        public InformationData(string typeCode, custom_flow_task_storage info, ApprovalOperationType type, bool pop = true)
        {
            TypeCode = typeCode;
            StorageInfo = info;
            ViewType = type;
            Pop = pop;
        }
        public InformationData(string typeCode, custom_flow_task_soft_setup info, ApprovalOperationType type, bool pop = true)
        {
            TypeCode = typeCode;
            SoftInstallInfo = info;
            ViewType = type;
            Pop = pop;
        }
        public InformationData(string typeCode, custom_flow_task_website_access info, ApprovalOperationType type, bool pop = true)
        {
            TypeCode = typeCode;
            WebAccessInfo = info;
            ViewType = type;
            Pop = pop;
        }

        /// <summary>
        /// No constructor sets this, so it keeps its type's default value until assigned.
        /// </summary>
        public ApprovalStepState State { get; set; }

        /// <summary>
        /// Several ApprovalOperationType names share values, such as View and Submit, so a check
        /// against either one matches the same pages.
        /// </summary>
        public ApprovalOperationType ViewType { get; set; }

        public string TypeCode { get; set; }
        /// <summary>
        /// True after every constructor unless a typed constructor is given false.
        /// </summary>
        public bool Pop { get; set; }
        public bool Black { get; set; }
        public bool Client { get; set; }
        /// <summary>
        /// No constructor sets this, so it starts at 0.
        /// </summary>
        public int IsTransmit { get; set; }

        public string Title { get; set; }
        public DateTime CreateTime { get; set; }

        public string ApproverId { get; set; }

        public bool IsSuperAdmin { get; set; }
        /// <summary>
        /// The explicit properties only pass through to their backing fields, so reading and
        /// writing them has no side effect; they behave like the auto-properties at the end of the
        /// class.
        /// </summary>
        public custom_flow_task_decryptfile DecryptionInfo 
        {
            get { return this._decryptfile; }
            set { this._decryptfile= value; }
        }
        public custom_flow_task_changefileattribute ChangeFileInfo
        {
            get { return this._changefileattribute; }
            set { this._changefileattribute = value; }
        }

        public custom_flow_task_file_out FileOut
        {
            get { return this._fileOut; }
            set { this._fileOut = value; }
        }
        public custom_flow_task_print Print
        {
            get { return this._print; }
            set { this._print = value; }
        }

        public custom_flow_task_print_water_mark PrintWaterMark
        {
            get { return this._print_water; }
            set { this._print_water = value; }
        }
        public custom_flow_task_fileoutctrl FileOutCtrl
        {
            get { return this._fileOutCtrl; }
            set { this._fileOutCtrl = value; }
        }
        public custom_flow_task_mail_decryption MailInfo
        {
            get { return this._mailDecryption; }
            set { this._mailDecryption = value; }
        }
        public custom_flow_task_leavenetworkoffsettime OffNetInfo
        {
            get { return this._offNetInfo; }
            set { this._offNetInfo = value; }
        }
        public custom_flow_task_storage StorageInfo
        {
            get { return this._storageInfo; }
            set { this._storageInfo = value; }
        }
        public custom_flow_task_soft_setup SoftInstallInfo
        {
            get { return this._softInfo; }
            set { this._softInfo = value; }
        }

        public custom_flow_task_website_access WebAccessInfo
        {
            get { return this._webInfo; }
            set { this._webInfo = value; }
        }

        public custom_flow_task_port_access PortAccessInfo
        {
            get { return _portInfo; }
            set { _portInfo = value; }
        }
        public custom_flow_tasks_optical_drive_access CdRomInfo
        {
            get { return this._cdRom; }
            set { this._cdRom = value; }
        }
        public custom_flow_tasks_usb_drive_request UsbDevice
        {
            get { return this._usbDevice; }
            set { this._usbDevice = value; }
        }

        /// <summary>
        /// 软件使用
        /// </summary>
        public custom_flow_tasks_softuse_request SoftUseRequest {
            // This property and ScreenRemoveWater are auto-properties with no named field, and no
            // constructor sets either of them.
            get; set;
        }
        /// <summary>
        /// 取消水印
        /// </summary>
        public custom_flow_tasks_screen_remove_water ScreenRemoveWater
        {
            get; set;
        }
    }
}
