/*
 * Defines the JSON model of the security policy, with SecurityDes as the root grouping the domain,
 * rank, attribute, file- and mail-decryption, file-out and smart-encryption sections. Most
 * switches are ints, not bools. NullValueHandling.Ignore leaves a null member out of the output
 * and skips a JSON null on input. DefaultValue(-1) with DefaultValueHandling.Populate turns a
 * member missing from the JSON into -1 instead of 0, or, for the nullable ScheduleEncryptOn, -1
 * instead of null. Backing fields that start as new objects or "" keep those values when the JSON
 * omits the member.
 */
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.ComponentModel;

namespace GalvaTec.Core.Core
{
    /// <summary>
    /// Domain, Rank, SecurityAttribute, MailDecryption and FileOut start as new objects, so a
    /// policy without those sections still gives non-null sections. An explicit JSON null still
    /// sets them to null.
    /// </summary>
    public class SecurityDes
    {
        private SecurityDomain _domain = new SecurityDomain();

        private SecurityRank _rank = new SecurityRank();

        private SecurityAttributeDao _attribute = new SecurityAttributeDao();

        private MailDecryptionDao _mailDecryption = new MailDecryptionDao();

        private FileOutDao _dao = new FileOutDao();


        /// <summary>
        /// Has no initializer, so FileDecryption stays null until the JSON supplies it.
        /// </summary>
        private FileDecryptionDao _fileDecryption;


        [JsonProperty(PropertyName = "Domain")]
        public SecurityDomain Domain
        {
            get => _domain;
            set => _domain = value;
        }

        [JsonProperty(PropertyName = "Rank")]
        public SecurityRank Rank
        {
            get => _rank;
            set => _rank = value;
        }

        [JsonProperty(PropertyName = "SecurityAttribute")]
        public SecurityAttributeDao SecurityAttribute
        {
            get => _attribute;
            set => _attribute = value;
        }

        [JsonProperty(PropertyName = "FileDecryption")]
        public FileDecryptionDao FileDecryption {
            get => _fileDecryption;
            set => _fileDecryption = value;
        }
        /// <summary>
        /// Has no attribute, so it binds by its own name, and it is null when absent.
        /// </summary>
        public SmartEncryptionData SmartEncryption { get; set; }
        [JsonProperty(PropertyName = "MailDecryption")]
        public MailDecryptionDao MailDecryption
        {
            get => _mailDecryption;
            set => _mailDecryption = value;
        }

        [JsonProperty(PropertyName = "FileOut")]
        public FileOutDao FileOut
        {
            get => _dao;
            set => _dao = value;
        }


        /// <summary>
        /// Null is left out when serializing, and a JSON null leaves the property unchanged.
        /// </summary>
        [JsonProperty(PropertyName = "ClassificationData", NullValueHandling = NullValueHandling.Ignore)]
        public List<string> ClassificationData { get; set; }
    }

    /// <summary>
    /// On is an int switch; ClassificationData stays null unless present.
    /// </summary>
    public class SmartEncryptionData
    {
        private int _on;

        [JsonProperty(PropertyName = "On")]
        public int On
        {
            get => _on;
            set => _on = value;
        }
        public List<string> ClassificationData { get; set; }
    }

    public class SecurityAttributeDao
    {
        /// <summary>
        /// Backs ProcessId; it starts as "", so a missing ProcessId reads as empty, not null.
        /// </summary>
        private string _id = "";

        private int _allowAdjust = 0;
        [JsonProperty(PropertyName = "AllowAdjust")]
        public int AllowAdjust
        {
            get => _allowAdjust;
            set => _allowAdjust = value;
        }

        [JsonProperty(PropertyName = "ProcessId")]
        public string ProcessId
        {
            get => _id;
            set => _id = value;
        }

        /// <summary>
        /// Omitted from output while null.
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore, PropertyName = "ProcessIdData")]
        public List<string> ProcessIdData { get; set; }
    }


    public class MailDecryptionDao
    {
        /// <summary>
        /// Backs EmailWhiteList; with _receivers it starts empty, so both lists are never null
        /// unless the JSON sets them to null.
        /// </summary>
        private List<EmailWhite> _dao = new List<EmailWhite>();

        private List<EmailWhite> _receivers = new List<EmailWhite>();

        private string _processId = "";

        private int _autoDecrypt;

        private int _decryptType;

        private int _approvalDecrypt;


        [JsonProperty(PropertyName = "AutoDecrypt")]
        public int AutoDecrypt
        {
            get => _autoDecrypt;
            set => _autoDecrypt = value;
        }

        [JsonProperty(PropertyName = "DecryptType")]
        public int DecryptType
        {
            get => _decryptType;
            set => _decryptType = value;
        }

        [JsonProperty(PropertyName = "EmailWhiteList")]
        public List<EmailWhite> EmailWhiteList
        {
            get => _dao;
            set => _dao = value;
        }

        [JsonProperty(PropertyName = "ReceiverList")]
        public List<EmailWhite> ReceiverList
        {
            get => _receivers;
            set => _receivers = value;
        }

        [JsonProperty(PropertyName = "ApprovalDecrypt")]
        public int ApprovalDecrypt
        {
            get => _approvalDecrypt;
            set => _approvalDecrypt = value;
        }

        [JsonProperty(PropertyName = "ProcessId")]
        public string ProcessId
        {
            get => _processId;
            set => _processId = value;
        }

        /// <summary>
        /// SendAccountType and SendAccountSmtpId have no attributes and bind by name; they are 0
        /// and null when absent.
        /// </summary>
        public int SendAccountType { get; set; }
        public string SendAccountSmtpId { get; set; }
        /// <summary>
        /// 抄送
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore, PropertyName = "Cc")]
        public CcInfo Cc { get; set; }
    }


    /// <summary>
    /// Data starts as an empty list, so a Cc section without Data still gives a usable list.
    /// </summary>
    public class CcInfo
    {
        public int On { get; set; }
        public List<EmailWhite> Data { get; set; } = new List<EmailWhite>();
    }
    /// <summary>
    /// Its four string fields start as "", so missing JSON members read as empty strings.
    /// </summary>
    public class EmailWhite : ICloneable
    {
        private string _id = "";

        private string _type = "";

        private string _email = "";

        private string _des = "";

        [JsonProperty(PropertyName = "Id")]
        public string Id
        {
            get => _id;
            set => _id = value;
        }

        [JsonProperty(PropertyName = "Type")]
        public string Type
        {
            get => _type;
            set => _type = value;
        }

        [JsonProperty(PropertyName = "Email")]
        public string Email
        {
            get => _email;
            set => _email = value;
        }

        [JsonProperty(PropertyName = "Des")]
        public string Des
        {
            get => _des;
            set => _des = value;
        }

        public object Clone()
        {
            // Copies the four string fields; since strings are immutable, editing the copy's
            // properties does not change the original.
            return this.MemberwiseClone();
        }
    }

    public class SecurityDomain
    {
        private int _on;


        [JsonProperty(PropertyName = "On")]
        public int On
        {
            get => _on;
            set => _on = value;
        }

        /// <summary>
        /// Stays null when the JSON has no DomainItem.
        /// </summary>
        [JsonProperty(PropertyName = "DomainItem")]
        public List<DomainItem> DomainItem { get; set; }
    }

    public class DomainItem
    {
        /// <summary>
        /// Starts as "", so an item without Id reads as empty.
        /// </summary>
        private string _id = "";

        [JsonProperty(PropertyName = "Id")]
        public string Id
        {
            get => _id;
            set => _id = value;
        }
    }

    public class SecurityRank
    {
        /// <summary>
        /// On stays 0 when the JSON omits it.
        /// </summary>
        private int _on;
        [JsonProperty(PropertyName = "On")]
        public int On
        {
            get => _on;
            set => _on = value;
        }
    }

    /// <summary>
    /// 客户端接口返回的密企软件信息
    /// </summary>
    public class DesSoftwareInfo
    {
        //guid
        public string Guid { get; set; }
        //对应的允许的外发操作
        public int Mode { get; set; }
        public int Print { get; set; }
        public int Shot { get; set; }
        public int Clipboard { get; set; }
        public int Net { get; set; }
        //文件后缀
        public string Suffix { get; set; }
        /// <summary>
        /// JsonIgnore keeps IsSelect out of JSON in both directions, so it only ever holds the
        /// value set in code.
        /// </summary>
        [JsonIgnore]
        //本地标记
        public bool IsSelect { get; set; }
    }

    /// <summary>
    /// 插件1 扫描指定后缀文件接口返回信息
    /// </summary>
    public class ScanFilePolicyInfo
    {
        [JsonProperty(PropertyName = "On")]
        public int On { get; set; }
        /// <summary>
        /// Starts empty, so a policy without Suffix still gives an empty list; ScanFileSetting
        /// below is null when absent.
        /// </summary>
        public List<string> Suffix { get; set; } = new List<string>();
        public ScanFileSetting ScanFileSetting { get; set; }
    }
    /// <summary>
    /// 扫描插件 设置
    /// </summary>
    public class ScanFileSetting
    {
        /// <summary>
        /// 1 自动加密策略 0 加密申请
        /// </summary>
        public int EncryptOn { get; set; }
        /// <summary>
        /// 0 手动加密 1 自动加密
        /// </summary>
        public int EncryptOperation { get; set; }

        /// <summary>
        /// 1 自动解密 0 解密申请
        /// </summary>
        public int DecryptOn { get; set; }
        /// <summary>
        /// 0 手动解密 1 自动解密
        /// </summary>
        public int DecryptOperation { get; set; }
    }
    /// <summary>
    /// 软件解密
    /// </summary>
    public class FileDecryptionDao
    {
        //是否弹出解密理由；1  开启，0 不开启
        public int DecryptReasonOn { get; set; }
        //1 - 手动解密 2- 自动解密 3 解密申请
        public int Type { get; set; }
        //解密申请流程 手动解密密码
        public string ProcessId { get; set; }
        //流程类型 0 ：常规 1 ：特定
        public int FlowTemplateType { get; set; }
        /// <summary>
        /// 文件解密申请解密传输钉钉
        /// </summary>
		[DefaultValue(-1)]
        [JsonProperty(DefaultValueHandling = DefaultValueHandling.Populate, PropertyName = "DecodeFileDingDingOn")]
        public int DecodeFileDingDingOn { set; get; }

        /// <summary>
        /// 文件自动解密密码
        /// </summary>
        [JsonProperty(PropertyName = "Psw", NullValueHandling = NullValueHandling.Ignore)]
        public PswInfo Psw { get; set; }
        /// <summary>
        /// 高级流程设置
        /// </summary>
        public AdvanceFlowSettingInfo AdvanceSettingInfo { get; set; }
        /// <summary>
        /// 手动解密时间 分钟
        /// </summary>
        public int ManualTimeout { get; set; } = 10;
        /// <summary>
        /// 手动解密时间单位
        /// </summary>
        public int ManualTimeoutUnit { get; set; } = 1;
        public int ManualDecTimeoutEnc { get; set; }
    }
    /// <summary>
    /// 解密密码设置
    /// </summary>
    public class PswInfo
    {
        /// <summary>
        /// 0 :使用默认密码 1 ；使用指定密码
        /// </summary>
        public int On { get; set; }
        /// <summary>
        /// Used together with On above; stored as plain text in this model.
        /// </summary>
        public string Psw { get; set; }
    }
    /// <summary>
    /// 解密申请 高级流程设置
    /// </summary>
    public class AdvanceFlowSettingInfo
    {
        /// <summary>
        /// Null when the JSON has no AdvanceFlowData; nothing initialises it.
        /// </summary>
        public List<AdvanceFlow> AdvanceFlowData { get; set; }
        #region 大文件传输设置
        /// <summary>
        /// Null when the JSON has no BigFileSetting.
        /// </summary>
        public BigFileSettingInfo BigFileSetting { get; set; }
        #endregion
        /// <summary>
        /// 频繁控制申请开关
        /// </summary>
		[DefaultValue(-1)]
        [JsonProperty(DefaultValueHandling = DefaultValueHandling.Populate, PropertyName = "ApplyMaxOn")]
        public int ApplyMaxOn { set; get; }

        /// <summary>
        /// 每月申请次数 -1为false 大于0为true
        /// </summary>
		[JsonProperty(DefaultValueHandling = DefaultValueHandling.Populate, PropertyName = "ApplyMaxCount")]
        public int ApplyMaxCount { set; get; }

        /// <summary>
        /// 频繁控制文件申请开关
        /// </summary>
		[DefaultValue(-1)]
        [JsonProperty(DefaultValueHandling = DefaultValueHandling.Populate, PropertyName = "ApplyMaxFileOn")]
        public int ApplyMaxFileOn { set; get; }

        /// <summary>
        /// 每月单个文件申请次数 -1为false 大于0为true
        /// </summary>
		[JsonProperty(DefaultValueHandling = DefaultValueHandling.Populate, PropertyName = "ApplyMaxFileCount")]
        public int ApplyMaxFileCount { set; get; }
        /// <summary>
        /// 自动加密解密有效时间开启
        /// </summary>
        [DefaultValue(-1)]

        [JsonProperty(DefaultValueHandling = DefaultValueHandling.Populate, PropertyName = "ScheduleEncryptOn")]
        public int? ScheduleEncryptOn { set; get; }

        /// <summary>
        /// 自动加密解密有效时长
        /// </summary>
        [JsonProperty(DefaultValueHandling = DefaultValueHandling.Populate, PropertyName = "ScheduleTime")]
        public int? ScheduleTime { set; get; }

        /// <summary>
        /// 自动加密解密有效时长单位
        /// </summary>
        [JsonProperty(DefaultValueHandling = DefaultValueHandling.Populate, PropertyName = "ScheduleTimeUnit")]
        public int? ScheduleTimeUnit { set; get; }
        /// <summary>
        /// 接收者自动解密开关
        /// </summary>
        public int AutoDecryption { get; set; }



        #region 单次申请设置
        /// <summary>
        /// 定义单次申请设置
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore, PropertyName = "SingleApply")]
        public SingleApplyInfo SingleApply { get; set; }

        /// <summary>
        /// 钉钉
        /// </summary>
        [DefaultValue(-1)]
        [JsonProperty(DefaultValueHandling = DefaultValueHandling.Populate, PropertyName = "DingDingOn")]
        public int ApplyDingDingOn { set; get; }
        #endregion

        #region 钉钉申请设置
        /// <summary>
        /// 频繁控制文件申请开关
        /// </summary>
        [DefaultValue(-1)]
        [JsonProperty(DefaultValueHandling = DefaultValueHandling.Populate, PropertyName = "ApplyFileMaxCount")]
        public int ApplyFileMaxCount { set; get; }
        /// <summary>
        /// Missing from the JSON gives -1, which keeps "not sent" apart from an explicit 0.
        /// </summary>
        [DefaultValue(-1)]
        [JsonProperty(DefaultValueHandling = DefaultValueHandling.Populate, PropertyName = "DisableOriginalCreator")]
        public int DisableOriginalCreator { get; set; }
        /// <summary>
        /// Same rule: -1 when the member is absent.
        /// </summary>
        [DefaultValue(-1)]
        [JsonProperty(DefaultValueHandling = DefaultValueHandling.Populate, PropertyName = "DisableFileOwner")]
        public int DisableFileOwner { get; set; }
        #endregion
    }
    /// <summary>
    /// 单次申请
    /// </summary>
    public class SingleApplyInfo : ICloneable
    {
        /// <summary>
        /// 申请单个文件时，最多只能申请N个文件，即申请N个文件天数，N的取值范围为：1~100；
        /// </summary>
        public int Count { get; set; }
        /// <summary>
        /// 单次申请文件数量开关
        /// </summary>
        public int FileCountOn { get; set; }
        /// <summary>
        /// 申请单次申请文件数量
        /// </summary>
        public int FileCount { get; set; }
        /// <summary>
        /// 申请文件大小
        /// </summary>
        public int FileSizeOn { get; set; }
        /// <summary>
        /// 0:单个文件最小为2KB；1:单个文件最小为2MB
        /// </summary>
        public int MinSize { get; set; }
        /// <summary>
        /// 最小文件大小单位 B,KB,MB,GB
        /// </summary>
        public int MinSizeUnit { get; set; }
        /// <summary>
        /// 最大文件大小
        /// </summary>
        public int MaxSize { get; set; }
        /// <summary>
        /// 最大文件大小单位 B,KB,MB,GB
        /// </summary>
        public int MaxSizeUnit { get; set; }

        /// <summary>
        /// 0：常规流程；1：特定流程
        /// </summary>
        public int FlowType { get; set; }
        /// <summary>
        /// 流程id
        /// </summary>
        public string FlowId { get; set; }

        /// <summary>
        /// 0：常规流程；1：特定流程
        /// </summary>
        public int FlowTemplateType { get; set; }
        /// <summary>
        /// Has no attribute or default, so it is 0 when absent.
        /// </summary>
        public int On { get; set; }

        /// <summary>
        /// All fields are ints or strings, so the shallow MemberwiseClone copy can be changed
        /// without touching the original.
        /// </summary>
        public object Clone()
        {
            return MemberwiseClone();
        }
    }
    /// <summary>
    /// 大文件传输设置
    /// </summary>
    public class BigFileSettingInfo
    {
        /// <summary>
        /// 大文件传输开关
        /// </summary>
        public int BigFileUploadEnable { get; set; }
        /// <summary>
        /// 文件大小  大于多少变为大文件
        /// </summary>
        public int Size { get; set; }
        /// <summary>
        /// 大文件单位 B KB MB GB
        /// </summary>
        public int SizeUnit { get; set; }
        /// <summary>
        /// 大文件传输方法 0：FastDFS  1：秒传 
        /// </summary>
        public int UploadType { get; set; }
        /// <summary>
        /// 秒传文件指纹传输方式：0--全文hash；1--文件片段hash
        /// </summary>
        public int FileFingerprintType { get; set; }
    }
    /// <summary>
    /// 高级流程设置 
    /// </summary>
    public class AdvanceFlow
    {

        /// <summary>
        /// 后缀
        /// </summary>
        public List<string> SuffixData { get; set; }
        /// <summary>
        /// 后缀--老代码
        /// </summary>
        public string Suffix { get; set; }
        /// <summary>
        /// 绑定的流程--老代码
        /// </summary>
        public List<string> FlowId { set; get; }
        /// <summary>
        /// 绑定的流程
        /// </summary>
        public List<FlowTemplateTypeModel> FlowDatas { set; get; }
    }
    /// <summary>
    /// flowId 和flowTemplateType对应关系数据模型
    /// </summary>
    public class FlowTemplateTypeModel
    {
        /// <summary>
        /// Each instance pairs one flow id with its template type; both come straight from the
        /// JSON, and a missing member gives null or 0.
        /// </summary>
        public string FlowId { get; set; }
        public int FlowTemplateType { get; set; }
    }
}
