/*
 * Shape of a scanner progress line; progress is zero when absent.
 */
using System;

namespace NSec.ScanFile.Core
{
    public class ProgressInfo
    {
        public Int64 progress { get; set; }
    }
}
