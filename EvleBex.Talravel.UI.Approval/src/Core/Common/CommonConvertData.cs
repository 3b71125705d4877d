/*
 * Converts sizes between units. GetSizeToB turns a count in MB, GB or TB into bytes by repeated
 * multiplication by 1024. GetFlowData formats a byte count with the largest unit that keeps the
 * number under 1024.
 */
using System;

namespace EvleBex.Talravel.UI.Approval.Core.Common
{
    public class CommonConvertData
    {
        /// <summary>
        /// Maps the setting unit onto SizeUnit, and an undefined value falls through to MB.
        /// </summary>
        public static long GetSizeToB(long size, FileSettingUnit unit)
        {
            SizeUnit su = SizeUnit.MB;
            switch (unit)
            {
                case FileSettingUnit.MB:
                    su = SizeUnit.MB;
                    break;
                case FileSettingUnit.GB:
                    su = SizeUnit.GB;
                    break;
                case FileSettingUnit.TB:
                    su = SizeUnit.TB;
                    break;
                default:
                    break;
            }
            return GetSizeToB(size, su);
        }
        public static long GetSizeToB(long size, SizeUnit unit)
        {
            long rate = 0;
            if (unit == SizeUnit.B)
            {
                rate = size;
            }
            else
            {
                rate = size;
                // Multiplies once for each step down the SizeUnit order, so 2 GB (GB is 3)
                // multiplies three times: 2 × 1024³ = 2147483648. Unless overflow checking is
                // enabled, huge inputs wrap without error.
                while (unit != SizeUnit.B)
                {
                    rate *= 1024;
                    unit--;
                }
            }
            return rate;
        }
        public static string GetFlowData(double rate)
        {
            // Bytes print as whole numbers and larger units get one decimal: 1536 gives "1.5KB"
            // and 1023 gives "1023B". Values of 1024 TB or more still print in TB.
            if (rate < 1024)
            {
                return $"{Math.Round(rate)}{SizeUnit.B.ToString()}";
            }
            double rateKB = rate / 1024;
            if (rateKB < 1024)
            {
                return $"{Math.Round(rateKB, 1)}{SizeUnit.KB.ToString()}";
            }
            double rateMB = rateKB / 1024;
            if (rateMB < 1024)
            {
                return $"{Math.Round(rateMB, 1)}{SizeUnit.MB.ToString()}";
            }
            double rateGB = rateMB / 1024;
            if (rateGB < 1024)
            {
                return $"{Math.Round(rateGB, 1)}{SizeUnit.GB.ToString()}";
            }
            double rateTB = rateGB / 1024;
            return $"{Math.Round(rateTB, 1)}{SizeUnit.TB.ToString()}";
        }
    }
}
