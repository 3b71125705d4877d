namespace GalvaTec.Info.Core.Mail
{
    /// <summary>
    /// Values start at 0, so a default state reads as MailConfigError.
    /// </summary>
    public enum SendEmailState
    {
        MailConfigError,
        FileDecryptError,
        SendFail,
        Success,
        // Names GalvaTec's list uses for the same results.
        NotFindConfigResultType = MailConfigError, DecryptFileFailResultType = FileDecryptError, FailResultType = SendFail, SuccessResultType = Success,
    }
}
