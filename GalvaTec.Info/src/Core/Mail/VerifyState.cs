/*
 * Lists mail verification outcomes, numbered from zero, with None as the default.
 */
namespace GalvaTec.Info.Core.Mail
{
    public enum VerifyState
    {
        None,
        Success,
        AuthError,
        OtherError
    }
}
