/*
 * Two unit scales; GetSizeToB counts down SizeUnit's order from TB to B.
 */
namespace EvleBex.Talravel.UI.Approval.Core.Common
{
    public enum FileSettingUnit
    {
        MB,
        GB,
        TB
    }
    public enum SizeUnit
    {
        B,

        KB,

        MB,

        GB,

        TB
    }
}
