using EvleBex.Talravel.UI.Approval.Core.Apply;
using EvleBex.Talravel.UI.Approval.Core.Flow;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Telletra.UI.Client.Resource;

namespace GalvaTec.Popup
{
    /// <summary>
    /// 审批通知弹窗: 屏幕右下角置顶, 每条通知一行 (类型、通知类别、时间); 单击打开详情 (ClickOpenForm) 并关闭自身
    /// </summary>
    public class DlpAlertWindowForm : Form
    {
        public delegate void ClickOpenFormHandler(List<custom_flow_tasks_notice> data);
        public event ClickOpenFormHandler ClickOpenForm;

        private readonly List<custom_flow_tasks_notice> _notices = new List<custom_flow_tasks_notice>();
        private readonly Dictionary<string, string> _types = SubmitType.GetAllTypeCodeDes();
        private readonly Label _lines = new Label { Dock = DockStyle.Fill, Padding = new Padding(12, 6, 12, 6), Cursor = Cursors.Hand };

        public DlpAlertWindowForm()
        {
            FormBorderStyle = FormBorderStyle.None;
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.Manual;
            BackColor = Color.White;
            Size = new Size(340, 150);
            Label title = new Label { Text = TextResources.ApprovalInformation, Dock = DockStyle.Top, Height = 30, Padding = new Padding(12, 8, 0, 0), BackColor = Color.FromArgb(0, 120, 215), ForeColor = Color.White, Cursor = Cursors.Hand };
            Label close = new Label { Text = "×", Dock = DockStyle.Right, Width = 30, TextAlign = ContentAlignment.MiddleCenter, Cursor = Cursors.Hand };
            title.Controls.Add(close);
            close.Click += (s, e) => Close();
            title.Click += Open;
            _lines.Click += Open;
            Controls.Add(_lines);
            Controls.Add(title);
            Rectangle area = Screen.PrimaryScreen.WorkingArea;
            Location = new Point(area.Right - Width - 8, area.Bottom - Height - 8);
            FormClosed += (s, e) => Dispose();
        }

        /// <summary>
        /// 添加通知 (同一通知只保留一条)
        /// </summary>
        public void SendPopupsInfo(List<custom_flow_tasks_notice> data)
        {
            _notices.AddRange(data.Where(n => _notices.All(x => x.id != n.id)));
            _lines.Text = string.Join(Environment.NewLine, _notices.Select(n =>
                $"{(_types.TryGetValue(n.flow_type_code ?? string.Empty, out string type) ? type : n.flow_type_code)}  {Kind(n.notice_type)}  {n.notice_time:yyyy-MM-dd HH:mm}"));
        }

        /// <summary>
        /// 通知类别: 1 待审批, 2 通过, 3 拒绝, 4 抄送
        /// </summary>
        private static string Kind(int noticeType)
        {
            switch (noticeType)
            {
                case 1: return TextResources.PendingByMe;
                case 2: return TextResources.StatePass;
                case 3: return TextResources.StateReject;
                case 4: return TextResources.CcToMe;
                default: return string.Empty;
            }
        }

        private void Open(object sender, EventArgs e)
        {
            ClickOpenForm?.Invoke(_notices.ToList());
            Close();
        }
    }
}
