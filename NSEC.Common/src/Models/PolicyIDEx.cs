/*
 * Sequential major category numbers 1 through 18 with no gaps or duplicates; being const, they are
 * inlined into callers, so renumbering requires recompiling every user.
 */
namespace NSEC.Common.Models
{
    public static class PolicyIDEx
    {
        public const int POLICY_EX_MAJOR_NET = 1;
        public const int POLICY_EX_MAJOR_SYSTEM = 2;
        public const int POLICY_EX_MAJOR_DLP = 3;
        public const int POLICY_EX_MAJOR_DEVICE = 4;
        public const int POLICY_EX_MAJOR_DES = 5;
        public const int POLICY_EX_MAJOR_BACKUP = 6;
        public const int POLICY_EX_MAJOR_OPERATIONS = 7;
        public const int POLICY_EX_MAJOR_LOCKSCREEN = 8;
        public const int POLICY_EX_MAJOR_WORKORDER = 9;
        public const int POLICY_EX_MAJOR_SENSITIVE = 10;
        public const int POLICY_EX_MAJOR_BACKUPNEW = 11;
        public const int POLICY_EX_MAJOR_TIMECORRECT = 12;
        public const int POLICY_EX_MAJOR_IDENTITY = 13;
        public const int POLICY_EX_MAJOR_NAC = 14;
        public const int POLICY_EX_MAJOR_OTHERS = 15;
        /// <summary>
        /// The last three use a mixed-case Policy_ prefix, so references must use that exact
        /// spelling.
        /// </summary>
        public const int Policy_EX_MAJOR_SETTING = 16;
        public const int Policy_EX_MAJOR_DES_DECRYPT = 17;
        public const int Policy_EX_MAJOR_WEB_SOFTWARE = 18;
    }
}
