/*
 * Runs the desktop application as a single instance. Main creates a named mutex, and only the
 * process that created it sets up the server address, the DevExpress look and culture, and the
 * certificate check, then runs the main form, releasing the mutex and calling WriteApi after the
 * form closes. A later launch finds the mutex already present and calls InitBeforeLogon, which
 * brings the running copy's window to the front.
 */
using DevExpress.LookAndFeel;
using DevExpress.Skins;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using GalvaTec.AppStore.Dal;
using GalvaTec.AppStore.Dal.CommonMethod;
using GalvaTec.AppStore.Models.ReturnModel;
using Telletra.UI.Client.Resource;
using NSEC.Util;
using System;
using System.Net;
using System.Net.Security;
using System.Security.Cryptography.X509Certificates;
using System.Threading;
using System.Windows.Forms;
using GalvaTec.Core.Common;

namespace GalvaTec.AppStore
{
    internal static class Program
    {
        /// <summary>
        /// 应用程序的主入口点。
        /// </summary>
        [STAThread]
        static void Main()
        {
            //增加互斥体，防止重复启动
            string mutexName = "6385AABA-651A-4A64-B663-171D90B88794";
            // ret is true only when this call created the mutex, so a second launch gets false and
            // takes the else branch.
            Mutex mutex = new Mutex(false, mutexName, out bool ret);
            if (ret)
            {
                // Taking ownership here lets the same thread call ReleaseMutex after Run returns;
                // ReleaseMutex throws when the calling thread does not own the mutex.
                mutex.WaitOne();

                // The server URL and uid are loaded from UidData only when no URL has been set
                // yet.
                if (string.IsNullOrEmpty(InitInfo.ZenServerServerUrl))
                {
                    InitInfo.ZenServerServerUrl = UidData.GetInstance().ServerUrl;
                    InitInfo.uid = UidData.GetInstance().Uid;
                }
                WindowsFormsSettings.SetDPIAware();
                Application.EnableVisualStyles();
                Application.SetCompatibleTextRenderingDefault(false);
                AppearanceObject.DefaultFont = System.Drawing.SystemFonts.MessageBoxFont;
                SkinManager.EnableFormSkins();
                CultureLanguage.GetInstance();
                UserLookAndFeel.Default.SetSkinStyle("Office 2019 White");
                Application.EnableVisualStyles();
                Application.SetCompatibleTextRenderingDefault(false);

                // The callback accepts a server certificate only when SslPolicyErrors is None.
                ServicePointManager.ServerCertificateValidationCallback +=
                delegate (object sender, X509Certificate certificate, X509Chain chain, SslPolicyErrors sslPolicyErrors)
                {
                    return sslPolicyErrors == SslPolicyErrors.None;
                };

                AppProfile appProfile = new AppProfile();
                // Run blocks until the main form closes, so the mutex release and WriteApi happen
                // at shutdown.
                Application.Run(new MainFrm());

                // Errors are logged, not rethrown; if ReleaseMutex throws, WriteApi is skipped.
                try
                {
                    mutex.ReleaseMutex();
                    AppLocalApi.Instance().WriteApi();
                }
                catch (Exception ex1)
                {
                    Logger.Log(LOG_LEVEL.LOG_ERROR, "ReleaseMutex_error" + ex1.Message);
                }
            }
            else
            {
                // The return value is ignored, and this process leaves Main without opening its
                // own form.
                InitBeforeLogon("应用管理");
            }
        }

        /// <summary>
        /// 启动前验证限制启动唯一一个应用
        /// </summary>
        /// <param name="name">窗口标题</param>
        public static bool InitBeforeLogon(string name)
        {
            bool ret = false;
            try
            {
                try
                {
                    System.Diagnostics.Process currProcess = System.Diagnostics.Process.GetCurrentProcess();
                    foreach (System.Diagnostics.Process pro in System.Diagnostics.Process.GetProcessesByName(currProcess.ProcessName))
                    {
                        // The match needs the same process name and an exact window title, so a
                        // process with an empty title is skipped.
                        if (pro.Id != currProcess.Id && pro.MainWindowTitle.Equals(name))
                        {
                            // FindWindow looks the window up by its title, not through the process
                            // that matched.
                            var hwnd = NativeMethod.FindWindow(null, name);
                            NativeMethod.ShowWindow(hwnd, 5);
                            NativeMethod.SetForegroundWindow(hwnd);
                            // This throw marks "found": the inner catch logs it, along with any
                            // error from the process query, and rethrows, so the outer catch
                            // leaves ret false.
                            throw new Exception();
                        }
                    }
                }
                catch (Exception ex)
                {
                    Logger.Log(LOG_LEVEL.LOG_ERROR, $"GalvaTec.AppStore_OPEN_REPEAT!!{ex.Message}{ex.StackTrace}");
                    throw new Exception();
                }
                // This is reached only when no other matching process was found, so the method
                // returns true.
                ret = true;
            }
            catch (Exception ex)
            {
                Logger.Log(LOG_LEVEL.LOG_ERROR, $"GalvaTec.AppStore_ERROR!!{ex.Message}");
            }
            return ret;
        }
    }
}
