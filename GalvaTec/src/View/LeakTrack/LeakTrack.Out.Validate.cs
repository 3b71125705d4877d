/*
 * Validation result codes; InUse is zero and later members count up from it.
 */
namespace GalvaTec.View.LeakTrack
{
    #region Enum

    public enum ValidateFileOutFileState
    {
        InUse = 0,
        UnZip,
        IsUnEncrypt,
        Success,
        NotExits,
    }

    #endregion
}
