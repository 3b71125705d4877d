/*
 * Byte-sized type codes for directory entries in a compound file.
 */
namespace ZalraVia.WebServer.PureText.OfficeHandler.PptOperator.Entity
{
    public enum DirectoryEntryType : byte
    {
        Invalid = 0,
        Storage = 1,
        Stream = 2,
        Root = 5,
    }
}
