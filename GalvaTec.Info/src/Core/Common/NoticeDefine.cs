/*
 * Enumerates notice kinds and task operation outcomes, each numbered upward from 1.
 */
namespace GalvaTec.Info.Core.Common
{
    public enum NoticeType
    {
        Pending = 1,
        Pass,
        Reject,
        Copy,
    }

    public enum OperationErrorType
    {
        NoTask = 1,
        TaskRollBack,
        TaskEnd,
        Other,
        Redo,
        Error,
        Success
    }
}
