/*
 * Six integer command codes, 1 through 6; because they are const, callers compile the values in,
 * so changing one needs a rebuild of users.
 */
namespace NSEC.Common
{
    public class HB
    {
        public const int HB_CMD_BASIC = 1;
        public const int HB_CMD_MOREINFO = 2;
        public const int HB_CMD_RESPONSE = 3;
        public const int HB_CMD_PUSHMSG = 4;
        public const int HB_CMD_TRAREQ = 5;
        public const int HB_CMD_NAC = 6;
    }
}
