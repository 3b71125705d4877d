using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using EvleBex.Talravel.UI.Approval.Core.Flow;
using GalvaTec.Core.Core;
using GalvaTec.View.Common;
using GalvaTec.View.Core.TypeApply.Mail;

namespace GalvaTec.View.Mail
{
    /// <summary>
    /// 邮件解密申请视图: 标题、描述、邮件标题、收件人、抄送、内容与附件, 经 MailSubmitData 提交
    /// </summary>
    public partial class NewMailApprovalView : RequestView
    {
        public NewMailApprovalView()
        {
            InitializeComponent();
        }

        public void InitData(List<SelectPath> files)
        {
            AddDragFile(files.Select(f => f.file).ToList());
        }

        public override void AddDragFile(List<string> paths)
        {
            foreach (string path in paths.Where(File.Exists).Where(p => !lbFiles.Items.Contains(p)))
            {
                lbFiles.Items.Add(path);
            }
        }

        private async void sbOk_Click(object sender, EventArgs e)
        {
            if (!IsTitleGiven(teTitle))
            {
                teTitle.Focus();
                return;
            }
            MailSubmitInfo info = new MailSubmitInfo { Title = teTitle.Text, Des = meDes.Text, MailTitle = teMailTitle.Text, Content = meContent.Text };
            info.Receive.AddRange(Addresses(teReceive.Text));
            info.Copy.AddRange(Addresses(teCopy.Text));
            info.Files.AddRange(lbFiles.Items.Cast<string>().Select(p => new flow_decryptfiles { original_filepath = p }));
            await Send(() => MailSubmitData.Submit(info));
        }

        private static IEnumerable<string> Addresses(string text) =>
            text.Split(new[] { ',', ';' }, StringSplitOptions.RemoveEmptyEntries).Select(a => a.Trim()).Where(a => a.Length > 0);
    }
}
