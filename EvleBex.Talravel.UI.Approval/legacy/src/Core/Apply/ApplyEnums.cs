/*
 * Defines the string codes and numbered states used for approval requests, their steps, approver
 * users and file operations. The enums carry explicit numbers, so stored integers map to members
 * by value.
 */
namespace EvleBex.Talravel.UI.Approval.Core.Apply
{
    public static class SubmitType
    {
        public const string FileDecryption = "FileDecryption";
        public const string FileOut = "FileOut";
        public const string MailDecryption = "MailDecryption";
        public const string ChangeFileAttribute = "ChangeFileAttribute";
        public const string LeaveNetworkOffsetTime = "LeaveNetworkOffsetTime";
    }

    public enum ApprovalState
    {
        Doing = 0, //审批中
        Pass = 1, //审批通过
        CcDoing = 2, //抄送提交
        Cc = 3, //抄送完成
        Reject = 4, //驳回
    }

    /// <summary>
    /// The numbers differ from ApprovalState: casting ApprovalState.Pass (1) to this type gives
    /// Doing (1), not Pass (2).
    /// </summary>
    public enum ApprovalStepState
    {
        Pending = 0, //待审批
        Doing = 1, //审批中
        Pass = 2, //审批通过
        Reject = 3, //驳回
        RollBack = 4, //回退到发起人
        PassSend = 5, //审批已通过，发送中
        SendSuccess = 6,//封发成功
        SendFail = 7//封发失败
    }

    public enum OperationType
    {
        None = 0,
        Delete,
        Down,
        Preview
    }

    public enum ApprovalUserState
    {
        Pending = 1,//开启
        Pass = 2,//结束
        Reject = 3 //驳回
    }
}
