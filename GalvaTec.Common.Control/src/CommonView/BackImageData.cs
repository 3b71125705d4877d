/*
 * Picks a background image that matches the screen's DPI scaling rate and holds it in one shared
 * instance. GetInstance builds that instance on its first call. The constructor then reads the
 * current rate from ScreenDpiData a single time and maps it to an image resource. A rate change
 * after that point has no effect on Image unless a caller assigns the field itself.
 */
using System;
using GalvaTec.Common.Control.Core;
using System.Drawing;
using System.Globalization;
using GalvaTec.Common.Control.Properties;

namespace GalvaTec.Common.Control.CommonView
{
    public class BackImageData
    {
        private static BackImageData _instance;
        /// <summary>
        /// Public and writable, so any caller can replace the image that the constructor picked.
        /// </summary>
        public Image Image;

        /// <summary>
        /// The first call runs the constructor, which reads the DPI rate. Every later call returns
        /// that same object.
        /// </summary>
        public static BackImageData GetInstance()
        {
            if (_instance == null)
            {
                _instance = new BackImageData();
            }

            return _instance;
        }

        private BackImageData()
        {
            // Rounding to two places and using the invariant culture make the string match the
            // cases below in any locale. For example, 1.249 becomes "1.25", and 1.0 prints as "1".
            var str = Math.Round(ScreenDpiData.GetInstance().DPIRate, 2);
            switch (str.ToString(CultureInfo.InvariantCulture))
            {
                // The rates 1, 1.25 and 1.5 all share telescope_1, so the first separate image
                // appears at 1.75.
                case "1":
                    Image = Resources.telescope_1;
                    break;
                case "1.25":
                    Image = Resources.telescope_1;
                    break;
                case "1.5":
                    Image = Resources.telescope_1;
                    break;
                case "1.75":
                    Image = Resources.telescope_1_75;
                    break;
                case "2":
                    Image = Resources.telescope_02;
                    break;
                case "2.25":
                    Image = Resources.telescope_2_25;
                    break;
                case "2.5":
                    Image = Resources.telescope_2_5;
                    break;
                case "3":
                    Image = Resources.telescope_03;
                    break;
                case "3.5":
                    Image = Resources.telescope_3_5;
                    break;
                // Any unlisted rate, such as 1.1 or 2.75, uses the same image as 1, 1.25 and 1.5.
                default:
                    Image = Resources.telescope_1;
                    break;
            }
        }
    }
}
