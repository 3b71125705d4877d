/*
 * Declares two enums, a click kind (start, end, none) and a date granularity.
 */
namespace GalvaTec.CommonView.Common
{
    public enum ClickType
    {
        start,
        end,
        none,
    }

    public enum SelectedValueType
    {
        Day,
        Month,
        Year,
        All,
    }
}
