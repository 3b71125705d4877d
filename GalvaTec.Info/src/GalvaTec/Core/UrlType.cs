namespace GalvaTec.Core
{
    /// <summary>
    /// No member has an explicit value, so each value is its position from zero. Inserting or
    /// reordering members changes the values of all later ones wherever they are kept or compared
    /// as numbers.
    /// </summary>
    public enum UrlType
    {
        /// <summary>
        /// 新建申请：提交
        /// </summary>
        DLP_CLIENT_SUBMIT_APPROVAL,

        /// <summary>
        /// 审批中的流程
        /// 处理中，已完成等
        /// </summary>
        DLP_CLIENT_APPROVAL_DOING,

        /// <summary>
        /// 流程待办
        /// </summary>
        DLP_CLIENT_APPROVAL_FINISH,

        /// <summary>
        /// 抄送我的
        /// </summary>
        DLP_CLIENT_CC,

        /// <summary>
        /// 申请种类
        /// </summary>
        DLP_CLIENT_APPROVAL_TYPES,

        /// <summary>
        /// 审批流程详情
        /// </summary>
        DLP_CLIENT_FLOWDETAIL,

        /// <summary>
        /// 文件解密文件解密流程提交
        /// </summary>
        DLP_CLIENT_SUBMIT_FILEDESCRYPT,

        /// <summary>
        /// 文件解密流程详情
        /// </summary>
        DLP_CLIENT_DSECRIPT_DETAIL,

        /// <summary>
        /// 同意
        /// </summary>
        DLP_CLIENT_APPROVAL_PASS,

        /// <summary>
        /// 驳回
        /// </summary>
        DLP_CLIENT_APPROVAL_REJECT,

        /// <summary>
        /// 回退
        /// </summary>
        DLP_CLIENT_APPROVAL_ROLLBACK,

        /// <summary>
        /// 文件修改密级
        /// </summary>
        DLP_CLIENT_FILECHANGE_LEVEL,

        /// <summary>
        /// 文件修改详情
        /// </summary>
        DLP_CLIENT_FILECHANGE_DETAIL,

        /// <summary>
        /// Its position gives it the value 13.
        /// </summary>
        DLP_CLIENT_SUBMIT_FILECHANGE,

        /// <summary>
        /// 新建外发申请：离网申请
        /// </summary>
        DLP_CLIENT_SUBMIT_OFFNET,

        /// <summary>
        /// 外发流程详情
        /// </summary>
        DLP_CLIENT_OFFNET_DETAIL,

        /// <summary>
        /// 提交邮件申请
        /// </summary>
        DLP_CLIENT_MAIL_SUBMIT,

        /// <summary>
        /// 邮件详情
        /// </summary>
        DLP_CLIENT_MAIL_DETAIL,

        /// <summary>
        /// 审批邮件发送
        /// </summary>
        DLP_CLIENT_MAIL_SEND,

        /// <summary>
        /// 提交文件外发申请
        /// </summary>
        DLP_CLIENT_FILEOUT_SUBMIT,

        /// <summary>
        /// 文件外发申请详情
        /// </summary>
        DLP_CLIENT_FILEOUT_DETAIL,

        /// <summary>
        /// 全部
        /// </summary>
        DLP_CLIENT_NOTICE_ALL,


        /// <summary>
        /// 当前审批状态
        /// </summary>
        DLP_CLIENT_APPROVAL_STATE,
    }
}
