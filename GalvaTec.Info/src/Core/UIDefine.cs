namespace GalvaTec.Info.Core
{
    /// <summary>
    /// Each id is a fixed string and a const, so it is copied into every assembly that uses it. A
    /// changed value only takes effect there after those assemblies are rebuilt.
    /// </summary>
    public static class ButtonId
    {
        /// <summary>
        /// 审批中的流程
        /// </summary>
        public const string DLP_CLIENT_APPROVAL_DOING = "C2866750-52EE-4A78-B141-2571A1160751";

        /// <summary>
        /// 流程待办
        /// </summary>
        public const string DLP_CLIENT_APPROVAL_FINISH = "3F4589C0-EA1D-440B-ACB6-3B4A6710997F";

        /// <summary>
        /// 申请种类
        /// </summary>
        public const string DLP_CLIENT_APPROVAL_TYPES = "73A0AD8E-B9CD-4F41-9F26-E65ECE98C11E";

        /// <summary>
        /// 新建申请：提交
        /// </summary>
        public const string DLP_CLIENT_SUBMIT_APPROVAL = "BDF74683-EBD4-4EB3-A1BA-4FBE3EB1B761";

        /// <summary>
        /// 全部
        /// </summary>
        public const string DLP_CLIENT_APPROVAL = "F94F2EB3-8836-4ACD-B5EB-538E08524E84";

        /// <summary>
        /// 抄送我的
        /// </summary>
        public const string DLP_CLIENT_CC = "3E6FF6D0-01E9-4ECF-84D2-03469FF3B721";
    }

    /// <summary>
    /// Values follow declaration order, from DesLevel as 0 to CreatePacketMark as 11. New members
    /// belong at the end so existing values stay the same.
    /// </summary>
    public enum DesName
    {
        /// <summary>
        /// 密级
        /// </summary>
        DesLevel,

        /// <summary>
        /// Its position gives it the value 1.
        /// </summary>
        KXValue,

        /// <summary>
        /// 当前求情流程ID
        /// </summary>
        DeAppProcessID,

        /// <summary>
        /// 未添加权限的流程ID
        /// </summary>
        SaAppProcessID,

        /// <summary>
        /// DeAppProcessID流程截止时间
        /// </summary>
        Deadline,

        /// <summary>
        /// 离网申请提交数据
        /// </summary>
        OffNetSubmitData,

        /// <summary>
        /// 附加帮助的流程ID
        /// </summary>
        OlAppProcessID,

        /// <summary>
        /// 邮件申请ID
        /// </summary>
        MailAppProcessID,

        /// <summary>
        /// 邮件收件人 可自定义收件人时使用
        /// </summary>
        MailReceive,

        /// <summary>
        /// 邮件申请界面配置 发送后清除条件
        /// </summary>
        MailConfig,

        /// <summary>
        /// 文件外发流程ID
        /// </summary>
        FileOutAppProcessID,

        /// <summary>
        /// 一键打包
        /// </summary>
        CreatePacketMark
    }
}
