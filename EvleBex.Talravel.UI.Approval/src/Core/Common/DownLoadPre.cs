/*
 * Four download and preview modes; DownLoad comes first, so it is the default.
 */
namespace EvleBex.Talravel.UI.Approval.Core.Common
{
    public enum DownLoadPre
    {
        DownLoad,
        Pre,
        PreSelectPath,
        UnDecrypt
    }
}
