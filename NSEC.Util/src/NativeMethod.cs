using System;
using System.Runtime.InteropServices;
using System.Text;

namespace NSEC.Util
{
    /// <summary>
    /// P/Invoke declarations for the client agent's native library (EvleBex.NativeModule.dll),
    /// the packer (NSDesPack.dll) and user32. Strings are passed as UTF-16 (CharSet.Unicode).
    /// On Linux, NSEC.Util.dll.config maps all three libraries to libnsecnative.so (stubs/native).
    /// Calls that fill a buffer take no size argument, so the native side assumes the buffer
    /// size that the callers allocate (given per member below).
    /// </summary>
    public static class NativeMethod
    {
        private const string Agent = "EvleBex.NativeModule.dll";
        private const string Packer = "NSDesPack.dll";
        private const string User32 = "user32.dll";

        // ---- ids and server ----

        /// <summary>Writes the agent's user id; the buffer needs a capacity of 64.</summary>
        [DllImport(Agent, CharSet = CharSet.Unicode)]
        public static extern int GetUid(StringBuilder uid);

        /// <summary>
        /// Writes the server address, e.g. "http://127.0.0.1:18080/" (the trailing slash is kept;
        /// callers append paths). The buffer needs a capacity of 64. Callers pass 0 for type.
        /// </summary>
        [DllImport(Agent, CharSet = CharSet.Unicode)]
        public static extern int GetZenServerHost(StringBuilder host, int type);

        /// <summary>Writes the user's SID; returns 1 only when one is known. Capacity 50.</summary>
        [DllImport(Agent, CharSet = CharSet.Unicode)]
        public static extern int GetUserSID(StringBuilder sid);

        /// <summary>Writes the agent's global id; the buffer needs a capacity of 64.</summary>
        [DllImport(Agent, CharSet = CharSet.Unicode)]
        public static extern int GetGlobalID(StringBuilder id);

        /// <summary>Writes the organisation GUID as UTF-16 into a 100-byte buffer.</summary>
        [DllImport(Agent, CharSet = CharSet.Unicode)]
        [return: MarshalAs(UnmanagedType.Bool)]
        public static extern bool HelperGetGuid(byte[] guid);

        // ---- windows ----

        [DllImport(User32, CharSet = CharSet.Unicode)]
        public static extern IntPtr FindWindow(string className, string windowName);

        [DllImport(User32)]
        [return: MarshalAs(UnmanagedType.Bool)]
        public static extern bool ShowWindow(IntPtr hWnd, int cmdShow);

        [DllImport(User32)]
        [return: MarshalAs(UnmanagedType.Bool)]
        public static extern bool SetForegroundWindow(IntPtr hWnd);

        // ---- USB ----

        /// <summary>
        /// Fills a 4096-byte buffer with UTF-16 JSON {"usb_devices":[{friendly_name, hardware_id,
        /// usb_device_type, instance_id}]} for the ';'-separated device types. Returns 1 on success.
        /// </summary>
        [DllImport(Agent, CharSet = CharSet.Unicode)]
        public static extern int GetUSBDeviceInfo(string types, byte[] json);

        /// <summary>Returns 1 when the drive (root path) is a USB drive, else 0.</summary>
        [DllImport(Agent, CharSet = CharSet.Unicode)]
        public static extern int IsUSBDrive(string drive);

        /// <summary>Returns a stable non-zero id of a USB drive, 0 when unknown.</summary>
        [DllImport(Agent, CharSet = CharSet.Unicode)]
        public static extern uint ReadUDiskIDAEx(string drive);

        /// <summary>Writes the friendly name of the drive with this letter; size is in chars.</summary>
        [DllImport(Agent, CharSet = CharSet.Unicode)]
        public static extern int GetUDFriendlyName(char driveLetter, StringBuilder name, int size);

        // ---- file information ----

        /// <summary>
        /// Writes one string (ProductName, CompanyName, FileDescription, FileVersion,
        /// LegalCopyright, ProductVersion) of a PE file's version resource as UTF-16 into a
        /// 4096-byte buffer. Returns 1 when found, else 0 and an empty buffer.
        /// </summary>
        [DllImport(Agent, CharSet = CharSet.Unicode)]
        public static extern int GetFileInfo(string file, string name, byte[] value);

        /// <summary>Writes the signer of a signed file as UTF-16 into a 4096-byte buffer.</summary>
        [DllImport(Agent, CharSet = CharSet.Unicode)]
        public static extern int GetFileDigitalSign(string file, byte[] signer);

        /// <summary>Returns non-zero when the file is a ZIP archive.</summary>
        [DllImport(Agent, CharSet = CharSet.Unicode)]
        public static extern int IsZipFile(string file);

        /// <summary>
        /// Fills three 128-byte buffers with the creation, last access and last write times as
        /// UTF-16 "yyyy-MM-dd HH:mm:ss" (local time).
        /// </summary>
        [DllImport(Agent, EntryPoint = "FsGetFileTime2", CharSet = CharSet.Unicode)]
        [return: MarshalAs(UnmanagedType.Bool)]
        public static extern bool GetFileTime(string file, byte[] creation, byte[] lastAccess, byte[] lastWrite);

        /// <summary>
        /// Packs the files listed in json (FileMakerModel: Files[].filename, Dirs[]) into a
        /// package at zipPath, protected by password.
        /// </summary>
        [DllImport(Packer, EntryPoint = "Packer_PackFile", CharSet = CharSet.Unicode, CallingConvention = CallingConvention.Cdecl)]
        [return: MarshalAs(UnmanagedType.Bool)]
        public static extern bool PackerPackFile(string json, string zipPath, string password);

        // ---- encryption state ----

        /// <summary>
        /// Returns 1 when the file could be checked; encrypted is then 1 for an encrypted file,
        /// else 0. Returns 0 when the file cannot be read.
        /// </summary>
        [DllImport(Agent, CharSet = CharSet.Unicode)]
        public static extern int DesIsFileEncrypted(string file, ref int encrypted);

        /// <summary>Encrypts a file in place; returns 1 when the file is encrypted afterwards.</summary>
        [DllImport(Agent, CharSet = CharSet.Unicode)]
        public static extern int DesEncryptFile(string file);

        /// <summary>Decrypts a file in place; returns 1 when the file is plain afterwards.</summary>
        [DllImport(Agent, CharSet = CharSet.Unicode)]
        public static extern int DesDecryptFile(string file);

        /// <summary>
        /// Writes the metadata JSON of an encrypted file as NUL-terminated 8-bit text (UTF-8 on
        /// Linux) into a 4096-byte buffer. Returns 1 on success.
        /// </summary>
        [DllImport(Agent, CharSet = CharSet.Unicode)]
        public static extern int DesGetFileMetaInfo(string file, byte[] meta);

        /// <summary>Replaces the metadata JSON of an encrypted file; returns 1 or more on success.</summary>
        [DllImport(Agent, CharSet = CharSet.Unicode)]
        public static extern int DesSetFileMetaInfo(string file, string meta);

        /// <summary>Records an encryption of path; ok is 1 when it succeeded.</summary>
        [DllImport(Agent, CharSet = CharSet.Unicode)]
        public static extern int DesRecordEnc(string path, int ok);

        /// <summary>Records a decryption of path with the user's reason; ok is 1 when it succeeded.</summary>
        [DllImport(Agent, CharSet = CharSet.Unicode)]
        public static extern int DesRecordDecReason(string path, int ok, string reason);

        // ---- configuration ----

        /// <summary>
        /// Maps a logical xConfig section to the stored section name for the scope type
        /// (1 global, 2 current server). The buffer needs a capacity of 1024. Returns 1 on success.
        /// </summary>
        [DllImport(Agent, CharSet = CharSet.Unicode)]
        public static extern int xConfig_GetSectionName(string section, int type, StringBuilder name);
    }
}
