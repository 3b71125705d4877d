/*
 * Two fingerprint kinds: MD5, which has value 0 and so is the default, and HASH.
 */
namespace EvleBex.Talravel.UI.Approval.Core.Flow
{
    public enum FileFingerprintUploadType
    {
        MD5, HASH
    }
}
