/*
 * Decodes raw text bytes into strings and normalises control characters.
 */
using System.Text;

namespace ZalraVia.WebServer.PureText.OfficeHandler.PptOperator.Helper
{
    internal static class StringHelper
    {
        internal static string GetString(bool isUnicode, byte[] data)
        {
            if (isUnicode)
            {
                return Encoding.Unicode.GetString(data);
            }
            else
            {
                return Encoding.GetEncoding("Windows-1252").GetString(data);
            }
        }

        internal static string ReplaceString(string origin)
        {
            var sb = new StringBuilder();
            for (int i = 0; i < origin.Length; i++)
            {
                // Each carriage return becomes CRLF and every other character below 0x20,
                // including tab and line feed, is dropped, e.g. "a\tb\rc" becomes "ab\r\nc" and an
                // existing "\r\n" stays "\r\n".
                if (origin[i] == '\r')
                {
                    sb.Append("\r\n");
                }
                else if (origin[i] >= 0x20)
                {
                    sb.Append(origin[i]);
                }
            }

            return sb.ToString();
        }
    }
}
