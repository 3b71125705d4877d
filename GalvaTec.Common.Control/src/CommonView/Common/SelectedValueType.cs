/*
 * Enum of four selection units, Day, Month, Year and All, valued 0 to 3.
 */
namespace GalvaTec.Common.Control.CommonView.Common
{
    /// <summary>
    /// 选择类型
    /// </summary>
    public enum SelectedValueType
    {
        Day = 0,
        Month = 1,
        Year = 2,
        All = 3
    }
}
