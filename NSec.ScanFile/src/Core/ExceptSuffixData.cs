/*
 * Extensions, lowercase with a leading dot, that encrypt and decrypt jobs mark as not processed
 * instead of converting.
 */
using System.Collections.Generic;

namespace NSec.ScanFile.Core
{
    public class ExceptSuffixData
    {
        public static List<string> ExceptSuffix = new List<string>() { ".dll", ".exe", ".lnk", ".sys" };
    }
}
