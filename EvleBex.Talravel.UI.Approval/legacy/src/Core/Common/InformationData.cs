/*
 * Bundles one approval request record with the context a view needs: a type code, an
 * ApprovalOperationType view mode, a step state and two flags. After a typed constructor runs,
 * only the property matching its record type is set; the other four of DecryptionInfo,
 * ChangeFileInfo, FileOut, MailInfo and OffNetInfo stay null. TypeCode is stored as given and is
 * never compared with the record kind, so callers must keep the two consistent.
 */
using System;
using EvleBex.Talravel.UI.Approval.Core.Apply;
using EvleBex.Talravel.UI.Approval.Core.Flow;

namespace EvleBex.Talravel.UI.Approval.Core.Common
{
    public class InformationData
    {
        /// <summary>
        /// With no record, all five record properties stay null, Pop starts true and Black starts
        /// false.
        /// </summary>
        public InformationData()
        {
            Pop = true;
            Black = false;
        }

        /// <summary>
        /// This holds for all five typed constructors: Pop is true when the argument is omitted,
        /// and Black is never assigned, so it stays false.
        /// </summary>
        public InformationData(string typeCode, custom_flow_task_decryptfile info, ApprovalOperationType type, bool pop = true)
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

        /// <summary>
        /// No constructor assigns this, so it reads as ApprovalStepState.Pending (0) until a caller
        /// sets it.
        /// </summary>
        public ApprovalStepState State { get; set; }
        public ApprovalOperationType ViewType { get; set; }
        public string TypeCode { get; set; }

        private custom_flow_task_decryptfile _decryptfile;

        public bool Pop { get; set; }
        public bool Black { get; set; }

        public custom_flow_task_decryptfile DecryptionInfo
        {
            get
            {
                return _decryptfile;
            }
            set
            {
                _decryptfile = value;
            }
        }

        private custom_flow_task_changefileattribute _changefileattribute;

        public custom_flow_task_changefileattribute ChangeFileInfo
        {
            get
            {
                return _changefileattribute;
            }
            set
            {
                _changefileattribute = value;
            }
        }

        private custom_flow_task_file_out _fileOut;

        public custom_flow_task_file_out FileOut
        {
            get
            {
                return _fileOut;
            }
            set
            {
                _fileOut = value;
            }
        }
        /// <summary>
        /// Unlike the other backing fields, this one is public, so a write through it or through
        /// MailInfo lands on the same value.
        /// </summary>
        public custom_flow_task_mail_decryption _mailDecryption;

        public custom_flow_task_mail_decryption MailInfo
        {
            get
            {
                return _mailDecryption;
            }
            set
            {
                _mailDecryption = value;
            }
        }

        private custom_flow_task_leavenetworkoffsettime _offNetInfo;

        public custom_flow_task_leavenetworkoffsettime OffNetInfo
        {
            get
            {
                return _offNetInfo;
            }
            set
            {
                _offNetInfo = value;
            }
        }
    }
}
