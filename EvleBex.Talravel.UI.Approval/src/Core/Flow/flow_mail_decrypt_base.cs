namespace EvleBex.Talravel.UI.Approval.Core.Flow
{
    /// <summary>
    /// Mail decryption settings for a task; its files point back here through mail_decrypt_base_id.
    /// </summary>
    public class flow_mail_decrypt_base
    {
        /// <summary>
        /// 主键
        /// </summary>
        public string id { get; set; }
        /// <summary>
        /// 流程任务ID
        /// </summary>
        public string flow_tasks_id { get; set; }
        /// <summary>
        /// 收件人
        /// </summary>
        public string consignee { get; set; }
        /// <summary>
        /// 邮件标题
        /// </summary>
        public string mail_title { get; set; }
        /// <summary>
        /// 邮件内容
        /// </summary>
        public string mail_content { get; set; }
        /// <summary>
        /// 邮件抄送
        /// </summary>
        public string mail_cc { get; set; }

        /// <summary>
        /// 发送状态  0：审批通过但发送错误（可重发）  1：发送完成  2：发送中
        /// </summary>
        public int send_status { get; set; }

        /// <summary>
        /// 发送错误信息
        /// </summary>
        public string send_error_msg { get; set; }
    }
}
