/*
 * Mail decryption file row: flow_base_file fields linked to its mail base record.
 */
namespace EvleBex.Talravel.UI.Approval.Core.Flow
{
    public class flow_mail_decrypt_files : flow_base_file
    {
        /// <summary>
        /// 邮件解密解控基础ID主键
        /// </summary>
        public string mail_decrypt_base_id { get; set; }
    }
}
