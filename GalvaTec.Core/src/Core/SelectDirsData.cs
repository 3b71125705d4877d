/*
 * JSON shape of a directory selection, a list of path entries, read by XConfigData.GetRightDirs.
 */
using System.Collections.Generic;

namespace GalvaTec.Core.Core
{
    public class SelectDirsInfo
    {
        public List<DirsInfo> dirs { get; set; } = new List<DirsInfo>();
    }

    public class DirsInfo
    {
        /// <summary>
        /// 选定路径
        /// </summary>
        public string path { get; set; }

    }
}
