/*
 * Reads the DevExpress DPI scale factor once into a lazily created shared instance and scales
 * widths by it.
 */
using System;
using System.Windows.Forms;
namespace EvleBex.Talravel.UI.Approval.Core.Common
{
    public class ScreenDPI
    {
        private static ScreenDPI instance;

        public static ScreenDPI GetInstance()
        {
            if(instance == null)
            {
                instance = new ScreenDPI();
            }
            return instance;
        }

        private double rate = 1d;

        private ScreenDPI()
        {
            try
            {
                // Any exception leaves the rate at 1, so sizes pass through unscaled.
                rate = DevExpress.Skins.DpiProvider.Default.DpiScaleFactor;
            }
            catch { }
        }
        public double DPIRate
        {
            get
            {
                return rate;
            }
        }
        public int DPIWidth(double width)
        {
            // At rate 1.5, width 15 gives 22.5, which Math.Round rounds to even: 22.
            return (int)Math.Round(rate * width);
        }
    }
}
