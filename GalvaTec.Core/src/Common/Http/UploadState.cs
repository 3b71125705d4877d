/*
 * Upload outcomes; Upload passes Success or Fail to its callback.
 */
namespace GalvaTec.Core.Common.Http
{
    public enum UploadState
    {
        Doing,
        Success,
        Fail
    }
}
