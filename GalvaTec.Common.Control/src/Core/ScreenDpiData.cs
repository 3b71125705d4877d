using System;
using System.Drawing;
using System.Windows.Forms;

namespace GalvaTec.Common.Control.Core
{
    /// <summary>
    /// 屏幕缩放比例，以及各窗体共用的窗体大小与样式
    /// </summary>
    public class ScreenDpiData
    {
        private static ScreenDpiData _instance;

        public static ScreenDpiData GetInstance()
        {
            if (_instance == null)
            {
                _instance = new ScreenDpiData();
            }
            return _instance;
        }

        private ScreenDpiData()
        {
            try
            {
                // The screen's dots per inch against the 96 of a 100% scale; on any failure it stays 1.
                using (Graphics g = Graphics.FromHwnd(IntPtr.Zero))
                {
                    DPIRate = g.DpiX / 96d;
                }
            }
            catch { }
            FormSize = new Size(DpiWidth(1100), DpiWidth(720));
        }

        public double DPIRate { get; } = 1d;

        public int DpiWidth(double width)
        {
            return (int)Math.Round(DPIRate * width);
        }

        /// <summary>
        /// 窗体大小（主窗体改变大小时记下，其他窗体按此打开）
        /// </summary>
        public Size FormSize { get; set; }

        public bool MaximizeBox { get; } = true;

        public FormWindowState FormWindowState { get; } = FormWindowState.Normal;

        public FormBorderStyle FormBorderStyle { get; } = FormBorderStyle.Sizable;
    }
}
