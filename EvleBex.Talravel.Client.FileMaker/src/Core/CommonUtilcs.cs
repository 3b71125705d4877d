/*
 * Declares native entry points: packing files described by a JSON string into an archive at a path
 * with a password, reading a file's times into caller buffers, and testing a path for zip format.
 */
using System.Runtime.InteropServices;

namespace EvleBex.Talravel.Client.FileMaker.Core
{
  internal class CommonUtilcs
  {
    [DllImport("NSDesPack.dll", EntryPoint = "Packer_PackFile", CharSet = CharSet.Unicode, CallingConvention = CallingConvention.Cdecl)]
    internal static extern bool PackerPackFile(string json, string zipPath, string password);

    /// <summary>
    /// The native side fills the three byte arrays, and callers choose their size;
    /// GetFileModifyTime passes 128 bytes each.
    /// </summary>
    [DllImport("EvleBex.NativeModule.dll", EntryPoint = "FsGetFileTime2", CharSet = CharSet.Unicode)]
    internal static extern bool GetFileTime(string filepath, byte[] outCreation, byte[] outLastAccess, byte[] outModify);

    [DllImport("EvleBex.NativeModule.dll", EntryPoint = "IsZipFile", CharSet = CharSet.Unicode)]
    internal static extern int IsZipFile(string filepath);
  }
}
