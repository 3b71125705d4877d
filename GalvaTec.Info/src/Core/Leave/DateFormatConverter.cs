/*
 * Makes Newtonsoft JSON write dates in a caller-chosen format instead of ISO 8601.
 */
using Newtonsoft.Json.Converters;

namespace GalvaTec.Info.Core.Leave
{
    /// <summary>
    /// 转换JSON格式
    /// </summary>
    public class DateFormatConverter : IsoDateTimeConverter
    {
        public DateFormatConverter(string format)
        {
            // Overrides the ISO default pattern for dates this converter handles.
            DateTimeFormat = format;
        }
    }
}
