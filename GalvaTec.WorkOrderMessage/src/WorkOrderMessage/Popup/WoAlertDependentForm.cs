/*
 * Polls the work-order handler every two seconds from a hidden, minimized form and keeps the list
 * of messages shown in a topmost alert window. Each tick merges newly reported messages, renumbers
 * them, and then either starts the alert window on its own message-loop thread, sends it the
 * updated list through BeginInvoke, or closes it when the list is empty. When the user dismisses
 * the window, its ids are collected so the next tick drops them.
 */
using GalvaTec.WorkOrderMessage.DB;
using GalvaTec.WorkOrderMessage.Modules;
using GalvaTec.WorkOrderMessage.UI;
using System;
using System.Drawing;
using System.Threading;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using System.Linq;
using System.Collections.Generic;
namespace GalvaTec.WorkOrderMessage.Popup
{
    public class WoAlertDependentForm : XtraForm
    {
        private WoAlertWindowForm _alertform = null;
        private List<TaskWorkOrderMessage> _pops = new List<TaskWorkOrderMessage>();
        private List<string> _ignoreIds = new List<string>();
        private System.ComponentModel.IContainer components = null;

        public WoAlertDependentForm()
        {
            InitializeComponent();

            //note 不要將Form顯示，為計時使用
            var timer = new System.Windows.Forms.Timer();
            // A Windows Forms timer ticks on the thread that created this form, so the lists are
            // only changed on that thread.
            timer.Interval = 2000;
            timer.Tick += timer_Tick;
            timer.Start();
        }

        private void timer_Tick(object sender, EventArgs e)
        {
            var handler = WorkOrderHandler.GetInstance();

            var lastestPops = handler.LastestPopup();
            // This block also runs when only dismissed ids are pending, so a dismissal takes
            // effect even if nothing new arrives; because the current ids are read before the
            // ignored ones are removed, a dismissed message is neither kept nor added again on
            // this tick.
            if (lastestPops.Count > 0 || _ignoreIds.Count > 0)
            {


                // 取出現在顯示的id
                var popCurrentIds = _pops.Select(s => s.id).ToList();
                // 不顯示中的id且有出現過的
                _ignoreIds = _ignoreIds.Intersect(popCurrentIds).Distinct().ToList();

                // 篩選目前要忽略的id (利用intersect來判斷一開始第一筆有顯示的，但被disposed不要再產生又出現)
                _pops = _pops.Where(s => !_ignoreIds.Contains(s.id)).ToList();


                //note 決定哪一些要訊息要呈現
                var submitPops = lastestPops.Where(w => !popCurrentIds.Contains(w.id)).OrderByDescending(o => o.create_date).ToList();
                // New messages are numbered after the highest page number still kept, newest
                // first: with pages 1 to 3 kept and two new messages, the newer gets 4 and the
                // older 5.
                var max = _pops.Count > 0 ? _pops.Max(s => s.pagenum) : 0;
                foreach (var s in submitPops)
                {
                    max++;
                    s.pagenum = max;//重新產生pagenum 連續性
                }

                _pops.AddRange(submitPops);
            }

            try
            {
                //note 要呈現在右下角的內容
                if (_pops.Count > 0)
                {
                    if (_alertform == null)//第一次出現
                    {
                        _alertform = new WoAlertWindowForm();
                        _alertform.Disposed += AlertformOnDisposed;
                        _alertform.SendPopupsInfo(_pops);
                        _alertform.TopMost = true;

                        // Application.Run gives the alert window its own message loop on a
                        // background thread, so its events run there and not on this thread.
                        var thP = new Thread(() =>
                        {
                            Application.Run(_alertform);
                        });
                        //設置背景執行緒
                        thP.IsBackground = true;
                        thP.Start();
                    }
                    else
                    {
                        //更新資料 (on the alert window's own thread)
                        var alertform = _alertform;
                        // A copy is passed so the alert thread never reads the list this thread
                        // keeps changing.
                        var pops = _pops.ToList();
                        alertform.BeginInvoke(new Action(() => alertform.SendPopupsInfo(pops)));
                    }
                }
                else
                {
                    if (_alertform != null)
                    {
                        // Closing on the alert window's own thread ends its loop and disposes it.
                        _alertform.BeginInvoke(new Action(_alertform.Close));
                        // This is cleared at once, so when the closed window's Disposed handler
                        // runs, its sender no longer matches and its ids are not ignored.
                        _alertform = null;
                    }
                }
            }
            catch (Exception ex)
            {

            }
        }

        private void AlertformOnDisposed(object sender, EventArgs e)
        {
            // Ids shown when the user dismissed the window are remembered, so the next tick
            // removes them from the list instead of showing them again. This runs on the alert
            // window's thread, so the lists are changed on this form's thread, and only for the
            // window still current (not one the timer closed already).
            BeginInvoke(new Action(() =>
            {
                if (_alertform != sender)
                    return;
                _ignoreIds.AddRange(_pops.Select(s => s.id).ToList());
                _alertform = null;
            }));
        }

        protected override CreateParams CreateParams
        {
            get
            {
                CreateParams cp = base.CreateParams;

                cp.ExStyle &= ~0x40000;
                cp.ExStyle |= 0x80800A0;

                return cp;
            }
        }

        protected override void OnResize(EventArgs e)
        {
            // Whenever the form is minimized it is hidden, which keeps the timer host out of view.
            if (WindowState == FormWindowState.Minimized)
            {
                Hide();
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            SuspendLayout();
            AutoScaleDimensions = new SizeF(96F, 96F);
            AutoScaleMode = AutoScaleMode.Dpi;
            ClientSize = new Size(52, 21);
            ControlBox = false;
            FormBorderStyle = FormBorderStyle.SizableToolWindow;
            IconOptions.ShowIcon = false;
            Name = "DlpAlertDependentForm";
            ShowInTaskbar = false;
            Text = " ";
            WindowState = FormWindowState.Minimized;
            ResumeLayout(false);
        }
    }
}
