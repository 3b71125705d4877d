using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.LookAndFeel;
using DevExpress.Utils;
using EvleBex.Talravel.Client.FileMaker.Core;
using GalvaTec.Core.Common;
using GalvaTec.Core.Core;

namespace EvleBex.Talravel.Client.FileMaker
{
    static class Program
    {
        /// <summary>
        /// 应用程序的主入口点。参数为 GUID 时，打开注册表 TmpDeApp 下该 GUID 记下的文件和文件夹。
        /// </summary>
        [STAThread]
        static void Main(string[] args)
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            AppearanceObject.DefaultFont = SystemFonts.MessageBoxFont;
            UserLookAndFeel.Default.SetSkinStyle("Office 2019 White");
            List<SelectPath> paths = null;
            if (args.Length > 0 && CommonDataChange.IsGuid(args[0]))
            {
                paths = FileMakerDalcs.GetPath(args[0]);
            }
            Application.Run(new MainFrm(paths));
        }
    }
}
