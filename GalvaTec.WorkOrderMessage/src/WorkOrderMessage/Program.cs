using DevExpress.LookAndFeel;
using DevExpress.Skins;
using DevExpress.XtraEditors;
using GalvaTec.Core.Common;
using NSEC.Util;
using System;
using System.Threading;
using System.Windows.Forms;

namespace GalvaTec.WorkOrderMessage
{
    /// <summary>
    /// 工单消息程序入口: 单实例, 无主窗体; 消息任务的计时器在本线程的消息循环中运行
    /// </summary>
    static class Program
    {
        [STAThread]
        static void Main()
        {
            using (Mutex mutex = new Mutex(false, "7A1D2C4E-5B3F-4E8A-9C6D-0F1E2D3C4B5A", out bool createNew))
            {
                if (!createNew)
                {
                    ClientLogger.Log(LOG_LEVEL.ERROR, "GALVATEC_WORKORDERMESSAGE_REPEAT!!");
                    return;
                }
                WindowsFormsSettings.SetDPIAware();
                Application.EnableVisualStyles();
                Application.SetCompatibleTextRenderingDefault(false);
                SkinManager.EnableFormSkins();
                UserLookAndFeel.Default.SetSkinStyle("Office 2019 White");
                new App().StartMessageTask();
                Application.Run();
            }
        }
    }
}
