/*
 * Holds one shared compiled e-mail pattern. The pattern is unanchored, so it also matches an
 * address embedded in longer text.
 */
using System.Text.RegularExpressions;

namespace GalvaTec.Info.Core.Mail
{
    public class RegexData
    {
        /// <summary>
        /// 邮箱验证规则
        /// </summary>
        public static Regex EmailRegex = new Regex(@"\w+([-+.']\w+)*@\w+([-.]\w+)*\.\w+([-.]\w+)*",
            RegexOptions.Compiled);
    }
}
