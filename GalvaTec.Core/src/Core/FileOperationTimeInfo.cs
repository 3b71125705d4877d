/*
 * Holds a file path, operation code and last-write seconds for storage as JSON.
 */
namespace GalvaTec.Core.Core
{
    public class FileOperationTimeInfo
    {
        public string file { get; set; }
        public int operation { get; set; }
        public long lastwritetime { get; set; }
    }
}
