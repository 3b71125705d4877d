using EvleBex.Talravel.UI.Approval.Core.Flow;
using System.Collections.Generic;

namespace GalvaTec.Core.TypeApply.Mail
{
    /// <summary>
    /// Input for a mail decryption submit; all three lists start empty so the sender can read Count
    /// directly.
    /// </summary>
    public class MailSubmitInfo
    {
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
        /// 邮件内容
        /// </summary>
        public string Content { get; set; }
        /// <summary>
        /// 收件人
        /// </summary>
        public List<string> Receive { get; set; }
        /// <summary>
        /// 抄送人
        /// </summary>
        public List<string> Copy { get; set; }
        /// <summary>
        /// 文件信息
        /// </summary>
        public List<flow_decryptfiles> Files { get; set; }
    }
}
