/*
 * Shows one support ticket in a dialog and offers the actions the current user may take on it. The
 * constructor stores the ticket and a view flag, sets up the color maps and then calls Init. Init
 * loads the full ticket detail by id and fills the labels, the deadline row and the notes grid. It
 * then hands off to WorkprogressSubmit (submitter view) or Workprogress (handler view), which
 * rebuild the step bar and attach handlers to the two reusable buttons. Accept, handle and
 * transfer run Init again on this open dialog, while revoke, resubmit and confirm close it with
 * OK.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraLayout.Utils;
using GalvaTec.Core;
using GalvaTec.SupportTicket.BL;
using GalvaTec.SupportTicket.Properties;
using Telletra.UI.SupportTicket.Core.Model;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Reflection;
using System.Windows.Forms;
using Telletra.UI.Client.Resource;
using GalvaTec.Common.Control.Core;
using DevExpress.Utils;
using GalvaTec.Common.Control.CommonView;
using Newtonsoft.Json;
using Telletra.UI.SupportTicket.Core.Core;

namespace GalvaTec.SupportTicket.Form
{
    public partial class WorkOrderInformation : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Chooses the view: true shows the submitter's actions and the handler row, false shows
        /// the handler's actions and hides the handler row.
        /// </summary>
        public bool isISubmit = false;
        /// <summary>
        /// Used only by Revoke_Click; the other actions call SupportTicketUtil directly.
        /// </summary>
        private WordOrderBL wordOrderBL = new WordOrderBL();

        /// <summary>
        /// Badge colors keyed by priority code (0 to 2) and severity code (0 to 3); Init looks
        /// codes up with ContainsKey, so a code outside these keys leaves the badge color as it
        /// was.
        /// </summary>
        private Dictionary<int, System.Drawing.Color> _dicPriority = new Dictionary<int, System.Drawing.Color>();
        private Dictionary<int, System.Drawing.Color> _dicSeverity = new Dictionary<int, System.Drawing.Color>();

        /// <summary>
        /// Starts as the caller's ticket, but Init replaces it with the detail fetched by id, and
        /// every handler reads this field.
        /// </summary>
        private Telletra.UI.SupportTicket.Core.Model.WordOrder wordOrder;

        public WorkOrderInformation(Telletra.UI.SupportTicket.Core.Model.WordOrder order, bool bSubmit)
        {
            InitializeComponent();
            // Size, border and window state come from the shared DPI settings and replace the
            // designer's FixedToolWindow border.
            this.Size = ScreenDpiData.GetInstance().FormSize;
            this.MaximizeBox = ScreenDpiData.GetInstance().MaximizeBox;
            this.FormBorderStyle = ScreenDpiData.GetInstance().FormBorderStyle;
            this.WindowState = ScreenDpiData.GetInstance().FormWindowState;
            // Replaces the designer's date format on the notes grid with the localized one.
            gcDate.DisplayFormat.FormatString = TextResources.date;
            wordOrder = order;
            isISubmit = bSubmit;

            _dicPriority.Clear();
            _dicPriority.Add(0, System.Drawing.Color.FromArgb(216, 80, 63));
            _dicPriority.Add(1, System.Drawing.Color.FromArgb(247, 214, 72));
            _dicPriority.Add(2, System.Drawing.Color.FromArgb(84, 133, 236));

            _dicSeverity.Clear();
            _dicSeverity.Add(0, System.Drawing.Color.FromArgb(216, 80, 63));
            _dicSeverity.Add(1, System.Drawing.Color.FromArgb(240, 151, 89));
            _dicSeverity.Add(2, System.Drawing.Color.FromArgb(247, 214, 72));
            _dicSeverity.Add(3, System.Drawing.Color.FromArgb(84, 133, 236));

            // The designer fixes the three rating label cells at 64 wide; for English they are
            // widened to a DPI-scaled 124 and keep their current height, with min and max set
            // equal so the layout cannot change them.
            if (CultureLanguage.GetInstance().GetLanguage() == ClientLanguage.English)
            {
                var workWidth = ScreenDpiData.GetInstance().DpiWidth(124);
                var workHeaight = this.lci_business_capability.Size.Height;
                Size itemSize = new Size(workWidth, workHeaight);
                this.lci_business_capability.MaxSize = this.lci_business_capability.MinSize = itemSize;
                this.lci_response_speed.MaxSize = this.lci_response_speed.MinSize = itemSize;
                this.lci_evaluation_content.MaxSize = this.lci_evaluation_content.MinSize = itemSize;
            }
            // Init runs last because it reads isISubmit and the color maps set above.
            Init();
        }

        private void Init()
        {
            // The wait indicator covers lcmain while the detail loads, and it is closed on both
            // the early return and the normal path.
            ClientWait clientWait = new ClientWait();
            clientWait.Start(lcmain);
            // Hidden first on every run, so the appraisal group only appears when AppraiseProcess
            // finds the conditions met, including when Init runs again after an action.
            this.groupAppraise.Visibility = LayoutVisibility.Never;
            wordOrder = SupportTicketUtil.GetWordOrderDetail(wordOrder.id);
            // With no detail, the whole layout is hidden and a background image shown instead; no
            // buttons or step bar are set up.
            if (wordOrder == null)
            {
                BackImageData backImage = BackImageData.GetInstance();
                this.lcmain.Visible = false;
                this.BackgroundImage = backImage.Image;
                this.BackgroundImageLayout = ImageLayout.Center;
                clientWait.Close();
                return;
            }
            this.Text = wordOrder.id + " - " + wordOrder.title;
            labtypeName.Text = WorkOrderType.GetInstance().GetDes(wordOrder.type_name);
            labUserName.Text = wordOrder.handler_user_name;
            // 工单优先级
            labPriority.Text = wordOrder.priorityName;
            if (_dicPriority.ContainsKey(wordOrder.priority))
                labPriority.BackColor = _dicPriority[wordOrder.priority];
            // 工单严重性
            labSeverity.Text = wordOrder.severityName;
            if (_dicSeverity.ContainsKey(wordOrder.severity))
                labSeverity.BackColor = _dicSeverity[wordOrder.severity];

            //当前进行中截止日期
            if ((int)wordOrder.status < 4)
            {
                // For status codes below 4 the deadline row is shown. A ticket with is_timeout ==
                // 1 shows the colored badge instead of the deadline date text.
                this.espDeadline.Visibility = this.emptySpaceItem11.Visibility = this.lcilcdeadlineTitle.Visibility = LayoutVisibility.Always;

                if (wordOrder.is_timeout == 1)
                {
                    lcilabexpecteddateName.Visibility = LayoutVisibility.Always;
                    lcilcDeadline.Visibility = LayoutVisibility.Never;
                }
                else
                {
                    lcDeadline.Text = wordOrder.expected_dateName;

                    lcilabexpecteddateName.Visibility = LayoutVisibility.Never;
                    lcilcDeadline.Visibility = LayoutVisibility.Always;
                }
            }
            else
            {
                // For status codes of 4 and above the whole deadline row is hidden, together with
                // the spacer below it.
                this.espDeadline.Visibility = this.emptySpaceItem11.Visibility = lcilabexpecteddateName.Visibility = lcilcDeadline.Visibility = this.lcilcdeadlineTitle.Visibility = LayoutVisibility.Never;
            }

            // Both branches set the handler-row visibility explicitly, because a later Init run
            // must undo what the previous run set.
            if (isISubmit)
            {
                //提报人
                lcTerminal.Text = string.IsNullOrEmpty(wordOrder.request_user) ? wordOrder.user_name : wordOrder.request_user;
                // request_user wins when it is present; a null or empty value falls back to
                // user_name.
                lcilcHandlerDes.Visibility = lcilabUserName.Visibility = emptySpaceItem12.Visibility = LayoutVisibility.Always;
                WorkprogressSubmit(wordOrder);
            }
            else
            {
                //提报人
                lcTerminal.Text = wordOrder.user_name;
                lcilcHandlerDes.Visibility = lcilabUserName.Visibility = emptySpaceItem12.Visibility = LayoutVisibility.Never;
                Workprogress(wordOrder);
            }
            clientWait.Close();

            // The notes grid binds the content JSON after the wait indicator is closed. Content sent as plain
            // text (as the create form sends it) is one note at the ticket's creation time.
            List<GalvaTec.SupportTicket.Modules.Content> contents;
            try
            {
                contents = JsonConvert.DeserializeObject<List<GalvaTec.SupportTicket.Modules.Content>>(wordOrder.content);
            }
            catch (JsonException)
            {
                contents = new List<GalvaTec.SupportTicket.Modules.Content> { new GalvaTec.SupportTicket.Modules.Content { date = wordOrder.createdate, text = wordOrder.content } };
            }
            // The grid columns bind by FieldName "date" and "text", so the Content type must keep
            // those property names.
            this.gcNotes.DataSource = contents;
        }

        //已提交
        public void WorkprogressSubmit(Telletra.UI.SupportTicket.Core.Model.WordOrder wordOrder)
        {
            // Old Click subscribers are stripped and both button cells hidden before the switch,
            // so only the handler chosen for the current status stays attached and visible.
            AppraiseProcess();
            RemoveHandler(this.butName0);
            RemoveHandler(this.butName1);
            this.lcibutName0.Visibility = this.esibutName0.Visibility = LayoutVisibility.Never;
            this.lcibutName1.Visibility = LayoutVisibility.Never;

            bool _rechallenger = false;

            //初始化进度条
            SetStepProgressBarItem(wordOrder.status_changes);

            // Every case checks that the ticket's uid is the current user. Archived, Notsubmmitted
            // and Pengding attach revoke to butName1. Rejected and Reopened attach resubmit to
            // butName1 and show butName0 with its spacer for confirm. Closed and Processing leave
            // both buttons hidden.
            switch (wordOrder.status)
            {
                case WorkOrderProcessType.Archived:
                    {
                        if (wordOrder.uid == AppUtil.UidData.Uid)
                        {
                            this.butName1.Text = Resources.ticket_18;
                            this.butName1.Click += this.Revoke_Click;
                            _rechallenger = true;
                        }
                    }
                    break;
                case WorkOrderProcessType.Notsubmmitted:
                    {
                        if (wordOrder.uid == AppUtil.UidData.Uid)
                        {
                            this.butName1.Text = Resources.ticket_18;
                            this.butName1.Click += this.Revoke_Click;
                            _rechallenger = true;
                        }
                    }
                    break;
                case WorkOrderProcessType.Pengding:
                    {
                        if (wordOrder.uid == AppUtil.UidData.Uid)
                        {
                            this.butName1.Text = Resources.ticket_18;
                            this.butName1.Click += this.Revoke_Click;
                            _rechallenger = true;
                        }
                    }
                    break;
                case WorkOrderProcessType.Rejected:
                    {
                        if (wordOrder.uid == AppUtil.UidData.Uid)
                        {
                            this.butName1.Text = Resources.ticket_19;
                            this.butName1.Click += this.ResubmitWwordOrder_Click;
                            this.lcibutName0.Visibility = this.esibutName0.Visibility = LayoutVisibility.Always;
                            this.butName0.Text = Resources.ticket_20;
                            this.butName0.Click += this.ConfirmWordOrder_Click;
                            _rechallenger = true;
                        }
                    }
                    break;
                case WorkOrderProcessType.Reopened:
                    {
                        if (wordOrder.uid == AppUtil.UidData.Uid)
                        {
                            this.butName1.Text = Resources.ticket_19;
                            this.butName1.Click += this.ResubmitWwordOrder_Click;
                            this.lcibutName0.Visibility = this.esibutName0.Visibility = LayoutVisibility.Always;
                            this.butName0.Text = Resources.ticket_20;
                            this.butName0.Click += this.ConfirmWordOrder_Click;
                            _rechallenger = true;
                        }
                    }
                    break;
                case WorkOrderProcessType.Closed:
                    break;
                case WorkOrderProcessType.Processing:
                    break;
            }
            // The transfer button is never shown in the submitter view.
            this.lcibutLiuZhuan.Visibility = LayoutVisibility.Never;

            // butName1 is shown only when a case above gave it text and a handler.
            if (_rechallenger)
            {
                this.lcibutName1.Visibility = LayoutVisibility.Always;
            }
        }

        private void AppraiseProcess()
        {
            //评价内容可查看
            if (wordOrder.is_assess == 1 && wordOrder.is_handler_find_eval == 1 && wordOrder.handler_uid == AppUtil.UidData.Uid)
            {
                this.groupAppraise.Visibility = LayoutVisibility.Always;
                this.labText.Text = wordOrder.assess_content;
                try
                {
                    List<DictionaryModues> Data = JsonConvert.DeserializeObject<List<DictionaryModues>>(wordOrder.assess_star_json);
                    // Ratings are looked up by their Name in the parsed list and take the entry's
                    // Id as the star value. Bad JSON or a missing entry throws inside the try, the
                    // empty catch swallows it, and the ratings stay as they were.
                    var y = Data.Find(r => r.Name == "业务能力");
                    ratingYeWu.Rating = y.Id;
                    var u = Data.Find(r => r.Name == "响应速度");
                    ratingSuDu.Rating = u.Id;
                }
                catch
                {

                }
            }
        }

        //处理人
        private void Workprogress(Telletra.UI.SupportTicket.Core.Model.WordOrder wordOrder)
        {
            AppraiseProcess();
            RemoveHandler(this.butName0);
            RemoveHandler(this.butName1);
            this.lcibutName0.Visibility = this.esibutName0.Visibility = LayoutVisibility.Never;
            this.lcibutName1.Visibility = LayoutVisibility.Never;

            bool _rechallenger = false;

            //初始化进度条
            SetStepProgressBarItem(wordOrder.status_changes);

            // Archived shows butName0 as accept without any user check and leaves its spacer
            // hidden. Notsubmmitted (accept) and Pengding (open the handle dialog) use butName1
            // and only for the ticket's handler. The remaining statuses add nothing.
            switch (wordOrder.status)
            {
                case WorkOrderProcessType.Archived:
                    {
                        this.lcibutName0.Visibility = LayoutVisibility.Always;
                        this.butName0.Text = TextResources.ticket_21;
                        this.butName0.Click += this.AcceptWordOrder_Click;
                    }
                    break;
                case WorkOrderProcessType.Notsubmmitted:
                    {
                        if (wordOrder.handler_uid == AppUtil.UidData.Uid)
                        {
                            this.butName1.Text = Resources.ticket_25;
                            this.butName1.Click += this.AcceptWordOrder_Click;
                            _rechallenger = true;
                        }
                    }
                    break;
                case WorkOrderProcessType.Pengding:
                    {
                        if (wordOrder.handler_uid == AppUtil.UidData.Uid)
                        {
                            this.butName1.Text = Resources.ticket_23;
                            this.butName1.Click += this.HandleWordOrder_Click;
                            _rechallenger = true;
                        }
                    }
                    break;
                case WorkOrderProcessType.Rejected:
                    {
                    }
                    break;
                case WorkOrderProcessType.Reopened:
                    {
                    }
                    break;
                case WorkOrderProcessType.Closed:
                    {
                    }
                    break;
                case WorkOrderProcessType.Processing:
                    {
                    }
                    break;
            }

            //转办
            if (wordOrder.is_handler_forward == 1 && wordOrder.handler_uid == AppUtil.UidData.Uid && (int)wordOrder.status < 4)
                lcibutLiuZhuan.Visibility = LayoutVisibility.Always;
            else
                lcibutLiuZhuan.Visibility = LayoutVisibility.Never;

            if (_rechallenger)
            {
                this.lcibutName1.Visibility = LayoutVisibility.Always;
            }
        }

        /// <summary>
        /// Builds one step with its caption in a small fixed font. isActive true marks it Active;
        /// otherwise the item keeps the default state the library gives a new StepProgressBarItem.
        /// </summary>
        DevExpress.XtraEditors.StepProgressBarItem GetStepProgressBarItem(string caption, int progress = 0, bool isActive = true)
        {
            DevExpress.XtraEditors.StepProgressBarItem item = new DevExpress.XtraEditors.StepProgressBarItem();
            item.ContentBlock2.Caption = caption;
            item.ContentBlock2.Appearance.Caption.Font = new Font("Tahoma", 7.5f);
            item.Progress = progress;
            if (isActive)
            {
                item.State = DevExpress.XtraEditors.StepProgressBarItemState.Active;
            }
            return item;
        }

        void SetStepProgressBarItem(List<Telletra.UI.SupportTicket.Core.Model.StatusChange> status_changes)
        {
            // Drops the designer's five placeholder steps, so the bar holds only steps built from
            // status_changes.
            this.progressBar.Items.Clear();
            // Sorts the ticket's own list in place by status code, so steps appear in code order
            // whatever order the server used.
            status_changes.Sort((a, b) => a.status.CompareTo(b.status));
            foreach (var sc in status_changes)
            {
                // A status code missing from AppDictionary.GdztDic adds no step.
                var ztdt = AppDictionary.GdztDic.Find(r => r.Id == sc.status);

                if (ztdt != null)
                {
                    // While the ticket is still open (code below 4), the step for status 5 is
                    // captioned with ticket_24 instead of the dictionary name. A step is Active
                    // when its is_finish is 1.
                    if ((int)wordOrder.status < 4 && sc.status == 5)
                    {
                        if (sc.is_finish == 1)
                            this.progressBar.Items.Add(GetStepProgressBarItem(Resources.ticket_24, 0, true));
                        else
                            this.progressBar.Items.Add(GetStepProgressBarItem(Resources.ticket_24, 0, false));
                    }
                    else
                    {
                        if (sc.is_finish == 1)
                            this.progressBar.Items.Add(GetStepProgressBarItem(ztdt.Name, 0, true));
                        else
                            this.progressBar.Items.Add(GetStepProgressBarItem(ztdt.Name, 0, false));
                    }
                }
            }

            StepProgressBarItem temp = null;
            // At each boundary where an Active step is followed by a non-Active one, the
            // non-Active step gets Progress 50. Example: states Active, Active, Inactive, Inactive
            // give the third step 50 and the fourth 0. Active, Inactive, Active, Inactive give the
            // second and fourth 50.
            foreach (DevExpress.XtraEditors.StepProgressBarItem item in this.progressBar.Items)
            {
                if (temp != null && item.State != DevExpress.XtraEditors.StepProgressBarItemState.Active && temp.State == DevExpress.XtraEditors.StepProgressBarItemState.Active)
                {
                    item.Progress = 50;
                }
                temp = item;
            }
        }

        /// <summary>
        /// Codes 33001 to 33003 show ticket_27, any other failure the network error. Success (0)
        /// closes the dialog with OK.
        /// </summary>
        private void Revoke_Click(object sender, EventArgs e)
        {
            // Passes the ticket's own uid along with its id.
            Telletra.UI.SupportTicket.Core.Model.ErrorCode code = wordOrderBL.RevokeWordOrder(wordOrder.id, wordOrder.uid);

            if ((int)code >= 33001 && (int)code <= 33003)
            {
                XtraMessageBox.Show(Resources.ticket_27, Resources.tip, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
            else if (code != 0)
            {
                XtraMessageBox.Show(Resources.neterror, Resources.tip, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
            else
            {
                //重新请求工单详情
                wordOrder = SupportTicketUtil.GetWordOrderDetail(wordOrder.id);

                this.DialogResult = DialogResult.OK;
            }
        }

        //重新提交按钮事件
        public void ResubmitWwordOrder_Click(object sender, EventArgs e)
        {
            // On success the dialog closes with OK so the caller can refresh. Any returned text is
            // shown as the error message.
            string issubmit = Telletra.UI.SupportTicket.Core.Core.SupportTicketUtil.ResubmitSupportTicket(wordOrder.id, wordOrder.uid);
            if (string.IsNullOrEmpty(issubmit))//未返回值为提交成功
            {
                //重新请求工单详情
                wordOrder = SupportTicketUtil.GetWordOrderDetail(wordOrder.id);

                this.DialogResult = DialogResult.OK;
            }
            else
            {
                XtraMessageBox.Show(issubmit, Resources.tip, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }

        public void ConfirmWordOrder_Click(object sender, EventArgs e)
        {
            // Same contract as resubmit: an empty result closes with OK, any returned text is
            // shown.
            string issubmit = Telletra.UI.SupportTicket.Core.Core.SupportTicketUtil.ConfirmWordOrder(wordOrder.id);
            if (string.IsNullOrEmpty(issubmit))//未返回值为提交成功
            {
                //重新请求工单详情
                wordOrder = SupportTicketUtil.GetWordOrderDetail(wordOrder.id);

                this.DialogResult = DialogResult.OK;
            }
            else
            {
                XtraMessageBox.Show(issubmit, Resources.tip, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }

        public void AcceptWordOrder_Click(object sender, EventArgs e)
        {
            // Unlike resubmit and confirm, success keeps the dialog open and reruns Init, which
            // reloads the ticket and rebuilds the buttons for its new status.
            string issubmit = Telletra.UI.SupportTicket.Core.Core.SupportTicketUtil.AcceptWordOrder(wordOrder.id);
            if (string.IsNullOrEmpty(issubmit))//未返回值为提交成功
            {
                //重新请求工单详情
                Init();
            }
            else
            {
                XtraMessageBox.Show(issubmit, Resources.tip, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }

        private void HandleWordOrder_Click(object sender, EventArgs e)
        {
            // Opens the handle dialog on the current ticket; only an OK result reloads this view
            // through Init.
            HandleWordOrder order = new HandleWordOrder();
            order.Init(wordOrder);
            if (order.ShowDialog() == DialogResult.OK)
            {
                Init();
            }
        }

        /// <summary>
        /// Strips every Click subscriber from the control by reading the private Click event key
        /// (EventClick in .NET, ClickEvent in Mono) and the Events list through reflection. Init
        /// runs again after accept, handle or transfer and re-adds handlers with +=, so without
        /// this one click would fire every action attached so far. butLiuZhuan is never passed here, so its designer handler stays.
        /// </summary>
        private void RemoveHandler(Control control)
        {
            //去除事件
            object _object = (typeof(Control).GetField("EventClick", BindingFlags.Static | BindingFlags.NonPublic)
                ?? typeof(Control).GetField("ClickEvent", BindingFlags.Static | BindingFlags.NonPublic)).GetValue(control);
            EventHandlerList eventHandlerList = (EventHandlerList)typeof(Control)
            .GetProperty("Events", BindingFlags.Instance | BindingFlags.NonPublic)
            .GetValue(control, null);
            // The indexer returns the combined delegate of all subscribers, so one RemoveHandler
            // call drops them all.
            Delegate eventHandler = eventHandlerList[_object];
            eventHandlerList.RemoveHandler(_object, eventHandler);
        }

        private void butLiuZhuan_Click(object sender, EventArgs e)
        {
            // Opens the transfer dialog on the current ticket; OK reloads through Init, which can
            // hide this button once the user is no longer the handler.
            TheCirculation order = new TheCirculation();
            order.Init(wordOrder);
            if (order.ShowDialog() == DialogResult.OK)
            {
                Init();
            }
        }

        /// <summary>
        /// Escape closes with Cancel. Other keys go on to the base processing.
        /// </summary>
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            if (keyData == Keys.Escape)
            {
                this.DialogResult = DialogResult.Cancel;
            }
            return base.ProcessCmdKey(ref msg, keyData);
        }

        /// <summary>
        /// Clears the form's references on close. Init and every click handler read wordOrder or
        /// the color maps, so none of them can run on this instance afterwards.
        /// </summary>
        private void WorkOrderInformation_FormClosing(object sender, FormClosingEventArgs e)
        {
            wordOrderBL = null;
            wordOrder = null;
            _dicPriority = null;
            _dicSeverity = null;
        }
    }
}
