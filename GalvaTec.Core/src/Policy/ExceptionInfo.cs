/*
 * Holds the device exception settings of a policy: an int per device class in ExceptionInfo, a
 * list of WhiteInfo entries, and an approval object. Its UsbDeviceApprovalPolicyParamInfo type
 * adds one int per device class on top of ApprovalPolicyParamInfo. None of the ExceptionInfo or
 * approval properties carry JsonProperty attributes, so their JSON keys are exactly the C#
 * property names, and renaming one changes the wire format.
 */
using System.Collections.Generic;
using Newtonsoft.Json;
using GalvaTec.Core.Core.Apply;

namespace GalvaTec.Core.Policy
{
    /// <summary>
    /// Every int property here is a plain get/set over its own private field, with no check on the
    /// value.
    /// </summary>
    public class ExceptionInfo
    {
        /// <summary>
        /// 蓝牙设备
        /// </summary>
        private int _whiteblueTooth;

        /// <summary>
        /// Newtonsoft.Json matches keys without JsonProperty case-insensitively when reading, so
        /// "whitebluetooth" in the input also fills WhiteBlueTooth; writing uses the exact name.
        /// </summary>
        public int WhiteBlueTooth
        {
            get { return _whiteblueTooth; }
            set { _whiteblueTooth = value; }
        }

        /// <summary>
        /// 服务终端存储
        /// </summary>
        private int _whiteMedia;

        public int WhiteMedia
        {
            get { return _whiteMedia; }
            set { _whiteMedia = value; }
        }

        /// <summary>
        /// 虚拟网卡
        /// </summary>
        private int _whiteNet;

        public int WhiteNet
        {
            get { return _whiteNet; }
            set { _whiteNet = value; }
        }

        /// <summary>
        /// 终端便携声音设备
        /// </summary>
        private int _whitesound;

        public int WhiteSound
        {
            get { return _whitesound; }
            set { _whitesound = value; }
        }

        /// <summary>
        /// 光驱
        /// </summary>
        private int _whiteCD;

        public int WhiteCD
        {
            get { return _whiteCD; }
            set { _whiteCD = value; }
        }

        /// <summary>
        /// 打印机
        /// </summary>
        private int _whitePrint;

        public int WhitePrint
        {
            get { return _whitePrint; }
            set { _whitePrint = value; }
        }

        /// <summary>
        /// 服务终端U盘
        /// </summary>
        private int _whiteExternal;

        public int WhiteExternal
        {
            get { return _whiteExternal; }
            set { _whiteExternal = value; }
        }

        /// <summary>
        /// 大容量存储设备
        /// </summary>
        private int _massStorageDevie;
        /// <summary>
        /// Starts empty, so code can add to or loop over WhiteInfo without a null check, unless a
        /// setter or a JSON null replaces the list.
        /// </summary>
        private List<WhiteInfo> _whiteList = new List<WhiteInfo>();

        public int MassStorageDevice
        {
            get { return _massStorageDevie; }
            set { _massStorageDevie = value; }
        }

        /// <summary>
        /// 白名单
        /// </summary>
        /// <returns></returns>
        public List<WhiteInfo> WhiteInfo
        {
            get { return _whiteList; }

            set { _whiteList = value; }
        }

        /// <summary>
        /// 申请信息
        /// </summary>
        /// <returns></returns>
        public UsbDeviceApprovalPolicyParamInfo Approval { get; set; } = new UsbDeviceApprovalPolicyParamInfo();

        /// <summary>
        /// PCMCIA uses expression-bodied accessors but behaves like the other int properties and
        /// appears in JSON as "PCMCIA".
        /// </summary>
        private int _pcmcia;

        public int PCMCIA
        {
            get => _pcmcia;
            set => _pcmcia = value;
        }
    }

    /// <summary>
    /// Adds per-device approval values to ApprovalPolicyParamInfo. The names drop the White prefix
    /// used in ExceptionInfo, for example CD here against WhiteCD there, and nothing in this class
    /// links the two.
    /// </summary>
    public class UsbDeviceApprovalPolicyParamInfo : ApprovalPolicyParamInfo
    {
        /// <summary>
        /// 蓝牙设备
        /// </summary>
        private int _approvalblueTooth;

        /// <summary>
        /// 蓝牙设备
        /// </summary>
        public int BlueTooth
        {
            // This property has no JsonProperty attribute, so its key is "BlueTooth", the same key
            // that BanDeviceInfo sets explicitly.
            get { return _approvalblueTooth; }
            set { _approvalblueTooth = value; }
        }

        /// <summary>
        /// 服务终端存储
        /// </summary>
        private int _approvalMedia;

        /// <summary>
        /// 服务终端存储
        /// </summary>
        public int Media
        {
            get { return _approvalMedia; }
            set { _approvalMedia = value; }
        }

        /// <summary>
        /// 虚拟网卡
        /// </summary>
        private int _approvalNet;

        /// <summary>
        /// 虚拟网卡
        /// </summary>
        public int Net
        {
            get { return _approvalNet; }
            set { _approvalNet = value; }
        }

        /// <summary>
        /// 终端便携声音设备
        /// </summary>
        private int _approvalsound;

        /// <summary>
        /// 终端便携声音设备
        /// </summary>
        public int Sound
        {
            get { return _approvalsound; }
            set { _approvalsound = value; }
        }

        /// <summary>
        /// 光驱
        /// </summary>
        private int _approvalCD;

        /// <summary>
        /// 光驱
        /// </summary>
        public int CD
        {
            get { return _approvalCD; }
            set { _approvalCD = value; }
        }

        /// <summary>
        /// 打印机
        /// </summary>
        private int _approvalPrint;

        /// <summary>
        /// 打印机
        /// </summary>
        public int Print
        {
            get { return _approvalPrint; }
            set { _approvalPrint = value; }
        }

        /// <summary>
        /// 服务终端U盘
        /// </summary>
        private int _approvalExternal;

        /// <summary>
        /// 服务终端U盘
        /// </summary>
        public int External
        {
            get { return _approvalExternal; }
            set { _approvalExternal = value; }
        }

        /// <summary>
        /// 大容量存储设备
        /// </summary>
        private int _massStorageDevie;

        /// <summary>
        /// 大容量存储设备
        /// </summary>
        public int MassStorageDevice
        {
            get { return _massStorageDevie; }
            set { _massStorageDevie = value; }
        }
    }

    /// <summary>
    /// One white-list entry. Its JsonProperty names equal the property names, including the
    /// lower-case "hwID", so they fix the JSON keys against renames.
    /// </summary>
    public class WhiteInfo
    {
        /// <summary>
        /// 华为云id
        /// </summary>
        private string _hwID;

        [JsonProperty(PropertyName = "hwID")]
        public string hwID
        {
            get { return _hwID; }
            set { _hwID = value; }
        }

        /// <summary>
        /// 账号
        /// </summary>
        private string _uid;

        [JsonProperty(PropertyName = "UId")]
        public string UId
        {
            get { return _uid; }
            set { _uid = value; }
        }

        /// <summary>
        /// 部门
        /// </summary>
        private string _dep;

        [JsonProperty(PropertyName = "DeptName")]
        public string DeptName
        {
            get { return _dep; }
            set { _dep = value; }
        }

        /// <summary>
        /// 姓名
        /// </summary>
        private string _userName;

        [JsonProperty(PropertyName = "UserName")]
        public string UserName
        {
            get { return _userName; }
            set { _userName = value; }
        }

        /// <summary>
        /// 分类
        /// </summary>
        private string _class;

        [JsonProperty(PropertyName = "Class")]
        public string Class
        {
            get { return _class; }
            set { _class = value; }
        }

        /// <summary>
        /// 描述信息
        /// </summary>
        private string _des;

        [JsonProperty(PropertyName = "Description")]
        public string Description
        {
            get { return _des; }
            set { _des = value; }
        }

        /// <summary>
        /// JsonIgnore keeps DeviceId out of both reading and writing, so it is set only in memory
        /// and is lost when an entry is serialized and read back.
        /// </summary>
        [JsonIgnore]
        public string DeviceId { get; set; }
    }
}
