namespace GalvaTec.Core
{
    /// <summary>
    /// The strings double as form names, so a change here must match wherever forms are looked up
    /// by these values.
    /// </summary>
    public static class FormNameData
    {
        /// <summary>
        /// 配置邮箱
        /// </summary>
        public static string MailConfigForm = "配置邮箱";
        /// <summary>
        /// 离网补时
        /// </summary>
        public static string OffNetForm = "离网补时";
        /// <summary>
        /// 流程审批
        /// </summary>
        public static string ApprovalForm = "流程审批";

    }
}
