using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using EvleBex.Talravel.UI.Approval.Core.Flow;
using GalvaTec.Core.Common;
using GalvaTec.Core.Core;
using GalvaTec.View.Core.TypeApply.Mail;
using Telletra.UI.Client.Resource;

namespace GalvaTec.View.Mail
{
    /// <summary>
    /// 邮件解密申请视图: 标题、描述、邮件标题、收件人、抄送、内容与附件, 经 MailSubmitData 提交
    /// </summary>
    public partial class NewMailApprovalView : XtraUserControl
    {
        public event CommonHandlerData.WaitEventHandler WaitEvent;
        public event CommonHandlerData.ClickEventHandler CloseEvent;
        public event CommonHandlerData.DragClickEventHandler DragClick;

        public NewMailApprovalView()
        {
            InitializeComponent();
        }

        public void InitData(List<SelectPath> files)
        {
            AddDragFile(files.Select(f => f.file).ToList());
        }

        public void AddDragFile(List<string> paths)
        {
            foreach (string path in paths.Where(File.Exists).Where(p => !lbFiles.Items.Contains(p)))
            {
                lbFiles.Items.Add(path);
            }
        }

        private void sbAdd_Click(object sender, EventArgs e)
        {
            using (OpenFileDialog dialog = new OpenFileDialog { Multiselect = true, Filter = TextResources.SelectAllFile })
            {
                if (dialog.ShowDialog(this) == DialogResult.OK)
                {
                    AddDragFile(dialog.FileNames.ToList());
                }
            }
        }

        private void sbDrag_Click(object sender, EventArgs e)
        {
            DragClick?.Invoke();
        }

        private async void sbOk_Click(object sender, EventArgs e)
        {
            if (string.IsNullOrWhiteSpace(teTitle.Text))
            {
                teTitle.Focus();
                return;
            }
            MailSubmitInfo info = new MailSubmitInfo { Title = teTitle.Text, Des = meDes.Text, MailTitle = teMailTitle.Text, Content = meContent.Text };
            info.Receive.AddRange(Addresses(teReceive.Text));
            info.Copy.AddRange(Addresses(teCopy.Text));
            info.Files.AddRange(lbFiles.Items.Cast<string>().Select(p => new flow_decryptfiles { original_filepath = p }));
            WaitEvent?.Invoke(true);
            bool ok = await MailSubmitData.Submit(info);
            WaitEvent?.Invoke(false);
            XtraMessageBox.Show(ok ? TextResources.SubmitSuccess : TextResources.SubmitFail, TextResources.Tip, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            if (ok)
            {
                CloseEvent?.Invoke(true);
            }
        }

        private static IEnumerable<string> Addresses(string text) =>
            text.Split(new[] { ',', ';' }, StringSplitOptions.RemoveEmptyEntries).Select(a => a.Trim()).Where(a => a.Length > 0);
    }
}
