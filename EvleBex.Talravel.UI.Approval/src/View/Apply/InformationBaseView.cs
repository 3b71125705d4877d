using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Telletra.UI.Client.Resource;
using EvleBex.Talravel.UI.Approval.Core.Common;
using EvleBex.Talravel.UI.Approval.Core.Flow;
using EvleBex.Talravel.UI.Approval.View.Common.FlowApprover;
using GalvaTec.Common.Control.CommonView;
using GalvaTec.Common.Control.Core;

namespace EvleBex.Talravel.UI.Approval.View.Apply
{
    /// <summary>
    /// 申请详情页的公共部分：头部、申请信息（字段、列表）、审批流程，自上而下一列；T 为该类申请的任务
    /// </summary>
    public abstract class InformationBaseView<T> : BaseView where T : custom_flow_task
    {
        private readonly Func<InformationData, T> _payload;

        private readonly TableLayoutPanel _table = new TableLayoutPanel { Dock = DockStyle.Top, AutoSize = true, ColumnCount = 2, Padding = new Padding(24, 8, 24, 16) };

        protected InformationData Info;

        /// <summary>
        /// 交给宿主的文件是否解密：提交人视图始终为 false，其他视图看审批人的文件状态
        /// </summary>
        protected bool FileDecode;

        protected InformationBaseView(Func<InformationData, T> payload)
        {
            _payload = payload;
            AutoScroll = true;
            _table.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 168));
            _table.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100));
            Controls.Add(_table);
        }

        public override void LoadLayout(object obj)
        {
            // Input that is not InformationData, or that lacks this page's payload, leaves the page as it is.
            if (obj is InformationData info && _payload(info) != null)
            {
                Info = info;
                InitData();
            }
        }

        private void InitData()
        {
            ModuleRelease();
            T task = _payload(Info);
            AddRow(null, new InformationHeaderView { HeaderInfo = new InformationHeaderInfo { Black = Info.Black, ApprovalTypeId = Info.ViewType, State = Info.State, TypeCode = Info.TypeCode, Pop = Info.Pop } });
            AddRow(null, Heading(TextResources.Request));
            AddField(TextResources.Applicant, string.Format("{0} {1}", task.dept_name, task.user_name));
            AddField(TextResources.Time, task.create_time.ToString(TextResources.DateTime));
            AddField(TextResources.Title, task.title);
            AddField(TextResources.Description, task.description);
            FileDecode = DlpApproverData.GetApproverFileState(task, Info.ViewType, Info.ApproverId) && Info.ViewType != ApprovalOperationType.Submit;
            ShowTask(task);
            AddRow(null, Heading(TextResources.ApprovalFlow));
            // Client is copied onto the task before the flow view reads it.
            task.Client = Info.Client;
            FlowApproverView flow = new FlowApproverView();
            AddRow(null, flow);
            SetFlow(flow, task);
        }

        /// <summary>
        /// 本类申请自己的字段和列表
        /// </summary>
        protected abstract void ShowTask(T task);

        protected virtual void SetFlow(FlowApproverView flow, T task)
        {
            flow.SetFlow = task;
        }

        private static Label Heading(string text)
        {
            return new Label { Text = text, AutoSize = true, Font = new Font(SystemFontHelper.GetSystemFontName(), 9f, FontStyle.Bold), ForeColor = Color.Gray, Margin = new Padding(0, 16, 0, 8) };
        }

        /// <summary>
        /// 一行：左边标题，右边内容；无标题时内容占满一行
        /// </summary>
        protected void AddRow(string caption, Control value)
        {
            int row = _table.RowCount++;
            value.Anchor = AnchorStyles.Left | AnchorStyles.Right;
            if (caption != null)
            {
                _table.Controls.Add(new Label { Text = caption, AutoSize = true, Margin = new Padding(0, 6, 8, 6) }, 0, row);
            }
            _table.Controls.Add(value, caption == null ? 0 : 1, row);
            _table.SetColumnSpan(value, caption == null ? 2 : 1);
        }

        /// <summary>
        /// 一个字段，空值显示“-”
        /// </summary>
        protected void AddField(string caption, string value)
        {
            AddRow(caption, new Label { Text = string.IsNullOrEmpty(value) ? "-" : value, AutoSize = true, UseMnemonic = false, Margin = new Padding(0, 6, 0, 6) });
        }

        /// <summary>
        /// 一个列表（文件、规则、设备），高度随行数，整页滚动
        /// </summary>
        protected DataGridView AddList(string caption, string[] columns, IEnumerable<object[]> rows)
        {
            DataGridView grid = new DataGridView { ReadOnly = true, AllowUserToAddRows = false, AllowUserToResizeRows = false, RowHeadersVisible = false, BackgroundColor = SystemColors.Window,
                AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill, SelectionMode = DataGridViewSelectionMode.FullRowSelect, ScrollBars = ScrollBars.None, Margin = new Padding(0, 6, 0, 6) };
            // Mono draws a cell's '&' as a mnemonic prefix (a hardware id lost it); a text that holds one is drawn as it is.
            grid.CellPainting += (s, e) =>
            {
                if (e.RowIndex < 0 || !(e.FormattedValue is string text) || !text.Contains("&"))
                    return;
                e.Paint(e.CellBounds, e.PaintParts & ~DataGridViewPaintParts.ContentForeground);
                TextRenderer.DrawText(e.Graphics, text, e.CellStyle.Font, e.CellBounds, (e.State & DataGridViewElementStates.Selected) != 0 ? e.CellStyle.SelectionForeColor : e.CellStyle.ForeColor,
                    TextFormatFlags.Left | TextFormatFlags.VerticalCenter | TextFormatFlags.EndEllipsis | TextFormatFlags.NoPrefix);
                e.Handled = true;
            };
            foreach (string column in columns)
            {
                grid.Columns.Add(column, column);
            }
            foreach (object[] row in rows)
            {
                grid.Rows.Add(row);
            }
            grid.Height = grid.ColumnHeadersHeight + grid.Rows.GetRowsHeight(DataGridViewElementStates.Visible) + 2;
            AddRow(caption, grid);
            return grid;
        }

        /// <summary>
        /// 文件列表：预览交给宿主的 PreClickEvent，下载交给 DownEvent（只带点中的那个文件）
        /// </summary>
        protected void AddFiles<TFile>(string type, List<TFile> files) where TFile : flow_base_file
        {
            DataGridView grid = AddList(TextResources.Files, new[] { TextResources.FileName }, files.Select(x => new object[] { x.original_filepath }));
            foreach (string link in new[] { TextResources.Preview, TextResources.Download })
            {
                DataGridViewLinkColumn column = new DataGridViewLinkColumn { FillWeight = 20 };
                grid.Columns.Add(column);
                // Mono sets a link column's text only once the column is in a grid, and only on the rows already there.
                column.UseColumnTextForLinkValue = true;
                column.Text = link;
            }
            grid.CellContentClick += (sender, e) =>
            {
                if (e.RowIndex < 0 || e.ColumnIndex == 0)
                {
                    return;
                }
                TFile file = files[e.RowIndex];
                if (e.ColumnIndex == 1)
                {
                    OnPreClick(Path.GetFileName(file.original_filepath), file.server_filename, type, false, FileDecode, file.id);
                }
                else
                {
                    OnDownClick(new List<TFile> { file }, type, FileDecode);
                }
            };
        }

        /// <summary>
        /// 有效时间：TimeType 1 为起止时间，其他为时长（TimeUnit 1 天，2 小时）
        /// </summary>
        protected static string Time(TimeInfo time)
        {
            return time == null ? null : time.TimeType == 1 ? string.Format("{0} - {1}", time.StartTime, time.EndTime) : string.Format("{0} {1}", time.Time, time.TimeUnit == 2 ? TextResources.hours : TextResources.days);
        }

        public override void ModuleRelease()
        {
            foreach (Control control in _table.Controls.Cast<Control>().ToList())
            {
                control.Dispose();
            }
            _table.RowCount = 0;
        }

        public override void ModuleRefresh()
        {
            InitData();
        }
    }
}
