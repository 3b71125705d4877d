/*
 * Launch parameters for nativetool.exe, serialized to Base64 JSON as its command line; both lists
 * start empty.
 */
using System.Collections.Generic;

namespace NSec.ScanFile.Core
{
    public class PathParam
    {
        public List<string> Path { get; set; } = new List<string>();
        public List<string> Suffix  { get; set; } = new List<string>();
        public int VerOn { get; set; }
        public string VerType { get; set; }
        public int IsProgress { get; set; }
        public int IsDebug { get; set; }
    }
}
