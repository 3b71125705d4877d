/*
 * Two enums whose explicit values start at 1, so an unset value of 0 matches no member.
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
        AllAdminGroup = 3,
        AdminGroup = 4,
        AllUserGroup = 5,
        UserGroup = 6
    }
}
