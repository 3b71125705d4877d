using GalvaTec.WorkOrderMessage.Modules;
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Telletra.UI.Client.Resource;

namespace GalvaTec.WorkOrderMessage.UI
{
    /// <summary>
    /// 工单消息弹窗: 屏幕右下角置顶, 每条消息一行 (序号、工单号、标题、时间); 单击一行打开该工单详情并关闭自身
    /// </summary>
    public class WoAlertWindowForm : Form
    {
        private readonly Panel _lines = new Panel { Dock = DockStyle.Fill, AutoScroll = true, Padding = new Padding(12, 6, 12, 6) };

        public WoAlertWindowForm()
        {
            FormBorderStyle = FormBorderStyle.None;
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.Manual;
            BackColor = Color.White;
            Size = new Size(340, 150);
            Label title = new Label { Text = TextResources.WorkOrders, Dock = DockStyle.Top, Height = 30, Padding = new Padding(12, 8, 0, 0), BackColor = Color.FromArgb(0, 120, 215), ForeColor = Color.White };
            Label close = new Label { Text = "×", Dock = DockStyle.Right, Width = 30, TextAlign = ContentAlignment.MiddleCenter, Cursor = Cursors.Hand };
            title.Controls.Add(close);
            close.Click += (s, e) => Close();
            Controls.Add(_lines);
            Controls.Add(title);
            Rectangle area = Screen.PrimaryScreen.WorkingArea;
            Location = new Point(area.Right - Width - 8, area.Bottom - Height - 8);
            FormClosed += (s, e) => Dispose();
        }

        /// <summary>
        /// 显示这些消息 (按序号)
        /// </summary>
        public void SendPopupsInfo(List<TaskWorkOrderMessage> data)
        {
            // The lines replaced are disposed, or each tick would leave their windows behind.
            foreach (Control old in _lines.Controls.Cast<Control>().ToList())
                old.Dispose();
            foreach (var message in data.OrderByDescending(m => m.pagenum))
            {
                Label line = new Label { Text = $"{message.pagenum}. #{message.work_order_id} {message.title}  {message.create_date}", Dock = DockStyle.Top, Height = 24, Cursor = Cursors.Hand, AutoEllipsis = true };
                line.Click += (s, e) => Open(message.work_order_id);
                _lines.Controls.Add(line);
            }
        }

        /// <summary>
        /// 以处理人视图打开工单详情 (GalvaTec.SupportTicket.exe, 与本程序同目录)
        /// </summary>
        private void Open(long workOrderId)
        {
            Process.Start(Path.Combine(Path.GetDirectoryName(GetType().Assembly.Location), "GalvaTec.SupportTicket.exe"), "-workorder_info " + workOrderId);
            Close();
        }
    }
}
