/*
 * Edits the mail sending settings: address, password, SMTP host and an SSL flag. On load it fills
 * the fields from a registry value stored as Base64 of UTF-8 JSON. On OK it checks the address
 * format and, unless the offline state is set, tries the settings against the server through
 * SendMailData.IsMail. It saves only when that check returns Success. Each failure path sets
 * DialogResult to None. The OK button is enabled only while all three text boxes are non-empty.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.DXErrorProvider;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraSplashScreen;
using GalvaTec.Core.Common;
using GalvaTec.Core.Core;
using GalvaTec.Info.Core.Mail;
using NSEC.Util;
using Telletra.UI.Client.Resource;
using Newtonsoft.Json;
using System;
using System.Drawing;
using System.Net.Mail;
using System.Text;
using System.Windows.Forms;

namespace GalvaTec.Info
{
    public partial class NewOtherMailForm : XtraForm
    {
        public NewOtherMailForm()
        {
            InitializeComponent();
            // Must run after InitializeComponent, because it attaches the rule to dxvpMail and
            // teMail, which are created there.
            SetVerification();
            this.Icon = ResourceData.GetInstance().Icon;
            Text = TextResources.ConfigMail;
        }



        private void NewOtherMailForm_Load(object sender, EventArgs e)
        {
            string value = RegeditData.GetRegeditDESValue(DesName.MailConfig);

            //本地有配置
            if (!string.IsNullOrEmpty(value))
            {
                // Reverses the encoding SaveLocal writes: Base64 text, then UTF-8 bytes, then
                // JSON.
                value = Encoding.UTF8.GetString(Convert.FromBase64String(value));
                var mailConfig = JsonConvert.DeserializeObject<MailConfigInfo>(value);

                if (mailConfig != null)
                {
                    teMail.Text = mailConfig.Mail;
                    tePassword.Text = mailConfig.PassWord;
                    teSmtp.Text = mailConfig.Smtp;
                    // SaveLocal stores SSL as an int via Convert.ToInt32, so 1 becomes true and 0
                    // becomes false here.
                    ceSSL.Checked = Convert.ToBoolean(mailConfig.SSL);
                }
            }

            // Called directly so sbOk's enabled state matches the loaded fields; the handler
            // ignores both arguments, so nulls are fine.
            TextEdit_TextChanged(null, null);
        }


        /// <summary>
        /// 邮箱格式校验
        /// </summary>
        void SetVerification()
        {
            CustomValidationRule rule = new CustomValidationRule();
            rule.ErrorText = TextResources.MailRuleTip;
            rule.ErrorType = ErrorType.Information;
            dxvpMail.SetValidationRule(teMail, rule);

        }

        /// <summary>
        /// 重写validate方法
        /// </summary>
        private class CustomValidationRule : ValidationRule
        {
            public override bool Validate(Control control, object value)
            {
                // Uses the same EmailRegex as sbOk_Click, so the icon and the click check agree.
                return RegexData.EmailRegex.IsMatch(value.ToString());
            }
        }

        private void sbOk_Click(object sender, EventArgs e)
        {
            // The rule is checked again on click; when it fails, Validate makes dxvpMail show its
            // information icon next to teMail.
            if (!RegexData.EmailRegex.IsMatch(teMail.Text))
            {
                this.DialogResult = DialogResult.None;
                dxvpMail.Validate(teMail);
                return;
            }

            // When offline, the settings are saved without contacting the server.
            if(RegeditData.GetOffLineState())
            {
                Save();
                return;
            }

            splashScreenManager1.ShowWaitForm();
            string fromMail = teMail.Text;
            string password = tePassword.Text;
            string smtp = teSmtp.Text;
            SmtpClient smtpClient = new SmtpClient();
            smtpClient.EnableSsl = ceSSL.Checked;
            smtpClient.Host = smtp;

            // The SmtpClient built above is only used here to carry the SSL flag; IsMail receives
            // the host, address, password and flag as plain values.
            var state = SendMailData.IsMail(smtp, fromMail, password, smtpClient.EnableSsl);

            splashScreenManager1.CloseWaitForm();

            switch (state)
            {
                // A general failure hides the authentication labels and shows the lcSmtp hint
                // instead.
                case VerifyState.None:
                case VerifyState.OtherError:
                    lcError.Visible = false;
                    lcErrorCode.Visible = false;
                    lcSmtp.Visible = true;
                    this.DialogResult = DialogResult.None;
                    XtraMessageBox.Show(TextResources.ValidFail, TextResources.Tip, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    break;
                case VerifyState.Success:
                    Save();
                    break;
                // An authentication failure shows lcError and lcErrorCode, which SaveLocal hides
                // again on the next save.
                case VerifyState.AuthError:
                    this.DialogResult = DialogResult.None;
                    lcError.Visible = true;
                    lcErrorCode.Visible = true;
                    XtraMessageBox.Show(TextResources.ValidFail, TextResources.Tip, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    break;
            }


        }

        /// <summary>
        /// The form closes only when SaveLocal succeeds and the message box returns OK; a failed
        /// save leaves DialogResult at None.
        /// </summary>
        private void Save()
        {
            bool success = SaveLocal();
            if (!success)
            {
                this.DialogResult = DialogResult.None;
            }

            var result = XtraMessageBox.Show(success ? TextResources.SaveSuccess : TextResources.SaveFail, TextResources.Tip, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            if (result == DialogResult.OK)
            {
                if (success)
                {
                    this.DialogResult = DialogResult.OK;
                    Close();
                    Dispose();
                }
            }
        }

        /// <summary>
        /// 保存到本地
        /// </summary>
        bool SaveLocal()
        {
            // Any exception during serialization, encoding or the registry write is swallowed, so
            // the method returns false.
            bool success = false;
            try
            {
                lcError.Visible = false;
                lcErrorCode.Visible = false;
                string mailInfoString = JsonConvert.SerializeObject(new MailConfigInfo
                {
                    Mail = teMail.Text,
                    PassWord = tePassword.Text,
                    Smtp = teSmtp.Text,
                    SSL = Convert.ToInt32(ceSSL.Checked)
                });

                // Base64 over the UTF-8 JSON, which NewOtherMailForm_Load decodes in reverse
                // order.
                mailInfoString = Convert.ToBase64String(Encoding.UTF8.GetBytes(mailInfoString));
                success = RegeditData.SetMailConfig(mailInfoString);
            }
            catch { }

            return success;
        }

        private void TextEdit_TextChanged(object sender, EventArgs e)
        {
            // Text made only of whitespace counts as filled in; only empty text disables sbOk.
            if (string.IsNullOrEmpty(teMail.Text) || string.IsNullOrEmpty(tePassword.Text) || string.IsNullOrEmpty(teSmtp.Text) )
            {
                sbOk.Enabled = false;
                return;
            }
            sbOk.Enabled = true;
        }
    }
}
