/*
 * Holds one scanned file's name, path, type, size, encryption flag and selection flag, with State
 * starting at 0 and a shallow copy available through Clone.
 */
using Newtonsoft.Json;
using System;

namespace GalvaTec.Core.Core
{
    public class ScanFileInfo : ICloneable
    {
        public ScanFileInfo()
        {
            State = 0;
        }
        public string FileName { get; set; }
        public int State { get; set; }
        public string Path { get; set; }
        public string Type { get; set; }
        public string Extension { get; set; }
        public string SizeDes { get; set; }
        public long Size { get; set; }
        public bool IsEncrypt { get; set; }
        public bool IsSelect { get; set; }
        /// <summary>
        /// MemberwiseClone copies every field. All of them are strings or value types, so setting a
        /// property on the copy leaves the original unchanged.
        /// </summary>
        public object Clone()
        {
            return this.MemberwiseClone() as ScanFileInfo;
        }
    }
}
