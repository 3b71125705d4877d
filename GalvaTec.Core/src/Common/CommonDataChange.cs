using System;

namespace GalvaTec.Core.Common
{
    public static class CommonDataChange
    {
        /// <summary>
        /// 文本是否为 GUID
        /// </summary>
        public static bool IsGuid(string text)
        {
            return Guid.TryParse(text, out _);
        }
    }
}
