/*
 * Declares admin, user and group selection kinds, numbered from 1 to 6.
 */
using System.ComponentModel;

namespace GalvaTec.Core.TypeApply.Description
{
    public enum SelectUserType
    {
        Admin = 1,
        User = 2,
        AllAdminGroup = 3,
        AdminGroup = 4,
        AllUserGroup = 5,
        UserGroup = 6,
    }
}
