/*
 * Enum of three click targets, start, end and none, valued 0 to 2.
 */
namespace GalvaTec.Common.Control.CommonView.Common
{
    /// <summary>
    /// 时间选择类型
    /// </summary>
    public enum ClickType
    {
        start = 0,
        end = 1,
        none = 2
    }
}
