/*
 * Converts byte counts to whole megabytes, formats a byte count as a short text with the largest
 * fitting unit, and multiplies a size in a given unit back to bytes, using 1024 per unit step.
 */
using System;

namespace GalvaTec.Core.Core
{
    public class SizeChangeData
    {
        /// <summary>
        /// 将size转为MB
        /// </summary>
        /// <param name="rate"></param>
        /// <returns></returns>
        public static int ChangeSizeToMB(double rate)
        {
            // Divides by 1024 twice and truncates, so anything under 1 MB gives 0. For example,
            // 5,500,000 gives 5371.1, then 5.24, then 5.
            if (rate < 1024)
                return 0;
            double vale = rate / 1024;
            if (vale < 1024)
                return 0;
            return (int)(vale / 1024);
        }
        /// <summary>
        /// Divides by 1024 until the value drops under 1024. Bytes are rounded to a whole number
        /// and larger units to one decimal (Math.Round rounds midpoints to even). For example, 1536
        /// gives "1.5KB" and 500.4 gives "500B".
        /// </summary>
        public static string GetFlowData(double rate)
        {
            if (rate < 1024)
            {
                return string.Format("{0}{1}", Math.Round(rate), SizeUnits.B.ToString());
            }
            else
            {
                double tmp1 = rate / 1024;
                if (tmp1 < 1024)
                {
                    return string.Format("{0}{1}", Math.Round(tmp1, 1), SizeUnits.KB.ToString());
                }
                else
                {
                    double tmp2 = tmp1 / 1024;
                    if (tmp2 < 1024)
                    {
                        return string.Format("{0}{1}", Math.Round(tmp2, 1), SizeUnits.MB.ToString());
                    }
                    else
                    {
                        double tmp3 = tmp2 / 1024;
                        if (tmp3 < 1024)
                        {
                            return string.Format("{0}{1}", Math.Round(tmp3, 1), SizeUnits.GB.ToString());
                        }
                        else
                        {

                            // At 1024 GB and above, the unrounded byte count is returned with B.
                            return string.Format("{0}{1}", rate, SizeUnits.B.ToString());
                        }
                    }
                }
            }
        }

        public static long GetSizeToB(long size, SizeUnits unit)
        {
            long res;
            if (unit == SizeUnits.B)
            {
                res = size;
            }
            else
            {
                res = size;
                // Each pass multiplies by 1024 and moves unit one enum step down until it equals
                // B, so unit must be B or count down to it. For example, if MB sits two steps
                // above B, 5 MB gives 5 × 1024 × 1024 = 5,242,880. No overflow check is made here.
                while (unit != SizeUnits.B)
                {
                    res = res * 1024;
                    unit = unit - 1;
                }
            }
            return res;
        }
    }
}
