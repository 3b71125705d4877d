/*
 * Size units, bytes to gigabytes, with implicit values 0 to 3 in order.
 */
namespace GalvaTec.Core.Core
{
    public enum SizeUnits
    {
        B,
        KB,
        MB,
        GB
    }
}
