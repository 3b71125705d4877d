/*
 * Runs a single-instance WinForms process with no main window that polls for flow task notices and
 * shows them in two stages. A one-second timer takes new notices from PopUpData and hands them to
 * a topmost alert window, buffering them in _pop until an alert has actually become visible. When
 * the alert raises ClickOpenForm, OpenForm queues the chosen notices in _data under a lock. A
 * second one-second timer drains that queue into an ApplyInformationForm. A named mutex decides
 * whether this process runs the loop; any later launch only runs the duplicate-process check and
 * ends.
 */
using System;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using System.Collections.Generic;
using System.Diagnostics;
using System.Net.Security;
using System.Security.Cryptography.X509Certificates;
using DevExpress.LookAndFeel;
using DevExpress.XtraEditors;
using System.Drawing;

using EvleBex.Talravel.UI.Approval.Core.Flow;
using GalvaTec.Info.Core.Popup;
using GalvaTec.Info;
using GalvaTec.Core.Core;
using GalvaTec.Core.Common;
using Telletra.UI.Client.Resource;
using DevExpress.Skins;
using DevExpress.Utils;
using NSEC.Util;

namespace GalvaTec.Popup
{
    static class Program
    {
        /// <summary>
        /// 应用程序的主入口点。
        /// </summary>
        [STAThread]
        static void Main()
        {
            string mutexName = "6374AABA-651A-4A64-B663-171D90B88788";

            // createNew is true only when this call created the named mutex, so only the first
            // launch enters the loop. Because initiallyOwned is false, ownership comes from the
            // WaitOne below.
            Mutex myMutex = new Mutex(false, mutexName, out var createNew);
            if (createNew)
            {
                ClientLogger.Log(LOG_LEVEL.INFORMATION, "START_POP!!");
                myMutex.WaitOne(); //获得使用权
                // DPI awareness and the text rendering default are set before any form is created.
                WindowsFormsSettings.SetDPIAware();
                Application.EnableVisualStyles();
                Application.SetCompatibleTextRenderingDefault(false);
                AppearanceObject.DefaultFont = new System.Drawing.Font("Microsoft Yahei", 9f);
                SkinManager.EnableFormSkins();
                // 获取静态数据	
                UidData.GetInstance();
                CultureLanguage.GetInstance();
                DeleteSqliteFile.DeleteFile();

                UserLookAndFeel.Default.SetSkinStyle("Office 2019 White");

                // PopUpData is started before the timers, so the first TickData already polls it.
                _back.Start();
                timerPop.Tick += TickData;
                timerPop.Start();
                timer.Tick += Tick;
                timer.Start();
                // Run with no form keeps a message loop alive without a main window, which the
                // WinForms timers need in order to tick. It returns only when the loop is exited,
                // and the mutex is then released on the same thread that acquired it.
                Application.Run();

                try
                {
                    myMutex.ReleaseMutex();
                }
                catch (Exception e)
                {
                    ClientLogger.Log(LOG_LEVEL.ERROR, "ReleaseMutex_ERROR!!" + e.Message);
                }

                ClientLogger.Log(LOG_LEVEL.INFORMATION, "END_POP!!");
            }
            else
            {
                InitBeforeLogon();
            }
        }
        /// <summary>
        /// Returns true when no other process shares this process name, and false otherwise. For
        /// example, with two processes of the same name, the other one's Id differs, the inner
        /// throw is logged with its stack trace and rethrown, and the outer catch returns false.
        /// Errors from the Process calls take the same path.
        /// </summary>
        public static bool InitBeforeLogon()
        {
            var result = false;
            try
            {
                try
                {
                    // 获取当前进程
                    var current = Process.GetCurrentProcess();
                    // 遍历与当前进程名称相同的进程列表
                    foreach (var process in Process.GetProcessesByName(current.ProcessName))
                    {
                        // 如果实例已经存在则忽略当前进程
                        if (process.Id != current.Id)
                        {
                            throw new Exception();
                        }
                    }
                }
                catch (Exception ex)
                {
                    ClientLogger.Log(LOG_LEVEL.ERROR, "GALVATEC_POPUP_REPEAT!!" + ex.Message + "!!" + ex.StackTrace);
                    throw new Exception();
                }

                result = true;
            }
            catch (Exception ex)
            {
                ClientLogger.Log(LOG_LEVEL.ERROR, "GALVATEC_POPUP_REPEAT!!" + ex.Message);
                result = false;
            }

            return result;
        }

        /// <summary>
        /// The current alert window, or null once it has been disposed.
        /// </summary>
        private static DlpAlertWindowForm _alert = null;
        /// <summary>
        /// Notices waiting for the detail window. Shared by OpenForm and Tick, so it is only
        /// touched under _obj.
        /// </summary>
        static List<custom_flow_tasks_notice> _data = new List<custom_flow_tasks_notice>();
        static PopUpData _back = new PopUpData();
        static System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer { Interval = 1000 };
        static System.Windows.Forms.Timer timerPop = new System.Windows.Forms.Timer { Interval = 1000 };
        static object _obj = new object();
        /// <summary>
        /// True only while an alert is visible; it is reset when that alert is disposed.
        /// </summary>
        static bool _showApplyPopForm = false;
        /// <summary>
        /// Notices waiting for an alert to become visible; they carry over across alerts that never
        /// showed.
        /// </summary>
        static List<custom_flow_tasks_notice> _pop = new List<custom_flow_tasks_notice>();
        static void Tick(object sender, EventArgs e)
        {
            List<custom_flow_tasks_notice> dataSend = new List<custom_flow_tasks_notice>();
            lock (_obj)
            {
                if (_data.Count > 0)
                {
                    // The form gets the results of Clone rather than the queued objects
                    // themselves.
                    dataSend = _data.Select(x => x.Clone() as custom_flow_tasks_notice).ToList();
                    List<string> ids = dataSend.Select(x => x.id).ToList();
                    // Filtering by id removes every taken entry. For example, _data holding ids A
                    // and B yields a batch of A and B and leaves _data empty.
                    _data = _data.Where(x => !ids.Contains(x.id)).ToList();
                }
            }

            if (dataSend.Count > 0)
            {

                ClientLogger.Log(LOG_LEVEL.INFORMATION, "ALERT_INFORMATION!!" + dataSend.Count + "INFO_JSON:" + ClassToJson.CommonClassToJson(dataSend));
                try
                {
                    // Each batch opens its own detail form, so two ticks with data give two forms.
                    ApplyInformationForm form = new ApplyInformationForm(dataSend);
                    form.Disposed += Form_Disposed;
                    form.BringToFront();
                    form.Show();
                    form.Activate();
                }
                catch(Exception or)
                {
                    ClientLogger.Log(LOG_LEVEL.ERROR, "ALert_INFORMATION_ERROR!!"+or.Message);
                }
            }
        }

        private static void Form_Disposed(object sender, EventArgs e)
        {
            try
            {
                // Runs after every detail form is disposed; any failure is ignored.
                GC.Collect();
            }
            catch { }
        }

        private static void TickData(object sender, EventArgs e)
        {
            OpenPopApplyForm();
        }

        private static void OpenPopApplyForm()
        {
            try
            {
                List<custom_flow_tasks_notice> data = _back.GetData();

                // A pending _pop alone is enough to retry, so notices that were buffered for an
                // alert that never became visible are offered again.
                if (data.Count > 0 || _pop.Count > 0)
                {
                    ClientLogger.Log(LOG_LEVEL.INFORMATION, "-----------SHOW_ALERT_FORM!!" + data.Count + "_pop_JSON:" + ClassToJson.CommonClassToJson(data));

                    // While no alert is visible, the buffer path is used; otherwise new notices go
                    // straight to the open alert.
                    if (!_showApplyPopForm)
                    {
                        ClientLogger.Log(LOG_LEVEL.INFORMATION, "ALERT_ISORNOT_NULL!!" + (_alert != null));

                        if (_alert != null)
                        {
                            try
                            {
                                // An alert that exists but never became visible is closed. Its
                                // Disposed handler then clears _alert and the flag before the
                                // replacement is assigned.
                                _alert.Close();
                            }
                            catch (Exception er)
                            {
                                ClientLogger.Log(LOG_LEVEL.INFORMATION, "ALERT_NOT_NULL_DISPOSE!!" + er.Message);
                            }
                        }

                        _pop.AddRange(data);

                        ClientLogger.Log(LOG_LEVEL.INFORMATION, "ALERT_IS_NULL_COUNT!!" + data.Count + "!!POP:" + _pop.Count);

                        _alert = new DlpAlertWindowForm();
                        _alert.TopMost = true;
                        // The buffer is cleared only once the alert is really on screen, so
                        // notices are not lost if it never appears.
                        _alert.VisibleChanged += delegate (object o, EventArgs args)
                        {
                            if (_alert.Visible)
                            {
                                ClientLogger.Log(LOG_LEVEL.INFORMATION, "_ALERTFORM_VisibleChanged!!");
                                _showApplyPopForm = true;
                                _pop.Clear();
                            }
                        };
                        _alert.ClickOpenForm += OpenForm;
                        // The whole buffer is sent, which includes both the older carried-over
                        // notices and this tick's notices.
                        _alert.SendPopupsInfo(_pop);

                        _alert.Disposed += delegate (object senders, EventArgs args)
                        {
                            _showApplyPopForm = false;
                            _alert = null;
                            ClientLogger.Log(LOG_LEVEL.INFORMATION, "ALERTFORM_DISPOSE!!");
                        };

                        _alert.Show();
                    }
                    else
                    {
                        ClientLogger.Log(LOG_LEVEL.INFORMATION, "ALERT_NOT_IS_NULL_COUNT!!" + data.Count);
                        // Here the new notices bypass _pop entirely.
                        _alert.SendPopupsInfo(data);
                    }
                }

            }
            catch (Exception ex)
            {
                ClientLogger.Log(LOG_LEVEL.INFORMATION, "ALERT_FORM_SHOW_EXCEPTION!!" + ex.Message + "!!" + ex.StackTrace);
            }
        }

        private static void OpenForm(List<custom_flow_tasks_notice> data)
        {
            // An empty selection adds nothing to the queue and is not logged.
            if (data.Count > 0)
            {
                ClientLogger.Log(LOG_LEVEL.INFORMATION, "ALERT_OPENFORM!!" + data.Count);
                lock (_obj) 
                {
                    // A notice already queued is not queued again: the detail window takes each id once.
                    _data.AddRange(data.Where(x => _data.All(d => d.id != x.id)).Select(x => x.Clone() as custom_flow_tasks_notice).ToList());
                }
                
            }
        }


    }
}
