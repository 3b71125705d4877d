using DevExpress.LookAndFeel;
using DevExpress.Skins;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using GalvaTec.Common.Control.Core;
using GalvaTec.Core.Common;
using GalvaTec.SupportTicket.Form;
using System;
using System.Drawing;
using System.Net;
using System.Security.Cryptography.X509Certificates;
using System.Windows.Forms;
using Telletra.UI.Client.Resource;

namespace GalvaTec.SupportTicket
{
    /// <summary>
    /// 工单程序入口: -workorder_create 新建工单; -workorder_info &lt;id&gt; [submit] 工单详情 (submit: 提交人视图, 否则处理人视图); 退出码 0: 以 OK 关闭
    /// </summary>
    static class Program
    {
        [STAThread]
        static int Main(string[] args)
        {
            WindowsFormsSettings.SetDPIAware();
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            AppearanceObject.DefaultFont = SystemFonts.MessageBoxFont;
            SkinManager.EnableFormSkins();
            ScreenDpiData.GetInstance();
            UidData.GetInstance();
            CultureLanguage.GetInstance();
            UserLookAndFeel.Default.SetSkinStyle("Office 2019 White");
            ServicePointManager.ServerCertificateValidationCallback +=
                    delegate (object sender, X509Certificate certificate, X509Chain chain,
                                System.Net.Security.SslPolicyErrors sslPolicyErrors)
                    { return sslPolicyErrors == System.Net.Security.SslPolicyErrors.None; };
            switch (args.Length > 0 ? args[0] : string.Empty)
            {
                // Both forms are dialogs: they end by setting DialogResult.
                case "-workorder_create":
                    return new WorkCreateJob().ShowDialog() == DialogResult.OK ? 0 : 2;
                case "-workorder_info" when args.Length > 1:
                    return new WorkOrderInformation(new Telletra.UI.SupportTicket.Core.Model.WordOrder { id = long.Parse(args[1]) }, args.Length > 2 && args[2] == "submit").ShowDialog() == DialogResult.OK ? 0 : 2;
            }
            Console.Error.WriteLine("usage: GalvaTec.SupportTicket.exe -workorder_create | -workorder_info <id> [submit]");
            return 1;
        }
    }
}
