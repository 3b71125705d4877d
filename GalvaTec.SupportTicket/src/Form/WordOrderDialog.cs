using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using GalvaTec.SupportTicket.Properties;
using System;
using System.Drawing;
using System.Windows.Forms;
using Telletra.UI.SupportTicket.Core.Model;

namespace GalvaTec.SupportTicket.Form
{
    /// <summary>
    /// 工单操作对话框: 一个选择 (状态或处理人), 备注, 确定; 确定成功后以 OK 关闭
    /// </summary>
    public abstract class WordOrderDialog : XtraForm
    {
        protected WordOrder wordOrder;
        protected readonly ImageComboBoxEdit comChoice = new ImageComboBoxEdit { Location = new Point(100, 16), Size = new Size(300, 24) };
        protected readonly MemoEdit txtRemark = new MemoEdit { Location = new Point(100, 52), Size = new Size(300, 100) };
        private readonly LabelControl labChoice = new LabelControl { Location = new Point(16, 20), AutoSize = true };

        protected WordOrderDialog(string title, string choice)
        {
            Text = title;
            labChoice.Text = choice;
            ClientSize = new Size(420, 210);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            StartPosition = FormStartPosition.CenterParent;
            MaximizeBox = MinimizeBox = false;
            SimpleButton butOk = new SimpleButton { Text = Resources.ok, Location = new Point(300, 166), Size = new Size(100, 30) };
            butOk.Click += butOk_Click;
            Controls.AddRange(new Control[] { labChoice, comChoice, new LabelControl { Text = Resources.remark, Location = new Point(16, 56), AutoSize = true }, txtRemark, butOk });
        }

        public void Init(WordOrder order)
        {
            wordOrder = order;
            InitChoices();
            if (comChoice.Properties.Items.Count > 0)
                comChoice.SelectedIndex = 0;
        }

        protected void AddChoice(string name, object value)
        {
            comChoice.Properties.Items.Add(new ImageComboBoxItem(name, value, -1));
        }

        protected abstract void InitChoices();

        /// <summary>
        /// Sends the choice and remark; an empty text means success, any other is shown.
        /// </summary>
        protected abstract string Submit(ImageComboBoxItem choice, string remark);

        private void butOk_Click(object sender, EventArgs e)
        {
            if (comChoice.SelectedItem == null)
                return;
            string error = Submit(comChoice.SelectedItem, txtRemark.Text.Trim());
            if (string.IsNullOrEmpty(error))
            {
                DialogResult = DialogResult.OK;
                Close();
            }
            else
            {
                XtraMessageBox.Show(error, Resources.tip, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }
    }
}
