using EvleBex.Talravel.UI.Approval.Core.Flow;
using System.Collections.Generic;

namespace GalvaTec.View.Core.TypeApply.Mail
{
    /// <summary>
    /// 邮件解密提交信息
    /// </summary>
    public class MailSubmitInfo
    {
        /// <summary>
        /// The lists start empty so Submit can read their Count without a null check.
        /// </summary>
        public MailSubmitInfo()
        {
            Copy = new List<string>();
            Receive = new List<string>();
            Files = new List<flow_decryptfiles>();
        }

        /// <summary>
        /// 标题
        /// </summary>
        public string Title { get; set; }
        /// <summary>
        /// 描述
        /// </summary>
        public string Des { get; set; }
        /// <summary>
        /// 邮件标题
        /// </summary>
        public string MailTitle { get; set; }
        /// <summary>
        /// 内容
        /// </summary>
        public string Content { get; set; }
        /// <summary>
        /// 收件人邮箱
        /// </summary>
        public List<string> Receive { get; set; }
        /// <summary>
        /// 抄送人邮箱
        /// </summary>
        public List<string> Copy { get; set; }
        /// <summary>
        /// 邮件附件
        /// </summary>
        public List<flow_decryptfiles> Files { get; set; }
    }
}
