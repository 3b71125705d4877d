/*
 * Both enums start at 1, so the default value 0 matches no named member.
 */
namespace EvleBex.Talravel.UI.Approval.View.Common.FlowApprover
{
    public enum ApprovalType
    {
        AllUser = 1,
        OnlyUser = 2
    }
    public enum SelectUserType
    {
        Admin = 1,
        User = 2,
        VirtualUser = 3
    }
}
